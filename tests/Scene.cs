/*
 * Shared test helpers: every test starts from an empty engine (tests run one at a time, the
 * engine state being static) and builds the small scene it needs in code.
 */
using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest : IDisposable
{
	protected SceneTest() { Host.Reset(); }
	public void Dispose() { Host.Reset(); }

	/// <summary>A new object in the scene with the tag and the component, its engine fields filled.</summary>
	protected static T Make<T>(string tag = "Untagged", string name = null) where T : Component
	{
		var go = new GameObject(name ?? typeof(T).Name) { tag = tag };
		return Host.Fill(go.AddComponent<T>());
	}

	/// <summary>A new object in the scene with the tag and the listed engine components.</summary>
	protected static GameObject Obj(string name, string tag = "Untagged", params Type[] components)
	{
		var go = new GameObject(name) { tag = tag };
		foreach (Type t in components) go.AddComponent(t);
		return go;
	}
}
