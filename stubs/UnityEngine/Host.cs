/*
 * Stand-in for the Unity engine, the host's side (not part of Unity's API): what the engine and
 * its scenes would do. Register scenes (name, build order, builder) and prefabs, build a scene in
 * code, run frames (Start, FixedUpdate with the physics step, Update, coroutines, LateUpdate, then
 * Destroy and level loading at the end of the frame), deliver contacts, set input, reset all.
 * Messages are called by name through reflection, private ones too, with exact case.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>Seconds of one frame (and one fixed step) before time scaling.</summary>
		public const float frameSeconds = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		internal static readonly List<string> loadRequests = new List<string>();
		internal static readonly List<string> openedURLs = new List<string>();
		internal static bool quitRequested, building;
		internal static int frame;
		internal static double time;

		/// <summary>Every level asked for through Application.LoadLevel, in order.</summary>
		public static IReadOnlyList<string> LoadRequests { get { return loadRequests; } }
		public static IReadOnlyList<string> OpenedURLs { get { return openedURLs; } }
		public static bool QuitRequested { get { return quitRequested; } }

		/// <summary>Adds a scene to the end of the build list; loading it runs the builder.</summary>
		public static void RegisterScene(string name, Action builder)
		{
			scenes[name] = builder;
			SceneManager.buildList.Add(name);
		}

		/// <summary>Makes the object the prefab that Resources.Load returns under the name; it leaves the scene.</summary>
		public static void RegisterPrefab(string name, GameObject prefab)
		{
			objects.Remove(prefab);
			prefabs[name] = prefab;
		}

		/// <summary>Builds objects as a scene holds them: Awake and OnEnable come after the whole builder ran.</summary>
		public static void Build(Action builder)
		{
			building = true;
			try { builder(); }
			finally { building = false; }
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null) Wake(go);
		}

		/// <summary>Fills the component's unset public fields of engine types with blank objects named after the fields.</summary>
		public static T Fill<T>(T component) where T : Component
		{
			for (Type t = component.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					if (f.GetValue(component) != null || f.FieldType.Assembly != typeof(Host).Assembly) continue;
					if (f.FieldType == typeof(GameObject)) f.SetValue(component, new GameObject(f.Name));
					else if (f.FieldType == typeof(Transform)) f.SetValue(component, new GameObject(f.Name).transform);
					else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(component, new GameObject(f.Name).AddComponent(f.FieldType));
					else if (f.FieldType == typeof(AudioClip)) f.SetValue(component, new AudioClip { name = f.Name });
				}
			return component;
		}

		/// <summary>The first object in the scene with the name, or null.</summary>
		public static GameObject Find(string name)
		{
			return objects.FirstOrDefault(o => !o.destroyed && o.name == name);
		}

		public static void SetAxis(string axisName, float value) { Input.axes[axisName] = value; }

		/// <summary>The button counts as pressed down for the next frame only.</summary>
		public static void PressButton(string buttonName) { Input.buttonsDown.Add(buttonName); }

		/// <summary>Delivers OnCollision{phase}2D to both objects, each with a Collision2D of the other.</summary>
		public static void Collide(GameObject a, GameObject b, string phase = "Enter")
		{
			Contact(a, b, "OnCollision" + phase + "2D", o => new Collision2D { gameObject = o });
		}

		/// <summary>Delivers OnTrigger{phase}2D to both objects, each with the other's Collider2D.</summary>
		public static void Trigger(GameObject a, GameObject b, string phase = "Enter")
		{
			Contact(a, b, "OnTrigger" + phase + "2D", o => o.GetComponent<Collider2D>() ?? new Collider2D { gameObject = o, name = o.name });
		}

		static void Contact(GameObject a, GameObject b, string message, Func<GameObject, object> argOf)
		{
			bool aGets = Touchable(a), bGets = Touchable(b);
			if (aGets) SendAll(a, message, argOf(b));
			if (bGets) SendAll(b, message, argOf(a));
		}

		// An object whose colliders are all disabled gets no contacts; one with none is a bare zone.
		static bool Touchable(GameObject go)
		{
			var colliders = go.components.OfType<Collider2D>().ToList();
			return go.inScene && !go.destroyed && go.activeInHierarchy && (colliders.Count == 0 || colliders.Any(c => c.enabled));
		}

		static void SendAll(GameObject go, string message, object arg)
		{
			foreach (MonoBehaviour m in go.components.OfType<MonoBehaviour>().ToArray())
				if (!m.destroyed) Send(m, message, arg);
		}

		public static void Frames(int count)
		{
			for (int i = 0; i < count; i++) Frame();
		}

		/// <summary>Runs frames for the given seconds of real (unscaled) time.</summary>
		public static void Run(float seconds)
		{
			Frames((int)Math.Ceiling(seconds / frameSeconds - 1e-4));
		}

		public static void Frame()
		{
			frame++;
			time += Time.deltaTime;
			foreach (MonoBehaviour m in Live())
				if (!m.started) { m.started = true; Send(m, "Start"); }
			if (Time.timeScale > 0)
			{
				Each("FixedUpdate");
				foreach (GameObject go in objects.ToArray())
				{
					Rigidbody2D body = go.GetComponent<Rigidbody2D>();
					if (body != null && go.activeInHierarchy) go.transform.position = go.transform.position + (Vector3)(body.velocity * Time.fixedDeltaTime);
				}
			}
			Each("Update");
			foreach (Coroutine co in coroutines.ToArray())
			{
				if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); continue; }
				if (frame < co.resumeFrame || time < co.resumeTime - 1e-6) continue;
				co.Step();
				if (co.done) coroutines.Remove(co);
			}
			Each("LateUpdate");
			Input.buttonsDown.Clear();
			EndOfFrame();
		}

		static IEnumerable<MonoBehaviour> Live()
		{
			return objects.ToArray().Where(o => !o.destroyed && o.activeInHierarchy)
				.SelectMany(o => o.components.OfType<MonoBehaviour>().ToArray())
				.Where(m => m.awoken && m.enabled && !m.destroyed && m.gameObject.activeInHierarchy);
		}

		static void Each(string message)
		{
			foreach (MonoBehaviour m in Live())
				if (m.started) Send(m, message);
		}

		static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				Object obj = destroyQueue[0];
				destroyQueue.RemoveAt(0);
				if (obj.destroyed) continue;
				if (obj is GameObject go) Remove(go);
				else if (obj is Component c && !(c is Transform))
				{
					if (c is Behaviour b && b.awoken && b.enabled && c.gameObject.activeInHierarchy) Send(b, "OnDisable");
					c.gameObject.components.Remove(c);
					c.destroyed = true;
					coroutines.RemoveAll(co => co.owner == c);
				}
			}
			if (pendingLoad != null)
			{
				string name = pendingLoad;
				pendingLoad = null;
				foreach (GameObject go in objects.ToArray())
					if (go.transform.parent == null && !go.keptOnLoad) Remove(go);
				Application.loadedLevel = SceneManager.buildList.IndexOf(name);
				Application.loadedLevelName = name;
				Build(scenes[name]);
			}
		}

		static string pendingLoad;

		internal static void RequestLoad(string name)
		{
			loadRequests.Add(name);
			if (scenes.ContainsKey(name)) pendingLoad = name;
		}

		static void Remove(GameObject go)
		{
			if (go.activeInHierarchy) Sleep(go);
			Discard(go);
		}

		static void Discard(GameObject go)
		{
			foreach (Transform child in go.transform.children.ToArray()) Discard(child.gameObject);
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			objects.Remove(go);
			coroutines.RemoveAll(co => co.owner.gameObject == go);
		}

		/// <summary>Awake, then OnEnable, for the components not yet woken on the object and its active
		/// children; on activation, OnEnable for those woken before.</summary>
		internal static void Wake(GameObject go, bool activated = false)
		{
			if (!go.activeInHierarchy) return;
			foreach (Component c in go.components.ToArray())
				if (!c.awoken) WakeComponent(c);
				else if (activated && c is Behaviour b && b.enabled) Send(b, "OnEnable");
			foreach (Transform child in go.transform.children.ToArray()) Wake(child.gameObject, activated);
		}

		internal static void WakeComponent(Component c)
		{
			c.awoken = true;
			if (!(c is MonoBehaviour m)) return;
			Send(m, "Awake");
			if (m.enabled && !m.destroyed) Send(m, "OnEnable");
		}

		/// <summary>OnDisable for the object's enabled components; its coroutines stop.</summary>
		internal static void Sleep(GameObject go)
		{
			foreach (Behaviour b in go.components.OfType<Behaviour>().ToArray())
				if (b.awoken && b.enabled) Send(b, "OnDisable");
			coroutines.RemoveAll(co => co.owner.gameObject == go);
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelf) Sleep(child.gameObject);
		}

		internal static void Send(Component c, string message, object arg = null)
		{
			MethodInfo method = Method(c.GetType(), message);
			if (method == null) return;
			object result;
			try { result = method.Invoke(c, method.GetParameters().Length == 0 ? null : new[] { arg }); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
			if (result is IEnumerator routine) ((MonoBehaviour)c).StartCoroutine(routine);
		}

		static MethodInfo Method(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
			for (Type t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
			return methods[(type, name)] = found;
		}

		/// <summary>Empties the scene, prefabs, scenes, saved preferences, input and time, as a new start.</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray())
				if (go.transform.parent == null) Remove(go);
			objects.Clear();
			destroyQueue.Clear();
			coroutines.Clear();
			prefabs.Clear();
			scenes.Clear();
			SceneManager.buildList.Clear();
			loadRequests.Clear();
			openedURLs.Clear();
			quitRequested = building = false;
			pendingLoad = null;
			frame = 0;
			time = 0;
			PlayerPrefs.DeleteAll();
			Input.axes.Clear();
			Input.buttonsDown.Clear();
			Time.timeScale = 1;
			AudioListener.volume = 1;
			AudioListener.pause = false;
			Physics.gravity = new Vector3(0, -9.81f, 0);
			Application.loadedLevel = -1;
			Application.loadedLevelName = "";
		}
	}
}
