// Plain stand-in for the Unity engine: objects, components, behaviours and the scene's transforms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>
		/// Copies the whole object, its components and its children into the scene, and returns
		/// the copy's object of the argument's type.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			GameObject root = original as GameObject ?? ((Component)original).gameObject;
			Dictionary<object, object> copies = new Dictionary<object, object>();
			GameObject copy = Copy(root, null, copies);
			copy.name = root.name + "(Clone)";
			foreach (KeyValuePair<object, object> pair in copies)
			{
				if (pair.Value is Component)
				{
					Component component = (Component)pair.Value;
					foreach (FieldInfo field in Engine.Fields(component.GetType()))
					{
						object value = field.GetValue(pair.Key);
						object mapped;
						field.SetValue(component, value != null && copies.TryGetValue(value, out mapped) ? mapped : value);
					}
				}
			}
			foreach (KeyValuePair<object, object> pair in copies)
			{
				if (pair.Value is GameObject)
				{
					Engine.Enter((GameObject)pair.Value);
				}
			}
			foreach (KeyValuePair<object, object> pair in copies)
			{
				if (pair.Value is MonoBehaviour)
				{
					Engine.Wake((MonoBehaviour)pair.Value);
				}
			}
			return (Object)copies[original];
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Instantiate(original);
			Transform transform = copy is GameObject ? ((GameObject)copy).transform : ((Component)copy).transform;
			transform.position = position;
			transform.rotation = rotation;
			return copy;
		}

		static GameObject Copy(GameObject original, Transform parent, Dictionary<object, object> copies)
		{
			GameObject copy = new GameObject(original.name, false);
			copy.tag = original.tag;
			copies[original] = copy;
			copies[original.transform] = copy.transform;
			copy.transform.parent = parent;
			copy.transform.position = original.transform.position;
			copy.transform.rotation = original.transform.rotation;
			foreach (Component component in original.components)
			{
				if (!(component is Transform))
				{
					copies[component] = copy.AddComponent(component.GetType());
				}
			}
			foreach (Transform child in original.transform.children)
			{
				Copy(child.gameObject, copy.transform, copies);
			}
			return copy;
		}

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Engine.destroying.Add((GameObject)obj);
		}

		public static void DestroyObject(Object obj)
		{
			Destroy(obj);
		}

		/// <summary>
		/// As with Destroy, only a GameObject is accepted; Unity also takes a component and keeps
		/// its GameObject.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			((GameObject)target).kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene;
		internal bool kept;
		internal bool destroyed;
		readonly Transform ownTransform;

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			ownTransform = (Transform)AddComponent(typeof(Transform));
			if (inScene)
			{
				Engine.Enter(this);
			}
		}

		public Transform transform { get { return ownTransform; } }

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			if (inScene && component is MonoBehaviour)
			{
				Engine.Wake((MonoBehaviour)component);
			}
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		/// <summary>
		/// Adds the component when it is missing, so these shortcuts never give null, unlike Unity,
		/// where they give null on an object without that component.
		/// </summary>
		internal T Shortcut<T>() where T : Component
		{
			return GetComponent<T>() ?? AddComponent<T>();
		}

		public AudioSource audio { get { return Shortcut<AudioSource>(); } }
		public Animation animation { get { return Shortcut<Animation>(); } }
		public Rigidbody rigidbody { get { return Shortcut<Rigidbody>(); } }
		public Collider collider { get { return Shortcut<Collider>(); } }
		public ParticleEmitter particleEmitter { get { return Shortcut<ParticleEmitter>(); } }

		public static GameObject Find(string name)
		{
			return Engine.scene.Find(o => o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.scene.Find(o => o.tag == tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Animation animation { get { return gameObject.animation; } }
		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		/// <summary>
		/// Runs the routine to its first yield at once; the frame resumes it after that.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Resume(new Engine.Routine { owner = this, body = routine });
		}

		public void Invoke(string methodName, float time)
		{
			StartCoroutine(Later(methodName, time));
		}

		IEnumerator Later(string methodName, float time)
		{
			yield return new WaitForSeconds(time);
			Engine.Send(this, methodName);
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// Position is in world space: a child moves with its parent and keeps its world position when
	/// it is re-parented. Rotation is kept as angles.
	/// </summary>
	public sealed class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		Vector3 localPosition;
		public Quaternion rotation;

		public Vector3 position
		{
			// A child's position adds only its parent's position; in Unity the parent's rotation
			// and scale also apply.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				if (parentTransform != null)
				{
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value != null)
				{
					value.children.Add(this);
				}
				position = world;
			}
		}

		/// <summary>
		/// Moves by the vector in world axes, whatever the Space or Transform given.
		/// </summary>
		public void Translate(Vector3 translation)
		{
			position = position + translation;
		}

		public void Translate(Vector3 translation, Space relativeTo)
		{
			Translate(translation);
		}

		public void Translate(Vector3 translation, Transform relativeTo)
		{
			Translate(translation);
		}

		public void Rotate(Vector3 eulerAngles)
		{
			rotation.eulerAngles = rotation.eulerAngles + eulerAngles;
		}

		public void DetachChildren()
		{
			foreach (Transform child in children.ToArray())
			{
				child.parent = null;
			}
		}
	}
}
