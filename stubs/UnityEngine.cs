// Stand-in for the part of Unity's engine API (namespace UnityEngine) that the scripts in src/ call, plus
// the few members a host needs to build and run a scene. It is not Unity: nothing is drawn, there is no
// physics (a host delivers trigger and collision messages with SendMessage) and a scene is built in code.
// Engine.Frame and Engine.Clear are this stand-in's own calls, not Unity's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x; this.y = y; this.z = z;
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static float Distance (Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return (float)Math.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z);
		}

		public override string ToString ()
		{
			return string.Format (CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public class GameObject
	{
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		bool active = true;

		public string name;
		public string tag = "Untagged";
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			AddComponent<Transform> ();
			scene.Add (this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			active = value;
			Awaken ();
		}

		// Awake runs once, when the component first stands on an object that is active in the hierarchy.
		void Awaken ()
		{
			if (!activeInHierarchy)
				return;
			foreach (Component c in components.ToArray ())
				if (c is MonoBehaviour)
					((MonoBehaviour)c).Awaken ();
			foreach (Transform child in transform.children)
				child.gameObject.Awaken ();
		}

		/// <summary>
		/// A Transform type (RectTransform) replaces the object's transform, as in Unity; add it before
		/// parenting anything to the object.
		/// </summary>
		public T AddComponent<T> () where T : Component, new ()
		{
			T c = new T ();
			c.gameObject = this;
			if (c is Transform)
			{
				components.Remove (transform);
				transform = c as Transform;
			}
			components.Add (c);
			if (c is MonoBehaviour && activeInHierarchy)
				(c as MonoBehaviour).Awaken ();
			return c;
		}

		public T GetComponent<T> ()
		{
			foreach (Component c in components)
				if (c is T)
					return (T)(object)c;
			return default (T);
		}

		/// <summary>
		/// Calls the named method, private ones too, on every MonoBehaviour of this object, with value as
		/// its argument when it takes one. A host delivers OnTriggerEnter and the like this way.
		/// </summary>
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component c in components.ToArray ())
				if (c is MonoBehaviour)
					((MonoBehaviour)c).Call (methodName, value);
		}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component
	{
		internal Transform parent;
		internal List<Transform> children = new List<Transform> ();

		public Vector3 position;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 forward = new Vector3 (0, 0, 1);

		public void SetParent (Transform newParent)
		{
			if (parent != null)
				parent.children.Remove (this);
			parent = newParent;
			if (parent != null)
				parent.children.Add (this);
		}

		public Transform GetChild (int index)
		{
			return children [index];
		}

		public void LookAt (Vector3 worldPosition)
		{
			Vector3 d = worldPosition - position;
			float length = Vector3.Distance (worldPosition, position);
			if (length > 0)
				forward = new Vector3 (d.x / length, d.y / length, d.z / length);
		}
	}

	public class RectTransform : Transform
	{
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		bool awoken;
		internal bool started;
		List<KeyValuePair<string, float>> invokes = new List<KeyValuePair<string, float>> ();

		internal bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }

		public void Invoke (string methodName, float time)
		{
			invokes.Add (new KeyValuePair<string, float> (methodName, Time.time + time));
		}

		/// <summary>
		/// Runs the coroutine up to its first yield at once. What follows a yield is not resumed: no script
		/// in src/ does anything after one.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			routine.MoveNext ();
		}

		public static void print (object message)
		{
			Console.WriteLine (message);
		}

		internal void Awaken ()
		{
			if (awoken)
				return;
			awoken = true;
			Call ("Awake", null);
		}

		internal void RunInvokes ()
		{
			foreach (KeyValuePair<string, float> invoke in invokes.ToArray ())
			{
				if (invoke.Value > Time.time)
					continue;
				invokes.Remove (invoke);
				Call (invoke.Key, null);
			}
		}

		internal void Call (string methodName, object value)
		{
			MethodInfo method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (this, BindingFlags.DoNotWrapExceptions, null, method.GetParameters ().Length == 0 ? null : new object[] { value }, null);
		}
	}

	/// <summary>
	/// This stand-in's player loop, in place of Unity's.
	/// </summary>
	public static class Engine
	{
		/// <summary>
		/// One frame of the given seconds: Start for components not yet started, then the clock moves by
		/// seconds times Time.timeScale, then Update, then the Invokes that have come due.
		/// </summary>
		public static void Frame (float seconds)
		{
			List<MonoBehaviour> live = new List<MonoBehaviour> ();
			foreach (GameObject o in GameObject.scene.ToArray ())
				foreach (Component c in o.components)
					if (c is MonoBehaviour)
						live.Add ((MonoBehaviour)c);
			foreach (MonoBehaviour b in live)
			{
				if (b.isActiveAndEnabled && !b.started)
				{
					b.started = true;
					b.Call ("Start", null);
				}
			}
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in live)
				if (b.isActiveAndEnabled && b.started)
					b.Call ("Update", null);
			foreach (MonoBehaviour b in live)
				b.RunInvokes ();
		}

		/// <summary>
		/// Drops every object of the scene, as loading the next scene does.
		/// </summary>
		public static void Clear ()
		{
			GameObject.scene.Clear ();
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
		public static float time;
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value)
		{
			ints [key] = value;
		}

		public static void DeleteAll ()
		{
			ints.Clear ();
		}
	}

	/// <summary>
	/// LoadLevel only records what was asked for; the host builds that scene.
	/// </summary>
	public static class Application
	{
		public static int loadedLevel;
		public static string loadedLevelName;

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
		}

		public static void LoadLevel (int index)
		{
			loadedLevel = index;
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds (float seconds)
		{
		}
	}

	public class Collider : Component
	{
	}

	public class ControllerColliderHit
	{
		public GameObject gameObject;
	}

	public class Canvas : Behaviour
	{
	}

	public class Sprite
	{
	}
}
