/*
 * Drives a popup that hosts a UniWebView page in one of two modes: a notice page with no input, or
 * a community page with a message box and a send button. Show picks the mode from the URL, wires
 * the key and message callbacks, and loads the page after a 0.3 second delay. A close can start
 * from the close button, the Android back key or a "Close" message from the page, and
 * isClosedWebView records that a close has begun. Sent text goes to the server, and the page
 * reloads on success. The static isOpened flag is set by Show and cleared three seconds after
 * OnClick_Close or Close.
 */
using System;
using UnityEngine;

public class WebView : SingletonMono_Destroyable<WebView>, iWWWResult
{
	public GameObject webViewContainer;

	public UILabel title;

	public UIInput text;
	public UILabel textLabel;
	public UILabel sendButtonLabel;
	public UIButton sendButton;

	public RectTransform pivotTransform;

	public GameObject sendMessageObject;

	public UISprite frame;

	private UniWebView webView;
	private GameObject webViewGameObject;
	private eURLType urlType;

	private const int WIDTH = 670;
	private const int HEIGHT = 936;

	private string url;

	private bool isShow;

	private bool isClosedWebView;
	/// <summary>
	/// Static, so it can be read without the instance: Show sets it, and SetClosed clears it after
	/// the three second delay.
	/// </summary>
	public static bool isOpened;

	public void Init()
	{
		Util.SetTitleFont(title);


		sendButtonLabel.text = Locale.Text("전송");

		// Creates the UniWebView prefab under the container at unit scale and zero local position;
		// Show repeats these steps if webView is missing.
		webViewGameObject = Util.CreateGameObject(eGamePrefabType.UI, "UniWebView");

		webViewGameObject.transform.SetParent(webViewContainer.transform);
		webViewGameObject.transform.localScale = new Vector3(1f, 1f, 1f);
		webViewGameObject.transform.localPosition = Vector3.zero;

		webView = webViewGameObject.GetComponent<UniWebView>();
	}

	private void Update()
	{
		// Runs every frame, but only while shown, so Send stays enabled only while the input holds
		// at least one character.
		if (!isShow)
			return;

		if (text.value.Length == 0)
		{
			sendButton.isEnabled = false;
		}
		else
		{
			sendButton.isEnabled = true;
		}
	}

	private void WebView_OnKeyCodeReceived(UniWebView webView, int keyCode)
	{
		if (keyCode == 4) // Android back key
		{
			// Closes the popup only when the page has no history to go back through; otherwise
			// this handler does nothing.
			if (webView.CanGoBack == false)
			{
				isClosedWebView = true;
				MessageBoxManager.Instance.CloseMessageBox(eMessageBoxResult.Close);
			}
		}
	}

	public void Show(string url)
	{
		// Cancels every pending Invoke on this component, including a delayed Show or SetClosed
		// left from an earlier open or close. Without this, a stale SetClosed could clear isOpened
		// after this reopen.
		CancelInvoke();

		// Rebuilds the web view when the component is gone, destroying any leftover GameObject
		// first so only one instance sits under the container.
		if (webView == null)
		{
			if (webViewGameObject != null)
				GameObject.DestroyObject(webViewGameObject);

			webViewGameObject = Util.CreateGameObject(eGamePrefabType.UI, "UniWebView");

			webViewGameObject.transform.SetParent(webViewContainer.transform);
			webViewGameObject.transform.localScale = new Vector3(1f, 1f, 1f);
			webViewGameObject.transform.localPosition = Vector3.zero;

			webView = webViewGameObject.GetComponent<UniWebView>();
		}

		webView.ReferenceRectTransform = pivotTransform;
		webView.BackgroundColor = Util.ToColor(54, 41, 25);

		// The mode comes from a case-sensitive substring check: any URL containing "Patch" is a
		// notice, and every other URL opens the community page.
		if (url.Contains("Patch"))
		{
			urlType = eURLType.Notice;
			title.text = Locale.Text("공지 사항");
		}
		else
		{
			urlType = eURLType.CommunityQuickMessage;
			title.text = Locale.Text("켜뮤니티");
		}

		UpdateUI();

		isOpened = true;
		Debug.Log("webView.Frame:" + webView.Frame);
		webView.SetShowToolbar(false, false, true, false);
		// Removing each handler before adding it keeps one subscription per handler when Show runs
		// again on the same web view.
		webView.OnKeyCodeReceived -= WebView_OnKeyCodeReceived;
		webView.OnKeyCodeReceived += WebView_OnKeyCodeReceived;
		webView.OnMessageReceived -= WebView_OnMessageReceived;
		webView.OnMessageReceived += WebView_OnMessageReceived;
		this.url = url;

		isShow = true;
		isClosedWebView = false;

		// Calls the private Show() by name after 0.3 seconds, which displays the view and loads
		// the url field; that field must be stored before this delay ends.
		Invoke("Show", 0.3f);
	}


	private void UpdateUI()
	{
		switch (urlType)
		{
			case eURLType.Notice:
				SetShowSendMessageObject(false);
				break;

			case eURLType.CommunityQuickMessage:
				SetShowSendMessageObject(true);
				break;
		}
	}

	private void SetShowSendMessageObject(bool show)
	{
		if (show)
		{
			// Community mode uses the taller 1080 frame to fit the message row, and notice mode
			// uses 1024.
			frame.height = 1080;
			sendMessageObject.SetActive(true);
		}
		else
		{
			frame.height = 1024;
			sendMessageObject.SetActive(false);
		}
	}

	private void WebView_OnMessageReceived(UniWebView webView, UniWebViewMessage message)
	{
		// Only the exact raw message "Close" is handled. The click sound plays even when the popup
		// has already closed.
		if (message.RawMessage == "Close")
		{
			SoundManager.PlayButtonClick();

			if (isClosedWebView)
				return;
			
			if (webView == null)
				return;
			
			isClosedWebView = true;
			webView.Hide(false, UniWebViewTransitionEdge.None, 0.4f);
			isShow = false;
		}
	}

	private void Show()
	{
		webView.Show(false, UniWebViewTransitionEdge.None, 0.4f);
		webView.Load(url);
	}

	public void OnClick_Close()
	{
		SoundManager.PlayButtonClick();

		// Scheduled before the early returns, so isOpened is cleared on every path through this
		// button.
		Invoke("SetClosed", 3f);

		if (isClosedWebView)
		{
			MessageBoxManager.Instance.CloseMessageBox(eMessageBoxResult.Close);
			return;
		}

		if (webView == null)
		{
			MessageBoxManager.Instance.CloseMessageBox(eMessageBoxResult.Close);
			return;
		}
		
		isClosedWebView = true;
		webView.Hide(false, UniWebViewTransitionEdge.None, 0.4f);
		isShow = false;

		MessageBoxManager.Instance.CloseMessageBox(eMessageBoxResult.Close);
	}

	public void Close()
	{
		// Hides only once a close has already been flagged; otherwise it returns without
		// scheduling SetClosed.
		if (isClosedWebView == false)
			return;

		if (webView == null)
			return;
		
		webView.Hide(false, UniWebViewTransitionEdge.None, 0.4f);
		isShow = false;

		Invoke("SetClosed", 3f);
	}

	public bool IsShow()
	{
		return isShow;
	}

	private void SetClosed()
	{
		isOpened = false;
	}

	public void OnClick_Send()
	{
		SoundManager.PlayButtonClick();

		// Only Environment.NewLine sequences are replaced with <br> before the text is sent to the
		// server.
		string message = text.value.Replace(Environment.NewLine, "<br>");

		WWWManager.Instance.CallServerAPI(this, eServerAPIType.SendQuickMessage, message);
		
		// Cleared right after the call, not in OnResult, so Update sees an empty input and
		// disables Send at once.
		text.value = string.Empty;
		textLabel.text = string.Empty;
	}

	public void OnResult(eServerAPIType apiType, eServerResult result, System.Object data)
	{
		switch (apiType)
		{
			case eServerAPIType.SendQuickMessage:
			{
				if (result == eServerResult.Success)
				{
					// The page is fetched again from the stored URL only after a successful send.
					webView.Load(url);
				}
			}
			break;
		}
	}
}
