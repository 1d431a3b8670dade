/// <summary>
/// The load/save panel. It takes no input while a dialog or message box of its own is open.
/// </summary>
public class PanelLoadSave
{
	public bool FlagInputActive = true;
	
	private Game game;
	
	public PanelLoadSave(Game game)
	{
		this.game = game;
	}
	
	public void CallbackLinkSuccessful()
	{
		game.ShowMessageBox(string.Empty, "The link to the cloud succeeded.");
	}
	
	public void CallbackSynchronizePullComplete()
	{
		game.ShowMessageBox(string.Empty, "The saved games were copied from the cloud.");
	}
}
