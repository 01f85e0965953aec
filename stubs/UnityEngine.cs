// Stand-in for the Unity engine (namespace UnityEngine): a plain replacement written from the calls in
// src/, not the engine. Objects, components, active state and the messages the scripts receive are
// real; sound, animation and 2D physics only keep the values they are given. The frame loop that runs
// the scripts lives in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;
		public static bool operator ==(Object a, Object b) => a ? (object)a == b : !b;
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object other ? this == other : false;
		public override int GetHashCode() => base.GetHashCode();

		/// <summary>A copy of the whole hierarchy with its components, in the scene at once.</summary>
		public static T Instantiate<T>(T original) where T : Object
		{
			var map = new Dictionary<Object, Object>();
			// Only a GameObject can be cloned in this stub: a component passed as original fails
			// this cast, whereas Unity clones its GameObject and returns the matching component.
			var clone = Copy((GameObject)(Object)original, map);
			foreach (var pair in map)
				if (pair.Key is Component c) CopyFields(c, (Component)pair.Value, map);
			clone.name = original.name + "(Clone)";
			Engine.roots.Add(clone);
			Engine.Enable(clone);
			return (T)(Object)clone;
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var clone = Instantiate(original);
			var t = ((GameObject)(Object)clone).transform;
			t.position = position;
			t.rotation = rotation;
			return clone;
		}

		/// <summary>Gone at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			// Engine casts every queued entry to GameObject, so destroying a component fails at
			// the end of the frame in this stub. Unity removes just that component.
			Engine.destroyQueue.Add(obj);
		}

		static GameObject Copy(GameObject original, Dictionary<Object, Object> map)
		{
			var go = new GameObject(original.name, false);
			go.activeSelf = original.activeSelf;
			map[original] = go;
			map[original.transform] = go.transform;
			foreach (var c in original.components.Skip(1))
			{
				var copy = (Component)Activator.CreateInstance(c.GetType());
				go.Attach(copy);
				map[c] = copy;
			}
			foreach (var child in original.transform.children)
			{
				var t = Copy(child.gameObject, map).transform;
				t.parent = go.transform;
				go.transform.children.Add(t);
			}
			go.transform.localPosition = original.transform.localPosition;
			go.transform.localScale = original.transform.localScale;
			go.transform.rotation = original.transform.rotation;
			return go;
		}

		/// <summary>Copies the component's fields; references into the copied hierarchy point at the copies.</summary>
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			if (from is Behaviour b) ((Behaviour)to).enabled = b.enabled;
			for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Transform); t = t.BaseType)
			{
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// Every field is copied here, private and non-serialized ones included;
					// Unity's Instantiate copies only serialized fields.
					var value = f.GetValue(from);
					if (value is Object o && map.ContainsKey(o))
						value = map[o];
					else if (value is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
					{
						var copy = (Array)a.Clone();
						for (int i = 0; i < copy.Length; i++)
							if (copy.GetValue(i) is Object e && map.ContainsKey(e)) copy.SetValue(map[e], i);
						value = copy;
					}
					f.SetValue(to, value);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>Runs the named IEnumerator method to its first yield at once.</summary>
		public void StartCoroutine(string methodName)
		{
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			Engine.Resume(this, (IEnumerator)method.Invoke(this, null));
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf = true;
		public Transform transform => (Transform)components[0];

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			Attach(new Transform());
			if (inScene) Engine.roots.Add(this);
		}

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T();
			Attach(c);
			return c;
		}

		internal void Attach(Component c)
		{
			c.gameObject = this;
			c.name = name;
			components.Add(c);
		}

		/// <summary>Turning an object on runs OnEnable on every script that becomes active, children included.</summary>
		public void SetActive(bool value)
		{
			var was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy) Engine.Enable(this);
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T GetComponentInChildren<T>() => GetComponentsInChildren<T>().FirstOrDefault();

		/// <summary>The object itself first, then its children depth-first; active objects only.</summary>
		public T[] GetComponentsInChildren<T>() =>
			Engine.Tree(this).Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<T>()).ToArray();

		/// <summary>The first active object of that exact name in the loaded scene.</summary>
		public static GameObject Find(string name) =>
			Engine.roots.SelectMany(Engine.Tree).FirstOrDefault(g => g.name == name && g.activeInHierarchy);
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		public Transform parent;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation;

		public Vector3 position
		{
			// World position here is only the sum of local positions. Parent rotation and scale
			// are ignored, unlike Unity, which applies them.
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		/// <summary>Keeps the world position.</summary>
		public void SetParent(Transform newParent)
		{
			var world = position;
			if (parent != null) parent.children.Remove(this);
			else Engine.roots.Remove(gameObject);
			parent = newParent;
			if (parent != null) parent.children.Add(this);
			else Engine.roots.Add(gameObject);
			position = world;
		}
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
	}

	public struct Quaternion
	{
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	/// <summary>Kept in a file: PLAYERPREFS_FILE, or playerprefs.txt in the working folder.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;
		static string file;

		internal static void Load()
		{
			file = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
			values = new Dictionary<string, string>();
			if (File.Exists(file))
				foreach (var line in File.ReadAllLines(file))
				{
					var tab = line.IndexOf('\t');
					values[line.Substring(0, tab)] = line.Substring(tab + 1);
				}
		}

		public static bool HasKey(string key) => values.ContainsKey(key);
		public static int GetInt(string key) => values.TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : 0;
		public static string GetString(string key) => values.TryGetValue(key, out var v) ? v : "";
		public static void SetInt(string key, int value) => values[key] = value.ToString();
		public static void SetString(string key, string value) => values[key] = value;
		public static void DeleteKey(string key) => values.Remove(key);
		public static void Save() => File.WriteAllLines(file, values.Select(p => p.Key + "\t" + p.Value));
	}

	public static class Random
	{
		static readonly System.Random rnd = new System.Random();
		public static float value => (float)rnd.NextDouble();

		/// <summary>Excludes max; gives min when max &lt;= min.</summary>
		public static int Range(int min, int max) => max <= min ? min : rnd.Next(min, max);
	}

	public static class Mathf
	{
		public static int RoundToInt(float f) => (int)Math.Round(f);
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static bool back;
		/// <summary>
		/// The key argument is ignored: any key reads as held exactly when the back key is, unlike
		/// Unity, which tells keys apart.
		/// </summary>
		public static bool GetKey(KeyCode key) => back;
		public static bool GetKeyDown(KeyCode key) => back;
	}

	public static class Application
	{
		public static bool quit;
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
		/// <summary>
		/// This stub only sets the flag that the start program checks after the current line. Unity
		/// ends the player.
		/// </summary>
		public static void Quit() => quit = true;
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Animator : Behaviour
	{
		public string trigger;
		public void SetTrigger(string name) => trigger = name;
	}

	public enum ForceMode2D { Force, Impulse }

	public class Rigidbody2D : Component
	{
		/// <summary>
		/// This stub starts kinematic, unlike Unity, where a new Rigidbody2D is dynamic. Forces and
		/// torque are only summed, and nothing moves.
		/// </summary>
		public bool isKinematic = true;
		public Vector2 force;
		public float torque;
		public void AddForce(Vector2 f, ForceMode2D mode) { force.x += f.x; force.y += f.y; }
		public void AddTorque(float t) => torque += t;
	}

	public class BoxCollider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class SpriteRenderer : Component
	{
		public Color color = new Color(1, 1, 1, 1);
		public int sortingOrder;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public bool isPlaying;
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1) { }
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}
}
