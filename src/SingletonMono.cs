using UnityEngine;

/// <summary>
/// One instance of T for the whole game: the one in the scene, else a new GameObject carrying one.
/// The instance is kept once found.
/// </summary>
public class SingletonMono<T> : MonoBehaviour where T : MonoBehaviour, new()
{
	protected static T instance;

	public static T Instance
	{
		get
		{
			if ((object)instance == null)
				instance = FindOrCreate();

			return instance;
		}
	}

	protected static T FindOrCreate()
	{
		T found = FindObjectOfType<T>();
		if (found != null)
			return found;

		return new GameObject(typeof(T).Name).AddComponent<T>();
	}
}

/// <summary>
/// The same, for an object the scene may destroy: a destroyed instance is forgotten, and the next
/// call finds or creates another.
/// </summary>
public class SingletonMono_Destroyable<T> : SingletonMono<T> where T : MonoBehaviour, new()
{
	public new static T Instance
	{
		get
		{
			// A destroyed object compares equal to null.
			if (instance == null)
				instance = FindOrCreate();

			return instance;
		}
	}
}
