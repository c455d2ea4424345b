// The start: plays the engine's part. It builds the objects that the scenes would hold, sends them
// Awake and Start, turns each typed line into a key press or a UI event followed by one frame of
// Update, and sends OnDestroy when input ends or the application quits.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Engine
{
	static MonoBehaviour[] components;

	static T Add<T> (string name) where T : MonoBehaviour, new ()
	{
		return new T { gameObject = new GameObject (name) };
	}

	static void Send (string message)
	{
		foreach (MonoBehaviour component in components)
			component.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, null);
	}

	public static void Main ()
	{
		MainMenuScript menu = Add<MainMenuScript> ("MainMenu");
		foreach (FieldInfo field in typeof (MainMenuScript).GetFields ())
			field.SetValue (menu, new GameObject (field.Name));
		GamePlayController controller = Add<GamePlayController> ("GamePlay");
		controller.SpeedController = new Slider ();
		components = new MonoBehaviour[] { menu, Add<FlurryInit> ("Flurry"), Add<screenshotScript> ("Main Camera"),
			controller, Add<GamePlayAds> ("GamePlay"), Add<ButtonHandler> ("Button"), Add<TouchHandler> ("Touch") };
		Application.quitting = false;
		Send ("Awake");
		Send ("Start");
		string line;
		while (!Application.quitting && (line = Console.ReadLine ()) != null) {
			string[] words = line.Split (' ');
			if (Enum.TryParse (words[0], out KeyCode key)) {
				Input.down = key;
			} else if (words[0] == "Slider") {
				controller.SpeedController.value = float.Parse (words[1]);
				controller.SliderValueDidChanged ();
			} else {
				string[] target = words[0].Split ('.');
				MonoBehaviour component = components.First (c => c.GetType ().Name == target[0]);
				component.GetType ().GetMethod (target[1]).Invoke (component, words.Length > 1 ? new object[] { bool.Parse (words[1]) } : null);
			}
			Send ("Update");
			Input.down = null;
		}
		Send ("OnDestroy");
	}
}
