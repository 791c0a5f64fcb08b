// Plain stand-in of the Unity engine: only the members the scripts and the example use, with no
// frame loop; the example sends the messages that the engine would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine {
	public class SerializeField : Attribute { }

	public class Object {
		public static void Destroy(Object obj) {
			if (obj is Component c) c.gameObject.components.Remove(c);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component { }

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf { get; private set; } = true;

		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public void SetActive(bool value) { activeSelf = value; }

		// Calls the method, private or public, on each component that has it.
		public void SendMessage(string methodName, object value = null) {
			foreach (Component c in components.ToArray()) {
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public enum SystemLanguage { English, Russian }

	public static class Application {
		public static string productName;
		public static SystemLanguage systemLanguage =>
			CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru" ? SystemLanguage.Russian : SystemLanguage.English;
	}

	public class AndroidJavaClass : IDisposable {
		readonly string className;
		public AndroidJavaClass(string className) { this.className = className; }

		// Writes the call as one line instead of calling into Java.
		public void CallStatic(string methodName, params object[] args) {
			string[] shown = Array.ConvertAll(args, a => a is string[] s ? "[" + string.Join(", ", s) + "]" : a.ToString());
			Console.WriteLine(className + "." + methodName + "(" + string.Join(", ", shown) + ")");
		}

		public void Dispose() { }
	}

	public enum ScreenOrientation { Portrait, LandscapeLeft }

	public static class Screen { public static ScreenOrientation orientation; }

	public static class Time { public static float timeScale = 1; }

	public static class AudioListener { public static bool pause; }
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour { public string text; }
}
