// Stand-in for the engine's UI components (UnityEngine.UI) and events (UnityEngine.Events).
// Nothing is drawn: the components keep what the scripts give them.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Image : MonoBehaviour
	{
		public Sprite sprite;
	}

	public class Slider : MonoBehaviour
	{
	}

	public class ScrollRect : MonoBehaviour
	{
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public delegate void UnityAction<T0>(T0 arg0);

	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	/// <summary>
	/// Only listeners added in code are kept. Unity also calls the persistent listeners set up in
	/// the editor.
	/// </summary>
	public abstract class UnityEventBase<TAction> where TAction : Delegate
	{
		protected readonly List<TAction> listeners = new List<TAction>();

		public void AddListener(TAction call)
		{
			listeners.Add(call);
		}

		public void RemoveListener(TAction call)
		{
			listeners.Remove(call);
		}
	}

	public class UnityEvent : UnityEventBase<UnityAction>
	{
		public void Invoke()
		{
			foreach (UnityAction call in listeners.ToArray())
			{
				call();
			}
		}
	}

	public class UnityEvent<T0> : UnityEventBase<UnityAction<T0>>
	{
		public void Invoke(T0 arg0)
		{
			foreach (UnityAction<T0> call in listeners.ToArray())
			{
				call(arg0);
			}
		}
	}

	public class UnityEvent<T0, T1> : UnityEventBase<UnityAction<T0, T1>>
	{
		public void Invoke(T0 arg0, T1 arg1)
		{
			foreach (UnityAction<T0, T1> call in listeners.ToArray())
			{
				call(arg0, arg1);
			}
		}
	}
}
