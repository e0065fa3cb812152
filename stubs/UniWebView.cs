// Stand-in for UniWebView (an Asset Store browser view; a renderer, not rebuilt here): it keeps
// whether it is shown, the URL it last loaded and how many times it loaded, and two members of its
// own stand in for the page (ReceiveMessage) and the device (ReceiveKeyCode).
using System;
using UnityEngine;

public enum UniWebViewTransitionEdge
{
	None,
}

public struct UniWebViewMessage
{
	public string RawMessage { get; private set; }

	public UniWebViewMessage(string rawMessage)
	{
		RawMessage = rawMessage;
	}
}

public class UniWebView : MonoBehaviour
{
	public delegate void KeyCodeReceivedDelegate(UniWebView webView, int keyCode);
	public delegate void MessageReceivedDelegate(UniWebView webView, UniWebViewMessage message);

	public event KeyCodeReceivedDelegate OnKeyCodeReceived;
	public event MessageReceivedDelegate OnMessageReceived;

	public RectTransform ReferenceRectTransform { get; set; }
	public Color BackgroundColor { get; set; }
	public Rect Frame { get; set; }

	public bool IsShown { get; private set; }
	public string LoadedURL { get; private set; }
	public int LoadCount { get; private set; }

	/// <summary>
	/// Every load is a page in the history, so there is a page to go back to from the second on.
	/// </summary>
	public bool CanGoBack
	{
		get { return LoadCount > 1; }
	}

	public void SetShowToolbar(bool show, bool animated = false, bool onTop = true, bool adjustInset = false)
	{
	}

	public bool Show(bool fade = false, UniWebViewTransitionEdge edge = UniWebViewTransitionEdge.None, float duration = 0.4f, Action completionHandler = null)
	{
		IsShown = true;
		return true;
	}

	public bool Hide(bool fade = false, UniWebViewTransitionEdge edge = UniWebViewTransitionEdge.None, float duration = 0.4f, Action completionHandler = null)
	{
		IsShown = false;
		return true;
	}

	public void Load(string url)
	{
		LoadedURL = url;
		LoadCount++;
	}

	public void ReceiveMessage(string rawMessage)
	{
		if (OnMessageReceived != null)
			OnMessageReceived(this, new UniWebViewMessage(rawMessage));
	}

	public void ReceiveKeyCode(int keyCode)
	{
		if (OnKeyCodeReceived != null)
			OnKeyCodeReceived(this, keyCode);
	}
}
