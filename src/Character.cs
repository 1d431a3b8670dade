/// <summary>
/// A character standing on the map grid.
/// </summary>
public class Character
{
	private Coord coord;
	
	public Character(int x, int y)
	{
		coord = new Coord(x, y);
	}
	
	public Coord GetXY()
	{
		return coord;
	}
}
