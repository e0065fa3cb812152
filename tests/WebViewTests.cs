/*
 * Drives the web view panel the way the game would, with PanelScene advancing simulated time in
 * place of the engine. It also stands in for the local game server that quick messages are posted
 * to. xUnit builds a new instance for each test, so each test gets a fresh scene and a server on a
 * free port. Dispose tears both down afterwards. The tests check the delay before a page loads,
 * sending and reloading, both close paths, the back key and the replacement of a destroyed view.
 */
using System;
using UnityEngine;
using Xunit;

// The panel's classes share the engine stand-in's one scene and the game's singletons.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The web view panel run as the example runs it: PanelScene does Unity's part.
/// </summary>
public class WebViewTests : IDisposable
{
	private const string NOTICE = "https://example.com/Patch/1";
	private const string COMMUNITY = "https://example.com/board";

	private readonly PanelScene scene = new PanelScene(GameServer.FreePort());
	private readonly WebView panel;

	public WebViewTests()
	{
		panel = scene.panel;
		// Init must run before the first Show, since every test calls Show next.
		panel.Init();
	}

	public void Dispose()
	{
		scene.Dispose();
	}

	private UniWebView View
	{
		get { return scene.WebViewObject; }
	}

	private static int Clicks
	{
		get { return SoundManager.Instance.audioSource.playedOneShotCount; }
	}

	private void ShowAndWait(string url)
	{
		// 0.35 s is past the load delay, which the first test places between 0.2 s and 0.35 s
		// after Show.
		panel.Show(url);
		scene.RunFor(0.35f);
	}

	[Fact]
	public void NoticePageIsLoadedAndShownAfterTheDelay()
	{
		panel.Show(NOTICE);

		Assert.Equal("Notice", panel.title.text);
		Assert.Equal(1024, panel.frame.height);
		Assert.False(panel.sendMessageObject.activeSelf);

		scene.RunFor(0.2f);
		Assert.False(View.IsShown);
		Assert.Equal(0, View.LoadCount);

		scene.RunFor(0.15f);
		Assert.True(View.IsShown);
		Assert.Equal(NOTICE, View.LoadedURL);
		Assert.Equal(1, View.LoadCount);
	}

	[Fact]
	public void SecondShowCancelsTheFirstTimer()
	{
		panel.Show(NOTICE);
		scene.RunFor(0.2f);
		// The second Show at 0.2 s restarts the delay. Nothing has loaded by 0.4 s, and at 0.55 s
		// only COMMUNITY has loaded, once.
		panel.Show(COMMUNITY);

		scene.RunFor(0.2f);
		Assert.Equal(0, View.LoadCount);

		scene.RunFor(0.15f);
		Assert.Equal(1, View.LoadCount);
		Assert.Equal(COMMUNITY, View.LoadedURL);
	}

	[Fact]
	public void CommunityPageSendsAQuickMessageAndReloads()
	{
		ShowAndWait(COMMUNITY);
		Assert.Equal("Community", panel.title.text);
		Assert.Equal(1080, panel.frame.height);
		Assert.True(panel.sendMessageObject.activeSelf);
		Assert.False(panel.sendButton.isEnabled);

		panel.text.value = "hello" + Environment.NewLine + "there";
		panel.textLabel.text = panel.text.value;
		// The send button is enabled only after a frame has run with the text set.
		scene.RunFor(PanelScene.FRAME);
		Assert.True(panel.sendButton.isEnabled);

		int clicks = Clicks;
		panel.OnClick_Send();
		Assert.Equal(clicks + 1, Clicks);
		Assert.Equal(string.Empty, panel.text.value);
		Assert.Equal(string.Empty, panel.textLabel.text);

		Assert.True(scene.RunUntil(() => View.LoadCount == 2));
		// The line break is sent to the server as <br>. After the send, the page is loaded a
		// second time.
		Assert.Equal(new[] { "hello<br>there" }, scene.server.Received("SendQuickMessage"));
	}

	private class ResultRecorder : iWWWResult
	{
		public eServerResult? result;

		public void OnResult(eServerAPIType apiType, eServerResult result, object data)
		{
			this.result = result;
		}
	}

	[Fact]
	public void UnreachableServerGivesTheFailureAndNothingIsReloaded()
	{
		// Points the manager at a free port where nothing listens, so every call fails at the
		// network.
		SingletonMono<WWWManager>.Instance.serverURL = "http://127.0.0.1:" + GameServer.FreePort() + "/";
		ShowAndWait(COMMUNITY);
		panel.text.value = "hello";
		panel.OnClick_Send();

		ResultRecorder recorder = new ResultRecorder();
		SingletonMono<WWWManager>.Instance.CallServerAPI(recorder, eServerAPIType.SendQuickMessage, "probe");
		Assert.True(scene.RunUntil(() => recorder.result != null));
		Assert.Equal(eServerResult.NetworkError, recorder.result);

		// Waits 0.3 s more to show that the failed send did not reload the page.
		scene.RunUntil(() => false, 0.3);
		Assert.Equal(1, View.LoadCount);
	}

	[Fact]
	public void CloseButtonHidesClosesTheBoxAndKeepsIsOpenedForThreeSeconds()
	{
		ShowAndWait(COMMUNITY);

		panel.OnClick_Close();
		Assert.False(View.IsShown);
		Assert.False(scene.IsMessageBoxOpen);

		// The static isOpened flag stays true for about 3 s after the close: it is still true at
		// 2.8 s and false at 3.1 s.
		scene.RunFor(2.8f);
		Assert.True(WebView.isOpened);
		scene.RunFor(0.3f);
		Assert.False(WebView.isOpened);
	}

	[Fact]
	public void CloseActsOnlyAfterThePageAskedToClose()
	{
		ShowAndWait(COMMUNITY);

		// Close does nothing until the page has sent "Close". After that message, a second Close
		// ends isOpened.
		panel.Close();
		scene.RunFor(3.1f);
		Assert.True(View.IsShown);
		Assert.True(WebView.isOpened);

		View.ReceiveMessage("Close");
		Assert.False(View.IsShown);
		Assert.False(panel.IsShow());
		Assert.True(scene.IsMessageBoxOpen);

		panel.Close();
		scene.RunFor(3.1f);
		Assert.False(WebView.isOpened);
	}

	[Fact]
	public void BackKeyClosesTheBoxOnlyWithoutPageHistory()
	{
		ShowAndWait(COMMUNITY);
		View.ReceiveKeyCode(4);
		Assert.False(scene.IsMessageBoxOpen);

		// After the box is reopened and the page shown again, the same key leaves the box open.
		scene.Open();
		ShowAndWait(COMMUNITY);
		View.ReceiveKeyCode(4);
		Assert.True(scene.IsMessageBoxOpen);
	}

	[Fact]
	public void AfterReopeningOneCloseFromThePagePlaysOneClick()
	{
		ShowAndWait(COMMUNITY);
		panel.OnClick_Close();
		scene.Open();
		ShowAndWait(COMMUNITY);

		int clicks = Clicks;
		View.ReceiveMessage("Close");
		// After a close and a reopen, one close from the page plays exactly one click.
		Assert.Equal(clicks + 1, Clicks);
	}

	[Fact]
	public void ShowReplacesADestroyedWebViewAndDestroysItsObject()
	{
		UniWebView first = View;
		GameObject firstObject = first.gameObject;
		// The UniWebView component is destroyed, but its GameObject is left in place.
		UnityEngine.Object.Destroy(first);

		panel.Show(COMMUNITY);

		// Show finds the destroyed view and destroys its object, which then compares equal to
		// null. It adds a new view, so the container ends with exactly one child.
		Assert.True(firstObject == null);
		Assert.Equal(1, panel.webViewContainer.transform.childCount);
		Assert.NotSame(first, View);
	}
}
