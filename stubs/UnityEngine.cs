// Stand-in for UnityEngine, the Unity engine that hosts these scripts and does not run here.
// It holds only the members the scripts call, and what the example and the tests need to play
// the engine's part; the leaderboard (Social) is a sign-in service, kept here as a plain list.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {}

	public class Collider : Component {}

	public class GameObject {
		public string tag;
		List<Component> components = new List<Component>();

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type) {
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Calls the method of that name, private ones included, on each script of the object.
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components.ToList()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static void LoadLevel(int index) {
			SceneManagement.SceneManager.LoadScene(index);
		}
	}

	// Integers by key, kept in a small file in the working folder so that they outlive a run.
	public static class PlayerPrefs {
		const string path = "PlayerPrefs.txt";

		static Dictionary<string, int> Read() {
			if (!File.Exists(path))
				return new Dictionary<string, int>();
			return File.ReadAllLines(path).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1]));
		}

		public static int GetInt(string key, int defaultValue) {
			return Read().TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			Dictionary<string, int> prefs = Read();
			prefs[key] = value;
			File.WriteAllLines(path, prefs.Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public static class Social {
		public static readonly List<(long score, string board)> reported = new List<(long score, string board)>();

		public static void ReportScore(long score, string board, Action<bool> callback) {
			reported.Add((score, board));
			Console.WriteLine("Score " + score + " posted to " + board);
			callback(true);
		}

		public static void ShowLeaderboardUI() {
			Console.WriteLine("Leaderboard: " + string.Join(", ", reported.Select(entry => entry.score).OrderByDescending(score => score)));
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		// Build index of the last scene loaded, -1 while none has been.
		public static int loadedScene = -1;

		public static void LoadScene(int sceneBuildIndex) {
			loadedScene = sceneBuildIndex;
			Console.WriteLine("Scene " + sceneBuildIndex + " loaded");
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		public string text;
	}
}
