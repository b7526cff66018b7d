// Stand-in for the Unity player: the loaded scene, its life cycle of Awake, Start and Update,
// coroutines, simulated time, scene loading and quitting. The host registers the scenes it builds.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Engine {
		public static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		public static string scene;
		public static List<GameObject> objects = new List<GameObject>();
		internal static string pending;
		static List<(MonoBehaviour owner, IEnumerator body, float at)> routines = new List<(MonoBehaviour, IEnumerator, float)>();

		// Replaces the current scene with the one of that name
		public static void Load (string name) {
			scene = name;
			objects.Clear();
			routines.Clear();
			scenes[name]();
			foreach (MonoBehaviour b in Behaviours()) {
				b.Send("Awake");
			}
			StartPending();
		}

		// A level asked for with Application.LoadLevel is loaded once the frame or click is over
		public static void LoadPending () {
			if (pending != null) {
				string name = pending;
				pending = null;
				Load(name);
			}
		}

		public static void Frame () {
			Time.time += Time.deltaTime;
			StartPending();
			foreach (MonoBehaviour b in Behaviours()) {
				if (b.enabled && b.gameObject.activeInHierarchy) {
					b.Send("Update");
				}
			}
			foreach (var r in routines.ToArray()) {
				if (Time.time >= r.at && r.owner.gameObject.activeInHierarchy) {
					routines.Remove(r);
					Resume(r.owner, r.body);
				}
			}
			LoadPending();
		}

		internal static void Resume (MonoBehaviour owner, IEnumerator routine) {
			if (routine.MoveNext()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				routines.Add((owner, routine, Time.time + (wait == null ? 0 : wait.seconds)));
			}
		}

		// Start runs once, before the first Update of an enabled behaviour on an active object
		static void StartPending () {
			foreach (MonoBehaviour b in Behaviours()) {
				if (!b.started && b.enabled && b.gameObject.activeInHierarchy) {
					b.started = true;
					b.Send("Start");
				}
			}
		}

		// The behaviours of the scene's active objects
		static List<MonoBehaviour> Behaviours () {
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject o in objects) {
				if (o.activeInHierarchy) {
					foreach (Component c in o.components) {
						if (c is MonoBehaviour) {
							list.Add((MonoBehaviour)c);
						}
					}
				}
			}
			return list;
		}
	}

	public static class Application {
		// Set by Quit; the host ends when it reads it
		public static bool hasQuit;

		public static void LoadLevel (string name) {
			Engine.pending = name;
		}

		public static void Quit () {
			hasQuit = true;
		}
	}

	public static class Time {
		// 1/64 s: exact in binary, so simulated times add up without drift
		public static float deltaTime = 0.015625f;
		public static float time;
	}

	public static class Random {
		static System.Random random = new System.Random();

		// In [0, 1): 24 random bits, so the float never rounds up to 1
		public static float value {
			get { return random.Next(1 << 24) / (float)(1 << 24); }
		}
	}

	public class WaitForSeconds {
		public float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}
}
