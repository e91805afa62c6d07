// Stand-in for Unity's Object, GameObject, Component, Behaviour and MonoBehaviour (UnityEngine): not the game.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public class Object
	{
		static int siguienteId;
		[NonSerialized] readonly int id = ++siguienteId;
		[NonSerialized] internal bool destruido;
		[NonSerialized] string nombre = string.Empty;

		public virtual string name { get { return nombre; } set { nombre = value; } }

		public int GetInstanceID() { return id; }

		public override string ToString() { return name; }

		// As in Unity, a destroyed object compares equal to null.
		public static bool operator ==(Object a, Object b)
		{
			bool aNulo = (object)a == null || a.destruido, bNulo = (object)b == null || b.destruido;
			if (aNulo || bNulo) return aNulo && bNulo;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object && this == (Object)o; }
		public override int GetHashCode() { return id; }
		public static implicit operator bool(Object o) { return o != null; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject ?? ((Component)original).gameObject;
			GameObject copia = go.Copiar(null, new Dictionary<object, object>());
			copia.transform.position = position;
			copia.transform.rotation = rotation;
			Motor.Registrar("creado " + copia.name + " en " + position);
			copia.EntrarEnEscena();
			if (original is Component) return copia.GetComponent(original.GetType());
			return copia;
		}

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj)
		{
			if ((object)obj != null) Motor.destruir.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			// A child marks its root as kept here, unlike Unity, which keeps only root objects and
			// warns for others.
			go.transform.Raiz().gameObject.permanente = true;
		}
	}

	public class Component : Object
	{
		[NonSerialized] internal GameObject go;

		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public Rigidbody rigidbody { get { return go.rigidbody; } }
		public AudioSource audio { get { return go.audio; } }
		public Animation animation { get { return go.animation; } }
		public Renderer renderer { get { return go.renderer; } }
		public Collider collider { get { return go.collider; } }
		public string tag { get { return go.tag; } set { go.tag = value; } }
		public override string name { get { return go.name; } set { go.name = value; } }

		public Component GetComponent(Type type) { return go.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }

		public void SendMessage(string metodo, object valor) { go.SendMessage(metodo, valor); }

		/// <summary>Copies the fields a scene would serialize, pointing references inside the copied hierarchy at their copies.</summary>
		internal virtual void CopiarCampos(Component origen, Dictionary<object, object> mapa)
		{
			bool delMotor = GetType().Assembly == typeof(Component).Assembly;
			for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsNotSerialized || f.IsInitOnly) continue;
					if (!delMotor && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
					f.SetValue(this, Reasignar(f.GetValue(origen), mapa));
				}
			}
		}

		internal static object Reasignar(object valor, Dictionary<object, object> mapa)
		{
			if (valor == null) return null;
			object copia;
			if (mapa.TryGetValue(valor, out copia)) return copia;
			Array arr = valor as Array;
			if (arr != null)
			{
				Array nuevo = (Array)arr.Clone();
				for (int i = 0; i < nuevo.Length; i++) nuevo.SetValue(Reasignar(arr.GetValue(i), mapa), i);
				return nuevo;
			}
			// Any other reference, such as a list, is shared between original and copy here,
			// unlike Unity's Instantiate, which gives the copy its own serialized list or class.
			return valor;
		}
	}

	public class Behaviour : Component
	{
		[SerializeField] bool activado = true;

		public bool enabled
		{
			get { return activado; }
			// Enabling or disabling calls no OnEnable or OnDisable here, unlike Unity.
			set
			{
				if (activado != value && (this is AudioSource || this is Animator)) Motor.Registrar((value ? "activado " : "desactivado ") + GetType().Name + " de " + name);
				activado = value;
			}
		}
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float segundos;
		public WaitForSeconds(float seconds) { segundos = seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		internal IEnumerator rutina;
		internal MonoBehaviour dueno;
		internal double despertar;
		internal Coroutine esperando;
		internal bool terminada;
	}

	public class MonoBehaviour : Behaviour
	{
		[NonSerialized] internal bool despierto, iniciado;

		public static void print(object message) { Debug.Log(message); }

		/// <summary>Runs to the first yield now; the rest goes on in game time.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { rutina = routine, dueno = this };
			Motor.Avanzar(c);
			if (!c.terminada) Motor.rutinas.Add(c);
			return c;
		}

	}

	public static class Debug
	{
		public static void Log(object message) { Motor.Imprimir(message == null ? "Null" : message.ToString()); }
	}
}
