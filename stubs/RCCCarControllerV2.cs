// Stand-in for RCCCarControllerV2, the car controller of the car-physics asset that the game uses
// (outside code that can't be had here). It holds only what GameManager reads and calls: the steering
// angle, the two pedals, and the three switches between driving inputs, each of which records the
// input that now steers the car. It drives nothing.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
	public float steerAngle;
	public PedalUI gasPedalUI = new PedalUI ();
	public PedalUI brakePedalUI = new PedalUI ();

	/// <summary>The input that the last switch chose; null until one is called.</summary>
	public string steeringInput;

	public void acceletorBT ()
	{
		steeringInput = "accelerometer";
	}

	public void SteerwheelBT ()
	{
		steeringInput = "steering wheel";
	}

	public void buttonBT ()
	{
		steeringInput = "buttons";
	}

	/// <summary>An on-screen pedal: `pressing` while the player holds it, `input` how far it is down.</summary>
	public class PedalUI
	{
		public float input;
		public bool pressing;

		public void Press ()
		{
			pressing = true;
			input = 1f;
		}
	}
}
