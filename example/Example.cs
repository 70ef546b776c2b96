// Plays the engine's part for the scripts: builds the menu scene in code, calls Awake and Start,
// then runs frames (Update, then OnGUI) on a 1280 x 720 screen for each typed line.
using System;
using System.Reflection;
using UnityEngine;

public class Example {
	public GameObject scene = new GameObject();
	public bool quit;

	public Example () {
		Screen.width = 1280;
		Screen.height = 720;
		Application.quitting += () => quit = true;
		scene.AddComponent<AudioSource>();
		scene.AddComponent<pauseGame1>().mySkin = new GUISkin { customStyles = new GUIStyle[] { new GUIStyle() } };
		scene.AddComponent<AdmobInterstitial>();
		scene.AddComponent<ChartBoost>();
		scene.AddComponent<HeyZap>();
		scene.AddComponent<LeadboltAd>();
		Send("Awake");
		Send("Start");
	}

	void Send (string message) {
		foreach (Component component in scene.components)
			component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}

	// "click X Y" clicks in one frame, "key escape" presses the back key in one frame and releases
	// it in the next, an empty line runs a frame with no input.
	public void Type (string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float x, y;
		if (words.Length == 3 && words[0] == "click" && float.TryParse(words[1], out x) && float.TryParse(words[2], out y))
			Frame(KeyCode.None, KeyCode.None, x, y);
		else if (words.Length == 2 && words[0] == "key" && words[1] == "escape") {
			Frame(KeyCode.Escape, KeyCode.None, -1, -1);
			Frame(KeyCode.None, KeyCode.Escape, -1, -1);
		}
		else if (words.Length == 0)
			Frame(KeyCode.None, KeyCode.None, -1, -1);
		else
			Console.Error.WriteLine("Not understood: " + line);
	}

	void Frame (KeyCode down, KeyCode up, float x, float y) {
		Input.down = down;
		Input.up = up;
		Send("Update");
		GUI.BeginPass(true, x, y);
		Send("OnGUI");
		if (x >= 0) {
			GUI.BeginPass(false, x, y);
			Send("OnGUI");
		}
	}

	static void Main () {
		Example game = new Example();
		string line;
		while (!game.quit && (line = Console.ReadLine()) != null)
			game.Type(line);
	}
}
