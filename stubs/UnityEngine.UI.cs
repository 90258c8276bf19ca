// Stand-in for Unity's UI (namespace UnityEngine.UI), which can't run here: the components that
// GameManager reads and sets, with no drawing. Each has `enabled` from Behaviour.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class RawImage : MonoBehaviour
	{
	}

	public class Text : MonoBehaviour
	{
		public string text;
	}

	public class Button : MonoBehaviour
	{
		/// <summary>A button that is not interactable takes no clicks.</summary>
		public bool interactable = true;
	}

	public class Slider : MonoBehaviour
	{
		float current;
		public readonly SliderEvent onValueChanged = new SliderEvent ();

		/// <summary>Setting a new value calls the listeners, as moving the slider does.</summary>
		public float value {
			get { return current; }
			set {
				if (current == value)
					return;
				current = value;
				onValueChanged.Invoke (value);
			}
		}

		public class SliderEvent
		{
			readonly List<Action<float>> listeners = new List<Action<float>> ();

			public void AddListener (Action<float> listener)
			{
				listeners.Add (listener);
			}

			public void Invoke (float value)
			{
				foreach (Action<float> listener in listeners)
					listener (value);
			}
		}
	}
}
