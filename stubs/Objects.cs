// Stand-in for the Unity engine (not Unity's code): objects, components and the behaviours' calls,
// with Unity's names and shapes. Engine.cs holds the frame loop that drives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>False once destroyed (at the end of the frame of Destroy), as in Unity.</summary>
		public static implicit operator bool(Object exists) => exists is not null && !exists.destroyed;

		/// <summary>
		/// Clones the object (or the object of a component) into the scene: same tag, each component
		/// copied field by field, Awake at once. Returns the clone's counterpart of the original.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = original as GameObject ?? ((Component)original).gameObject;
			var clone = new GameObject(source.name + "(Clone)") { tag = source.tag };
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (var component in source.components)
				if (component is not Transform)
					clone.Add(Copy(component));
			foreach (var behaviour in clone.components.ToArray())
				if (behaviour is MonoBehaviour script)
					Engine.Send(script, "Awake");
			return original is GameObject ? clone : clone.GetComponent(original.GetType());
		}

		static Component Copy(Component original)
		{
			var copy = (Component)Activator.CreateInstance(original.GetType());
			for (var type = original.GetType(); type != typeof(Component); type = type.BaseType)
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!field.IsDefined(typeof(NonSerializedAttribute)))
					{
						var value = field.GetValue(original);
						field.SetValue(copy, value is Material material ? new Material(material) : value);
					}
			return copy;
		}

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj) => Engine.pendingDestroy.Add(obj);

		public static T[] FindObjectsOfType<T>() where T : Component
		{
			var found = new List<T>();
			foreach (var go in Engine.scene)
				if (!go.destroyed)
					foreach (var component in go.components)
						if (component is T match) found.Add(match);
			return found.ToArray();
		}

		public static T FindObjectOfType<T>() where T : Component
		{
			var found = FindObjectsOfType<T>();
			return found.Length > 0 ? found[0] : null;
		}
	}

	public sealed class GameObject : Object
	{
		static int count;
		internal readonly int id = ++count;
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public readonly Transform transform;

		/// <summary>A new object joins the scene; Engine.Prefab makes one that stays out of it.</summary>
		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)Add(new Transform());
			Engine.scene.Add(this);
		}

		public Renderer renderer => GetComponent<Renderer>();

		internal Component Add(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>On an object in the scene, the script's Awake runs at once.</summary>
		public T AddComponent<T>() where T : Component, new() => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType)
		{
			var component = Add((Component)Activator.CreateInstance(componentType));
			if (component is MonoBehaviour script && Engine.scene.Contains(this))
				Engine.Send(script, "Awake");
			return component;
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
	}

	public class Component : Object
	{
		[NonSerialized] public GameObject gameObject;

		public Transform transform => gameObject.transform;
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public GUIText guiText => GetComponent<GUIText>();

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

		/// <summary>Calls the method on every script of the object; with none, logs Unity's error.</summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (var component in gameObject.components.ToArray())
				if (component is MonoBehaviour script)
					received |= Engine.Send(script, methodName);
			if (!received)
				Console.Error.WriteLine($"SendMessage {methodName} has no receiver!");
		}
	}

	public sealed class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation) => position = position + rotation * translation;

		public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(xAngle, yAngle, zAngle, Space.Self);

		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
		{
			var turn = Quaternion.Euler(xAngle, yAngle, zAngle);
			rotation = (relativeTo == Space.Self ? rotation * turn : turn * rotation).normalized;
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool started;

		/// <summary>Runs the routine to its first yield now; the frame loop resumes it.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine { routine = routine, owner = this };
			if (Engine.Advance(coroutine))
				Engine.coroutines.Add(coroutine);
			return coroutine;
		}

		public static void print(object message) => Debug.Log(message);
	}

	public sealed class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal int resumeFrame;
		internal double resumeAt;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Renderer : Component
	{
		public Material material = new Material();
	}

	public sealed class Material
	{
		public Color color = new Color(1, 1, 1, 1);
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

		public Material() { }

		public Material(Material source) { color = source.color; }

		public void SetTextureOffset(string propertyName, Vector2 offset) => offsets[propertyName] = offset;
		public void SetTextureScale(string propertyName, Vector2 scale) => scales[propertyName] = scale;
		public Vector2 GetTextureOffset(string propertyName) => offsets.GetValueOrDefault(propertyName);
		public Vector2 GetTextureScale(string propertyName) => scales.GetValueOrDefault(propertyName, new Vector2(1, 1));
	}

	public sealed class Rigidbody : Component { }

	/// <summary>A sphere of the given radius for trigger contacts (the host sets it).</summary>
	public sealed class Collider : Component
	{
		public float radius = 0.5f;
	}

	public sealed class Camera : Behaviour
	{
		/// <summary>The enabled Camera on an object tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (var go in Engine.scene)
				{
					var camera = go.GetComponent<Camera>();
					if (go.tag == "MainCamera" && !go.destroyed && camera is not null && camera.enabled)
						return camera;
				}
				return null;
			}
		}
	}

	/// <summary>Keeps its state for the host to read; plays no sound.</summary>
	public sealed class AudioSource : Behaviour
	{
		public float volume = 1;
		public AudioClip clip;
		public bool loop;
		public bool isPlaying;
		[NonSerialized] public readonly List<AudioClip> oneShots = new List<AudioClip>();

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void Pause() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) => oneShots.Add(clip);
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	/// <summary>Blank placeholder.</summary>
	public sealed class AudioClip : Object { }

	public class Texture : Object { }

	/// <summary>Blank placeholder.</summary>
	public sealed class Texture2D : Texture
	{
		public Texture2D(int width, int height) { }
	}

	public sealed class GUIText : Behaviour
	{
		public string text;
	}
}
