// Stand-in for the Unity engine: assets and the components with behaviour (animation, audio,
// camera, rendering, particles, navigation, rigid bodies).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
		/// <summary>
		/// Every texture reports 64 by 64 here, whatever its image; Unity gives the real size.
		/// </summary>
		public int width { get { return 64; } }
		public int height { get { return 64; } }
	}

	public class Texture2D : Texture { }

	public class Font : Object { }

	public class Material : Object
	{
		public Texture mainTexture { get; set; }
	}

	/// <summary>A blank placeholder clip: its length is the host's ClipLength setting.</summary>
	public class AudioClip : Object
	{
		public float length { get { return Host.ClipLength; } }
	}

	public class AnimationClip : Object
	{
		/// <summary>
		/// Every animation clip reports the host's ClipLength, where Unity gives the clip's own
		/// duration.
		/// </summary>
		public float length { get { return Host.ClipLength; } }
	}

	public class AnimationState
	{
		public string name;
		public float time;
		public float speed = 1f;
		public float length = Host.ClipLength;
		public bool enabled;

		public float normalizedSpeed
		{
			get { return length > 0 ? speed / length : speed; }
			set { speed = length > 0 ? value * length : value; }
		}
	}

	public class Animation : Behaviour, IEnumerable
	{
		public AnimationClip clip;
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		internal override void OnCloned()
		{
			Dictionary<string, AnimationState> copy = new Dictionary<string, AnimationState>();
			foreach (KeyValuePair<string, AnimationState> s in states)
				copy[s.Key] = new AnimationState { name = s.Value.name, speed = s.Value.speed, length = s.Value.length };
			states = copy;
		}

		AnimationState State(string name)
		{
			AnimationState s;
			if (!states.TryGetValue(name, out s)) states[name] = s = new AnimationState { name = name };
			return s;
		}

		/// <summary>
		/// An unknown name makes a new state here; Unity's indexer gives null for it.
		/// </summary>
		public AnimationState this[string name] { get { return State(name); } }

		public AnimationClip GetClip(string name)
		{
			AnimationClip c = (AnimationClip)Host.Placeholder(typeof(AnimationClip), name);
			return c;
		}

		public bool Play() { return clip != null && Play(clip.name); }

		public bool Play(string name) { return Play(name, PlayMode.StopSameLayer); }

		/// <summary>
		/// The play mode is ignored and every other state stops; it returns true even for a name
		/// with no clip, where Unity returns false.
		/// </summary>
		public bool Play(string name, PlayMode mode)
		{
			foreach (AnimationState other in states.Values) other.enabled = false;
			AnimationState s = State(name);
			s.enabled = true;
			s.time = 0;
			Host.Print("animation " + go.name + ": " + name);
			return true;
		}

		/// <summary>
		/// Nothing is blended: the state starts at once, as Play does.
		/// </summary>
		public void CrossFade(string name) { Play(name); }

		public void Stop() { foreach (AnimationState s in states.Values) { s.enabled = false; s.time = 0; } }

		public void Stop(string name) { AnimationState s; if (states.TryGetValue(name, out s)) { s.enabled = false; s.time = 0; } }

		public bool IsPlaying(string name) { AnimationState s; return states.TryGetValue(name, out s) && s.enabled; }

		public bool isPlaying { get { foreach (AnimationState s in states.Values) if (s.enabled) return true; return false; } }

		public IEnumerator GetEnumerator() { return new List<AnimationState>(states.Values).GetEnumerator(); }

		internal override void EngineUpdate(float deltaTime, float unscaledDeltaTime)
		{
			if (!enabled) return;
			foreach (AnimationState s in states.Values)
			{
				if (!s.enabled) continue;
				s.time += deltaTime * s.speed;
				// Every state stops at its end whatever its wrap mode, so an animation set to loop
				// does not loop as it would in Unity.
				if (s.time >= s.length || s.time < 0)
				{
					s.enabled = false;
					s.time = 0;
				}
			}
		}
	}

	public class Animator : Behaviour { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public bool playOnAwake = true;
		public float pitch = 1f;
		public float volume = 1f;
		float playing = -1f;

		public bool isPlaying { get { return playing >= 0; } }

		public void Play()
		{
			if (clip == null) return;
			playing = 0;
			Host.Print("sound " + go.name + ": " + clip.name + (loop ? " (loop)" : ""));
		}

		public void Stop() { playing = -1f; }

		public void PlayOneShot(AudioClip oneShot)
		{
			if (oneShot != null) Host.Print("sound " + go.name + ": " + oneShot.name);
		}

		internal override void EngineUpdate(float deltaTime, float unscaledDeltaTime)
		{
			if (playing < 0 || clip == null) return;
			playing += unscaledDeltaTime * Mathf.Abs(pitch);
			if (playing >= clip.length) playing = loop ? 0 : -1f;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		/// <summary>The enabled camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Host.scene.ToArray())
				{
					if (go.destroyed || !go.activeInHierarchy || go.tag != "MainCamera") continue;
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}

		public static Camera mainCamera { get { return main; } }

		Vector3 Direction(Vector3 screen)
		{
			float tan = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			float aspect = (float)Screen.width / Screen.height;
			float nx = 2f * screen.x / Screen.width - 1f, ny = 2f * screen.y / Screen.height - 1f;
			return new Vector3(nx * tan * aspect, ny * tan, 1f);
		}

		/// <summary>The point at distance z in front of the camera through the screen pixel.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return transform.position + transform.rotation * (Direction(position) * position.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(transform.position, transform.rotation * Direction(position));
		}
	}

	public class Light : Behaviour { }

	public class Renderer : Component
	{
		public bool enabled = true;
		Material materialValue;

		public Material material
		{
			get { if (materialValue == null) materialValue = new Material { name = go.name + " (Instance)" }; return materialValue; }
			set { materialValue = value; }
		}

		internal override void OnCloned() { if (materialValue != null) materialValue = new Material { name = materialValue.name, mainTexture = materialValue.mainTexture }; }
	}

	public class MeshRenderer : Renderer { }

	public class TextMesh : Component
	{
		public string text = "";
	}

	/// <summary>Legacy particles: emitted particles are counted with their lifetimes.</summary>
	public class ParticleEmitter : Component
	{
		public bool emit = true;
		public bool enabled = true;
		public float minSize = 0.1f, maxSize = 0.1f;
		public float minEnergy = 3f, maxEnergy = 3f;
		public float minEmission = 50f, maxEmission = 50f;
		public Vector3 worldVelocity, localVelocity, rndVelocity;
		List<float> particles = new List<float>();
		float emitDebt;

		public int particleCount { get { return particles.Count; } }

		internal override void OnCloned() { particles = new List<float>(); }

		public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color, float rotation, float angularVelocity)
		{
			particles.Add(energy);
		}

		public void ClearParticles() { particles.Clear(); }

		internal override void EngineUpdate(float deltaTime, float unscaledDeltaTime)
		{
			for (int i = particles.Count - 1; i >= 0; i--)
			{
				particles[i] -= deltaTime;
				if (particles[i] <= 0) particles.RemoveAt(i);
			}
			if (emit && enabled)
			{
				emitDebt += deltaTime * Random.Range(minEmission, maxEmission);
				while (emitDebt >= 1f) { emitDebt -= 1f; particles.Add(Random.Range(minEnergy, maxEnergy)); }
			}
			ParticleAnimator animator = go.GetComponent<ParticleAnimator>();
			if (animator != null && animator.autodestruct && particles.Count == 0 && !emit && animator.hadParticles) Object.Destroy(go);
			if (animator != null && particles.Count > 0) animator.hadParticles = true;
		}
	}

	public class ParticleAnimator : Component
	{
		public bool autodestruct;
		internal bool hadParticles;
	}

	/// <summary>Moves its transform straight toward the destination at its speed, stopping at the stopping distance.</summary>
	public class NavMeshAgent : Behaviour
	{
		public float speed = 3.5f;
		public float stoppingDistance;
		Vector3 destinationValue;
		bool hasDestination;

		public Vector3 destination
		{
			get { return destinationValue; }
			set { destinationValue = value; hasDestination = true; }
		}

		internal override void EngineUpdate(float deltaTime, float unscaledDeltaTime)
		{
			if (!enabled || !hasDestination) return;
			Vector3 to = destinationValue - transform.position;
			float distance = to.magnitude;
			if (distance <= stoppingDistance || distance < 1e-4f) return;
			float step = Mathf.Min(speed * deltaTime, distance - stoppingDistance);
			Vector3 flat = new Vector3(to.x, 0, to.z);
			if (flat.sqrMagnitude > 1e-6f) transform.rotation = Quaternion.LookRotation(flat);
			transform.position = transform.position + to / distance * step;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public bool useGravity = true;

		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }

		/// <summary>
		/// The change goes straight into velocity at the call, where Unity applies it at the next
		/// physics step.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode)
		{
			switch (mode)
			{
				case ForceMode.Force: velocity += force * (Host.FrameStep / mass); break;
				case ForceMode.Acceleration: velocity += force * Host.FrameStep; break;
				case ForceMode.Impulse: velocity += force / mass; break;
				default: velocity += force; break;
			}
		}

		/// <summary>
		/// No collision is tested, so the body moves through everything.
		/// </summary>
		internal override void EngineFixedUpdate(float deltaTime)
		{
			if (deltaTime <= 0) return;
			if (useGravity) velocity += Physics.gravity * deltaTime;
			transform.position = transform.position + velocity * deltaTime;
		}
	}
}
