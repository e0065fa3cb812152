// Stand-in for the game server (not rebuilt here): plain HTTP on the loopback port it is given. The
// request's path names the API; it keeps every form value posted to it under that name and answers OK.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Web;

public class GameServer : IDisposable
{
	private readonly HttpListener listener = new HttpListener();
	private readonly Dictionary<string, List<string>> received = new Dictionary<string, List<string>>();

	public GameServer(int port)
	{
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		Task.Run(Serve);
	}

	/// <summary>
	/// A loopback port that nothing listens on now.
	/// </summary>
	public static int FreePort()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	/// <summary>
	/// The values posted to the API so far, oldest first.
	/// </summary>
	public List<string> Received(string apiName)
	{
		lock (received)
			return received.TryGetValue(apiName, out List<string> values) ? new List<string>(values) : new List<string>();
	}

	private async Task Serve()
	{
		while (true)
		{
			HttpListenerContext context;
			try
			{
				context = await listener.GetContextAsync();
			}
			catch (Exception)
			{
				return;
			}

			string body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
			var form = HttpUtility.ParseQueryString(body);
			string apiName = context.Request.Url.AbsolutePath.Trim('/');
			lock (received)
			{
				if (!received.ContainsKey(apiName))
					received[apiName] = new List<string>();
				foreach (string key in form.AllKeys)
					received[apiName].Add(form[key]);
			}

			using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
				await writer.WriteAsync("OK");
		}
	}

	public void Dispose()
	{
		listener.Close();
	}
}
