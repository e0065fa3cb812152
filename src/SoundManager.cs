using UnityEngine;

/// <summary>
/// Plays the game's sound effects through the manager's AudioSource.
/// </summary>
public class SoundManager : SingletonMono<SoundManager>
{
	public AudioSource audioSource;

	private void Awake()
	{
		audioSource = gameObject.AddComponent<AudioSource>();
	}

	/// <summary>
	/// Plays the button-click clip once.
	/// </summary>
	public static void PlayButtonClick()
	{
		Instance.audioSource.PlayOneShot(Resources.Load<AudioClip>("Sound/ButtonClick"));
	}
}
