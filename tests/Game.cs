using System;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts keep their game state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: an empty scene at time 0 and every static field of the scripts back to its
/// first value (the static initializers are run again), as at the start of the game.
/// </summary>
public abstract class Game
{
	protected Game()
	{
		Engine.Reset();
		foreach (var type in typeof(config).Assembly.GetTypes())
		{
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!field.IsLiteral && !field.IsInitOnly)
					field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
			type.TypeInitializer?.Invoke(null, null);
		}
	}

	/// <summary>A scene object at (x, y) with a renderer, a collider of the radius and the script.</summary>
	protected static T Spawn<T>(float x, float y, string tag = "Untagged", float radius = 0.5f) where T : Component, new()
	{
		var go = new GameObject(typeof(T).Name) { tag = tag };
		Place(go, x, y, radius);
		return go.AddComponent<T>();
	}

	/// <summary>A prefab (not in the scene) with a renderer, a collider and the component.</summary>
	protected static T Prefab<T>(string tag = "Untagged", float radius = 0.5f) where T : Component, new()
	{
		var go = Engine.Prefab(typeof(T).Name);
		go.tag = tag;
		Place(go, 0, 0, radius);
		return go.AddComponent<T>();
	}

	static void Place(GameObject go, float x, float y, float radius)
	{
		go.transform.position = new Vector3(x, y, 0);
		go.AddComponent<Renderer>();
		go.AddComponent<Collider>().radius = radius;
	}

	protected static int Count<T>() where T : Component => UnityEngine.Object.FindObjectsOfType<T>().Length;
}
