using System;

/// <summary>
/// The one text input dialog. OK hands the typed text, cut to the maximum length, to the callback;
/// Cancel calls the cancel callback.
/// </summary>
public class DlgInputField
{
	private static DlgInputField instance = new DlgInputField();
	
	private string title;
	private string text;
	private int maxLength;
	private Action<string> callback;
	private Action cancelCallback;
	
	public static DlgInputField GetInstance()
	{
		return instance;
	}
	
	public void Show(SystemRegistry reg, string title, string text, int maxLength, Action<string> callback, Action cancelCallback)
	{
		this.title = title;
		this.text = text;
		this.maxLength = maxLength;
		this.callback = callback;
		this.cancelCallback = cancelCallback;
	}
	
	public string GetTitle()
	{
		return title;
	}
	
	public void Ok(string input)
	{
		text = input.Length > maxLength ? input.Substring(0, maxLength) : input;
		callback(text);
	}
	
	public void Cancel()
	{
		cancelCallback();
	}
}
