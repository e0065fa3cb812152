// Stand-ins for UnityEngine.Resources and the assets it loads (TextAsset, Font, AudioClip, AudioSource),
// parts of the Unity engine, which is not rebuilt here. Text assets are read from the Resources folder
// beside the program; other assets are registered by the host with Register, the stand-in's own member.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Resources
	{
		private static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();

		public static void Register(string path, Object asset)
		{
			registered[path] = asset;
		}

		public static T Load<T>(string path) where T : Object
		{
			if (registered.TryGetValue(path, out Object asset))
				return asset as T;

			string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			if (typeof(T) != typeof(TextAsset) || !Directory.Exists(folder))
				return null;

			foreach (string file in Directory.GetFiles(folder, Path.GetFileName(path) + ".*"))
				return new TextAsset(File.ReadAllText(file)) { name = Path.GetFileName(path) } as T;

			return null;
		}
	}

	public class TextAsset : Object
	{
		public string text { get; private set; }

		public TextAsset(string text)
		{
			this.text = text;
		}
	}

	public class Font : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		/// <summary>
		/// The stand-in's own count of the clips played with PlayOneShot, in place of a speaker.
		/// </summary>
		public int playedOneShotCount;

		public void PlayOneShot(AudioClip clip)
		{
			playedOneShotCount++;
		}
	}
}
