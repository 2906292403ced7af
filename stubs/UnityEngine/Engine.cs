// Stand-in for the Unity engine's player loop: it keeps the scene objects, sends the scripts their
// messages (Awake, Start, Update, OnLevelWasLoaded, OnApplicationPause), runs Invoke and animation events
// on a simulated clock, destroys at the end of a frame and loads scenes. The console player program
// (example/) registers the scenes in build order and drives the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		class Call
		{
			public Behaviour target;
			public string method;
			public float time;
			public float repeat;
			public Action action;
		}

		static List<GameObject> objects = new List<GameObject>();
		static List<Call> calls = new List<Call>();
		static List<KeyValuePair<Object, float>> toDestroy = new List<KeyValuePair<Object, float>>();
		static HashSet<Component> awoken = new HashSet<Component>();
		static HashSet<Component> started = new HashSet<Component>();
		static List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		static bool building;
		static object levelToLoad;
		internal static float levelLoadTime;

		public static int loadedLevel;
		public static string loadedLevelName;

		// Scenes in build order: the build index is the order of registration.
		public static void AddScene(string name, Action build) { scenes.Add(new KeyValuePair<string, Action>(name, build)); }
		public static IList<string> SceneNames { get { return scenes.Select(s => s.Key).ToList(); } }

		// A prefab is kept out of the scene: it gets no messages and Find, FindObjectOfType and tags miss it.
		public static GameObject Prefab(GameObject go)
		{
			go.prefab = true;
			foreach (Transform child in go.transform.children) {
				Prefab(child.gameObject);
			}
			return go;
		}

		internal static void Register(GameObject go) { objects.Add(go); }

		internal static GameObject GameObjectOf(Object o) { return o is Component ? ((Component)o).gameObject : (GameObject)o; }

		public static IEnumerable<GameObject> ActiveObjects() { return objects.Where(go => !go.destroyed && !go.prefab && go.activeInHierarchy).ToList(); }

		static IEnumerable<Behaviour> Behaviours() { return ActiveObjects().SelectMany(go => go.components).OfType<Behaviour>().ToList(); }

		// Calls a message the script declares, public or not; true when some component had it.
		public static bool Send(Component c, string method, params object[] args)
		{
			for (Type t = c.GetType(); t != null && t != typeof(Behaviour); t = t.BaseType) {
				MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args.Select(a => a.GetType()).ToArray(), null);
				if (m != null) {
					try {
						m.Invoke(c, args);
					} catch (TargetInvocationException e) {
						// As in the engine, a script's exception is logged and the frame goes on.
						Debug.Log(e.InnerException);
					}
					return true;
				}
			}
			return false;
		}

		// Like SendMessage: the method is called on every behaviour of the object that has it.
		public static void SendToObject(GameObject go, string method)
		{
			foreach (Behaviour b in go.components.OfType<Behaviour>().ToList()) {
				Send(b, method);
			}
		}

		// Awake reaches each component once, when its object is first active outside a scene build.
		internal static void Wake(GameObject go)
		{
			if (building || go.prefab || go.destroyed || !go.activeInHierarchy) {
				return;
			}
			foreach (Component c in go.components.ToList()) {
				if (awoken.Add(c)) {
					Send(c, "Awake");
				}
			}
			foreach (Transform child in go.transform.children.ToList()) {
				Wake(child.gameObject);
			}
		}

		internal static GameObject Clone(GameObject original, Transform parent)
		{
			GameObject clone = new GameObject(parent == null ? original.name + "(Clone)" : original.name);
			clone.tag = original.tag;
			clone.activeSelfFlag = original.activeSelfFlag;
			clone.components.Clear();
			foreach (Component c in original.components) {
				Component copy = (Component)c.GetType().GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, null);
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			clone.transform.children = new List<Transform>();
			clone.transform.parent = parent;
			foreach (Transform child in original.transform.children.ToList()) {
				Clone(child.gameObject, clone.transform);
			}
			return clone;
		}

		internal static void Destroy(Object obj, float t) { toDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t)); }

		static void DestroyNow(Object obj)
		{
			if (obj is Component) {
				obj.destroyed = true;
				((Component)obj).gameObject.components.Remove((Component)obj);
				return;
			}
			GameObject go = (GameObject)obj;
			go.destroyed = true;
			foreach (Component c in go.components) {
				c.destroyed = true;
				awoken.Remove(c);
				started.Remove(c);
			}
			foreach (Transform child in go.transform.children.ToList()) {
				DestroyNow(child.gameObject);
			}
			calls.RemoveAll(c => c.target.gameObject == go);
		}

		internal static void Schedule(Behaviour target, string method, float delay, float repeat)
		{
			calls.Add(new Call { target = target, method = method, time = Time.time + delay, repeat = repeat });
		}

		// Animation events: the action runs after delay seconds unless the object is gone by then.
		internal static void After(Behaviour target, float delay, Action action)
		{
			calls.Add(new Call { target = target, time = Time.time + delay, repeat = -1f, action = action });
		}

		internal static void CancelInvokes(Behaviour target) { calls.RemoveAll(c => c.target == target && c.action == null); }

		internal static void LoadLevel(object level) { levelToLoad = level; }

		// Starts the game anew: an empty runtime, the preferences read again, scene 0.
		public static void Launch()
		{
			objects.Clear();
			calls.Clear();
			toDestroy.Clear();
			awoken.Clear();
			started.Clear();
			levelToLoad = null;
			Time.time = 0f;
			Input.EndFrame();
			PlayerPrefs.Reload();
			Load(0, false);
		}

		static void Load(int index, bool notify)
		{
			foreach (GameObject go in objects.Where(o => !o.keepOnLoad && o.transform.parent == null).ToList()) {
				DestroyNow(go);
			}
			objects.RemoveAll(o => o.destroyed);
			toDestroy.RemoveAll(d => d.Key.destroyed);
			loadedLevel = index;
			loadedLevelName = scenes[index].Key;
			levelLoadTime = Time.time;
			building = true;
			try {
				scenes[index].Value();
			} finally {
				building = false;
			}
			foreach (GameObject go in objects.Where(o => o.transform.parent == null).ToList()) {
				Wake(go);
			}
			if (notify) {
				foreach (Behaviour b in Behaviours()) {
					Send(b, "OnLevelWasLoaded", index);
				}
			}
		}

		// One frame of dt seconds: Start for new components, Update, the calls and animation events due,
		// then the destroys and the scene load that the frame asked for.
		public static void Frame(float dt)
		{
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			StartNew();
			foreach (Behaviour b in Behaviours()) {
				if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy && started.Contains(b)) {
					Send(b, "Update");
				}
			}
			while (true) {
				Call due = calls.Where(c => c.time <= Time.time).OrderBy(c => c.time).FirstOrDefault();
				if (due == null) {
					break;
				}
				if (due.repeat > 0f) {
					due.time += due.repeat;
				} else {
					calls.Remove(due);
				}
				if (due.target.destroyed) {
					continue;
				}
				if (due.action != null) {
					due.action();
				} else {
					Send(due.target, due.method);
				}
			}
			foreach (KeyValuePair<Object, float> d in toDestroy.Where(d => d.Value <= Time.time).ToList()) {
				toDestroy.Remove(d);
				if (!d.Key.destroyed) {
					DestroyNow(d.Key);
				}
			}
			objects.RemoveAll(o => o.destroyed);
			Input.EndFrame();
			if (levelToLoad != null) {
				object level = levelToLoad;
				levelToLoad = null;
				Load(level is int ? (int)level : scenes.FindIndex(s => s.Key == (string)level), true);
				StartNew();
			}
		}

		// Start reaches each enabled behaviour once, before its first Update.
		static void StartNew()
		{
			foreach (Behaviour b in Behaviours()) {
				if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy && started.Add(b)) {
					Send(b, "Start");
				}
			}
		}

		// The app goes to the background and comes back.
		public static void Background()
		{
			foreach (Behaviour b in Behaviours()) {
				Send(b, "OnApplicationPause", true);
			}
			foreach (Behaviour b in Behaviours()) {
				Send(b, "OnApplicationPause", false);
			}
		}
	}
}
