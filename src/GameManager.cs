/*
 * Builds one parking level from the level number saved in PlayerPrefs and runs its pause, restart,
 * exit and control-mode buttons. Awake spawns that level's player vehicle at fixed coordinates,
 * moves and turns the parkarea object, gives this object the vehicle's yaw, then instantiates the
 * matching "Cars_levelN" resource. Start restores the saved control mode and steering sensitivity
 * onto the UI and onto the RCCCarControllerV2 found in the scene, and lights a hint arrow on
 * levels 1 and 2 that Update hides after the first gas or brake input. PlayerPrefs is the state
 * shared across scene loads: "control" and "sensitivitySteering" are written back here.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// The level number is read from PlayerPrefs each time it is needed and never cached in a field, so
/// Update, restartBt and the Awake steps each see the current value of the "level" key.
/// </summary>
public class GameManager : MonoBehaviour
{

	public Canvas mainCanvas;
	/// <summary>
	/// Its enabled flag doubles as the pause state: pauseBt sets it together with timeScale 0,
	/// playBt clears it, and the Escape handling in Update branches on it.
	/// </summary>
	public Canvas pauseCanvas;
	/// <summary>
	/// Indexed by the control mode stored under "control": 0 for accbt, 1 for steerbt, 2 for
	/// buttonbt. Start and those three methods disable every entry and then enable the one for the
	/// current mode, so the array needs at least three entries and any saved mode must be a valid
	/// index into it.
	/// </summary>
	public RawImage[] controlBt;
	/// <summary>
	/// Holds the steering sensitivity: Start loads it from "sensitivitySteering", and
	/// ValueChangeCheck writes it back there and to the car controller's steerAngle, so the
	/// slider's range is the range of steerAngle.
	/// </summary>
	public Slider sensitivitySlider;
	/// <summary>
	/// Scene object that each level method moves and rotates to that level's target spot; levels 71
	/// to 100 also rescale it to 0.45 by 1 by 1.12.
	/// </summary>
	public GameObject parkarea;
	/// <summary>
	/// Mode-selection buttons. The one for the active control mode is made non-interactable so it
	/// cannot be chosen again, while the other two stay pressable.
	/// </summary>
	public RawImage accbttn, steerbttn, btbttn;
	/// <summary>
	/// Together with reversebgtxt, shown for five seconds by waitfordisplay on the levels that
	/// start it. Levels above 70 that start it also replace this label's text; lower levels keep
	/// whatever text the label already has.
	/// </summary>
	public Text reversetxt;
	public RawImage reversebgtxt;
    
   
    

    /// <summary>
    /// Hint arrows: arrow1 is enabled in Start only on level 1 and arrow3 only on level 2. Update
    /// disables each after the matching pedal input, and nothing in this class enables them again.
    /// </summary>
    public RawImage arrow1, arrow3;

	/// <summary>
	/// Level setup happens in Awake, so by the time this class's Start looks up RCCCarControllerV2
	/// the level's vehicle has already been instantiated.
	/// </summary>
	void Awake ()
	{
		// The vehicle and parkarea are placed first, then level() adds the level's other objects
		// from Resources. Both calls read "level" on their own, so within one load they always use
		// the same number.
		levelMange ();
        
        level();
	}

	/// <summary>
	/// A missing "control" key reads as 0 and a missing "sensitivitySteering" key as 0f, so a first
	/// launch starts in the accbt mode with the slider and steerAngle at 0.
	/// </summary>
	void Start ()
	{
        // Only levels 1 and 2 show a hint arrow; every other level leaves both arrows as they are
        // in the scene.
        if (PlayerPrefs.GetInt("level") == 1)
        {
            arrow1.enabled = true;
        }
        else if (PlayerPrefs.GetInt("level") == 2)
        {
            arrow3.enabled = true;
        }


        // Mirrors the button states set by accbt, steerbt and buttonbt, but does not call the
        // controller's mode methods, so only the UI is restored here. A stored value other than 0,
        // 1 or 2 leaves all three buttons as they are in the scene.
        if (PlayerPrefs.GetInt ("control") == 0) {
			accbttn.GetComponent<Button> ().interactable = false;
			steerbttn.GetComponent<Button> ().interactable = true;
			btbttn.GetComponent<Button> ().interactable = true;

		} else if (PlayerPrefs.GetInt ("control") == 1) {
			accbttn.GetComponent<Button> ().interactable = true;
			steerbttn.GetComponent<Button> ().interactable = false;
			btbttn.GetComponent<Button> ().interactable = true;

		} else if (PlayerPrefs.GetInt ("control") == 2) {
			accbttn.GetComponent<Button> ().interactable = true;
			steerbttn.GetComponent<Button> ().interactable = true;
			btbttn.GetComponent<Button> ().interactable = false;
		}
		// Assigning the slider's value raises its change event when the value differs, so if
		// ValueChangeCheck is wired to that event it also runs here with the same stored number.
		sensitivitySlider.value =PlayerPrefs.GetFloat ("sensitivitySteering");

		// Applies the stored sensitivity straight to the first RCCCarControllerV2 that the lookup
		// finds, without going through the slider.
		FindObjectOfType<RCCCarControllerV2> ().steerAngle = PlayerPrefs.GetFloat ("sensitivitySteering");

		// Hides every control panel image, then shows the one for the saved mode; for example
		// "control" = 1 leaves only controlBt[1] visible.
		for (int i = 0; i < controlBt.Length; i++) {
			controlBt [i].enabled = false;
		}
		controlBt [PlayerPrefs.GetInt ("control")].enabled = true;

		// Frees loaded assets that nothing references any more, after every Resources.Load call
		// made during Awake has already run.
		Resources.UnloadUnusedAssets ();


	}

    /// <summary>
    /// Maps the saved level number to one of the 100 level methods. A number below 1 or above 100,
    /// including the 0 returned when "level" was never saved, matches no case, so no vehicle spawns
    /// and parkarea keeps its scene placement. Adding a level needs both a case here and a matching
    /// levelN method.
    /// </summary>
    public void levelMange()
    {
        int level=PlayerPrefs.GetInt("level");

        switch (level)
        {
            case 1:
                level1();
                break;
            case 2:
                level2();
                break;
            case 3:
                level3();
                break;
            case 4:
                level4();
                break;
            case 5:
                level5();
                break;
            case 6:
                level6();
                break;
            case 7:
                level7();
                break;
            case 8:
                level8();
                break;
            case 9:
                level9();
                break;
            case 10:
                level10();
                break;
            case 11:
                level11();
                break;
            case 12:
                level12();
                break;
            case 13:
                level13();
                break;
            case 14:
                level14();
                break;
            case 15:
                level15();
                break;
            case 16:
                level16();
                break;
            case 17:
                level17();
                break;
            case 18:
                level18();
                break;
            case 19:
                level19();
                break;
            case 20:
                level20();
                break;
            case 21:
                level21();
                break;
            case 22:
                level22();
                break;
            case 23:
                level23();
                break;
            case 24:
                level24();
                break;
            case 25:
                level25();
                break;
            case 26:
                level26();
                break;
            case 27:
                level27();
                break;
            case 28:
                level28();
                break;
            case 29:
                level29();
                break;
            case 30:
                level30();
                break;
            case 31:
                level31();
                break;
            case 32:
                level32();
                break;
            case 33:
                level33();
                break;
            case 34:
                level34();
                break;
            case 35:
                level35();
                break;
            case 36:
                level36();
                break;
            case 37:
                level37();
                break;
            case 38:
                level38();
                break;
            case 39:
                level39();
                break;
            case 40:
                level40();
                break;
            case 41:
                level41();
                break;
            case 42:
                level42();
                break;
            case 43:
                level43();
                break;
            case 44:
                level44();
                break;
            case 45:
                level45();
                break;
            case 46:
                level46();
                break;
            case 47:
                level47();
                break;
            case 48:
                level48();
                break;
            case 49:
                level49();
                break;
            case 50:
                level50();
                break;
            case 51:
                level51();
                break;
            case 52:
                level52();
                break;
            case 53:
                level53();
                break;
            case 54:
                level54();
                break;
            case 55:
                level55();
                break;
            case 56:
                level56();
                break;
            case 57:
                level57();
                break;
            case 58:
                level58();
                break;
            case 59:
                level59();
                break;
            case 60:
                level60();
                break;
            case 61:
                level61();
                break;
            case 62:
                level62();
                break;
            case 63:
                level63();
                break;
            case 64:
                level64();
                break;
            case 65:
                level65();
                break;
            case 66:
                level66();
                break;
            case 67:
                level67();
                break;
            case 68:
                level68();
                break;
            case 69:
                level69();
                break;
            case 70:
                level70();
                break;
            case 71:
                level71();
                break;
            case 72:
                level72();
                break;
            case 73:
                level73();
                break;
            case 74:
                level74();
                break;
            case 75:
                level75();
                break;
            case 76:
                level76();
                break;
            case 77:
                level77();
                break;
            case 78:
                level78();
                break;
            case 79:
                level79();
                break;
            case 80:
                level80();
                break;
            case 81:
                level81();
                break;
            case 82:
                level82();
                break;
            case 83:
                level83();
                break;
            case 84:
                level84();
                break;
            case 85:
                level85();
                break;
            case 86:
                level86();
                break;
            case 87:
                level87();
                break;
            case 88:
                level88();
                break;
            case 89:
                level89();
                break;
            case 90:
                level90();
                break;
            case 91:
                level91();
                break;
            case 92:
                level92();
                break;
            case 93:
                level93();
                break;
            case 94:
                level94();
                break;
            case 95:
                level95();
                break;
            case 96:
                level96();
                break;
            case 97:
                level97();
                break;
            case 98:
                level98();
                break;
            case 99:
                level99();
                break;
            case 100:
                level100();
                break;
        }
    }
	/// <summary>
	/// Update keeps running while paused, because timeScale 0 stops scaled time but not Update
	/// calls; that is why Escape still reaches playBt from the pause menu.
	/// </summary>
	void Update ()
	{
        
		// Escape closes the pause menu if it is open, as the play button does. Otherwise it leaves
		// the level for the level-select scene.
		if (Input.GetKeyDown(KeyCode.Escape))
        {
			if (pauseCanvas.enabled) {
				playBt ();
			} else
            {

				// This branch runs only with the pause canvas hidden; within this class that means
				// either playBt has already restored time and volume or pauseBt was never called.
				Application.LoadLevel ("ChooseLevel");
			}
		}
        // Level 1 hides its arrow once the gas pedal reports input above 0; level 2 hides its
        // arrow once the brake pedal reports pressing. Both checks repeat every frame, and
        // disabling an arrow that is already disabled changes nothing.
        if (PlayerPrefs.GetInt("level") == 1)
            {
            if (FindObjectOfType<RCCCarControllerV2>().gasPedalUI.input > 0)
            {
                arrow1.enabled = false;
            }
        }
        else if (PlayerPrefs.GetInt("level") == 2)
        {
            if (FindObjectOfType<RCCCarControllerV2>().brakePedalUI.pressing == true)
            {
             arrow3.enabled = false;
            }
        }
        
    }

	/// <summary>
	/// Time and sound are restored first because pauseBt freezes and mutes them, and a paused
	/// timescale or a muted listener would otherwise carry into the reloaded scene.
	/// </summary>
	public void restartBt ()
    {
		
		Time.timeScale = 1;
		AudioListener.volume = PlayerPrefs.GetFloat ("soundslider", 1);
        // Chooses the scene by level range: 1 to 20 reload "main", 21 to 80 "main2", 81 to 100
        // "main3"; for example level 45 loads "main2". Any other value loads nothing and leaves
        // the current scene in place.
        if (PlayerPrefs.GetInt("level") > 0 && PlayerPrefs.GetInt("level") < 21)
        {
            Application.LoadLevel("main");

        }
        else if (PlayerPrefs.GetInt("level") >= 21 && PlayerPrefs.GetInt("level") <= 80)
        {
            Application.LoadLevel("main2");
        }
        else if (PlayerPrefs.GetInt("level") >= 81 && PlayerPrefs.GetInt("level") <= 100)
        {
            Application.LoadLevel("main3");
        }
    }

	/// <summary>
	/// Shows the reverse hint and its background, then hides both five seconds later.
	/// WaitForSeconds counts scaled time, so while pauseBt holds timeScale at 0 the countdown stops
	/// and the hint stays up longer. Levels start it by the string "waitfordisplay", so renaming
	/// this method breaks those calls without any compile error.
	/// </summary>
	IEnumerator waitfordisplay ()
	{
		reversetxt.enabled = true;
		reversebgtxt.enabled = true;

		yield return new WaitForSeconds (5f);

		reversetxt.enabled = false;
		reversebgtxt.enabled = false;
	}
	
	/// <summary>
	/// Freezes scaled time, which also halts physics steps and WaitForSeconds timers, and mutes the
	/// listener without keeping the previous volume. playBt, restartBt and homeBt each take the
	/// volume from the "soundslider" key instead, so after unpausing the volume is the saved
	/// setting rather than the level it had before the pause.
	/// </summary>
	public void pauseBt ()
    {
		pauseCanvas.enabled=true;
		Time.timeScale = 0;
		AudioListener.volume = 0;
	}
    
	/// <summary>
	/// Restores time and sets the volume from the saved "soundslider" value. If that key is
	/// missing, the volume comes back at full (1), the listener's own starting volume.
	/// </summary>
	public void playBt ()
    {
		pauseCanvas.enabled = false;
		Time.timeScale = 1;
		AudioListener.volume = PlayerPrefs.GetFloat ("soundslider", 1);
	}
	
	/// <summary>
	/// Selects control mode 0: greys out its own button, lets the car controller switch through
	/// acceletorBT, shows only controlBt[0], and saves 0 under "control" so Start restores the same
	/// buttons and panel on the next level load.
	/// </summary>
	public void accbt ()
    {
		accbttn.GetComponent<Button> ().interactable = false;
		steerbttn.GetComponent<Button> ().interactable = true;
		btbttn.GetComponent<Button> ().interactable = true;

		FindObjectOfType<RCCCarControllerV2>().acceletorBT ();
		for (int i = 0; i < controlBt.Length; i++) {
			controlBt [i].enabled = false;
		}
		// Index 0 has to match the value saved on the next line, because Start uses the saved
		// value as the index into controlBt.
		controlBt [0].enabled = true;
		PlayerPrefs.SetInt ("control", 0);
		
	}
	
	/// <summary>
	/// Same sequence as accbt for mode 1, calling SteerwheelBT and showing controlBt[1].
	/// </summary>
	public void steerbt ()
    {
		accbttn.GetComponent<Button> ().interactable = true;
		steerbttn.GetComponent<Button> ().interactable = false;
		btbttn.GetComponent<Button> ().interactable = true;

		FindObjectOfType<RCCCarControllerV2>().SteerwheelBT ();
		for (int i = 0; i < controlBt.Length; i++) {
			controlBt [i].enabled = false;
		}
		controlBt [1].enabled = true;
		PlayerPrefs.SetInt ("control", 1);
	}
	
	/// <summary>
	/// Same sequence as accbt for mode 2, calling buttonBT and showing controlBt[2]. The three mode
	/// methods differ only in which button is greyed out, which controller method runs and which
	/// index is shown and saved.
	/// </summary>
	public void buttonbt ()
    {
		accbttn.GetComponent<Button> ().interactable = true;
		steerbttn.GetComponent<Button> ().interactable = true;
		btbttn.GetComponent<Button> ().interactable = false;

		FindObjectOfType<RCCCarControllerV2>().buttonBT ();
		
		for (int i = 0; i < controlBt.Length; i++) {
			controlBt [i].enabled = false;
		}
		controlBt [2].enabled = true;
		PlayerPrefs.SetInt ("control", 2);


	}
	
	/// <summary>
	/// Saves the slider value under "sensitivitySteering" and applies it at once to steerAngle;
	/// because Start reads the same key back, a slider left at 30 gives steerAngle 30 now and again
	/// after a restart.
	/// </summary>
	public void ValueChangeCheck ()
    {
		PlayerPrefs.SetFloat ("sensitivitySteering", sensitivitySlider.value);
		FindObjectOfType<RCCCarControllerV2> ().steerAngle = sensitivitySlider.value;
	}

	/// <summary>
	/// Restores normal time and sound before leaving, because a paused timescale or a muted
	/// listener would otherwise carry into the "Splash" scene.
	/// </summary>
	public void homeBt ()
    {
		Time.timeScale = 1;
		AudioListener.volume = PlayerPrefs.GetFloat ("soundslider", 1);
		Application.LoadLevel ("Splash");
	}

	/// <summary>
	/// Instantiates a Resources prefab named "Cars_level" followed by the saved number, at the
	/// prefab's own position and rotation; level 37 loads "Cars_level37". Resources.Load returns
	/// null for a name it cannot find, so a prefab must exist under that name for every level that
	/// can be saved.
	/// </summary>
	public void level ()
    {
		string name="Cars_level"+PlayerPrefs.GetInt("level");

		Instantiate (Resources.Load (name));
	}

    /// <summary>
    /// Each levelN method follows one pattern: instantiate a vehicle prefab from "playercar/..." at
    /// a fixed position and yaw, move and turn parkarea to the target, then turn this object to the
    /// vehicle's yaw. Here the vehicle starts at z 50.36 with yaw 180, so its forward is -z, and
    /// the target at z 31.96 lies 18.4 units ahead and 3.31 units to the side.
    /// </summary>
    public void level1()
    {
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3 (14f, 1.34f, 50.36f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (17.31f, 1.35f, 31.96f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		// In every level method this yaw equals the vehicle's spawn yaw, so keep the two in step
		// when editing a level.
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
    }
    /// <summary>
    /// The coroutine is started before the vehicle exists, so the hint is already showing when
    /// Awake finishes. Here the vehicle faces -z from z 33.70, and the target at z 55.39 lies 21.69
    /// units behind it.
    /// </summary>
    public void level2()
    {
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(19.40f,1.34f,33.70f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (17.25f, 1.35f, 55.39f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
    }
    /// <summary>
    /// Yaw 270 turns the vehicle's forward to -x, so the target at x 12.05 lies 16.75 units ahead
    /// of the spawn at x 28.8, with parkarea turned to 180 rather than matching the vehicle.
    /// </summary>
    public void level3()
    {
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(28.8f,1.34f,40.75999f), Quaternion.Euler(0f,270,0f));
		parkarea.transform.position = new Vector3 (12.05f, 1.35f, 30.65f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
    }
    public void level4()
    {
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level1car"), new Vector3(16.40f,1.34f,42.80f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (27.81f, 1.35f, 56.84f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
    }
    /// <summary>
    /// The vehicle faces +z from z 30.22 and the target at z 41.83 lies 11.61 units ahead; parkarea
    /// is set to yaw 90, across the vehicle's heading.
    /// </summary>
    public void level5()
    {
		Instantiate (Resources.Load ("playercar/level5car"), new Vector3(31.5508203f,1.34f,30.223740f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (31.23f, 1.35f, 41.83f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
		transform.rotation=Quaternion.Euler (0f, 0,0f);

    }
    public void level6()
    {
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(30.18f,1.34f,34.05f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (16.94f, 1.35f, 58.35f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
    }
    public void level7()
    {
		Instantiate (Resources.Load ("playercar/level1car"), new Vector3(2.45f,1.34f,40.84f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (31.31f, 1.35f, 30.91f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
    }
    public void level8()
    {
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(31.23f,1.34f,30.976920f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (2.63f, 1.35f, 34.2f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
    }
    public void level9()
    {
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level5car"), new Vector3(29.76f,1.34f,29.19f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (31.18f, 1.35f, 56.72f);
		parkarea.transform.rotation = Quaternion.Euler (0f,180f, 0f);
		transform.rotation=Quaternion.Euler (0f, 90f, 0f);
    }
    /// <summary>
    /// The vehicle faces +z from z 58.32 while the target sits at z 30.83, 27.49 units behind it
    /// and 14.5 units across in x.
    /// </summary>
    public void level10()
    {
		Instantiate (Resources.Load ("playercar/level1car"), new Vector3(16.74f,1.34f,58.32f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (31.24f, 1.35f, 30.83f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
		transform.rotation=Quaternion.Euler (0f, 0, 0f);
    }
    public void level11()
    {
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(31.31998f,1.34f,58.90f), Quaternion.Euler(0f,270,0f));
		parkarea.transform.position = new Vector3 (16.87f, 1.35f, 43.78f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
    }
    public void level12()
    {
		Instantiate (Resources.Load ("playercar/level5car"), new Vector3(29.7f,1.34f,57.25f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (16.91f, 1.35f, 30.23f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 0,0f);
    }
    public void level13()
    {
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(3.28006f,1.34f,59.7681f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (29.65f, 1.35f, 29.16f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
    }
    public void level14()
    {
		StartCoroutine ("waitfordisplay");
		// From this level on the vehicle spawns at height 1.333386 instead of 1.34; parkarea stays
		// at 1.35 in every level up to 80.
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(4.35232800f,1.33338600f,50.11f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (29.62f, 1.35f, 50.14f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 0, 0f);
    }
    public void level15()
    {
		// The vehicle and parkarea share yaw 180; the target at z 30.30 lies 28.0 units ahead
		// along -z and 6.59 units across in x.
		Instantiate (Resources.Load ("playercar/level1car"), new Vector3(24.96f,1.33338600f,58.30f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (31.55f, 1.35f, 30.30f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
    }
    public void level16()
    {
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level5car"), new Vector3(4.22f,1.33338600f,34.19f), Quaternion.Euler(0f,270,0f));
		parkarea.transform.position = new Vector3 (29.83f, 1.35f, 29.56f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 270, 0f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
    }
    public void level17()
    {
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(26.55f,1.33338600f,28.89f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (7.79f, 1.35f, 47.03f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
    }
    public void level18()
    {
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level1car"), new Vector3(20.95f,1.33338600f,27.70f), Quaternion.Euler(0f,90,0f));
		parkarea.transform.position = new Vector3 (10.00f, 1.35f, 47.95f);
		// parkarea's yaw of 121 is one of the few target rotations that are not a multiple of 90
		// degrees.
		parkarea.transform.rotation = Quaternion.Euler (0f, 121,0f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
    }
    public void level19()
    {
		Instantiate (Resources.Load ("playercar/level5car"), new Vector3(23.60f,1.33338600f,59.19f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (30.00f, 1.35f, 32.19f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
    }
    public void level20()
    {
		Instantiate (Resources.Load ("playercar/level3car"), new Vector3(13.09883f,1.33338600f,58.78f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (18.48f, 1.35f, 45.42f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180f,0f);
		transform.rotation=Quaternion.Euler (0f, 270,0f);
	}
    /// <summary>
    /// First level of the 21 to 80 range that restartBt reloads into "main2", and the first to use
    /// the "level21car" prefab. The target yaw 135.30 is again off the right angles.
    /// </summary>
    public void level21(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3(30.06f,1.33338600f,33.20f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (9.97f, 1.35f, 36.72f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 135.30f, 0);
		transform.rotation=Quaternion.Euler (0f, 180,0f);
	}
    public void level22(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3(0.55f,1.33338600f,58.92f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (31.50f, 1.35f, 57.40f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
    public void level23(){
		// Spawn yaw 185 is five degrees off the -z heading, and this object's yaw takes the same
		// 185.
		Instantiate (Resources.Load ("playercar/level23car"), new Vector3(25.32f,1.33338600f,46.18f), Quaternion.Euler(0f,185f,0f));
		parkarea.transform.position = new Vector3 (3.55f, 1.35f, 43.81f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 185f,0f);
	}
    public void level24(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3(16.65394f,1.33338600f,30.60f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (29.98f, 1.35f, 58.74f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 270, 0f);
		transform.rotation=Quaternion.Euler (0f, 180,0f);
	}
    public void level25(){
		Instantiate (Resources.Load ("playercar/level14car"), new Vector3(0.92f,1.33338600f,58.76f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (31.57f, 1.35f, 30.25f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
    public void level26(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level22car"), new Vector3(22.14f,1.33338600f,46.94f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (12.16f, 1.35f, 53.74f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
    public void level27(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level23car"), new Vector3(31.82f,1.33338600f,32.50f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (2.18f, 1.35f, 57.50f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 0, 0f);
	}
    public void level28(){
		Instantiate (Resources.Load ("playercar/level14car"), new Vector3(1.7f,1.33338600f,45.9f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (25.65f, 1.35f, 45.44f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
    public void level29(){
		StartCoroutine ("waitfordisplay");
		// The vehicle faces +x from x 11.35 and parkarea shares its yaw 90; the target at x 26.12
		// lies 14.77 units ahead and 1.42 units across in z.
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3(11.35f,1.33338600f,44.03f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (26.12f, 1.35f, 45.45f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
	}
    public void level30(){
		Instantiate (Resources.Load ("playercar/level22car"), new Vector3(3.52f,1.33338600f,58.30f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (2.34f, 1.35f, 30.24f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
    public void level31(){
		// The vehicle starts at the off-axis yaw 134.94 and this object copies that exact value.
		Instantiate (Resources.Load ("playercar/level23car"), new Vector3(5.7f,1.33338600f,58.75f), Quaternion.Euler(0f,134.94f,0f));
		parkarea.transform.position = new Vector3 (24.29f, 1.35f, 33.67f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 134.94f, 0f);
	}
	public void level32(){
		Instantiate (Resources.Load ("playercar/level14car"), new Vector3(17.78f,1.33338600f,38.69f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (7.22f, 1.35f, 33.90f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 223.65f, 0);
		transform.rotation=Quaternion.Euler (0f, 0f,0f);
	}
    public void level33(){
		Instantiate (Resources.Load ("playercar/level25car"), new Vector3(13.18f,1.33338600f,44.65f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (28.13f, 1.35f, 43.66f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		transform.rotation=Quaternion.Euler (0f, 0f,0f);
	}
    public void level34(){
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3(31.97f,1.33338600f,54.91f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (4.07f, 1.35f, 51.36f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
    public void level35(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level22car"), new Vector3(2.58706f,1.33338600f,37.18491f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (14.14f, 1.35f, 45.42f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f,0f);
		transform.rotation=Quaternion.Euler (0f, 0f, 0f);
	}
    public void level36(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level14car"), new Vector3(32.4844200f,1.33338600f,39.92547f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (7.36f, 1.35f, 38.31f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		transform.rotation=Quaternion.Euler (0f, 180f, 0f);
	}
    public void level37(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level25car"), new Vector3(3.78f,1.33338600f,36.877110f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (27.61f, 1.35f, 56.37f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 0f,0f);
	}
    public void level38(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level23car"), new Vector3(7.46f,1.33338600f,58.42f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (20.72f, 1.35f, 47.11f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		transform.rotation=Quaternion.Euler (0f, 180f, 0f);
	}
    public void level39(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level21car"), new Vector3(17.03f,1.33338600f,59.85f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (11.44f, 1.35f, 39.36f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		transform.rotation=Quaternion.Euler (0f, 90f,0f);
	}
    public void level40(){
		// The vehicle's yaw of 229.3601 is copied digit for digit into this object's rotation two
		// lines below.
		Instantiate (Resources.Load ("playercar/level14car"), new Vector3(3.91f,1.33338600f,32.53f), Quaternion.Euler(0f,229.360100f,0f));
		parkarea.transform.position = new Vector3 (24.42f, 1.35f, 52.12f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		transform.rotation=Quaternion.Euler (0f, 229.360100f,0f);
	}
    public void level41(){
		// First level to load "playercar/level41car", which levels up to 69 reuse alongside
		// level42car, level43car and level44car.
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(16.89f,1.33338600f,44.28f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (15.30f, 1.35f, 59.72f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		transform.rotation=Quaternion.Euler (0f, 90f,0f);
	}
    public void level42(){
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(28.8f,1.33338600f,38.8f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (28.85f, 1.35f, 52.11f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		transform.rotation=Quaternion.Euler (0f, 90f,0f);
	}
    public void level43(){
		Instantiate (Resources.Load ("playercar/level42car"), new Vector3(0.931816100f,1.33338600f,46.72609f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (26.29f, 1.35f, 29.07f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 0f,0f);
	}
    public void level44(){
		// Vehicle and target share yaw 180 and nearly the same z (43.74 against 43.78), so the
		// target sits 5.97 units away along x, beside the vehicle rather than ahead of it.
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(15.792510f,1.33338600f,43.74f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (21.76f, 1.35f, 43.78f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 180f,0f);
	}
    public void level45(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level42car"), new Vector3(17.12222f,1.33338600f,44.10435f), Quaternion.Euler(0f,270,0f));
		parkarea.transform.position = new Vector3 (2.74f, 1.35f, 53.10f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 270,0f);
	}
    public void level46(){
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(8.19f,1.33338600f,43.43f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (30.41f, 1.35f, 35.15f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 270f,0f);
	}
    public void level47(){
		Instantiate (Resources.Load ("playercar/level44car"), new Vector3(1.29f,1.33338600f,43.60f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (25.34f, 1.35f, 40.29f);
		// parkarea's yaw of 44.46 recurs unchanged in level48.
		parkarea.transform.rotation = Quaternion.Euler (0f, 44.46f,0);
		transform.rotation=Quaternion.Euler (0f, 0,0f);
	}
    public void level48(){
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(31.57f,1.33338600f,45.08f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (11.59f, 1.35f, 34.08f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 44.46f, 0);
		transform.rotation=Quaternion.Euler (0f, 90f, 0f);
	}
    public void level49(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(22f,1.33338600f,31.72f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (16.9f, 1.35f, 50.80f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 135.37f,0f);
		transform.rotation=Quaternion.Euler (0f, 0, 0f);
	}
    public void level50(){
		Instantiate (Resources.Load ("playercar/level44car"), new Vector3(17.05f,1.33338600f,43.99f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (26.10f, 1.35f, 52.12f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		transform.rotation=Quaternion.Euler (0f, 180,0f);
	}
    public void level51(){
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(13.17f,1.33338600f,47.088600f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (31.40f, 1.35f, 48.88f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 180,0f);
	}
    public void level52(){
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(18.65f,1.33338600f,40.55f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (13.22f, 1.35f, 41.52f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 90,0f);
	}
    public void level53(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level44car"), new Vector3(22.17f,1.33338600f,36.71f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (23.82f, 1.35f, 49.32f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 90,0f);
	}
    public void level54(){
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(27.79f,1.33338600f,43.70f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (5.90f, 1.35f, 43.83f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 180,0f);
	}
    public void level55(){
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(16.67f,1.33338600f,44.54f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (26.14f, 1.35f, 43.79f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 180f,0f);
	}
    public void level56(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level42car"), new Vector3(16.40f,1.33338600f,51.76f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (13.75f, 1.35f, 30.98f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		transform.rotation=Quaternion.Euler (0f, 90f,0f);
	}
    public void level57(){
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(10.05f,1.33338600f,37.54f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (29.41f, 1.35f, 47.04f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 180,0f);
	}
    public void level58(){
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(16.47f,1.33338600f,48.85113f), Quaternion.Euler(0f,0,0f));
		// Levels 58 and 60 put parkarea in almost the same spot (z 34.84 against 34.83) with the
		// same yaw 135, starting different vehicles from different positions.
		parkarea.transform.position = new Vector3 (25.66f, 1.35f, 34.84f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 135f, 0);
		transform.rotation=Quaternion.Euler (0f, 0, 0f);
	}
    public void level59(){
		// Spawn yaw 325.8 is copied into this object's rotation, while parkarea uses its own yaw
		// of 204.
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(11.39f,1.33338600f,50.70f), Quaternion.Euler(0f,325.8f,0f));
		parkarea.transform.position = new Vector3 (13.04f, 1.35f, 34.97f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 204, 0);
		transform.rotation=Quaternion.Euler (0f, 325.8f,0f);
	}
    public void level60(){
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(16.92419f,1.33338600f,56.42358f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (25.66f, 1.35f, 34.83f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 135, 0);
		transform.rotation=Quaternion.Euler (0f, 0,0f);
	}
    public void level61(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level44car"), new Vector3(8.41f,1.33338600f,38.75f), Quaternion.Euler(0f,139.98f,0f));
		parkarea.transform.position = new Vector3 (21.77f, 1.35f, 43.79f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 139.98f,0f);
	}
    public void level62(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(24.33f,1.33338600f,52.25f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (8.95f, 1.35f, 40.57f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 0,0f);
	}
    public void level63(){
		// The vehicle starts near one corner at (2.26, 58.44) and the target sits near the
		// opposite corner at (31.99, 29.94).
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(2.26f,1.33338600f,58.44080f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (31.99f, 1.35f, 29.94f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 180f,0f);
	}
    public void level64(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(16.60597f,1.33338600f,43.63217f), Quaternion.Euler(0f,270,0f));
		parkarea.transform.position = new Vector3 (6.28f, 1.35f, 52.78f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		transform.rotation=Quaternion.Euler (0f, 270f, 0f);
	}
    public void level65(){
		Instantiate (Resources.Load ("playercar/level44car"), new Vector3(31.70f,1.33338600f,57.55f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (2.13f, 1.35f, 30.01f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		transform.rotation=Quaternion.Euler (0f, 0,0f);
	}
    public void level66(){
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(16.38f,1.33338600f,39.74f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (16.96f, 1.35f, 56.280f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90,0f);
		transform.rotation=Quaternion.Euler (0f, 90f, 0f);
	}
    public void level67(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(31.83f,1.33338600f,43.51f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (3.37f, 1.35f, 28.45f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
    public void level68(){
		// Spawn yaw 338.58 is copied into this object's rotation; parkarea uses a separate yaw of
		// 158.
		Instantiate (Resources.Load ("playercar/level43car"), new Vector3(0.98f,1.33338600f,52.23f), Quaternion.Euler(0f,338.58f,0f));
		parkarea.transform.position = new Vector3 (21.69f, 1.35f, 50.47f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 158f,0f);
		transform.rotation=Quaternion.Euler (0f,338.58f,0f);
	}
    public void level69(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level41car"), new Vector3(33.43f,1.33338600f,47.03f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (16.95f, 1.35f, 55.44f);
		// parkarea's yaw of 181.31 here and 180.31 in level70 are just off 180 degrees.
		parkarea.transform.rotation = Quaternion.Euler (0f, 181.31f, 0);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
    public void level70(){
		StartCoroutine ("waitfordisplay");
		Instantiate (Resources.Load ("playercar/level42car"), new Vector3(29.95034f,1.33338600f,58.74976f), Quaternion.Euler(0f,270,0f));
		parkarea.transform.position = new Vector3 (6.05f, 1.35f, 57.55f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180.31f, 0);
		transform.rotation=Quaternion.Euler (0f, 270f, 0f);
	}
	/// <summary>
	/// From here on each level also sets parkarea's localScale to (0.45, 1, 1.12). Levels below 71
	/// never set the scale, so for them it stays whatever it is when the level method runs.
	/// </summary>
	public void level71(){
		Instantiate (Resources.Load ("playercar/level71car"), new Vector3(17.26f,1.33338600f,58.88f), Quaternion.Euler(0f,90,0f));
		parkarea.transform.position = new Vector3 (9.81f, 1.35f, 32.54f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90f, 0f);
	}
	/// <summary>
	/// StartCoroutine runs waitfordisplay up to its first yield at once, so the label is already
	/// enabled; the text set on the next line replaces its contents in the same frame, before
	/// anything is drawn. Prefab names need not match the level number: this level loads
	/// "playercar/level74car".
	/// </summary>
	public void level72(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level74car"), new Vector3(12.30f,1.33338600f,54.90f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (32.09f, 1.35f, 56.06f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180f, 0f);
	}
	public void level73(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3(3.54f,1.33338600f,55.51f), Quaternion.Euler(0f,180,0f));
		parkarea.transform.position = new Vector3 (19.37f, 1.35f, 49.39f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90,0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
	public void level74(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(17.87563f,1.33338600f,56.28f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (31.37f, 1.35f, 55.13f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 0f, 0f);
	}
	public void level75(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level74car"), new Vector3(30.92f,1.33338600f,34.86f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (2.51f, 1.35f, 51.73f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
	/// <summary>
	/// No hint is started here, so reversetxt and reversebgtxt stay as they are in the scene.
	/// </summary>
	public void level76(){
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(31.01f,1.33338600f,51.52f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (2.43f, 1.35f, 35.84f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 0f, 0f);
	}
	public void level77(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3(31.874410f,1.33338600f,55.68648f), Quaternion.Euler(0f,0,0f));
		parkarea.transform.position = new Vector3 (1.60f, 1.35f, 56.05f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 0f, 0f);
	}
	public void level78(){
		Instantiate (Resources.Load ("playercar/level71car"), new Vector3(17.8f,1.33338600f,43.81f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (5.50f, 1.35f, 55.380f);
		// parkarea's yaw of 225.1001 here and 225 in level80 turn the target diagonally.
		parkarea.transform.rotation = Quaternion.Euler (0f, 225.10010f, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180f, 0f);
	}
	public void level79(){
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(28.88f,1.33338600f,32.29f), Quaternion.Euler(0f,225.5f,0f));
		parkarea.transform.position = new Vector3 (16.94f, 1.35f, 59.36f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90f, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 225.5f, 0f);
	}
	public void level80(){
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3(16.09f,1.33338600f,35.79f), Quaternion.Euler(0f,90,0f));
		parkarea.transform.position = new Vector3 (5.55f, 1.35f, 55.45f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 225, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
	}
	/// <summary>
	/// First level of the 81 to 100 range that restartBt sends to "main3". The vehicle height
	/// becomes 2.88 and parkarea's becomes 2.51, and x positions now run from about -34 to 50.
	/// </summary>
	public void level81(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level71car"), new Vector3(46.72f,2.88f,25.50f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (-7.99f, 2.51f, 63.55f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90f, 0f);
	}
	public void level82(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(-24.70f,2.88f,46.10f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (6.54f, 2.51f, 59.75f);
		// A yaw of -90 turns parkarea the same way as 270 does in other levels.
		parkarea.transform.rotation = Quaternion.Euler (0f, -90f, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 0,0f);
	}
	public void level83(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3(7.90f,2.88f,50.80f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (48.35f, 2.51f, 39.09f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 0, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
	}
	public void level84(){
		// Start and target are far apart: x -32.06 to 39.60 is 71.66 units, with 7.52 units across
		// in z.
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(-32.058980f,2.88f,32.80991f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (39.60f, 2.51f, 25.29f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
	public void level85(){
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3(31.27396f,2.88f,51.21f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (21.76f, 2.51f, 32.20f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 270, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
	}
	public void level86(){
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(-31.7228f,2.88f,36.14984f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (14.30f, 2.51f, 36.76f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 270, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
	public void level87(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level74car"), new Vector3(9.53f,2.88f,58.50f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (-33.88f, 2.51f, 24.65f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 0, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
	public void level88(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(-28.92f,2.88f,52.50f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (42.90f, 2.51f, 33.97f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 270, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
	}
	public void level89(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3(-33.70f,2.88f,48.10f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (49.10f, 2.51f, 28.70f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 0, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
	public void level90(){
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(-26.80f,2.88f,51.21f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (25.10f, 2.51f, 35.06f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 0, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
	}
	public void level91(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(22.90f,2.88f,44.60f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (9.44f, 2.51f, 60.53f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
	}
	public void level92(){
		Instantiate (Resources.Load ("playercar/level74car"), new Vector3(-29.50f,2.88f,50.10645f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (22.70f, 2.51f, 45.40f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
	}
	public void level93(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		// Levels 93 and 94 are near mirror images: this one starts at x 50.18 with the target at x
		// -24.60, and level94 starts at x -24.98 with the target at x 50.03, both with vehicle yaw
		// 90 and parkarea yaw 270.
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(50.18f,2.88f,24.60f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (-24.60f, 2.51f, 22.69f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 270, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
	}
	public void level94(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3(-24.97568f,2.88f,23.78094f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (50.03f, 2.51f, 23.60f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 270, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
	}
	public void level95(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level71car"), new Vector3(-34.40f,2.88f,41.90f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (45.00f, 2.51f, 59.93f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 180, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180, 0f);
	}
	public void level96(){
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(45.2f,2.88f,60.00f), Quaternion.Euler(0f,0f,0f));
		parkarea.transform.position = new Vector3 (-33.84f, 2.51f, 47.58f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 0, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 0, 0f);
	}
	public void level97(){
		Instantiate (Resources.Load ("playercar/level74car"), new Vector3(28.20f,2.88f,48.82f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (-0.60f, 2.51f, 63.61f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
	}
	public void level98(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(48.57005f,2.88f,24.10f), Quaternion.Euler(0f,90f,0f));
		parkarea.transform.position = new Vector3 (-26.08f, 2.51f, 26.02f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 0, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 90, 0f);
	}
	public void level99(){
		StartCoroutine ("waitfordisplay");
		reversetxt.text = "park bus in reverse";
		Instantiate (Resources.Load ("playercar/level72car"), new Vector3(-25.89f,2.88f,26.10f), Quaternion.Euler(0f,270f,0f));
		parkarea.transform.position = new Vector3 (49.17f, 2.51f, 25.26f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 0, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 270, 0f);
	}
	/// <summary>
	/// Highest level handled by levelMange; the upper bound of 100 in restartBt's last range
	/// matches it.
	/// </summary>
	public void level100(){
		Instantiate (Resources.Load ("playercar/level73car"), new Vector3(-24.96f,2.88f,37.27681f), Quaternion.Euler(0f,180f,0f));
		parkarea.transform.position = new Vector3 (42.75f, 2.51f, 62.52f);
		parkarea.transform.rotation = Quaternion.Euler (0f, 90, 0);
		parkarea.transform.localScale = new Vector3 (0.45f, 1f, 1.12f);
		transform.rotation=Quaternion.Euler (0f, 180f, 0f);
	}
}
