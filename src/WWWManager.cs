using System.Collections;
using UnityEngine;

/// <summary>
/// The game server's APIs; each one's name is the last part of its URL.
/// </summary>
public enum eServerAPIType
{
	SendQuickMessage,
}

public enum eServerResult
{
	Success,
	/// <summary>
	/// The server could not be reached or answered with an error.
	/// </summary>
	NetworkError,
}

public interface iWWWResult
{
	void OnResult(eServerAPIType apiType, eServerResult result, object data);
}

/// <summary>
/// Calls the game server's APIs.
/// </summary>
public class WWWManager : SingletonMono<WWWManager>
{
	/// <summary>
	/// The game server's address, ending in "/"; a setting of the scene.
	/// </summary>
	public string serverURL = string.Empty;

	/// <summary>
	/// Posts the arguments, as the form fields arg0, arg1..., to serverURL plus the API's name, and
	/// hands the answer's text to the callback when it comes.
	/// </summary>
	public void CallServerAPI(iWWWResult callback, eServerAPIType apiType, params object[] args)
	{
		StartCoroutine(CallServerAPICoroutine(callback, apiType, args));
	}

	private IEnumerator CallServerAPICoroutine(iWWWResult callback, eServerAPIType apiType, object[] args)
	{
		WWWForm form = new WWWForm();
		for (int i = 0; i < args.Length; i++)
			form.AddField("arg" + i, args[i].ToString());

		WWW www = new WWW(serverURL + apiType, form);
		yield return www;

		if (www.error == null)
			callback.OnResult(apiType, eServerResult.Success, www.text);
		else
			callback.OnResult(apiType, eServerResult.NetworkError, www.error);
	}
}
