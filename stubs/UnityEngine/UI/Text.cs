// Stand-in for Unity's UI Text: prints each new text.
using System;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		private string shown;

		public string text
		{
			get { return shown; }
			set
			{
				shown = value;
				Console.WriteLine(gameObject.name + " text: " + value);
			}
		}
	}
}
