// Stand-in for Unity's assets and built-in components (UnityEngine): not the game. No renderer, no audio
// device and no physics engine: each keeps its state and says what a player would see or hear change.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
	/// <summary>A named asset: blank placeholder art.</summary>
	public class AudioClip : Object { }
	public class Sprite : Object { }
	public class Mesh : Object { }

	public class Material : Object
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Renderer : Component
	{
		[SerializeField] Material compartido;
		[NonSerialized] Material propio;

		/// <summary>Reading gives this renderer's own copy, as Unity does.</summary>
		public Material material
		{
			get
			{
				if (propio == null && compartido != null)
				{
					propio = new Material { name = compartido.name + " (Instance)", color = compartido.color };
					compartido = propio;
				}
				return propio;
			}
			set
			{
				compartido = value;
				propio = null;
				Motor.Registrar("material de " + name + ": " + (value == null ? "ninguno" : value.name));
			}
		}
	}

	public class MeshRenderer : Renderer { }

	public class MeshFilter : Component
	{
		[SerializeField] Mesh compartida;
		[NonSerialized] Mesh propia;

		/// <summary>Reading gives this filter's own copy, named "&lt;mesh&gt; Instance", as Unity does.</summary>
		public Mesh mesh
		{
			get
			{
				if (propia == null && compartida != null)
				{
					propia = new Mesh { name = compartida.name + " Instance" };
					compartida = propia;
				}
				return propia;
			}
			set
			{
				compartida = value;
				propia = null;
				Motor.Registrar("malla de " + name + ": " + (value == null ? "ninguna" : value.name));
			}
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;
	}

	public class BoxCollider : Collider { }
	public class MeshCollider : Collider { }

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

	/// <summary>Keeps the velocity that forces give it; there is no physics simulation.</summary>
	public class Rigidbody : Component
	{
		public float mass = 1f;
		public Vector3 velocity;

		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }

		public void AddForce(Vector3 force, ForceMode mode)
		{
			float dt = mode == ForceMode.Force || mode == ForceMode.Acceleration ? Time.deltaTime : 1f;
			float m = mode == ForceMode.Force || mode == ForceMode.Impulse ? mass : 1f;
			velocity = velocity + force * (dt / m);
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		[SerializeField] bool silenciado;

		public bool mute
		{
			get { return silenciado; }
			set
			{
				if (silenciado != value) Motor.Registrar((value ? "silenciado " : "con sonido ") + name);
				silenciado = value;
			}
		}

		public void Play()
		{
			Motor.Registrar("suena " + name + ": " + (clip == null ? "sin clip" : clip.name) + (mute ? " (silenciado)" : string.Empty));
		}
	}

	/// <summary>Legacy animation: plays the clip named (or the default one).</summary>
	public class Animation : Behaviour
	{
		public string clipPorDefecto = string.Empty;

		public bool Play() { return Play(clipPorDefecto); }

		public bool Play(string animation)
		{
			Motor.Registrar("animación de " + name + ": " + animation);
			return true;
		}
	}

	public struct AnimatorStateInfo
	{
		public int nameHash;
	}

	public class EventoAnimacion
	{
		public string estado, metodo;
		public float segundos;
		public GameObject destino;
	}

	public class Animator : Behaviour
	{
		public string estado = string.Empty;
		/// <summary>The controller's default state: as in Unity, the Animator starts from it again when its object is activated again.</summary>
		public string estadoPorDefecto = string.Empty;
		[NonSerialized] Dictionary<string, float> numeros = new Dictionary<string, float>();
		[NonSerialized] Dictionary<string, bool> booleanos = new Dictionary<string, bool>();

		[NonSerialized] internal float tiempoEnEstado;
		/// <summary>Animation events: once a state has played its seconds, its method is called on the scripts of an object.</summary>
		public List<EventoAnimacion> eventos = new List<EventoAnimacion>();

		public void Play(string stateName)
		{
			estado = stateName;
			tiempoEnEstado = 0f;
			Motor.Registrar("animación de " + name + ": " + stateName);
		}

		public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime)
		{
			Play(stateName);
		}

		internal void Reiniciar()
		{
			if (estadoPorDefecto.Length > 0) Play(estadoPorDefecto);
		}

		internal void Avanzar(float dt)
		{
			float antes = tiempoEnEstado;
			tiempoEnEstado += dt;
			foreach (EventoAnimacion e in eventos.ToArray())
				if (e.estado == estado && antes < e.segundos && tiempoEnEstado >= e.segundos)
					Motor.Proteger(() => (e.destino ?? gameObject).SendMessage(e.metodo, null));
		}

		public void SetBool(string name, bool value) { booleanos[name] = value; }
		public bool GetBool(string name) { bool v; return booleanos.TryGetValue(name, out v) && v; }
		public void SetFloat(string name, float value) { numeros[name] = value; }
		public float GetFloat(string name) { float v; return numeros.TryGetValue(name, out v) ? v : 0f; }

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { nameHash = StringToHash("Base Layer." + estado) };
		}

		/// <summary>CRC-32 of the name.</summary>
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in Encoding.UTF8.GetBytes(name))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
			}
			return (int)~crc;
		}
	}
}
