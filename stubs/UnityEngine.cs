// Stand-in for the Unity engine, which is not rebuilt here: only the members that the game's scripts
// call, doing their work on plain objects, and in Engine the engine's own side that a host needs
// (set the input, begin a scene, run a frame). Nothing is drawn, there is no physics, and
// PlayerPrefs keeps its values in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		// True for an object that is there, as in "if (owner)".
		public static implicit operator bool (Object o)
		{
			return o != null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();

		public string tag { get; set; } = "Untagged";

		public Transform transform { get; }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			scene.Add (this);
		}

		// null when the object has no such component
		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public static GameObject Find (string name)
		{
			return scene.FirstOrDefault (o => o.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return scene.FirstOrDefault (o => o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return scene.Where (o => o.tag == tag).ToArray ();
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }

		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 forward { get { return Turn (N.Vector3.UnitZ); } }

		public Vector3 up { get { return Turn (N.Vector3.UnitY); } }

		public Vector3 right { get { return Turn (N.Vector3.UnitX); } }

		Vector3 Turn (N.Vector3 axis)
		{
			return new Vector3 (N.Vector3.Transform (axis, rotation.value));
		}

		// Turns by degrees about an axis in this transform's own space, or in world space.
		public void Rotate (Vector3 axis, float degrees, Space relativeTo = Space.Self)
		{
			N.Quaternion turn = N.Quaternion.CreateFromAxisAngle (N.Vector3.Normalize (axis.numerics), degrees * MathF.PI / 180);
			rotation = new Quaternion (relativeTo == Space.World ? turn * rotation.value : rotation.value * turn);
		}

		// Turns forward toward the target, keeping the world's up.
		public void LookAt (Vector3 target)
		{
			N.Vector3 f = (target - position).numerics;
			if (f == N.Vector3.Zero) {
				return;
			}
			f = N.Vector3.Normalize (f);
			N.Vector3 r = N.Vector3.Normalize (N.Vector3.Cross (N.Vector3.UnitY, f));
			N.Vector3 u = N.Vector3.Cross (f, r);
			rotation = new Quaternion (N.Quaternion.CreateFromRotationMatrix (new N.Matrix4x4 (r.X, r.Y, r.Z, 0, u.X, u.Y, u.Z, 0, f.X, f.Y, f.Z, 0, 0, 0, 0, 1)));
		}

		// The point in this transform's own frame.
		public Vector3 InverseTransformPoint (Vector3 point)
		{
			return new Vector3 (N.Vector3.Transform ((point - position).numerics, N.Quaternion.Inverse (rotation.value)));
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public Vector3 angularVelocity;
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal Vector3 (N.Vector3 v) : this (v.X, v.Y, v.Z)
		{
		}

		internal N.Vector3 numerics { get { return new N.Vector3 (x, y, z); } }

		public float magnitude { get { return numerics.Length (); } }

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.numerics + b.numerics);
		}

		public static Vector3 operator - (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.numerics - b.numerics);
		}

		public static Vector3 operator * (Vector3 a, float d)
		{
			return new Vector3 (a.numerics * d);
		}

		public static Vector3 operator / (Vector3 a, float d)
		{
			return new Vector3 (a.numerics / d);
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Quaternion
	{
		internal N.Quaternion value;

		internal Quaternion (N.Quaternion value)
		{
			this.value = value;
		}

		public static Quaternion identity { get { return new Quaternion (N.Quaternion.Identity); } }
	}

	public enum Space
	{
		World,
		Self
	}

	public enum KeyCode
	{
		Space,
		LeftControl
	}

	public static class Input
	{
		internal static Dictionary<string, float> axes = new Dictionary<string, float> ();
		internal static HashSet<KeyCode> held = new HashSet<KeyCode> ();
		internal static HashSet<KeyCode> heldBefore = new HashSet<KeyCode> ();

		public static float GetAxis (string axisName)
		{
			return axes.GetValueOrDefault (axisName);
		}

		public static bool GetKey (KeyCode key)
		{
			return held.Contains (key);
		}

		// True in the frame in which a key held the frame before is let go.
		public static bool GetKeyUp (KeyCode key)
		{
			return heldBefore.Contains (key) && !held.Contains (key);
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, string> values = new Dictionary<string, string> ();

		public static string GetString (string key)
		{
			return values.GetValueOrDefault (key, "");
		}

		public static void SetString (string key, string value)
		{
			values [key] = value;
		}
	}

	public class HideInInspector : Attribute
	{
	}

	// What the engine itself does around the scripts, for a host to call.
	public static class Engine
	{
		// Empties the scene and lets go of all input.
		public static void NewScene ()
		{
			GameObject.scene.Clear ();
			Input.axes.Clear ();
			Input.held.Clear ();
			Input.heldBefore.Clear ();
		}

		// This frame's keyboard axes and held keys.
		public static void SetInput (float horizontal, float vertical, params KeyCode[] held)
		{
			Input.axes ["Horizontal"] = horizontal;
			Input.axes ["Vertical"] = vertical;
			Input.held = new HashSet<KeyCode> (held);
		}

		// Start once on each behaviour before its first Update, then Update on all, then LateUpdate on all.
		public static void RunFrame (float deltaTime)
		{
			Time.deltaTime = deltaTime;
			List<MonoBehaviour> behaviours = GameObject.scene.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
			foreach (MonoBehaviour behaviour in behaviours.Where (b => !b.started)) {
				behaviour.started = true;
				Call (behaviour, "Start");
			}
			behaviours.ForEach (b => Call (b, "Update"));
			behaviours.ForEach (b => Call (b, "LateUpdate"));
			Input.heldBefore = new HashSet<KeyCode> (Input.held);
		}

		// Unity finds these methods by name, private ones too.
		static void Call (MonoBehaviour behaviour, string method)
		{
			MethodInfo found = behaviour.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			found?.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
