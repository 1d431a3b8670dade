using System;

/// <summary>
/// Shows one message box at a time. A '^' in its text is a line break.
/// </summary>
public class Game
{
	public PanelLoadSave panelLoadSave;
	public MessageDisplayer messageDisplayer;
	
	private string messageBoxTitle;
	private string messageBoxText;
	private Action<int> messageBoxCallback;
	
	public Game()
	{
		panelLoadSave = new PanelLoadSave(this);
		messageDisplayer = new MessageDisplayer();
	}
	
	public void ShowMessageBox(string title, string text)
	{
		ShowMessageBox(title, text, null);
	}
	
	/// <summary>
	/// The callback gets the number of the button that closes the box.
	/// </summary>
	public void ShowMessageBox(string title, string text, Action<int> callback)
	{
		messageBoxTitle = title;
		messageBoxText = text.Replace("^", "\n");
		messageBoxCallback = callback;
	}
	
	public string GetMessageBoxTitle()
	{
		return messageBoxTitle;
	}
	
	/// <summary>
	/// The text of the box shown, or null when none is shown.
	/// </summary>
	public string GetMessageBoxText()
	{
		return messageBoxText;
	}
	
	public void CloseMessageBox(int selection)
	{
		var callback = messageBoxCallback;
		messageBoxTitle = null;
		messageBoxText = null;
		messageBoxCallback = null;
		if (callback != null)
		{
			callback(selection);
		}
	}
}
