// Plays Unity's part for the scripts of src/: loads a scene with the objects they look up,
// wakes them, then presses the buttons named on the command line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Its static constructor hooks Build to sceneLoaded, so each Load, from Main or from the tests,
/// finds the old objects cleared and builds the same objects whatever the scene's name. Build puts
/// protectballonMainmenu and Service together on one GameObject named Service, then sends Awake to
/// every script before any gets Start, the order Unity keeps. Main turns each argument after the
/// scene into a SendMessage to that Service object.
/// </summary>
public static class Example
{
	static Example()
	{
		SceneManager.sceneLoaded += (scene, mode) => Build();
	}

	public static void Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: SCENE BUTTON... (a button is a public method of Service, written Name or Name:argument)");
			return;
		}
		Load(args[0]);
		foreach (string button in args.Skip(1))
		{
			string[] parts = button.Split(':', 2);
			// Only a public method of Service counts as a button; names starting with Get are
			// refused because the activity's answers arrive through them, so GetEx_ID:4 is only
			// printed as refused.
			MethodInfo method = typeof(Service).GetMethod(parts[0]);
			if (method == null || parts[0].StartsWith("Get"))
			{
				Console.WriteLine(button + " refused: not a button of Service (Get* are the activity's answers)");
				continue;
			}
			// The text after the first colon becomes the method's first parameter type, so
			// CallVideo:1 sends the int 1; a bare name sends null.
			object value = parts.Length == 1 ? null : Convert.ChangeType(parts[1], method.GetParameters()[0].ParameterType);
			Console.WriteLine("press " + button);
			GameObject.Find("Service").SendMessage(parts[0], value);
		}
	}

	public static void Load(string scene)
	{
		SceneManager.LoadScene(scene);
	}

	private static void Build()
	{
		foreach (string path in new[] { "Menu/Menue", "Menu/LevelSelection", "Canvas/BackBtn", "Canvas/MainMenuBackground/Shop/MainMenuShop(Clone)/Commodity1/Buy1", "MainCanvas/BackmenuButton" })
		{
			Add(path);
		}
		// Information starts hidden so that a test can see OpenInfo show it.
		Add("Canvas/Information").SetActive(false);
		GameObject service = new GameObject("Service");
		protectballonMainmenu mainmenu = service.AddComponent<protectballonMainmenu>();
		mainmenu.CoinShowText = Add("Canvas/CoinShowText").AddComponent<Text>();
		mainmenu.Game5Lock = Add("Canvas/Game5Lock");
		Component[] scripts =
		{
			service.AddComponent<Service>(),
			new GameObject("BGMusic").AddComponent<BGMusic>(),
			new GameObject("DontStopmusic").AddComponent<DontStopmusic>(),
			new GameObject("YSBGMusic").AddComponent<YSBGMusic>(),
			new GameObject("CoinManager").AddComponent<DashyCube.CoinManager>()
		};
		foreach (string message in new[] { "Awake", "Start" })
		{
			foreach (Component script in scripts)
			{
				script.gameObject.SendMessage(message);
			}
		}
	}

	/// <summary>
	/// Each part is looked up under the previous one and created only if absent, so the paths
	/// starting with Canvas share one Canvas object.
	/// </summary>
	private static GameObject Add(string path)
	{
		string[] names = path.Split('/');
		Transform parent = (GameObject.Find(names[0]) ?? new GameObject(names[0])).transform;
		foreach (string name in names.Skip(1))
		{
			Transform child = parent.Find(name);
			if (child == null)
			{
				child = new GameObject(name).transform;
				child.SetParent(parent);
			}
			parent = child;
		}
		return parent.gameObject;
	}
}
