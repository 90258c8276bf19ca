// The example, which plays the Unity engine's part for GameManager: it saves "level" as the
// level-select scene would, builds the level's scene (the objects that GameManager's public fields
// point at), calls Awake and Start, runs frames, and routes the command line's actions to the
// scene's buttons, slider and keys and to the car's pedals, printing the state after each.
//   dotnet run --project example -- LEVEL [ACTION...]
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>One level scene as the game's scene file would lay it out, and the user's ways into it.</summary>
public class GameScene
{
	public const float FrameTime = 0.02f;
	public const string Usage = "usage: LEVEL [pause|play|escape|restart|home|acc|steer|buttons|sensitivity=N|gas|brake|wait=S]...";

	public GameManager manager;

	/// <summary>Ends the current scene and builds the saved level's one: calls Awake and Start, then runs a frame.</summary>
	public static GameScene Load ()
	{
		EngineLoop.NewScene ();
		GameScene scene = new GameScene ();
		GameManager manager = scene.manager = new GameObject ("GameManager").AddComponent<GameManager> ();
		manager.mainCanvas = Make<Canvas> ("mainCanvas", true);
		manager.pauseCanvas = Make<Canvas> ("pauseCanvas", false);
		manager.controlBt = new[] { Make<RawImage> ("controlBt0", true), Make<RawImage> ("controlBt1", true), Make<RawImage> ("controlBt2", true) };
		manager.sensitivitySlider = Make<Slider> ("sensitivitySlider", true);
		manager.sensitivitySlider.onValueChanged.AddListener (value => manager.ValueChangeCheck ());
		manager.parkarea = new GameObject ("parkarea");
		manager.accbttn = Make<RawImage> ("accbttn", true);
		manager.steerbttn = Make<RawImage> ("steerbttn", true);
		manager.btbttn = Make<RawImage> ("btbttn", true);
		foreach (RawImage button in new[] { manager.accbttn, manager.steerbttn, manager.btbttn })
			button.gameObject.AddComponent<Button> ();
		manager.reversetxt = Make<Text> ("reversetxt", false);
		manager.reversetxt.text = "park car in reverse";
		manager.reversebgtxt = Make<RawImage> ("reversebgtxt", false);
		manager.arrow1 = Make<RawImage> ("arrow1", false);
		manager.arrow3 = Make<RawImage> ("arrow3", false);
		scene.Call (() => manager.gameObject.SendMessage ("Awake"), "Awake");
		scene.Call (() => manager.gameObject.SendMessage ("Start"), "Start");
		scene.Frames (FrameTime);
		return scene;
	}

	static T Make<T> (string name, bool enabled) where T : Behaviour
	{
		T component = new GameObject (name).AddComponent<T> ();
		component.enabled = enabled;
		return component;
	}

	/// <summary>Does one user action, then runs its frames.</summary>
	public void Act (string action)
	{
		string [] parts = action.Split ('=');
		float seconds = FrameTime;
		switch (parts [0]) {
		case "pause": Call (manager.pauseBt, "pauseBt"); break;
		case "play": Call (manager.playBt, "playBt"); break;
		case "escape": EngineLoop.PressKey (KeyCode.Escape); break;
		case "restart": Call (manager.restartBt, "restartBt"); break;
		case "home": Call (manager.homeBt, "homeBt"); break;
		case "acc": Click (manager.accbttn, manager.accbt, "accbt"); break;
		case "steer": Click (manager.steerbttn, manager.steerbt, "steerbt"); break;
		case "buttons": Click (manager.btbttn, manager.buttonbt, "buttonbt"); break;
		case "sensitivity": float value = Value (parts); Call (() => manager.sensitivitySlider.value = value, "ValueChangeCheck"); break;
		case "gas": Press (car => car.gasPedalUI); break;
		case "brake": Press (car => car.brakePedalUI); break;
		case "wait": seconds = Value (parts); break;
		default: throw new ArgumentException ("unknown action " + action + "; " + Usage);
		}
		Frames (seconds);
	}

	static float Value (string [] parts)
	{
		float value;
		if (parts.Length != 2 || !float.TryParse (parts [1], NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			throw new ArgumentException ("a number must follow " + parts [0] + "=; " + Usage);
		return value;
	}

	/// <summary>Runs frames for that much unscaled time, each an Update and the rest of the engine's frame,
	/// until a frame ends the scene.</summary>
	public void Frames (float seconds)
	{
		for (int i = 0; i < Math.Max (1, (int)Math.Round (seconds / FrameTime)); i++) {
			Call (() => manager.gameObject.SendMessage ("Update"), "Update");
			EngineLoop.EndFrame (FrameTime);
			if (EngineLoop.sceneAsked != null)
				break;
		}
	}

	/// <summary>A click reaches only an interactable button, as in the UI.</summary>
	void Click (RawImage button, Action handler, string name)
	{
		if (button.GetComponent<Button> ().interactable)
			Call (handler, name);
		else
			Console.WriteLine (button.name + " is not interactable: the click does nothing");
	}

	void Press (Func<RCCCarControllerV2, RCCCarControllerV2.PedalUI> pedal)
	{
		RCCCarControllerV2 car = UnityEngine.Object.FindObjectOfType<RCCCarControllerV2> ();
		if (car == null)
			Console.WriteLine ("there is no car whose pedal could be pressed");
		else
			pedal (car).Press ();
	}

	/// <summary>Prints an exception from the game as Unity's console does, and goes on.</summary>
	void Call (Action call, string method)
	{
		try {
			call ();
		} catch (Exception e) {
			Console.WriteLine (e.GetType ().Name + ": " + e.Message + "\n  at GameManager." + method + " ()");
		}
	}

	public string State ()
	{
		RCCCarControllerV2 car = UnityEngine.Object.FindObjectOfType<RCCCarControllerV2> ();
		GameObject carSet = GameObject.Find ("Cars_level" + PlayerPrefs.GetInt ("level") + "(Clone)");
		Transform bay = manager.parkarea.transform;
		Func<Behaviour, string> shown = b => b.enabled ? "shown" : "hidden";
		Func<RawImage, string> interactable = b => b.GetComponent<Button> ().interactable ? "yes" : "no";
		string indicator = string.Join (",", Enumerable.Range (0, manager.controlBt.Length).Where (i => manager.controlBt [i].enabled));
		return string.Join ("\n",
			"  car: " + (car == null ? "none" : car.name + " at " + car.transform.position + " yaw " + Yaw (car.transform)
				+ ", steerAngle " + Number (car.steerAngle) + ", input " + (car.steeringInput ?? "not switched")),
			"  car set: " + (carSet == null ? "none" : carSet.name),
			"  bay: " + bay.position + " yaw " + Yaw (bay) + " scale " + bay.localScale + "; manager yaw " + Yaw (manager.transform),
			"  notice: " + shown (manager.reversetxt) + " \"" + manager.reversetxt.text + "\", background " + shown (manager.reversebgtxt),
			"  arrows: arrow1 " + shown (manager.arrow1) + ", arrow3 " + shown (manager.arrow3),
			"  buttons interactable: acc " + interactable (manager.accbttn) + ", steer " + interactable (manager.steerbttn)
				+ ", buttons " + interactable (manager.btbttn) + "; indicator shown: " + (indicator == "" ? "none" : indicator),
			"  slider " + Number (manager.sensitivitySlider.value) + "; pause canvas " + shown (manager.pauseCanvas)
				+ "; time scale " + Number (Time.timeScale) + "; volume " + Number (AudioListener.volume)
				+ "; scene asked: " + (EngineLoop.sceneAsked ?? "none"), "");
	}

	static string Yaw (Transform transform)
	{
		return Number (transform.rotation.eulerAngles.y);
	}

	static string Number (float value)
	{
		return value.ToString ("0.##", CultureInfo.InvariantCulture);
	}
}

public static class Program
{
	public static int Main (string [] args)
	{
		int level;
		if (args.Length == 0 || !int.TryParse (args [0], out level)) {
			Console.WriteLine (GameScene.Usage);
			return 2;
		}
		PlayerPrefs.SetInt ("level", level);
		GameScene scene = GameScene.Load ();
		Console.Write ("level " + level + " started\n" + scene.State ());
		foreach (string action in args.Skip (1)) {
			try {
				scene.Act (action);
			} catch (ArgumentException e) {
				Console.WriteLine (e.Message);
				return 2;
			}
			Console.Write ("after " + action + "\n" + scene.State ());
			string asked = EngineLoop.sceneAsked;
			if (asked == "main" || asked == "main2" || asked == "main3") {
				scene = GameScene.Load ();
				Console.Write ("scene " + asked + " loaded again for level " + level + "\n" + scene.State ());
			} else if (asked != null) {
				Console.WriteLine ("scene " + asked + " is not part of this program: the run ends");
				break;
			}
		}
		return 0;
	}
}
