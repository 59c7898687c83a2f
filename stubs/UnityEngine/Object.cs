// Stands in for the Unity engine: objects, their components and the behaviours that the game's
// scripts derive from. Plain: no rendering, physics, navigation or animation.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object {
		public virtual string name { get; set; }

		// The object goes at the end of the frame.
		public static void Destroy(Object obj) {
			Engine.DestroyAfter((GameObject) obj, 0);
		}

		public static void DestroyObject(Object obj, float t) {
			Engine.DestroyAfter((GameObject) obj, t);
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool destroyed;
		bool active = true;
		public string tag = "Untagged";
		public Transform transform { get; private set; }

		// Made in the scene that is running, as the engine does.
		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy { get { return active && !destroyed; } }

		public void SetActive(bool value) {
			active = value;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Engine.Added(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return (T) GetComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			return components.Find(type.IsInstanceOfType);
		}

		// The first active object of that name in the scene.
		public static GameObject Find(string name) {
			return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		// The active objects of that tag in the scene.
		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Engine.objects.FindAll(o => o.tag == tag && o.activeInHierarchy).ToArray();
		}

		public void SendMessage(string methodName) {
			Send(methodName);
		}

		public void SendMessage(string methodName, object value) {
			Send(methodName, value);
		}

		// Calls the method of that name, public or not, on every component of the object.
		void Send(string methodName, params object[] args) {
			bool received = false;
			foreach (Component component in components.ToArray())
				received |= Engine.Call(component, methodName, args) != Engine.missing;
			if (!received)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public string tag {
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		public Component GetComponent(Type type) {
			return gameObject.GetComponent(type);
		}
	}

	public class MonoBehaviour : Component {
		// Calls the method of that name, public or not, after that many seconds of game time.
		public void Invoke(string methodName, float time) {
			Engine.Wait(this, time, () => Engine.Call(this, methodName));
		}

		// Runs to its first yield now, then on from each yield in the frames that follow.
		public void StartCoroutine(IEnumerator routine) {
			if (routine.MoveNext()) {
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				Engine.Wait(this, wait == null ? 0 : wait.seconds, () => StartCoroutine(routine));
			}
		}

		public static void print(object message) {
			Debug.Log(message);
		}
	}

	public sealed class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}

	// No parents here: every object is its own root.
	public class Transform : Component {
		public Vector3 position;
		public Vector3 localEulerAngles;

		public Transform root { get { return this; } }

		// Turns the object so that its forward axis points at the position.
		public void LookAt(Vector3 worldPosition) {
			Vector3 d = worldPosition - position;
			double pitch = -Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z));
			localEulerAngles = new Vector3((float) (pitch * 180 / Math.PI), (float) (Math.Atan2(d.x, d.z) * 180 / Math.PI), 0);
		}
	}

	public class Camera : Component {
		public float fieldOfView = 60;
	}

	// Keeps what it is told: no navigation moves the object.
	public class NavMeshAgent : Component {
		public float speed = 3.5f;
		public Vector3 velocity;
		public Vector3 destination;
		public bool isStopped;

		public bool SetDestination(Vector3 target) {
			destination = target;
			return true;
		}

		public void Stop() {
			isStopped = true;
		}
	}

	// Keeps the parameters that it is given: no animation plays.
	public class Animator : Component {
		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

		public void SetFloat(string name, float value) {
			parameters[name] = value;
		}

		public void SetBool(string name, bool value) {
			parameters[name] = value;
		}

		public float GetFloat(string name) {
			return parameters.TryGetValue(name, out object value) ? (float) value : 0;
		}

		public bool GetBool(string name) {
			return parameters.TryGetValue(name, out object value) && (bool) value;
		}
	}

	// A contact with the object of that transform, as physics would report it.
	public class Collision {
		public readonly Transform transform;

		public Collision(Transform transform) {
			this.transform = transform;
		}
	}

	public class AudioClip : Object {
	}

	// No sound: each play is printed.
	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;
		public bool isPlaying { get; private set; }

		public void Play() {
			isPlaying = true;
			Debug.Log("AudioSource: playing " + clip.name + (loop ? " (loop)" : ""));
		}

		public void PlayOneShot(AudioClip clip) {
			Debug.Log("AudioSource: sound " + clip.name);
		}
	}
}
