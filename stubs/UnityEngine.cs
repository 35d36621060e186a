// Stand-in for the Unity engine, with no frames: prints what a player would see or hear.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.Console;

namespace UnityEngine
{
	public class Object
	{
		internal static List<Object> live = new();
		public Object() => live.Add(this);
		public static T FindObjectOfType<T>() => live.OfType<T>().FirstOrDefault();
	}
	public class GameObject(string name) : Object { public void SetActive(bool value) => WriteLine(name + (value ? " shown" : " hidden")); }
	/// <summary>
	/// Runs the coroutine to its end at once, unlike Unity, which resumes it over later frames.
	/// </summary>
	public class MonoBehaviour : Object { public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) ; } }
	record WaitForSeconds(float seconds);
	public class Animator : Object { public void Play(string state) => WriteLine("Animation " + state); }
	public class AudioSource : Object { public void Pause() => WriteLine("Music paused"); public void UnPause() => WriteLine("Music resumed"); public void Stop() => WriteLine("Music stopped"); }
	static class Time { static float scale = 1; public static float timeScale { get => scale; set => WriteLine("Time scale " + (scale = value)); } }
	static class PlayerPrefs
	{
		static Dictionary<string, int> values = new();
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void SetInt(string key, int value) => values[key] = value;
		public static int GetInt(string key) => values.GetValueOrDefault(key);
	}
	static class Application { public static void Quit() => WriteLine("Quit"); public static void OpenURL(string url) => WriteLine("Open " + url); }
}
namespace UnityEngine.UI
{
	public class Text : Object { public string text { set => WriteLine(value); } }
	public class Button : Object { public GameObject gameObject; }
}
namespace UnityEngine.SceneManagement
{
	record struct Scene(string name);
	static class SceneManager
	{
		static Scene active;
		public static Scene GetActiveScene() => active;
		public static void LoadScene(string name)
		{
			WriteLine("Scene " + (active.name = name));
			// Calls Start on every object ever created, on each load; Unity unloads the old scene
			// and calls Start once per object.
			foreach (var script in Object.live)
				script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}
}
