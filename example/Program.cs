// Starts the web view panel as Unity would and plays a player's steps through it, printing what the
// panel shows after each step.
using System;

if (args.Length < 2)
{
	Console.Error.WriteLine("usage: dotnet run --project example -- URL MESSAGE");
	return 2;
}

using PanelScene scene = new PanelScene(GameServer.FreePort());
WebView panel = scene.panel;

panel.Init();
Print("Init()");

panel.Show(args[0]);
scene.RunFor(0.35f);
Print("Show(URL), 0.35 s later");

if (panel.sendMessageObject.activeSelf)
{
	panel.text.value = args[1];
	panel.textLabel.text = args[1];
	scene.RunFor(PanelScene.FRAME);
	Print("MESSAGE typed, a frame later");

	// A disabled button takes no click, as in the scene.
	if (panel.sendButton.isEnabled)
	{
		panel.OnClick_Send();
		scene.RunUntil(() => scene.WebViewObject.LoadCount > 1);
		Print("OnClick_Send(), the server answered");
	}
	else
	{
		Console.WriteLine("== send button is off: nothing was sent");
	}
}

panel.OnClick_Close();
scene.RunFor(3.1f);
Print("OnClick_Close(), 3.1 s later");
return 0;

void Print(string step)
{
	Console.WriteLine("== " + step + "\n" + scene.Describe());
}
