// Stand-in for UnityEngine.GameObject, part of the Unity engine, which is not rebuilt here: a named
// object that holds components, is active or not, and sits in a hierarchy through its Transform.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		private bool active = true;

		public Transform transform { get; private set; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// This only sets the flag. Unity also calls OnEnable or OnDisable on the object's
		/// behaviours.
		/// </summary>
		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			Attach(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T found)
					return found;
			}
			return default(T);
		}

		private void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);

			// Awake is sent even to inactive objects, unlike Unity, which waits until they are
			// active.
			if (component is MonoBehaviour behaviour)
			{
				MonoBehaviour.scene.Add(behaviour);
				behaviour.SendMessage("Awake");
			}
		}

		internal GameObject Clone()
		{
			GameObject copy = new GameObject(name + "(Clone)");
			copy.active = active;
			copy.transform.localScale = transform.localScale;
			copy.transform.localPosition = transform.localPosition;

			foreach (Component component in components)
			{
				if (component != transform)
					copy.Attach(component.Copy());
			}

			for (int i = 0; i < transform.childCount; i++)
				transform.GetChild(i).gameObject.Clone().transform.SetParent(copy.transform);

			return copy;
		}

		internal override void MarkDestroyed()
		{
			base.MarkDestroyed();

			for (int i = transform.childCount - 1; i >= 0; i--)
				Destroy(transform.GetChild(i).gameObject);

			foreach (Component component in components.ToArray())
				Destroy(component);

			transform.SetParent(null);
		}
	}
}
