// Stand-in for Unity's Time, Input, Application and Random (UnityEngine): not the game.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
	}

	public enum KeyCode { None, C, D, G, I, M }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
	}

	/// <summary>Input queued by the host goes down in the next frame and lasts that frame.</summary>
	public static class Input
	{
		static readonly HashSet<KeyCode> teclasEnCola = new HashSet<KeyCode>(), teclas = new HashSet<KeyCode>();
		static bool clicEnCola, clic;
		static readonly List<Touch> toquesEnCola = new List<Touch>();
		static Touch[] toques = new Touch[0];

		public static bool GetKeyDown(KeyCode key) { return teclas.Contains(key); }
		public static bool GetMouseButtonDown(int button) { return button == 0 && clic; }
		public static Touch[] touches { get { return toques; } }

		public static void PulsarTecla(KeyCode key) { teclasEnCola.Add(key); }
		public static void PulsarRaton() { clicEnCola = true; }
		public static void Tocar(TouchPhase fase) { toquesEnCola.Add(new Touch { phase = fase }); }

		internal static void Pasar()
		{
			teclas.Clear();
			teclas.UnionWith(teclasEnCola);
			teclasEnCola.Clear();
			clic = clicEnCola;
			clicEnCola = false;
			toques = toquesEnCola.ToArray();
			toquesEnCola.Clear();
		}

		internal static void Limpiar()
		{
			Pasar();
			Pasar();
		}
	}

	public static class Application
	{
		public static string loadedLevelName = string.Empty;

		/// <summary>The scene is built at the end of the frame; objects under DontDestroyOnLoad stay.</summary>
		public static void LoadLevel(string name)
		{
			if (!Motor.Escenas.ContainsKey(name)) throw new ArgumentException("Scene '" + name + "' is not in the build");
			Motor.escenaPendiente = name;
		}
	}

	public static class Random
	{
		static System.Random generador = new System.Random();

		public static int seed { set { generador = new System.Random(value); } }

		/// <summary>Both ends included.</summary>
		public static float Range(float min, float max)
		{
			return min + (float)(generador.Next(0, (1 << 24) + 1) / (double)(1 << 24)) * (max - min);
		}

		/// <summary>max excluded; min when max is not above it.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : generador.Next(min, max);
		}
	}
}
