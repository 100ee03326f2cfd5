// Stand-in for UnityEngine.Object, the base of every object of a scene.
using System;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy(Object obj)
		{
			GameObject gameObject = (GameObject)obj;
			GameObject.scene.RemoveAll(o => o.SelfAndParents().Contains(gameObject));
			Console.WriteLine(gameObject.name + " destroyed");
		}
	}
}
