/*
 * Stand-in for the Unity engine: GameObject with name, tag, active state, a transform and a
 * list of components; AddComponent adds the [RequireComponent] types first and wakes the
 * component (Awake, OnEnable) when the object is active in the scene.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		/// <summary>
		/// Any string is accepted as a tag here, whereas Unity throws when a tag is assigned that
		/// is not defined in the project.
		/// </summary>
		public string tag = "Untagged";
		internal bool activeSelf_ = true;
		internal bool keptOnLoad;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; private set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform();
			Attach(transform);
			if (inScene) Host.objects.Add(this);
		}

		public bool activeSelf { get { return activeSelf_; } internal set { activeSelf_ = value; } }

		public bool activeInHierarchy
		{
			get { return activeSelf_ && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		internal bool inScene { get { return Host.objects.Contains(this); } }

		public void SetActive(bool value)
		{
			if (activeSelf_ == value) return;
			bool was = activeInHierarchy;
			activeSelf_ = value;
			if (!inScene || Host.building) return;
			if (!was && activeInHierarchy) Host.Wake(this, true);
			if (was && !activeInHierarchy) Host.Sleep(this);
		}

		public T GetComponent<T>() where T : class
		{
			return components.FirstOrDefault(c => c is T && !c.destroyed) as T;
		}

		public T GetComponentInChildren<T>() where T : class
		{
			if (!activeInHierarchy) return null;
			T own = GetComponent<T>();
			if (own != null) return own;
			foreach (Transform child in transform.children)
			{
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return null;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = AddComponentUnawake(type);
			if (inScene && !Host.building && activeInHierarchy) Host.WakeComponent(c);
			return c;
		}

		internal Component AddComponentUnawake(Type type)
		{
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(c => req.m_Type0.IsInstanceOfType(c))) AddComponentUnawake(req.m_Type0);
			var c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			return c;
		}

		void Attach(Component c)
		{
			c.gameObject = this;
			c.name = name;
			components.Add(c);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// An undefined tag gives an empty array in this stub, unlike Unity, which throws for a
			// tag that is not defined.
			return Host.objects.Where(o => !o.destroyed && o.tag == tag && o.activeInHierarchy).ToArray();
		}
	}
}
