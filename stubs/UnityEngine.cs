// Stand-in for the Unity engine: only the members the scripts call, and those the example needs
// to play the engine's part. Nothing is drawn; what a person would see or hear is printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject {
		public List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
		// Runs the routine up to its first yield.
		public void StartCoroutine(IEnumerator routine) {
			routine.MoveNext();
		}
	}

	public class AudioSource : Component {
		public void Play() {
			Console.WriteLine("AudioSource.Play");
		}
	}

	public class Texture {}
	public class Texture2D : Texture {}

	public class GUIStyle {
		public static implicit operator GUIStyle(string name) {
			return new GUIStyle();
		}
	}

	public class GUISkin {
		public GUIStyle[] customStyles;
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public static class Screen {
		public static int width, height;
	}

	public static class GUI {
		public delegate void WindowFunction(int id);

		public static GUISkin skin;

		static bool layout, clicked, inWindow;
		static float clickX, clickY;
		static List<Rect> windows = new List<Rect>();

		// Called by the host before each OnGUI pass: the layout pass learns where the windows lie,
		// the pass that follows hands a click at (x, y) to the first button that holds it.
		public static void BeginPass(bool layoutPass, float x, float y) {
			layout = layoutPass;
			clicked = !layoutPass;
			clickX = x;
			clickY = y;
			if (layout)
				windows.Clear();
		}

		static bool Holds(Rect rect) {
			return clickX >= rect.x && clickX < rect.x + rect.width && clickY >= rect.y && clickY < rect.y + rect.height;
		}

		public static void DrawTexture(Rect position, Texture image) {}

		public static bool Button(Rect position, Texture image, GUIStyle style) {
			return Button(position, string.Empty, style);
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			// A shown window floats above the other controls and takes the clicks inside it.
			if (!clicked || !Holds(position) || (!inWindow && windows.Any(Holds)))
				return false;
			clicked = false;
			return true;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) {
			if (layout)
				windows.Add(clientRect);
			inWindow = true;
			func(id);
			inWindow = false;
			return clientRect;
		}
	}

	public static class Application {
		public static event System.Action quitting;

		public static void OpenURL(string url) {
			Console.WriteLine("Application.OpenURL " + url);
		}

		public static void Quit() {
			Console.WriteLine("Application.Quit");
			quitting?.Invoke();
		}

		// No level scene exists here, so the scene stays as it is.
		public static void LoadLevel(int index) {
			Console.WriteLine("Application.LoadLevel " + index);
		}
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		// Set by the host each frame: the key pressed in this frame and the key released in it.
		public static KeyCode down, up;

		public static bool GetKeyDown(string name) {
			return down.ToString().ToLowerInvariant() == name;
		}

		public static bool GetKeyUp(KeyCode key) {
			return up == key;
		}
	}

	public enum AndroidActivityIndicatorStyle { Large }

	public static class Handheld {
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) {
			Console.WriteLine("Handheld.SetActivityIndicatorStyle " + style);
		}

		public static void StartActivityIndicator() {
			Console.WriteLine("Handheld.StartActivityIndicator");
		}
	}

	public class WaitForSeconds {
		public WaitForSeconds(float seconds) {}
	}

	// Creates the stand-in of the Java class by its name and calls its methods by name.
	public class AndroidJavaObject {
		object instance;

		public AndroidJavaObject(string className, params object[] args) {
			instance = Activator.CreateInstance(Type.GetType(className), args);
		}

		public void Call(string methodName, params object[] args) {
			Call<object>(methodName, args);
		}

		public T Call<T>(string methodName, params object[] args) {
			return (T)instance.GetType().GetMethod(methodName).Invoke(instance, args);
		}
	}
}
