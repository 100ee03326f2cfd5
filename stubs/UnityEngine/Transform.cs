// Stand-in for Unity's Transform: where a GameObject stands among the others.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		private readonly List<Transform> children = new List<Transform>();

		public Transform parent { get; private set; }

		public Transform Find(string path)
		{
			Transform found = this;
			foreach (string name in path.Split('/'))
			{
				found = found.children.Find(child => child.gameObject.name == name);
				if (found == null)
				{
					return null;
				}
			}
			return found;
		}

		/// <summary>
		/// A null parent throws here; Unity moves the object to the root.
		/// </summary>
		public void SetParent(Transform parent)
		{
			this.parent?.children.Remove(this);
			this.parent = parent;
			parent.children.Add(this);
		}
	}
}
