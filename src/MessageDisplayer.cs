using System.Collections.Generic;

/// <summary>
/// The short messages shown over the map.
/// </summary>
public class MessageDisplayer
{
	private List<string> messages = new List<string>();
	
	public void RemoveAllMessages()
	{
		messages.Clear();
	}
}
