// Stand-in for the Unity host's player loop: not the game. It holds the scene, loads the scenes the start
// registers, and runs frames: Start, Update, OnAnimatorMove, coroutines, then Destroy and LoadLevel at the
// end of the frame, as Unity does. Scripts' exceptions are printed and the game goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Motor
	{
		/// <summary>A builder per scene name: it creates the scene's objects; LoadLevel runs it.</summary>
		public static readonly Dictionary<string, Action> Escenas = new Dictionary<string, Action>();
		/// <summary>Script execution order per script type (lower first); others run at 0, in creation order.</summary>
		public static readonly Dictionary<Type, int> Orden = new Dictionary<Type, int>();
		/// <summary>Where prints and what a player sees or hears change go; null keeps the engine quiet.</summary>
		public static Action<string> Salida;
		/// <summary>Every exception a script threw, in order.</summary>
		public static readonly List<Exception> Errores = new List<Exception>();
		public const float Paso = 1f / 60f;

		internal static readonly List<GameObject> objetos = new List<GameObject>();
		internal static readonly List<Coroutine> rutinas = new List<Coroutine>();
		internal static readonly List<Object> destruir = new List<Object>();
		static readonly List<MonoBehaviour> porIniciar = new List<MonoBehaviour>();
		static List<MonoBehaviour> porDespertar;
		internal static string escenaPendiente;
		internal static double tiempo;
		internal static long marco;
		static readonly Dictionary<string, MethodInfo> metodos = new Dictionary<string, MethodInfo>();

		/// <summary>Empties the scene, the clock and the input; the registered scenes stay.</summary>
		public static void Reiniciar()
		{
			objetos.Clear(); rutinas.Clear(); destruir.Clear(); porIniciar.Clear(); Errores.Clear();
			porDespertar = null; escenaPendiente = null; tiempo = 0; marco = 0;
			Time.deltaTime = 0f;
			Input.Limpiar();
			Application.loadedLevelName = string.Empty;
		}

		/// <summary>An object kept outside the scene (a prefab): no messages, unseen by Find, until instantiated.</summary>
		public static GameObject Prefab(string name) { return new GameObject(name, false); }

		/// <summary>An object of the scene by name, active or not (the host's lookup, unlike Find).</summary>
		public static GameObject Buscar(string nombre)
		{
			return GameObject.Find(nombre) ?? objetos.Find(go => go.name == nombre && !go.destruido);
		}

		/// <summary>Loads the scene now, as the game's first scene is loaded.</summary>
		public static void Cargar(string escena)
		{
			escenaPendiente = escena;
			CargarPendiente();
		}

		/// <summary>One frame of dt seconds.</summary>
		public static void Fotograma(float dt)
		{
			marco++;
			tiempo += dt;
			Time.deltaTime = dt;
			Input.Pasar();
			foreach (MonoBehaviour mb in porIniciar.ToArray())
			{
				if (mb.destruido) { porIniciar.Remove(mb); continue; }
				if (!mb.enabled || !mb.gameObject.activeInHierarchy) continue;
				porIniciar.Remove(mb);
				mb.iniciado = true;
				Llamar(mb, "Start");
			}
			List<MonoBehaviour> activos = Activos();
			foreach (MonoBehaviour mb in activos)
				if (Vivo(mb)) Llamar(mb, "Update");
			foreach (MonoBehaviour mb in activos)
			{
				Animator anim = mb.GetComponent<Animator>();
				if (Vivo(mb) && anim != null && anim.enabled) Llamar(mb, "OnAnimatorMove");
			}
			foreach (GameObject go in objetos.ToArray())
			{
				Animator anim = go.GetComponent<Animator>();
				if (anim != null && anim.enabled && go.activeInHierarchy && !go.destruido) anim.Avanzar(dt);
			}
			foreach (Coroutine c in rutinas.ToArray())
			{
				if (c.dueno.destruido || !c.dueno.gameObject.activeInHierarchy) { rutinas.Remove(c); continue; }
				Avanzar(c);
				if (c.terminada) rutinas.Remove(c);
			}
			FinDeFotograma();
		}

		/// <summary>Runs frames of Paso seconds for s seconds of game time.</summary>
		public static void Esperar(float s)
		{
			int n = (int)Math.Round(s / Paso);
			for (int i = 0; i < n; i++) Fotograma(Paso);
		}

		internal static void FinDeFotograma()
		{
			Destruir();
			if (escenaPendiente != null) CargarPendiente();
			PlayerPrefs.Save();
		}

		static void Destruir()
		{
			foreach (Object o in destruir.ToArray())
			{
				if (o.destruido) continue;
				GameObject go = o as GameObject;
				if (go != null)
				{
					Registrar("destruido " + go.name);
					Quitar(go);
				}
				else
				{
					Component c = (Component)o;
					c.destruido = true;
					c.gameObject.componentes.Remove(c);
				}
			}
			destruir.Clear();
		}

		static void Quitar(GameObject go)
		{
			go.destruido = true;
			objetos.Remove(go);
			foreach (Component c in go.componentes) c.destruido = true;
			foreach (Transform hijo in go.transform.hijos.ToArray()) Quitar(hijo.gameObject);
			if (go.transform.parent != null && !go.transform.parent.destruido) go.transform.SetParent(null);
		}

		static void CargarPendiente()
		{
			string escena = escenaPendiente;
			escenaPendiente = null;
			foreach (GameObject go in objetos.ToArray())
				if (!go.destruido && go.transform.parent == null && !go.permanente) Quitar(go);
			rutinas.RemoveAll(c => c.dueno.destruido);
			porIniciar.RemoveAll(mb => mb.destruido);
			Application.loadedLevelName = escena;
			Registrar("escena cargada " + escena);
			porDespertar = new List<MonoBehaviour>();
			// What the builder sets up is the scene as it opens, not a change a player sees.
			Action<string> salida = Salida;
			Salida = null;
			try { Escenas[escena](); }
			finally { Salida = salida; }
			List<MonoBehaviour> lista = porDespertar;
			porDespertar = null;
			foreach (MonoBehaviour mb in lista) Despertar(mb);
			// The load ends its frame: what the scripts destroyed while waking is gone.
			Destruir();
		}

		/// <summary>Awake once, when the script's object is first active in the scene; Start waits for the next frame.</summary>
		internal static void Despertar(MonoBehaviour mb)
		{
			if (mb.despierto || mb.destruido) return;
			if (porDespertar != null) { if (!porDespertar.Contains(mb)) porDespertar.Add(mb); return; }
			if (!mb.gameObject.activeInHierarchy) return;
			mb.despierto = true;
			porIniciar.Add(mb);
			Llamar(mb, "Awake");
		}

		static bool Vivo(MonoBehaviour mb)
		{
			return !mb.destruido && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> Activos()
		{
			List<MonoBehaviour> lista = new List<MonoBehaviour>();
			foreach (GameObject go in objetos)
				foreach (Component c in go.componentes)
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && mb.iniciado && Vivo(mb)) lista.Add(mb);
				}
			return lista.OrderBy(mb => { int o; return Orden.TryGetValue(mb.GetType(), out o) ? o : 0; }).ToList();
		}

		internal static void Llamar(MonoBehaviour mb, string nombre)
		{
			string clave = mb.GetType().FullName + "." + nombre;
			MethodInfo m;
			if (!metodos.TryGetValue(clave, out m))
			{
				m = mb.GetType().GetMethod(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				metodos[clave] = m;
			}
			if (m == null) return;
			Proteger(() => m.Invoke(mb, null));
		}

		/// <summary>Runs script code; an exception is printed and the game goes on, as in Unity.</summary>
		public static void Proteger(Action accion)
		{
			try { accion(); }
			catch (Exception e)
			{
				while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
				Errores.Add(e);
				Imprimir(e.GetType().Name + ": " + e.Message + " " + (e.StackTrace ?? string.Empty).Split('\n')[0].Trim());
			}
		}

		internal static void Avanzar(Coroutine c)
		{
			if (c.terminada) return;
			if (c.esperando != null && !c.esperando.terminada) return;
			if (tiempo + 1e-6 < c.despertar) return;
			bool sigue = false;
			Proteger(() => sigue = c.rutina.MoveNext());
			if (!sigue) { c.terminada = true; return; }
			object actual = c.rutina.Current;
			c.esperando = actual as Coroutine;
			WaitForSeconds espera = actual as WaitForSeconds;
			c.despertar = espera != null ? tiempo + espera.segundos : tiempo + Paso / 2;
		}

		internal static void Imprimir(string texto)
		{
			if (Salida != null) Salida(texto);
		}

		/// <summary>One line for what a player would see or hear change.</summary>
		internal static void Registrar(string texto)
		{
			if (Salida != null) Salida("  > " + texto);
		}
	}
}
