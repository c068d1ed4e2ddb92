// Stand-in for Unity's physics, animation, audio, particle and rendering components and assets.
// They keep the values that the scripts set, so the host can read what happened; nothing is
// simulated, played or drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collision
	{
		public GameObject gameObject;
		public Collision(GameObject other) { gameObject = other; }
	}

	public class Collider : Component { }

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public float mass = 1;
	}

	public class Animation : Behaviour
	{
		string playing;
		public void Play(string animation) => playing = animation;
		public bool IsPlaying(string animation) => playing == animation;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		/// <summary>The state last played, for the host to read.</summary>
		public string playing { get; private set; }
		public void Play(string stateName) => playing = stateName;
		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.TryGetValue(name, out bool v) && v;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = clip != null;
	}

	public class AudioListener : Behaviour { }

	public class ParticleSystem : Component
	{
		public Color startColor = Color.white;
	}

	public class Material : Object
	{
		public Color color = Color.white;
		/// <summary>The named values that an effect sends to the material's shader.</summary>
		public readonly Dictionary<string, object> values = new Dictionary<string, object>();
	}

	public class RenderTexture : Object
	{
		/// <summary>What Graphics.Blit last drew here, and with which material.</summary>
		public RenderTexture drawnFrom;
		public Material drawnWith;
	}

	public static class Graphics
	{
		public static void Blit(RenderTexture source, RenderTexture dest, Material mat)
		{
			dest.drawnFrom = source;
			dest.drawnWith = mat;
		}
	}

	public class ExecuteInEditMode : System.Attribute { }

	public class AddComponentMenu : System.Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
