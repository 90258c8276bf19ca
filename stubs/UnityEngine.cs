// Stand-in for the Unity engine (namespace UnityEngine), which can't run here. It holds only the
// members that GameManager calls, plus EngineLoop, the little that the example needs to play the
// engine's part: a frame step, a key press and a new scene. It renders nothing and runs no physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>Copies a GameObject and its components, at the original's own place.</summary>
		public static Object Instantiate (Object original)
		{
			if (original == null)
				throw new ArgumentException ("The Object you want to instantiate is null.");
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.transform.position = source.transform.position;
			copy.transform.rotation = source.transform.rotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
				copy.AddComponent (component.GetType ());
			return copy;
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = (GameObject)Instantiate (original);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		/// <summary>The first component of type T on an object of the current scene, or null.</summary>
		public static T FindObjectOfType<T> () where T : Component
		{
			return EngineLoop.sceneObjects.SelectMany (o => o.components).OfType<T> ().FirstOrDefault ();
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		public readonly Transform transform = new Transform ();

		/// <summary>A new object belongs to the current scene.</summary>
		public GameObject (string name)
		{
			this.name = name;
			EngineLoop.sceneObjects.Add (this);
		}

		public static GameObject Find (string name)
		{
			return EngineLoop.sceneObjects.FirstOrDefault (o => o.name == name);
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type type)
		{
			Component component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		/// <summary>Calls the named method, of any access, on every MonoBehaviour of this object.</summary>
		public void SendMessage (string methodName)
		{
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ().ToList ()) {
				try {
					behaviour.Method (methodName)?.Invoke (behaviour, null);
				} catch (TargetInvocationException e) {
					ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the named IEnumerator method of this behaviour to its first yield; the engine
		/// loop resumes it. A name that no method has starts nothing.</summary>
		public void StartCoroutine (string methodName)
		{
			MethodInfo method = Method (methodName);
			if (method != null)
				EngineLoop.Resume ((IEnumerator)method.Invoke (this, null));
		}

		/// <summary>The method of that name, of any access and with no parameters, or null.</summary>
		internal MethodInfo Method (string methodName)
		{
			return GetType ().GetMethod (methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
		}
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
		public Vector3 localScale = new Vector3 (1f, 1f, 1f);
	}

	public class Canvas : Behaviour
	{
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	/// <summary>Keeps the Euler angles it was made from, each brought into 0 to 360.</summary>
	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler (float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3 (Degrees (x), Degrees (y), Degrees (z)) };
		}

		static float Degrees (float angle)
		{
			return (angle % 360f + 360f) % 360f;
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>Saved values, kept in a file beside the running program so that they carry over
	/// from one run to the next. A missing key reads as the default given, or 0.</summary>
	public static class PlayerPrefs
	{
		static readonly string file = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, string> values;

		public static int GetInt (string key, int defaultValue = 0)
		{
			string text;
			return Read ().TryGetValue (key, out text) ? int.Parse (text, CultureInfo.InvariantCulture) : defaultValue;
		}

		public static float GetFloat (string key, float defaultValue = 0f)
		{
			string text;
			return Read ().TryGetValue (key, out text) ? float.Parse (text, CultureInfo.InvariantCulture) : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			Write (key, value.ToString (CultureInfo.InvariantCulture));
		}

		public static void SetFloat (string key, float value)
		{
			Write (key, value.ToString ("R", CultureInfo.InvariantCulture));
		}

		public static void DeleteAll ()
		{
			File.Delete (file);
			values = null;
		}

		/// <summary>The file is read once; every Set writes it again.</summary>
		static Dictionary<string, string> Read ()
		{
			if (values == null)
				values = File.Exists (file)
					? File.ReadAllLines (file).Select (line => line.Split ('\t')).ToDictionary (p => p [0], p => p [1])
					: new Dictionary<string, string> ();
			return values;
		}

		static void Write (string key, string value)
		{
			Read () [key] = value;
			File.WriteAllLines (file, values.Select (p => p.Key + "\t" + p.Value));
		}
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode> ();

		/// <summary>True in the one frame after the key was pressed.</summary>
		public static bool GetKeyDown (KeyCode key)
		{
			return keysDown.Contains (key);
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		/// <summary>Scaled game time since the program started.</summary>
		public static float time;
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class Application
	{
		/// <summary>Asks for a scene; the current scene ends at the end of this frame.</summary>
		public static void LoadLevel (string name)
		{
			EngineLoop.sceneAsked = name;
		}
	}

	public static class Resources
	{
		/// <summary>Builds the object of Resources/&lt;path&gt;.prefab beside the running program, whose
		/// lines name its components; null where there is no such file. It is not in the scene.</summary>
		public static Object Load (string path)
		{
			string file = Path.Combine (AppContext.BaseDirectory, "Resources", path + ".prefab");
			if (!File.Exists (file))
				return null;
			GameObject prefab = new GameObject (Path.GetFileName (path));
			EngineLoop.sceneObjects.Remove (prefab);
			foreach (string line in File.ReadAllLines (file).Where (l => l.Trim ().Length > 0))
				prefab.AddComponent (Type.GetType (line.Trim (), true));
			return prefab;
		}

		/// <summary>Load keeps no cache, so there is nothing to free.</summary>
		public static void UnloadUnusedAssets ()
		{
		}
	}

	/// <summary>Not a Unity API: what the example calls to play the engine's part.</summary>
	public static class EngineLoop
	{
		internal static readonly List<GameObject> sceneObjects = new List<GameObject> ();
		static readonly List<KeyValuePair<float, IEnumerator>> waiting = new List<KeyValuePair<float, IEnumerator>> ();

		/// <summary>The scene that the game asked for with Application.LoadLevel, or null.</summary>
		public static string sceneAsked;

		/// <summary>Ends the current scene, if any, and starts an empty one.</summary>
		public static void NewScene ()
		{
			EndScene ();
			Input.keysDown.Clear ();
			sceneAsked = null;
		}

		/// <summary>The key counts as down in the next frame.</summary>
		public static void PressKey (KeyCode key)
		{
			Input.keysDown.Add (key);
		}

		/// <summary>Ends a frame that took deltaTime seconds: advances scaled time, resumes the
		/// coroutines whose wait is over, releases the keys, and ends the scene if one was asked for.</summary>
		public static void EndFrame (float deltaTime)
		{
			Time.time += deltaTime * Time.timeScale;
			foreach (KeyValuePair<float, IEnumerator> wait in waiting.Where (w => w.Key <= Time.time).ToList ()) {
				waiting.Remove (wait);
				Resume (wait.Value);
			}
			Input.keysDown.Clear ();
			if (sceneAsked != null)
				EndScene ();
		}

		/// <summary>Drops the scene's objects and their coroutines.</summary>
		static void EndScene ()
		{
			sceneObjects.Clear ();
			waiting.Clear ();
		}

		/// <summary>Runs a coroutine to its next yield; a WaitForSeconds holds it for that much
		/// scaled time, any other yield until the next frame.</summary>
		internal static void Resume (IEnumerator routine)
		{
			if (routine.MoveNext ()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				waiting.Add (new KeyValuePair<float, IEnumerator> (Time.time + (wait == null ? 0f : wait.seconds), routine));
			}
		}
	}
}
