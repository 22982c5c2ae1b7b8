// Stand-in for the Unity engine (not Unity's code): the frame loop, time, input, level loading and
// GUI records. Engine is the host side (not a Unity class): the example and the tests build scenes,
// hold keys and step frames with it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>One GUI.Label or GUI.DrawTexture of the last frame.</summary>
	public sealed class Drawn
	{
		public Rect position;
		public string text;
		public Texture image;
		public Color color;
	}

	public static class Engine
	{
		public const float frameTime = 1f / 60f;

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly HashSet<Object> pendingDestroy = new HashSet<Object>();
		static HashSet<(int, int)> touching = new HashSet<(int, int)>();
		static HashSet<string> held = new HashSet<string>(), heldBefore = new HashSet<string>();
		static readonly Dictionary<(Type, string, int), MethodInfo> messages = new Dictionary<(Type, string, int), MethodInfo>();
		internal static int frame;
		internal static double time, timeSinceLevelLoad;
		internal static int? levelToLoad;
		internal static int loadedLevel;

		/// <summary>Builds the scene of the level that Application.LoadLevel loads.</summary>
		public static Action<int> loader;

		/// <summary>What GUI.Label and GUI.DrawTexture drew in the last frame.</summary>
		public static readonly List<Drawn> drawn = new List<Drawn>();

		/// <summary>The objects in the scene.</summary>
		public static IReadOnlyList<GameObject> objects => scene;

		/// <summary>Empties the scene and sets time, input and level back to the start.</summary>
		public static void Reset()
		{
			scene.Clear();
			coroutines.Clear();
			pendingDestroy.Clear();
			touching.Clear();
			held.Clear();
			heldBefore.Clear();
			drawn.Clear();
			frame = 0;
			time = timeSinceLevelLoad = 0;
			Time.timeScale = 1;
			levelToLoad = null;
			loadedLevel = 0;
			loader = null;
			GUI.color = new Color(1, 1, 1, 1);
			AudioListener.volume = 1;
		}

		/// <summary>An object that is not in the scene: it is never updated, only cloned.</summary>
		public static GameObject Prefab(string name)
		{
			var prefab = new GameObject(name);
			scene.Remove(prefab);
			return prefab;
		}

		/// <summary>Steps frames at 1/60 s with the given keys (Unity key names) held.</summary>
		public static void Step(int frames = 1, params string[] keys)
		{
			for (int i = 0; i < frames; i++)
			{
				held = new HashSet<string>(keys);
				Frame();
				heldBefore = held;
			}
		}

		static void Frame()
		{
			frame++;
			time += frameTime * Time.timeScale;
			timeSinceLevelLoad += frameTime * Time.timeScale;

			foreach (var script in Scripts())
			{
				if (!script.enabled) continue;
				if (!script.started)
				{
					script.started = true;
					Send(script, "Main");
					Send(script, "Start");
				}
				if (script.enabled) Send(script, "Update");
			}

			foreach (var coroutine in coroutines.ToArray())
				if (frame >= coroutine.resumeFrame && time + 1e-6 >= coroutine.resumeAt && !Advance(coroutine))
					coroutines.Remove(coroutine);

			Triggers();

			drawn.Clear();
			foreach (var script in Scripts())
				if (script.enabled && script.started) Send(script, "OnGUI");

			EndOfFrame();
		}

		static List<MonoBehaviour> Scripts()
		{
			var scripts = new List<MonoBehaviour>();
			foreach (var go in scene.ToArray())
				foreach (var component in go.components.ToArray())
					if (component is MonoBehaviour script) scripts.Add(script);
			return scripts;
		}

		/// <summary>
		/// Sends OnTriggerEnter to every script of both objects of each pair of colliders that began to
		/// overlap this frame. Objects destroyed earlier in the frame take no part.
		/// </summary>
		static void Triggers()
		{
			var colliders = new List<Collider>();
			foreach (var go in scene)
				if (!pendingDestroy.Contains(go) && go.GetComponent<Collider>() is Collider collider)
					colliders.Add(collider);
			var overlapping = new HashSet<(int, int)>();
			var entered = new List<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if ((a.transform.position - b.transform.position).magnitude >= a.radius + b.radius) continue;
					var pair = (Math.Min(a.gameObject.id, b.gameObject.id), Math.Max(a.gameObject.id, b.gameObject.id));
					overlapping.Add(pair);
					if (!touching.Contains(pair)) entered.Add((a, b));
				}
			touching = overlapping;
			foreach (var (a, b) in entered)
			{
				SendAll(a.gameObject, "OnTriggerEnter", b);
				SendAll(b.gameObject, "OnTriggerEnter", a);
			}
		}

		static void SendAll(GameObject go, string name, object argument)
		{
			foreach (var component in go.components.ToArray())
				if (component is MonoBehaviour script) Send(script, name, argument);
		}

		static void EndOfFrame()
		{
			foreach (var obj in pendingDestroy)
			{
				if (obj is GameObject go)
				{
					scene.Remove(go);
					go.destroyed = true;
					foreach (var component in go.components) component.destroyed = true;
				}
				else obj.destroyed = true;
			}
			pendingDestroy.Clear();
			coroutines.RemoveAll(c => c.owner.destroyed);

			if (levelToLoad is int level)
			{
				levelToLoad = null;
				foreach (var go in scene)
				{
					go.destroyed = true;
					foreach (var component in go.components) component.destroyed = true;
				}
				scene.Clear();
				coroutines.Clear();
				touching.Clear();
				timeSinceLevelLoad = 0;
				loadedLevel = level;
				loader?.Invoke(level);
			}
		}

		/// <summary>Runs the coroutine to its next yield; false when it has ended.</summary>
		internal static bool Advance(Coroutine coroutine)
		{
			try
			{
				if (!coroutine.routine.MoveNext()) return false;
			}
			catch (Exception error)
			{
				Debug.Log(error);
				return false;
			}
			coroutine.resumeFrame = frame + 1;
			coroutine.resumeAt = coroutine.routine.Current is WaitForSeconds wait ? time + wait.seconds : 0;
			return true;
		}

		/// <summary>
		/// Calls the script's method of that name (public or not) if it has one. An exception in a
		/// script is logged and the frame goes on, as in Unity. False when there is no such method.
		/// </summary>
		internal static bool Send(MonoBehaviour script, string name, params object[] arguments)
		{
			var key = (script.GetType(), name, arguments.Length);
			if (!messages.TryGetValue(key, out var method))
			{
				for (var type = script.GetType(); method is null && type != typeof(MonoBehaviour); type = type.BaseType)
					method = Array.Find(type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
						m => m.Name == name && m.GetParameters().Length == arguments.Length);
				messages[key] = method;
			}
			if (method is null) return false;
			try
			{
				method.Invoke(script, arguments);
			}
			catch (TargetInvocationException error)
			{
				Debug.Log(error.InnerException);
			}
			return true;
		}

		internal static bool Held(string key) => held.Contains(key);
		internal static bool HeldBefore(string key) => heldBefore.Contains(key);
	}

	public static class Time
	{
		public static float time => (float)Engine.time;
		public static float deltaTime => Engine.frameTime * timeScale;
		public static float timeSinceLevelLoad => (float)Engine.timeSinceLevelLoad;
		public static float timeScale = 1;
	}

	public static class Input
	{
		public static bool GetKey(string name) => Engine.Held(name);
		public static bool GetKeyDown(string name) => Engine.Held(name) && !Engine.HeldBefore(name);
		public static bool GetKeyUp(string name) => !Engine.Held(name) && Engine.HeldBefore(name);

		/// <summary>"Horizontal": right/d minus left/a; "Vertical": up/w minus down/s.</summary>
		public static float GetAxis(string axisName) => axisName == "Horizontal"
			? Key("right", "d") - Key("left", "a")
			: Key("up", "w") - Key("down", "s");

		static float Key(string arrow, string letter) => GetKey(arrow) || GetKey(letter) ? 1 : 0;
	}

	public static class Application
	{
		public static int targetFrameRate;

		/// <summary>The level being played.</summary>
		public static int loadedLevel => Engine.loadedLevel;

		/// <summary>Loads at the end of the frame: the scene is emptied and the host's loader builds level n.</summary>
		public static void LoadLevel(int index) => Engine.levelToLoad = index;
	}

	public static class Screen
	{
		public static int width => 1920;
		public static int height => 1080;
	}

	public static class GUI
	{
		public static Color color = new Color(1, 1, 1, 1);

		public static void Label(Rect position, string text) =>
			Engine.drawn.Add(new Drawn { position = position, text = text, color = color });

		public static void DrawTexture(Rect position, Texture image) =>
			Engine.drawn.Add(new Drawn { position = position, image = image, color = color });

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) => DrawTexture(position, image);
	}

	public static class Debug
	{
		public static void Log(object message) => Console.Error.WriteLine(message);
	}
}
