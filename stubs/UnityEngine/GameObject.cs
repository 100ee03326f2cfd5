// Stand-in for Unity's GameObject: an object of the active scene, with a transform and components.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		private readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			activeSelf = true;
			scene.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeSelf { get; private set; }

		/// <summary>
		/// Matches on the name only; Unity also reads a name containing '/' as a path.
		/// </summary>
		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(o => o.name == name && o.SelfAndParents().All(p => p.activeSelf));
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}

		/// <summary>
		/// Unlike Unity, adding a component here does not call its Awake.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null)
				{
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				}
			}
		}

		internal IEnumerable<GameObject> SelfAndParents()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				yield return t.gameObject;
			}
		}
	}
}
