/// <summary>
/// An object on the map grid, of one of the ObjType codes.
/// </summary>
public class Obj
{
	private byte type;
	private Coord coord;
	private int[] frameSequence;
	
	public Obj(SystemRegistry reg, byte type, string info, int gridX, int gridY)
	{
		this.type = type;
		coord = new Coord(gridX, gridY);
	}
	
	/// <summary>
	/// The ObjType code. It hides object.GetType.
	/// </summary>
	public new byte GetType()
	{
		return type;
	}
	
	public void SetType(byte type)
	{
		this.type = type;
	}
	
	public Coord GetXY()
	{
		return coord;
	}
	
	/// <summary>
	/// The frames of the object's art that it shows in turn.
	/// </summary>
	public void SetFrameSequence(int[] frameSequence)
	{
		this.frameSequence = frameSequence;
	}
	
	/// <summary>
	/// Drops the frames it shows when it leaves the map.
	/// </summary>
	public void Discard()
	{
		frameSequence = null;
	}
}
