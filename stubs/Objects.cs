// Stand-in for the game engine's object model (UnityEngine), which cannot be had here: objects,
// game objects and their components, with the calls of Awake, OnEnable and OnDisable that the
// engine makes. Only the members that the project's code calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Stubs;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Only a game object is handled, by deactivating it and dropping it from Engine.objects. A
		/// component passed here is left alone, unlike Unity, which destroys it.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				gameObject.SetActive(false);
				Engine.objects.Remove(gameObject);
			}
		}
	}

	public sealed class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeSelf { get; private set; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.name = name;
			component.gameObject = this;
			components.Add(component);
			// Awake runs even on an inactive object here, unlike Unity, which waits until the
			// object is activated.
			SendMessage(component, "Awake");
			if (activeSelf)
			{
				SendMessage(component, "OnEnable");
			}
			return component;
		}

		public void SetActive(bool value)
		{
			if (value != activeSelf)
			{
				activeSelf = value;
				foreach (Component component in components.ToArray())
				{
					SendMessage(component, value ? "OnEnable" : "OnDisable");
				}
			}
		}

		// The engine finds these methods by name, whatever their visibility.
		static void SendMessage(Component component, string methodName)
		{
			for (Type type = component.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null)
				{
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
					return;
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class Transform : Component
	{
		public Vector3 localScale { get; set; } = Vector3.one;
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(routine);
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header)
		{
		}
	}
}
