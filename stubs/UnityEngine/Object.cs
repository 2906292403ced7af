// Stand-in for the Unity engine's objects: Object, GameObject, Component, Behaviour, MonoBehaviour and
// Transform, kept by the runtime in Engine.cs. Only what the game's scripts and the player program call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		// A destroyed object equals null, as in the engine.
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public static bool operator ==(Object a, Object b) { return IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { Engine.Destroy(obj, t); }
		public static void DontDestroyOnLoad(Object target) { Engine.GameObjectOf(target).keepOnLoad = true; }

		public static T FindObjectOfType<T>() where T : Object
		{
			return Engine.ActiveObjects().SelectMany(go => go.components).OfType<T>().FirstOrDefault();
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = Engine.Clone(Engine.GameObjectOf(original), null);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Engine.Wake(clone);
			if (original is Component) {
				return clone.components[Engine.GameObjectOf(original).components.IndexOf((Component)original)];
			}
			return clone;
		}

		public override string ToString() { return name; }
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool keepOnLoad;
		internal bool prefab;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.Register(this);
		}

		public GameObject() : this("New Game Object") { }

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfFlag; } }
		public bool activeInHierarchy { get { return activeSelfFlag && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			bool wasActive = activeInHierarchy;
			activeSelfFlag = value;
			if (!wasActive && activeInHierarchy) {
				Engine.Wake(this);
			}
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Engine.Wake(this);
			return component;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public T GetComponentInChildren<T>()
		{
			if (!activeInHierarchy) {
				return default(T);
			}
			T found = GetComponent<T>();
			foreach (Transform child in transform.children) {
				if (found != null) {
					break;
				}
				found = child.gameObject.GetComponentInChildren<T>();
			}
			return found;
		}

		/// <summary>
		/// Only the whole name is compared, while Unity's Find also accepts a path with slashes.
		/// </summary>
		public static GameObject Find(string name) { return Engine.ActiveObjects().FirstOrDefault(go => go.name == name); }
		/// <summary>
		/// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.ActiveObjects().Where(go => go.tag == tag).ToArray(); }
		public static GameObject FindGameObjectWithTag(string tag) { return Engine.ActiveObjects().FirstOrDefault(go => go.tag == tag); }
	}

	public class Component : Object
	{
		GameObject owner;

		/// <summary>
		/// The name is copied once, when the component is attached, while in Unity a component's
		/// name always reads its game object's.
		/// </summary>
		public GameObject gameObject { get { return owner; } internal set { owner = value; name = value.name; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }

		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
	}

	public class Transform : Component
	{
		/// <summary>
		/// A plain field in this stub: moving a parent leaves its children where they are, while in
		/// Unity they move with it.
		/// </summary>
		public Vector3 position;
		public Quaternion rotation;
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent { get { return parentTransform; } set { SetParent(value); } }

		public void SetParent(Transform newParent)
		{
			if (parentTransform != null) {
				parentTransform.children.Remove(this);
			}
			parentTransform = newParent;
			if (newParent != null) {
				newParent.children.Add(this);
			}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message) { Debug.Log(message); }

		public void Invoke(string methodName, float time) { Engine.Schedule(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.Schedule(this, methodName, time, repeatRate); }
		public void CancelInvoke() { Engine.CancelInvokes(this); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}
}
