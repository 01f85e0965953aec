// Stand-in only, not Unity API: the part of the Unity player that the scripts in src/ rely on and
// that the start program (play/) and the tests drive. It holds the loaded scene, loads the scenes
// registered in build order, runs the frames (Start once before the first Update, Update, coroutines
// on simulated game time, Destroy at the end of the frame, a scene load after it) and hands clicks
// and the back key to the scripts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Game time that one frame takes, in seconds.</summary>
		const float Step = 0.1f;

		internal static readonly List<GameObject> roots = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static bool building;
		static int pendingScene = -1;
		internal static int activeScene;
		static double time;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double wake;
		}

		/// <summary>Registers a scene under its name; the order of the calls is the build order.</summary>
		public static void AddScene(string name, Action build)
		{
			scenes.RemoveAll(s => s.Key == name);
			scenes.Add(new KeyValuePair<string, Action>(name, build));
		}

		/// <summary>Starts the player: PlayerPrefs read from their file, then the named scene loaded.</summary>
		public static void Start(string scene)
		{
			PlayerPrefs.Load();
			Application.quit = false;
			Prime31.AdMobAndroid.loaded = false;
			time = 0;
			Load(IndexOf(scene));
		}

		/// <summary>An object kept out of the scene, as a prefab is, to be cloned with Instantiate.</summary>
		public static GameObject Prefab(string name) => new GameObject(name, false);

		internal static string SceneName(int index) => scenes[index].Key;

		internal static int IndexOf(string name) => scenes.FindIndex(s => s.Key == name);

		internal static void RequestLoad(int index) => pendingScene = index;

		static void Load(int index)
		{
			foreach (var go in Objects.ToList()) Gone(go);
			roots.Clear();
			routines.Clear();
			destroyQueue.Clear();
			activeScene = index;
			building = true;
			scenes[index].Value();
			building = false;
			foreach (var go in roots.ToList()) Enable(go);
		}

		/// <summary>The loaded scene's objects, each parent before its children.</summary>
		public static IEnumerable<GameObject> Objects => roots.ToList().SelectMany(Tree);

		internal static IEnumerable<GameObject> Tree(GameObject go) =>
			new[] { go }.Concat(go.transform.children.ToList().SelectMany(c => Tree(c.gameObject)));

		static bool InScene(GameObject go)
		{
			var t = go.transform;
			while (t.parent != null) t = t.parent;
			return roots.Contains(t.gameObject);
		}

		static bool Live(MonoBehaviour m) => !m.destroyed && m.enabled && m.gameObject.activeInHierarchy && InScene(m.gameObject);

		static IEnumerable<MonoBehaviour> Scripts => Objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(Live).ToList();

		/// <summary>OnEnable on every active script of the object and its children, once it is in the scene.</summary>
		internal static void Enable(GameObject go)
		{
			if (building || !InScene(go)) return;
			foreach (var m in Tree(go).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
				if (Live(m)) Call(m, "OnEnable");
		}

		static MethodInfo Method(MonoBehaviour m, string message)
		{
			var key = m.GetType().FullName + "." + message;
			if (!methods.TryGetValue(key, out var method))
				methods[key] = method = m.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			return method;
		}

		static void Call(MonoBehaviour m, string message)
		{
			try
			{
				Method(m, message)?.Invoke(m, null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		/// <summary>Runs a coroutine on to its next yield; WaitForSeconds wakes it after that much game time.</summary>
		internal static void Resume(MonoBehaviour owner, IEnumerator body)
		{
			if (body.MoveNext())
				routines.Add(new Routine { owner = owner, body = body, wake = time + ((body.Current as WaitForSeconds)?.seconds ?? 0) });
		}

		static void Frame()
		{
			foreach (var m in Scripts)
				if (!m.started && Live(m))
				{
					m.started = true;
					Call(m, "Start");
				}
			foreach (var m in Scripts)
				if (m.started && Live(m)) Call(m, "Update");
			time += Step;
			foreach (var r in routines.Where(r => r.wake <= time).ToList())
			{
				routines.Remove(r);
				if (Live(r.owner)) Resume(r.owner, r.body);
			}
			foreach (var o in destroyQueue.ToList()) Remove(o);
			destroyQueue.Clear();
			if (pendingScene >= 0)
			{
				var index = pendingScene;
				pendingScene = -1;
				Load(index);
			}
		}

		/// <summary>Runs frames until every script has started, no coroutine waits and no scene is pending.</summary>
		public static void Settle()
		{
			var frames = 0;
			do Frame();
			while ((routines.Count > 0 || pendingScene >= 0 || Scripts.Any(m => !m.started)) && ++frames < 10000);
		}

		static void Remove(Object o)
		{
			var go = (GameObject)o;
			if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			else roots.Remove(go);
			Gone(go);
		}

		static void Gone(GameObject go)
		{
			foreach (var g in Tree(go))
			{
				g.destroyed = true;
				foreach (var c in g.components) c.destroyed = true;
			}
		}

		/// <summary>Sends a message (OnMouseDown, OnMouseUp, OnMouseExit) to every script of the object.</summary>
		public static void Send(GameObject go, string message)
		{
			foreach (var m in go.components.OfType<MonoBehaviour>().ToList())
				if (Live(m)) Call(m, message);
		}

		public static bool Clickable(GameObject go) =>
			go.components.OfType<MonoBehaviour>().Any(m => Method(m, "OnMouseDown") != null || Method(m, "OnMouseUp") != null);

		/// <summary>The active clickable object of that name, or else the one whose text shows it.</summary>
		static GameObject Target(string what)
		{
			var clickable = Objects.Where(g => g.activeInHierarchy && Clickable(g)).ToList();
			return clickable.FirstOrDefault(g => g.name == what)
				?? clickable.FirstOrDefault(g => string.Equals(g.GetComponentInChildren<Text>()?.text, what, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Press, then release, on the object that Target finds; false when there is none.</summary>
		public static bool Click(string what)
		{
			var go = Target(what);
			if (go == null) return false;
			Send(go, "OnMouseDown");
			Send(go, "OnMouseUp");
			return true;
		}

		/// <summary>The back key (Escape) held for one frame.</summary>
		public static void Back()
		{
			Input.back = true;
			try { Frame(); }
			finally { Input.back = false; }
		}
	}
}
