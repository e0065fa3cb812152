using System.Collections.Generic;
using UnityEngine;

public enum eMessageBoxResult
{
	Close,
}

/// <summary>
/// Holds the open message boxes; the last one is on top.
/// </summary>
public class MessageBoxManager : SingletonMono<MessageBoxManager>
{
	public List<GameObject> messageBoxList = new List<GameObject>();

	/// <summary>
	/// The result the last message box was closed with.
	/// </summary>
	public eMessageBoxResult closedResult;

	/// <summary>
	/// Closes the message box on top.
	/// </summary>
	public void CloseMessageBox(eMessageBoxResult result)
	{
		if (messageBoxList.Count == 0)
			return;

		GameObject messageBox = messageBoxList[messageBoxList.Count - 1];
		messageBoxList.RemoveAt(messageBoxList.Count - 1);
		messageBox.SetActive(false);

		closedResult = result;
	}
}
