// Stand-in for Unity's SceneManager: one active scene; loading another unloads the old one's objects,
// then sceneLoaded lets the player of Unity's part (example/) build the new one.
using System;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		private static Scene active;

		public static event Action<Scene, LoadSceneMode> sceneLoaded;

		public static Scene GetActiveScene()
		{
			return active;
		}

		public static void LoadScene(string sceneName)
		{
			GameObject.scene.Clear();
			active.name = sceneName;
			Console.WriteLine("scene " + sceneName + " loaded");
			sceneLoaded?.Invoke(active, LoadSceneMode.Single);
		}
	}
}
