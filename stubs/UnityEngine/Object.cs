/*
 * Stand-in for the Unity engine (not the engine itself): the base of every engine object, with
 * Unity's rules that a destroyed object compares equal to null, that Destroy takes effect at the
 * end of the frame, and that Instantiate clones a GameObject and its components' fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed, bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name; }

		public static void Destroy(Object obj)
		{
			if (!ReferenceEquals(obj, null)) Host.destroyQueue.Add(obj);
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (!ReferenceEquals(go, null)) go.keptOnLoad = true;
		}

		public static Object Instantiate(Object original)
		{
			if (original is GameObject go) return CloneTree(go, null);
			throw new NotSupportedException("only GameObjects are instantiated here");
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Instantiate((Object)original);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = (GameObject)Instantiate(original);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		// Copies the hierarchy, then every component's fields, pointing references that lie
		// inside the original hierarchy at their copies, as Unity does; then wakes the copy.
		static GameObject CloneTree(GameObject original, Transform parent)
		{
			var map = new Dictionary<object, object>();
			GameObject root = CopyObjects(original, parent, map);
			root.name = original.name + "(Clone)";
			foreach (var pair in map)
				if (pair.Key is Component from && !(from is Transform))
					CopyFields(from, (Component)pair.Value, map);
			Host.Wake(root);
			return root;
		}

		static GameObject CopyObjects(GameObject original, Transform parent, Dictionary<object, object> map)
		{
			var copy = new GameObject(original.name, true) { tag = original.tag, activeSelf = original.activeSelf };
			map[original] = copy;
			map[original.transform] = copy.transform;
			copy.transform.position = original.transform.position;
			copy.transform.rotation = original.transform.rotation;
			copy.transform.localScale = original.transform.localScale;
			copy.transform.parent = parent;
			foreach (Component c in original.components)
				if (!(c is Transform)) map[c] = copy.AddComponentUnawake(c.GetType());
			foreach (Transform child in original.transform.children.ToArray())
				CopyObjects(child.gameObject, copy.transform, map);
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object value = f.GetValue(from);
					if (value != null && map.TryGetValue(value, out object mapped)) value = mapped;
					f.SetValue(to, value);
				}
		}
	}
}
