using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is static, as Unity's is, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>What the game does, each part through the example's own scene, as the example runs it.</summary>
public class GameTests
{
	public GameTests ()
	{
		// DeleteAll removes both the file and the cached dictionary, so reads fall back to their
		// defaults; otherwise a control mode or sensitivity saved by an earlier test would return
		// in Load.
		PlayerPrefs.DeleteAll ();
		// Pausing sets these to 0, and a test that ends paused would otherwise leave the next
		// scene frozen, since EndFrame then adds no scaled time.
		Time.timeScale = 1;
		AudioListener.volume = 1;
	}

	static GameScene Begin (int level)
	{
		// The level must be saved before Load, because the level scene is built for the value
		// stored under that key.
		PlayerPrefs.SetInt ("level", level);
		return GameScene.Load ();
	}

	/// <summary>
	/// The car is looked up again on every read because Load ends the old scene; this is null when
	/// a level spawns no car or the scene has ended.
	/// </summary>
	static RCCCarControllerV2 Car {
		get { return UnityEngine.Object.FindObjectOfType<RCCCarControllerV2> (); }
	}

	/// <summary>
	/// Quaternion.Euler keeps angles in 0 to 360, so a yaw built from -90 compares as 270.
	/// </summary>
	static float Yaw (Transform transform)
	{
		return transform.rotation.eulerAngles.y;
	}

	// One level of each scene range, against the numbers in its level method.
	[Theory]
	[InlineData (3, "level3car", 28.8f, 1.34f, 40.75999f, 270f, 12.05f, 1.35f, 30.65f, 180f, 1f, 1f)]
	[InlineData (72, "level74car", 12.30f, 1.33338600f, 54.90f, 180f, 32.09f, 1.35f, 56.06f, 180f, 0.45f, 1.12f)]
	[InlineData (82, "level73car", -24.70f, 2.88f, 46.10f, 0f, 6.54f, 2.51f, 59.75f, 270f, 0.45f, 1.12f)]
	public void LevelStartPlacesCarBayAndCarSet (int level, string car, float carX, float carY, float carZ, float carYaw,
		float bayX, float bayY, float bayZ, float bayYaw, float scaleX, float scaleZ)
	{
		GameScene scene = Begin (level);

		// Instantiate names each copy after its source plus "(Clone)".
		Assert.Equal (car + "(Clone)", Car.name);
		Assert.Equal (new Vector3 (carX, carY, carZ), Car.transform.position);
		Assert.Equal (carYaw, Yaw (Car.transform));
		Transform bay = scene.manager.parkarea.transform;
		Assert.Equal (new Vector3 (bayX, bayY, bayZ), bay.position);
		Assert.Equal (bayYaw, Yaw (bay));
		Assert.Equal (new Vector3 (scaleX, 1f, scaleZ), bay.localScale);
		Assert.Equal (carYaw, Yaw (scene.manager.transform));
		Assert.NotNull (GameObject.Find ("Cars_level" + level + "(Clone)"));
	}

	[Fact]
	public void LevelOutsideRangeSpawnsNoCarAndLeavesTheBay ()
	{
		// 101 falls outside every range, so the bay keeps a new Transform's defaults: zero
		// position and yaw, and a scale of 1.
		GameScene scene = Begin (101);

		Assert.Null (Car);
		Assert.Null (GameObject.Find ("Cars_level101(Clone)"));
		Transform bay = scene.manager.parkarea.transform;
		Assert.Equal (new Vector3 (0f, 0f, 0f), bay.position);
		Assert.Equal (0f, Yaw (bay));
		Assert.Equal (new Vector3 (1f, 1f, 1f), bay.localScale);
	}

	[Fact]
	public void ReverseNoticeShowsForFiveSecondsAndReadsBusFromLevel71 ()
	{
		GameScene scene = Begin (72);
		Assert.True (scene.manager.reversetxt.enabled);
		Assert.True (scene.manager.reversebgtxt.enabled);
		Assert.Equal ("park bus in reverse", scene.manager.reversetxt.text);

		// A wait runs Math.Round(seconds / 0.02) frames. After Load's one frame, 4.8 seconds (240
		// frames) brings scaled time to about 4.82, and 0.2 seconds (10 frames) brings it to about
		// 5.02, so the two waits straddle the five-second mark.
		scene.Act ("wait=4.8");
		Assert.True (scene.manager.reversetxt.enabled);
		scene.Act ("wait=0.2");
		Assert.False (scene.manager.reversetxt.enabled);
		Assert.False (scene.manager.reversebgtxt.enabled);
	}

	[Fact]
	public void ReverseNoticeCountdownStopsWhilePaused ()
	{
		GameScene scene = Begin (2);
		scene.Act ("pause");
		// At time scale 0, EndFrame adds nothing to Time.time, so ten seconds of frames leave the
		// countdown where it was.
		scene.Act ("wait=10");
		Assert.True (scene.manager.reversetxt.enabled);

		scene.Act ("play");
		scene.Act ("wait=5");
		Assert.False (scene.manager.reversetxt.enabled);
	}

	[Theory]
	[InlineData (1, "gas")]
	[InlineData (2, "brake")]
	public void PedalHintShowsUntilItsPedalIsUsed (int level, string pedal)
	{
		GameScene scene = Begin (level);
		RawImage hint = level == 1 ? scene.manager.arrow1 : scene.manager.arrow3;
		RawImage other = level == 1 ? scene.manager.arrow3 : scene.manager.arrow1;
		// The other pedal is pressed first, to show that it alone does not hide this hint.
		scene.Act (level == 1 ? "brake" : "gas");
		Assert.True (hint.enabled);
		Assert.False (other.enabled);

		scene.Act (pedal);
		Assert.False (hint.enabled);
	}

	[Theory]
	[InlineData ("acc", 0, "accelerometer")]
	[InlineData ("steer", 1, "steering wheel")]
	[InlineData ("buttons", 2, "buttons")]
	public void ControlModeSwitchesButtonsIndicatorAndCar (string action, int mode, string input)
	{
		GameScene scene = Begin (5);
		// Click ignores a button that is not interactable, so mode 0 first switches to the
		// steering wheel; this ensures the accelerometer click reaches its handler.
		if (mode == 0)
			scene.Act ("steer");
		scene.Act (action);

		RawImage [] buttons = { scene.manager.accbttn, scene.manager.steerbttn, scene.manager.btbttn };
		for (int i = 0; i < 3; i++) {
			Assert.Equal (i != mode, buttons [i].GetComponent<Button> ().interactable);
			Assert.Equal (i == mode, scene.manager.controlBt [i].enabled);
		}
		Assert.Equal (input, Car.steeringInput);
		Assert.Equal (mode, PlayerPrefs.GetInt ("control"));
	}

	[Fact]
	public void SensitivityIsSavedAndSteersTheCar ()
	{
		GameScene scene = Begin (5);
		scene.Act ("sensitivity=25");

		Assert.Equal (25f, PlayerPrefs.GetFloat ("sensitivitySteering"));
		Assert.Equal (25f, Car.steerAngle);
		// Value throws before any call is made, so a bad number changes neither the slider nor the
		// saved value.
		Assert.Throws<System.ArgumentException> (() => scene.Act ("sensitivity=abc"));
	}

	[Fact]
	public void SavedControlModeAndSensitivityComeBackInNewScene ()
	{
		GameScene first = Begin (5);
		first.Act ("buttons");
		first.Act ("sensitivity=25");

		// Load ends the first scene, but PlayerPrefs keeps its values, so the new scene reads back
		// mode 2 and 25.
		GameScene scene = GameScene.Load ();
		Assert.False (scene.manager.btbttn.GetComponent<Button> ().interactable);
		Assert.True (scene.manager.accbttn.GetComponent<Button> ().interactable);
		Assert.True (scene.manager.controlBt [2].enabled);
		Assert.False (scene.manager.controlBt [0].enabled);
		Assert.Equal (25f, scene.manager.sensitivitySlider.value);
		Assert.Equal (25f, Car.steerAngle);
	}

	[Fact]
	public void PauseFreezesAndMutesThenPlayGivesBackTheSavedSoundLevel ()
	{
		GameScene scene = Begin (5);
		// The value is saved only after Load, so the volume checked after play must come from a
		// read made when play is pressed.
		PlayerPrefs.SetFloat ("soundslider", 0.4f);
		scene.Act ("pause");
		Assert.True (scene.manager.pauseCanvas.enabled);
		Assert.Equal (0f, Time.timeScale);
		Assert.Equal (0f, AudioListener.volume);

		scene.Act ("play");
		Assert.False (scene.manager.pauseCanvas.enabled);
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (0.4f, AudioListener.volume);
	}

	[Fact]
	public void PlayWithNoSavedSoundLevelGivesFullVolume ()
	{
		GameScene scene = Begin (5);
		scene.Act ("pause");
		scene.Act ("play");

		Assert.Equal (1f, AudioListener.volume);
	}

	[Fact]
	public void EscapeWhilePausedClosesThePauseMenuWithTimeAndSound ()
	{
		GameScene scene = Begin (5);
		scene.Act ("pause");
		scene.Act ("escape");

		Assert.False (scene.manager.pauseCanvas.enabled);
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (1f, AudioListener.volume);
		// Escape while paused asks for no scene, unlike escape during play.
		Assert.Null (EngineLoop.sceneAsked);
	}

	[Fact]
	public void EscapeWhilePlayingGoesToLevelSelect ()
	{
		Begin (5).Act ("escape");

		Assert.Equal ("ChooseLevel", EngineLoop.sceneAsked);
		// EndFrame ends the scene once one is asked for, clearing its objects, so no car is found.
		Assert.Null (Car);
	}

	[Theory]
	[InlineData (20, "main")]
	[InlineData (21, "main2")]
	[InlineData (100, "main3")]
	[InlineData (101, null)]
	public void RestartLoadsTheLevelsSceneWithTimeAndSoundRestored (int level, string sceneName)
	{
		GameScene scene = Begin (level);
		scene.Act ("pause");
		// Pausing first lets the test check that restart gives back time scale and volume; for
		// level 101 no scene is asked for, and sceneAsked stays null.
		scene.Act ("restart");

		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (1f, AudioListener.volume);
		Assert.Equal (sceneName, EngineLoop.sceneAsked);
	}

	[Fact]
	public void HomeLoadsSplashWithTimeAndSoundRestored ()
	{
		GameScene scene = Begin (5);
		scene.Act ("pause");
		scene.Act ("home");

		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (1f, AudioListener.volume);
		Assert.Equal ("Splash", EngineLoop.sceneAsked);
	}
}
