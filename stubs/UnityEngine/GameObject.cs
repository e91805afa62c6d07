// Stand-in for Unity's GameObject and Transform (UnityEngine): not the game.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		[NonSerialized] internal readonly List<Component> componentes = new List<Component>();
		[NonSerialized] bool activo = true;
		[NonSerialized] internal bool enEscena, permanente;
		public string tag = "Untagged";
		public int layer;

		/// <summary>A new object stands in the scene, as in Unity; Motor.Prefab makes one that does not.</summary>
		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool enEscena)
		{
			this.name = name;
			this.enEscena = enEscena;
			AddComponent(typeof(Transform));
			if (enEscena) Motor.objetos.Add(this);
		}

		public Transform transform { get { return (Transform)componentes[0]; } }
		public bool activeSelf { get { return activo; } }
		public bool activeInHierarchy
		{
			get { return activo && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		/// <summary>
		/// Activating or deactivating calls no OnEnable or OnDisable on the object's scripts here,
		/// unlike Unity, which calls them on each enabled script.
		/// </summary>
		public void SetActive(bool value)
		{
			if (activo == value) return;
			activo = value;
			if (!enEscena) return;
			Motor.Registrar((value ? "mostrado " : "ocultado ") + name);
			if (value)
			{
				ReiniciarAnimadores();
				EntrarEnEscena();
			}
		}

		/// <summary>An object activated again starts its Animators, and its active children's, from their default state.</summary>
		void ReiniciarAnimadores()
		{
			foreach (Component c in componentes) if (c is Animator) ((Animator)c).Reiniciar();
			foreach (Transform hijo in transform.hijos) if (hijo.gameObject.activo) hijo.gameObject.ReiniciarAnimadores();
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in componentes)
				if (type.IsInstanceOfType(c) && !c.destruido) return c;
			return null;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public T[] GetComponents<T>() where T : Component
		{
			return componentes.FindAll(c => c is T && !c.destruido).ConvertAll(c => (T)c).ToArray();
		}

		public Component AddComponent(Type componentType)
		{
			Component c = (Component)Activator.CreateInstance(componentType);
			c.go = this;
			componentes.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && enEscena && activeInHierarchy) Motor.Despertar(mb);
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		/// <summary>Active objects of the scene only.</summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in Motor.objetos)
				if (go.name == name && go.activeInHierarchy && !go.destruido) return go;
			return null;
		}

		/// <summary>
		/// A tag that is not defined gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in Motor.objetos)
				if (go.tag == tag && go.activeInHierarchy && !go.destruido) return go;
			return null;
		}

		/// <summary>Calls the method on every script of the object, as a UI event, an animation event or a collision does.</summary>
		public void SendMessage(string methodName, object value)
		{
			// A message that no script receives passes silently here, unlike Unity, which logs an
			// error by default.
			foreach (Component c in componentes.ToArray())
			{
				MethodInfo m = c is MonoBehaviour ? c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
				if (m == null) continue;
				object[] args = m.GetParameters().Length == 0 ? new object[0] : new object[] { value };
				object r = m.Invoke(c, args);
				if (r is System.Collections.IEnumerator) ((MonoBehaviour)c).StartCoroutine((System.Collections.IEnumerator)r);
			}
		}

		internal GameObject Copiar(Transform padre, Dictionary<object, object> mapa)
		{
			GameObject copia = new GameObject(padre == null ? name + "(Clone)" : name, false);
			copia.tag = tag;
			copia.layer = layer;
			copia.activo = activo;
			mapa[this] = copia;
			mapa[transform] = copia.transform;
			for (int i = 1; i < componentes.Count; i++)
			{
				Component c = (Component)Activator.CreateInstance(componentes[i].GetType());
				c.go = copia;
				copia.componentes.Add(c);
				mapa[componentes[i]] = c;
			}
			copia.transform.SetParent(padre);
			copia.transform.localPosition = transform.localPosition;
			copia.transform.localRotation = transform.localRotation;
			copia.transform.localScale = transform.localScale;
			foreach (Transform hijo in transform.hijos) hijo.gameObject.Copiar(copia.transform, mapa);
			if (padre == null)
			{
				foreach (KeyValuePair<object, object> par in mapa)
				{
					Component c = par.Key as Component;
					if (c != null && !(c is Transform)) ((Component)par.Value).CopiarCampos(c, mapa);
				}
			}
			return copia;
		}

		/// <summary>Puts the object and its children in the scene; their scripts wake when active.</summary>
		internal void EntrarEnEscena()
		{
			if (!enEscena)
			{
				enEscena = true;
				Motor.objetos.Add(this);
			}
			foreach (Transform hijo in transform.hijos) hijo.gameObject.EntrarEnEscena();
			if (!activeInHierarchy) return;
			foreach (Component c in componentes.ToArray())
				if (c is MonoBehaviour) Motor.Despertar((MonoBehaviour)c);
		}
	}

	public enum Space { World, Self }

	public class Transform : Component
	{
		[NonSerialized] Transform padre;
		[NonSerialized] internal readonly List<Transform> hijos = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public Transform parent { get { return padre; } set { SetParent(value); } }

		/// <summary>
		/// Local position, rotation and scale are kept, so the world pose moves with the new
		/// parent, unlike Unity, where SetParent and the parent setter keep the world pose.
		/// </summary>
		public void SetParent(Transform nuevo)
		{
			if (padre != null) padre.hijos.Remove(this);
			padre = nuevo;
			if (padre != null) padre.hijos.Add(this);
		}

		internal Transform Raiz() { return padre == null ? this : padre.Raiz(); }

		public Vector3 position
		{
			// Parent scale is ignored here, unlike Unity, where a scaled parent scales its
			// children's offsets.
			get { return padre == null ? localPosition : padre.position + padre.rotation * localPosition; }
			set { localPosition = padre == null ? value : Inversa(padre.rotation) * (value - padre.position); }
		}

		public Quaternion rotation
		{
			get { return padre == null ? localRotation : padre.rotation * localRotation; }
			set { localRotation = padre == null ? value : Inversa(padre.rotation) * value; }
		}

		/// <summary>A copy: change it and write it back.</summary>
		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Translate(Vector3 translation, Space relativeTo)
		{
			position = position + (relativeTo == Space.World ? translation : rotation * translation);
		}

		static Quaternion Inversa(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }
	}
}
