/// <summary>
/// Holds the game's shared parts, handed to each class that needs them.
/// </summary>
public class SystemRegistry
{
	public Game game;
	public CharList charList;
	
	public SystemRegistry()
	{
		game = new Game();
		charList = new CharList();
	}
}
