// Stand-in for UnityEngine.Object, part of the Unity engine, which is not rebuilt here: a name,
// Instantiate, Destroy and FindObjectOfType, and the engine's rule that a destroyed object compares
// equal to null.
namespace UnityEngine
{
	public class Object
	{
		public string name;

		internal bool destroyed;

		public static GameObject Instantiate(GameObject original)
		{
			return original.Clone();
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			foreach (MonoBehaviour behaviour in MonoBehaviour.scene)
			{
				if (behaviour is T found && !behaviour.destroyed)
					return found;
			}
			return null;
		}

		public static void Destroy(Object obj)
		{
			if (obj != null)
				obj.MarkDestroyed();
		}

		public static void DestroyObject(Object obj)
		{
			Destroy(obj);
		}

		internal virtual void MarkDestroyed()
		{
			destroyed = true;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aIsNull = (object)a == null || a.destroyed;
			bool bIsNull = (object)b == null || b.destroyed;
			if (aIsNull || bIsNull)
				return aIsNull && bIsNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return base.Equals(other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}
}
