using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts keep their game state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: an empty scene at time 0 and every static field of the scripts back to the
/// value it had before the first test ran, as at the start of the game.
/// </summary>
public abstract class Game
{
	static readonly List<(FieldInfo, object)> firstValues = new List<(FieldInfo, object)>();

	static Game()
	{
		foreach (var type in typeof(config).Assembly.GetTypes())
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly)
					firstValues.Add((field, field.GetValue(null)));
	}

	protected Game()
	{
		Engine.Reset();
		foreach (var (field, value) in firstValues)
			field.SetValue(null, value);
	}

	/// <summary>A scene object at (x, y) with a renderer and a collider of the radius.</summary>
	protected static GameObject Thing(float x, float y, string tag = "Untagged", float radius = 0.5f)
	{
		var go = new GameObject(tag) { tag = tag };
		go.transform.position = new Vector3(x, y, 0);
		go.AddComponent<Renderer>();
		go.AddComponent<Collider>().radius = radius;
		return go;
	}

	protected static T Spawn<T>(float x, float y, string tag = "Untagged", float radius = 0.5f) where T : Component, new() =>
		Thing(x, y, tag, radius).AddComponent<T>();

	protected static MonoBehaviour Spawn(Type script, float x, float y, string tag = "Untagged", float radius = 0.5f) =>
		(MonoBehaviour)Thing(x, y, tag, radius).AddComponent(script);

	/// <summary>A prefab (not in the scene) with a renderer, a collider and the component.</summary>
	protected static T Prefab<T>(string tag = "Untagged", string name = null) where T : Component, new()
	{
		var go = Engine.Prefab(name ?? typeof(T).Name);
		go.tag = tag;
		go.AddComponent<Renderer>();
		go.AddComponent<Collider>();
		return go.AddComponent<T>();
	}

	/// <summary>The main camera: Camera, AudioSource and the fade.</summary>
	protected static fadeScript MainCamera()
	{
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioSource>();
		return camera.AddComponent<fadeScript>();
	}

	/// <summary>Sets a field the way the inspector does; on a Type, its static field.</summary>
	protected static void Set(object target, string field, object value)
	{
		var type = target as Type ?? target.GetType();
		var info = type.GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
		info.SetValue(info.IsStatic ? null : target, Convert.ChangeType(value, info.FieldType));
	}

	protected static object Get(object target, string field)
	{
		var type = target as Type ?? target.GetType();
		var info = type.GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
		return info.GetValue(info.IsStatic ? null : target);
	}

	/// <summary>What was written to standard error (a script's exception among it) while it ran.</summary>
	protected static string Errors(Action run)
	{
		var errors = new System.IO.StringWriter();
		var before = Console.Error;
		Console.SetError(errors);
		try { run(); }
		finally { Console.SetError(before); }
		return errors.ToString();
	}

	protected static bool Has(object target, string field) => target.GetType().GetField(field) != null;

	protected static void AssertAt(Component thing, float x, float y, int precision = 2)
	{
		Assert.Equal(x, thing.transform.position.x, precision);
		Assert.Equal(y, thing.transform.position.y, precision);
	}

	protected static int Count<T>() where T : Component => UnityEngine.Object.FindObjectsOfType<T>().Length;

	/// <summary>Clones of a prefab that are in the scene.</summary>
	protected static int Clones(Component prefab) => Engine.objects.Count(go => go.name == prefab.gameObject.name + "(Clone)");
}

/// <summary>Equality of float pairs to three decimals.</summary>
public class Near : IEqualityComparer<(float, float)>
{
	public bool Equals((float, float) a, (float, float) b) => Math.Abs(a.Item1 - b.Item1) < 1e-3 && Math.Abs(a.Item2 - b.Item2) < 1e-3;
	public int GetHashCode((float, float) pair) => 0;
}
