// Stand-in for the Unity engine (not Unity): sound, sprites, animation, particles and 2D physics.
// Nothing is drawn or played: what a player would see or hear is printed, one line each.
using System.Linq;

namespace UnityEngine
{
	/// <summary>A blank placeholder asset with a name.</summary>
	public class Sprite : Object
	{
		public Sprite(string name) { this.name = name; }
	}

	/// <summary>A silent placeholder clip with a name.</summary>
	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class Animator : Behaviour
	{
		public void SetTrigger(string name) { Engine.Print("trigger " + this.name + " " + name); }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool playOnAwake = true;
		bool playing, paused;

		public bool isPlaying { get { return playing && !paused; } }

		void Awake()
		{
			if (playOnAwake && clip != null) Play();
		}

		public void Play()
		{
			playing = true;
			paused = false;
			Sound(name, clip);
		}
		public void Stop() { playing = paused = false; }
		public void Pause() { paused = playing; }
		public void UnPause()
		{
			if (!paused) return;
			paused = false;
			Sound(name, clip);
		}
		public void PlayOneShot(AudioClip clip) { Sound(name, clip); }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { Sound("One shot audio", clip); }

		static void Sound(string source, AudioClip clip)
		{
			Engine.Print("sound " + source + " " + (clip == null ? "none" : clip.name));
		}
	}

	public class Canvas : Behaviour { }

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class Rigidbody2D : Component
	{
		public bool isKinematic;
		public Vector2 force;
		public void AddForce(Vector2 force) { this.force = new Vector2(this.force.x + force.x, this.force.y + force.y); }
	}

	public class Collider2D : Component { }

	public class Collision2D
	{
		public GameObject gameObject { get; }
		internal Collision2D(GameObject other) { gameObject = other; }
	}

	/// <summary>Not simulated: it is alive for duration seconds after it plays.</summary>
	public class ParticleSystem : Component
	{
		public float duration = 1f;
		public bool enableEmission = true;
		float playedAt = float.NegativeInfinity;

		void Awake()
		{
			Play(false);
		}

		public void Play(bool withChildren)
		{
			playedAt = Time.time;
			if (withChildren)
				foreach (ParticleSystem child in GetComponentsInChildren<ParticleSystem>().Where(p => p != this)) child.Play(false);
		}

		public bool IsAlive(bool withChildren)
		{
			if (Time.time < playedAt + duration) return true;
			return withChildren && GetComponentsInChildren<ParticleSystem>().Any(p => p != this && p.IsAlive(false));
		}
	}
}
