// Stand-in for UnityEngine.MonoBehaviour, part of the Unity engine, which is not rebuilt here.
// Invoke, CancelInvoke and StartCoroutine work as in the engine; RunFrame is the stand-in's own
// member through which the host runs the engine's frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		internal static readonly List<MonoBehaviour> scene = new List<MonoBehaviour>();

		private static double time;

		private List<KeyValuePair<double, string>> invokes = new List<KeyValuePair<double, string>>();
		private List<IEnumerator> coroutines = new List<IEnumerator>();

		/// <summary>
		/// Calls the parameterless method of that name, whatever its visibility, once the delay has
		/// passed.
		/// </summary>
		public void Invoke(string methodName, float delay)
		{
			invokes.Add(new KeyValuePair<double, string>(time + delay, methodName));
		}

		public void CancelInvoke()
		{
			invokes.Clear();
		}

		/// <summary>
		/// Runs the routine to its first yield now, then one step a frame; a yielded
		/// CustomYieldInstruction holds it while it keeps waiting.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				coroutines.Add(routine);
		}

		/// <summary>
		/// Runs one frame: advances time, calls Update on the behaviours of active objects, fires the
		/// Invokes that are due and steps the coroutines.
		/// </summary>
		public static void RunFrame(float deltaTime)
		{
			time += deltaTime;
			scene.RemoveAll(behaviour => behaviour.destroyed);
			MonoBehaviour[] behaviours = scene.ToArray();

			foreach (MonoBehaviour behaviour in behaviours)
			{
				if (!behaviour.destroyed && behaviour.gameObject.activeInHierarchy)
					behaviour.SendMessage("Update");
			}

			foreach (MonoBehaviour behaviour in behaviours)
				behaviour.FireDueInvokes();

			foreach (MonoBehaviour behaviour in behaviours)
				behaviour.StepCoroutines();
		}

		internal void SendMessage(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);

			if (method != null)
				method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		private void FireDueInvokes()
		{
			while (!destroyed)
			{
				int due = invokes.FindIndex(invoke => invoke.Key <= time);
				if (due < 0)
					return;

				string methodName = invokes[due].Value;
				invokes.RemoveAt(due);
				SendMessage(methodName);
			}
		}

		private void StepCoroutines()
		{
			foreach (IEnumerator routine in coroutines.ToArray())
			{
				if (destroyed)
					return;

				if (routine.Current is CustomYieldInstruction wait && wait.keepWaiting)
					continue;

				if (!routine.MoveNext())
					coroutines.Remove(routine);
			}
		}

		internal override Component Copy()
		{
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.invokes = new List<KeyValuePair<double, string>>();
			copy.coroutines = new List<IEnumerator>();
			return copy;
		}
	}
}
