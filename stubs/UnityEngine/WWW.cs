// Stand-ins for UnityEngine.WWW, WWWForm and CustomYieldInstruction, parts of the Unity engine, which
// is not rebuilt here. The request hands on to System.Net.Http.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public abstract class CustomYieldInstruction
	{
		public abstract bool keepWaiting { get; }
	}

	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}
	}

	/// <summary>
	/// Posts the form to the URL; text holds the answer, and error is null unless the request failed.
	/// </summary>
	public class WWW : CustomYieldInstruction
	{
		private static readonly HttpClient client = new HttpClient();

		private readonly Task request;

		public string text { get; private set; } = string.Empty;
		public string error { get; private set; }

		public WWW(string url, WWWForm form)
		{
			request = Post(url, form);
		}

		public bool isDone
		{
			get { return request.IsCompleted; }
		}

		public override bool keepWaiting
		{
			get { return !isDone; }
		}

		private async Task Post(string url, WWWForm form)
		{
			try
			{
				using HttpResponseMessage response = await client.PostAsync(url, new FormUrlEncodedContent(form.fields)).ConfigureAwait(false);
				text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
				if (!response.IsSuccessStatusCode)
					error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
	}
}
