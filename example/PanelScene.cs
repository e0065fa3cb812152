// Does Unity's part for the web view panel, as the scene and the engine would: builds the panel's
// objects and fills WebView's inspector fields, puts the panel inside the message box that
// MessageBoxManager holds, registers the UniWebView prefab and the blank placeholder art with
// Resources, starts the game server stand-in and gives WWWManager its URL, and runs frames.
using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

public class PanelScene : IDisposable
{
	public const float FRAME = 1f / 30f;

	public readonly GameObject messageBox = new GameObject("MessageBox");
	public readonly GameObject prefab = new GameObject("UniWebView");
	public readonly WebView panel;
	public readonly GameServer server;

	public PanelScene(int port)
	{
		prefab.AddComponent<UniWebView>();
		Resources.Register("UI/UniWebView", prefab);
		Resources.Register("Font/TitleFont", new Font { name = "TitleFont" });
		Resources.Register("Sound/ButtonClick", new AudioClip { name = "ButtonClick" });

		GameObject panelObject = Child(messageBox, "WebView");
		panel = panelObject.AddComponent<WebView>();
		panel.webViewContainer = Child(panelObject, "WebViewContainer");
		panel.title = Child(panelObject, "Title").AddComponent<UILabel>();
		panel.frame = Child(panelObject, "Frame").AddComponent<UISprite>();
		panel.pivotTransform = Child(panelObject, "Pivot").AddComponent<RectTransform>();
		panel.sendMessageObject = Child(panelObject, "SendMessage");
		panel.text = Child(panel.sendMessageObject, "Input").AddComponent<UIInput>();
		panel.textLabel = Child(panel.text.gameObject, "Label").AddComponent<UILabel>();
		panel.sendButton = Child(panel.sendMessageObject, "SendButton").AddComponent<UIButton>();
		panel.sendButtonLabel = Child(panel.sendButton.gameObject, "Label").AddComponent<UILabel>();

		server = new GameServer(port);
		WWWManager.Instance.serverURL = "http://127.0.0.1:" + port + "/";
		Open();
	}

	private static GameObject Child(GameObject parent, string name)
	{
		GameObject child = new GameObject(name);
		child.transform.SetParent(parent.transform);
		return child;
	}

	/// <summary>
	/// Opens the message box as the game does: shown, and on top.
	/// </summary>
	public void Open()
	{
		messageBox.SetActive(true);
		MessageBoxManager.Instance.messageBoxList.Add(messageBox);
	}

	public bool IsMessageBoxOpen
	{
		get { return MessageBoxManager.Instance.messageBoxList.Contains(messageBox); }
	}

	/// <summary>
	/// The web view that WebView.Init created in its container.
	/// </summary>
	public UniWebView WebViewObject
	{
		get { return panel.webViewContainer.transform.GetChild(0).gameObject.GetComponent<UniWebView>(); }
	}

	public void RunFor(float seconds)
	{
		for (float passed = 0f; passed < seconds; passed += FRAME)
			MonoBehaviour.RunFrame(FRAME);
	}

	/// <summary>
	/// Runs frames until the condition holds or the real time runs out, and tells whether it held.
	/// </summary>
	public bool RunUntil(Func<bool> condition, double timeoutSeconds = 10)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!condition())
		{
			if (watch.Elapsed.TotalSeconds > timeoutSeconds)
				return false;

			MonoBehaviour.RunFrame(FRAME);
			Thread.Sleep(10);
		}
		return true;
	}

	public string Describe()
	{
		UniWebView view = WebViewObject;
		return "  title: " + panel.title.text
			+ "\n  frame height: " + panel.frame.height
			+ "\n  send row: " + (panel.sendMessageObject.activeSelf ? "shown" : "hidden")
			+ "\n  send button: " + (panel.sendButton.isEnabled ? "enabled" : "disabled")
			+ "\n  web view: " + (view.IsShown ? "shown" : "hidden") + ", last loaded: " + view.LoadedURL
			+ "\n  loads: " + view.LoadCount
			+ "\n  server received: [" + string.Join(", ", server.Received("SendQuickMessage")) + "]"
			+ "\n  message box: " + (IsMessageBoxOpen ? "open" : "closed")
			+ "\n  WebView.isOpened: " + WebView.isOpened;
	}

	public void Dispose()
	{
		MessageBoxManager.Instance.messageBoxList.Remove(messageBox);
		UnityEngine.Object.Destroy(messageBox);
		UnityEngine.Object.Destroy(prefab);
		server.Dispose();
	}
}
