// Stand-in for the Unity engine's objects and components: only what the game's scripts and the host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		// Runs the routine up to its first yield now; the engine's frames run the rest
		public void StartCoroutine (IEnumerator routine) {
			Engine.Resume(this, routine);
		}

		public static void print (object message) {
			Console.WriteLine(message);
		}

		// Calls a message method such as Start or OnClick, private ones included, if the script has it
		internal void Send (string method) {
			for (Type type = GetType(); type != null; type = type.BaseType) {
				MethodInfo m = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) {
					m.Invoke(this, null);
					return;
				}
			}
		}
	}

	public class BoxCollider : Component {
		public bool enabled = true;
	}

	public class Transform : Component {
		public Vector3 localPosition = new Vector3(0, 0, 0);
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform = value;
				value.children.Add(this);
			}
		}

		// A direct child of that name, active or not
		public Transform FindChild (string name) {
			return children.Find(c => c.gameObject.name == name);
		}
	}

	public class GameObject {
		public string name;
		public Transform transform;
		internal List<Component> components = new List<Component>();
		bool active = true;

		// A new object belongs to the scene being built
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			active = value;
		}

		// Only active objects are found
		public static GameObject Find (string name) {
			return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		public T GetComponent<T> () {
			foreach (Component c in components) {
				if (c is T) {
					return (T)(object)c;
				}
			}
			return default(T);
		}

		public T AddComponent<T> () where T : Component {
			T c = (T)Activator.CreateInstance(typeof(T), true);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public void SendMessage (string method) {
			foreach (Component c in components) {
				if (c is MonoBehaviour) {
					((MonoBehaviour)c).Send(method);
				}
			}
		}
	}
}
