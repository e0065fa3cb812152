// Stand-ins for UnityEngine.Component, Transform and RectTransform, parts of the Unity engine, which
// is not rebuilt here.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		internal virtual Component Copy()
		{
			return (Component)MemberwiseClone();
		}

		internal override void MarkDestroyed()
		{
			base.MarkDestroyed();
			gameObject.components.Remove(this);
		}
	}

	public class Transform : Component
	{
		private readonly List<Transform> children = new List<Transform>();

		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Vector3 localPosition;

		public Transform parent { get; private set; }

		public int childCount
		{
			get { return children.Count; }
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/// <summary>
		/// Local position and scale are left unchanged here, unlike Unity, whose SetParent adjusts
		/// them to keep the world position.
		/// </summary>
		public void SetParent(Transform newParent)
		{
			if (parent != null)
				parent.children.Remove(this);

			parent = newParent;

			if (newParent != null)
				newParent.children.Add(this);
		}
	}

	public class RectTransform : Transform
	{
	}
}
