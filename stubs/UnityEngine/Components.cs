// Plain stand-in for the Unity engine: the components and assets that the scripts reach. It plays
// and draws nothing; it records for the host each sound played, by its clip's name.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture2D : Object
	{
	}

	public class GUISkin : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public sealed class Camera : Behaviour
	{
		/// <summary>
		/// The scene's camera.
		/// </summary>
		public static Camera main
		{
			get
			{
				GameObject holder = Engine.scene.Find(o => o.GetComponent<Camera>() != null);
				return holder == null ? null : holder.GetComponent<Camera>();
			}
		}
	}

	/// <summary>
	/// Its velocity moves its object each fixed step.
	/// </summary>
	public sealed class Rigidbody : Component
	{
		public Vector3 velocity;

		public void AddForce(Vector3 force)
		{
			velocity = velocity + force * Time.fixedDeltaTime;
		}
	}

	/// <summary>
	/// A sphere of radius 1 at its object's position, while enabled.
	/// </summary>
	public sealed class Collider : Component
	{
		public bool enabled = true;
	}

	public sealed class ParticleEmitter : Component
	{
		public bool emit;

		public void Emit()
		{
		}
	}

	public static class AudioListener
	{
		/// <summary>
		/// 0 silences every sound.
		/// </summary>
		public static float volume = 1;
	}

	public sealed class AudioSource : Behaviour
	{
		public AudioClip clip;
		bool playing;

		public bool isPlaying { get { return playing; } }

		public void Play()
		{
			if (enabled)
			{
				playing = true;
				Engine.Sound(clip);
			}
		}

		public void Stop()
		{
			playing = false;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale = 1)
		{
			if (enabled)
			{
				Engine.Sound(clip);
			}
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume = 1)
		{
			Engine.Sound(clip);
		}
	}

	public sealed class AnimationState
	{
		public int layer;
	}

	/// <summary>
	/// Playing a clip stops the others of its layer.
	/// </summary>
	public sealed class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		readonly List<string> playing = new List<string>();

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
				{
					states[name] = state = new AnimationState();
				}
				return state;
			}
		}

		public bool Play(string name)
		{
			int layer = this[name].layer;
			playing.RemoveAll(other => this[other].layer == layer);
			playing.Add(name);
			return true;
		}

		public void Stop()
		{
			playing.Clear();
		}

		public bool IsPlaying(string name)
		{
			return playing.Contains(name);
		}
	}
}
