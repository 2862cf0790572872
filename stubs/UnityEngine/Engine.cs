// Plain stand-in for the Unity engine: the frame loop, scene loading and plain physics, and the
// small surface through which a host (the example program or a test) drives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A control that the GUI drew on the last frame.
	/// </summary>
	public sealed class Control
	{
		public string kind;
		public string label;
		public Rect rect;

		public override string ToString()
		{
			return kind + " " + label + " " + rect;
		}
	}

	public static class Engine
	{
		internal sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double resumeAt;
			public int resumeFrame;
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<GameObject> destroying = new List<GameObject>();
		internal static int pendingLevel = -1;
		static readonly Dictionary<int, Action> builders = new Dictionary<int, Action>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
		static HashSet<(GameObject, GameObject)> inReach = new HashSet<(GameObject, GameObject)>();
		static List<MonoBehaviour> waking;
		static string pressed;
		static double time;
		static double fixedTime;
		static int frame;

		/// <summary>
		/// What the player would see and hear besides the screen, a line each: "scene N", "sound
		/// NAME", "url URL", "quit", and each exception that a script throws.
		/// </summary>
		public static readonly List<string> Log = new List<string>();

		/// <summary>
		/// The scene's objects, in the order they came.
		/// </summary>
		public static IReadOnlyList<GameObject> Objects { get { return scene; } }

		/// <summary>
		/// The controls that the GUI drew on the last frame.
		/// </summary>
		public static readonly List<Control> Controls = new List<Control>();

		public static void Reset()
		{
			foreach (GameObject gameObject in scene)
			{
				gameObject.destroyed = true;
			}
			scene.Clear();
			destroying.Clear();
			builders.Clear();
			routines.Clear();
			inReach.Clear();
			Log.Clear();
			Controls.Clear();
			PlayerPrefs.values.Clear();
			PlayerPrefs.file = null;
			Input.keys.Clear();
			Input.touchList.Clear();
			Input.click = false;
			Input.acceleration = new Vector3();
			Random.source = new System.Random(0);
			pendingLevel = -1;
			pressed = null;
			time = fixedTime = 0;
			frame = 0;
			Time.timeScale = 1;
			Time.timeSinceLevelLoad = 0;
			Application.loadedLevel = 0;
			Screen.width = 1280;
			Screen.height = 720;
			AudioListener.volume = 1;
		}

		/// <summary>
		/// Names the file that PlayerPrefs are read from now and written to from now on.
		/// </summary>
		public static void UsePrefsFile(string path)
		{
			PlayerPrefs.file = path;
			if (File.Exists(path))
			{
				foreach (string line in File.ReadAllLines(path))
				{
					int split = line.IndexOf('=');
					if (split > 0)
					{
						PlayerPrefs.values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
					}
				}
			}
		}

		/// <summary>
		/// What makes the objects of scene index level, and sets their fields.
		/// </summary>
		public static void Register(int level, Action build)
		{
			builders[level] = build;
		}

		/// <summary>
		/// An object outside the scene, standing for a prefab: its scripts do not run, Find does
		/// not see it, and Instantiate puts a copy into the scene.
		/// </summary>
		public static GameObject Prefab(string name, Transform parent = null)
		{
			GameObject prefab = new GameObject(name, false);
			prefab.transform.parent = parent;
			return prefab;
		}

		public static void Key(KeyCode key) { Input.keys.Add(key); }
		public static void Click() { Input.click = true; }
		public static void Tilt(float x) { Input.acceleration = new Vector3(x, 0, 0); }
		public static void Press(string label) { pressed = label; }

		public static void Touch(TouchPhase phase, float x, float y, float dx, float dy)
		{
			Input.touchList.Add(new Touch { phase = phase, position = new Vector2(x, y), deltaPosition = new Vector2(dx, dy) });
		}

		/// <summary>
		/// Destroys the scene's objects but those kept, and builds scene index level.
		/// </summary>
		public static void Load(int level)
		{
			pendingLevel = -1;
			foreach (GameObject gameObject in scene.ToArray())
			{
				if (!Root(gameObject).kept)
				{
					Remove(gameObject);
				}
			}
			Application.loadedLevel = level;
			Time.timeSinceLevelLoad = 0;
			Log.Add("scene " + level);
			waking = new List<MonoBehaviour>();
			Action build;
			if (builders.TryGetValue(level, out build))
			{
				build();
			}
			List<MonoBehaviour> woken = waking;
			waking = null;
			woken.ForEach(Wake);
			Flush();
		}

		/// <summary>
		/// Runs one frame of the given length, then lets go of the frame's input.
		/// </summary>
		public static void Step(float seconds)
		{
			frame++;
			Time.frameTime = seconds * Time.timeScale;
			time += Time.frameTime;
			fixedTime += Time.frameTime;
			Time.timeSinceLevelLoad += Time.frameTime;
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				Begin(behaviour);
			}
			while (fixedTime >= Time.fixedDeltaTime - 1e-6)
			{
				fixedTime -= Time.fixedDeltaTime;
				Time.inFixedStep = true;
				Each("FixedUpdate");
				Physics();
				Time.inFixedStep = false;
			}
			Each("Update");
			foreach (Routine routine in routines.ToArray())
			{
				if (routine.owner.gameObject.destroyed)
				{
					routines.Remove(routine);
				}
				else if (frame >= routine.resumeFrame && time >= routine.resumeAt - 1e-6)
				{
					routines.Remove(routine);
					Resume(routine);
				}
			}
			Each("LateUpdate");
			Controls.Clear();
			GUI.groups.Clear();
			GUI.offset = new Vector2();
			Each("OnGUI");
			Flush();
			if (pendingLevel >= 0)
			{
				Load(pendingLevel);
			}
			Input.keys.Clear();
			Input.touchList.Clear();
			Input.click = false;
			pressed = null;
		}

		internal static void Enter(GameObject gameObject)
		{
			gameObject.inScene = true;
			scene.Add(gameObject);
		}

		/// <summary>
		/// Awake, then Main (the code outside functions of the converted scripts); deferred while
		/// a scene is being built.
		/// </summary>
		internal static void Wake(MonoBehaviour behaviour)
		{
			if (waking != null)
			{
				waking.Add(behaviour);
				return;
			}
			Send(behaviour, "Awake");
			Send(behaviour, "Main");
		}

		internal static void Resume(Routine routine)
		{
			try
			{
				if (!routine.body.MoveNext())
				{
					return;
				}
			}
			catch (Exception e)
			{
				Report(routine.owner, routine.body.GetType().Name, e);
				return;
			}
			WaitForSeconds wait = routine.body.Current as WaitForSeconds;
			routine.resumeAt = wait == null ? 0 : time + wait.seconds;
			routine.resumeFrame = frame + 1;
			routines.Add(routine);
		}

		/// <summary>
		/// Calls a message by its name, whatever its access, and reports what it throws.
		/// </summary>
		internal static object Send(MonoBehaviour behaviour, string message, params object[] args)
		{
			MethodInfo method = Method(behaviour.GetType(), message, args.Length);
			if (method == null)
			{
				return null;
			}
			try
			{
				return method.Invoke(behaviour, args);
			}
			catch (TargetInvocationException e)
			{
				Report(behaviour, message, e.InnerException);
				return null;
			}
		}

		static MethodInfo Method(Type behaviourType, string message, int argumentCount)
		{
			MethodInfo method;
			string key = behaviourType.FullName + "." + message;
			if (!messages.TryGetValue(key, out method))
			{
				for (Type type = behaviourType; method == null && type != typeof(MonoBehaviour); type = type.BaseType)
				{
					method = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == message && m.GetParameters().Length == argumentCount);
				}
				messages[key] = method;
			}
			return method;
		}

		/// <summary>
		/// The fields that a copy takes over: the public ones that are serialized.
		/// </summary>
		internal static IEnumerable<FieldInfo> Fields(Type type)
		{
			return type.GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => !f.IsDefined(typeof(NonSerializedAttribute)));
		}

		internal static bool Control(string kind, object label, Rect rect)
		{
			string text = label is Object ? ((Object)label).name : (string)label;
			Controls.Add(new Control { kind = kind, label = text, rect = new Rect(rect.x + GUI.offset.x, rect.y + GUI.offset.y, rect.width, rect.height) });
			if (kind == "Button" && text == pressed)
			{
				pressed = null;
				return true;
			}
			return false;
		}

		internal static void Sound(AudioClip clip)
		{
			if (clip != null && AudioListener.volume > 0)
			{
				Log.Add("sound " + clip.name);
			}
		}

		static void Report(MonoBehaviour behaviour, string message, Exception e)
		{
			Log.Add("exception in " + behaviour.GetType().Name + "." + message + ": " + e.GetType().Name + ": " + e.Message);
		}

		static GameObject Root(GameObject gameObject)
		{
			Transform root = gameObject.transform;
			while (root.parent != null)
			{
				root = root.parent;
			}
			return root.gameObject;
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
			foreach (GameObject gameObject in scene)
			{
				behaviours.AddRange(gameObject.components.OfType<MonoBehaviour>());
			}
			return behaviours;
		}

		/// <summary>
		/// Start comes before a behaviour's first FixedUpdate or Update, once it is enabled; it
		/// runs as a coroutine when it returns one.
		/// </summary>
		static bool Begin(MonoBehaviour behaviour)
		{
			if (behaviour.gameObject.destroyed || !behaviour.enabled)
			{
				return false;
			}
			if (!behaviour.started)
			{
				behaviour.started = true;
				IEnumerator routine = Send(behaviour, "Start") as IEnumerator;
				if (routine != null)
				{
					behaviour.StartCoroutine(routine);
				}
			}
			return behaviour.enabled && !behaviour.gameObject.destroyed;
		}

		static void Each(string message)
		{
			foreach (MonoBehaviour behaviour in Behaviours())
			{
				if (Begin(behaviour))
				{
					Send(behaviour, message);
				}
			}
		}

		/// <summary>
		/// Velocities move their objects; then each pair of objects whose colliders are not
		/// disabled and that came within reach since the last step gets OnTriggerEnter.
		/// </summary>
		static void Physics()
		{
			List<GameObject> bodies = new List<GameObject>();
			foreach (GameObject gameObject in scene.ToArray())
			{
				Rigidbody body = gameObject.GetComponent<Rigidbody>();
				if (body != null)
				{
					gameObject.transform.position = gameObject.transform.position + body.velocity * Time.fixedDeltaTime;
				}
				Collider collider = gameObject.GetComponent<Collider>();
				if (!gameObject.destroyed && (collider == null || collider.enabled))
				{
					bodies.Add(gameObject);
				}
			}
			// Only pairs in which one side has OnTriggerEnter count, each pair once, in scene order.
			bool[] listens = bodies.Select(o => o.components.Any(c => c is MonoBehaviour && Method(c.GetType(), "OnTriggerEnter", 1) != null)).ToArray();
			HashSet<(GameObject, GameObject)> now = new HashSet<(GameObject, GameObject)>();
			for (int i = 0; i < bodies.Count; i++)
			{
				for (int j = 0; listens[i] && j < bodies.Count; j++)
				{
					if (j != i && !(listens[j] && j < i) && (bodies[i].transform.position - bodies[j].transform.position).magnitude < 2)
					{
						now.Add(i < j ? (bodies[i], bodies[j]) : (bodies[j], bodies[i]));
					}
				}
			}
			foreach ((GameObject a, GameObject b) in now)
			{
				if (!inReach.Contains((a, b)))
				{
					Trigger(a, b);
					Trigger(b, a);
				}
			}
			inReach = now;
		}

		static void Trigger(GameObject gameObject, GameObject other)
		{
			foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
			{
				Send(behaviour, "OnTriggerEnter", other.collider);
			}
		}

		static void Flush()
		{
			foreach (GameObject gameObject in destroying.ToArray())
			{
				Remove(gameObject);
			}
			destroying.Clear();
		}

		static void Remove(GameObject gameObject)
		{
			foreach (Transform child in gameObject.transform.children.ToArray())
			{
				Remove(child.gameObject);
			}
			gameObject.destroyed = true;
			gameObject.transform.parent = null;
			scene.Remove(gameObject);
		}
	}
}
