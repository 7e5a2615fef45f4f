// Plain stand-in for the Unity engine: a scene of objects with their components, and only
// the members that the scripts, ATween and the start call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		/// <summary>
		/// Removes the object at once, unlike Unity, which waits until the end of the current
		/// frame.
		/// </summary>
		public static void Destroy(Object o) {
			if (o is GameObject g) GameObject.scene.Remove(g);
			else if (o is Component c) c.gameObject.components.Remove(c);
		}

		// Levels never unload here, so all objects stay.
		public static void DontDestroyOnLoad(Object o) {}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.components.Find(c => c is T) as T;
	}

	public class MonoBehaviour : Component {
		public static void print(object message) => System.Console.WriteLine(message);
	}

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		public List<Component> components = new();
		public Transform transform;
		public bool activeSelf = true;

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(g => g.name == name);
		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public void SendMessage(string methodName, object value = null) {
			foreach (var c in components.ToArray()) {
				// Finds only non-public methods and skips components without one, while Unity also
				// calls public ones and reports an error when nothing receives the message.
				var m = c.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance);
				m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Transform : Component {
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Transform parent;
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public static class Time {
		public static float timeScale = 1f, deltaTime;
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name) => loadedLevelName = name;
	}
}

namespace UnityEngine.UI {
	public class Image : Component {
		public Color color;
	}
}
