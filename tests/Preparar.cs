using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game as a new program would: the game's statics as at start-up, an empty engine and
/// its own PlayerPrefs file; Reabrir starts it again on the same file, as a restart does.
/// </summary>
public static class Preparar
{
	static Dictionary<FieldInfo, object> inicio;
	public static readonly List<string> Lineas = new List<string>();

	public static string Limpio()
	{
		string ruta = Path.Combine(Path.GetTempPath(), "isla-prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS", ruta);
		Reiniciar();
		return ruta;
	}

	static void Reiniciar()
	{
		if (inicio == null)
		{
			inicio = new Dictionary<FieldInfo, object>();
			foreach (Type t in typeof(General).Assembly.GetTypes())
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly) inicio[f] = f.GetValue(null);
		}
		foreach (KeyValuePair<FieldInfo, object> par in inicio) par.Key.SetValue(null, par.Value);
		Motor.Reiniciar();
		Lineas.Clear();
		Motor.Salida = Lineas.Add;
		UnityEngine.Random.seed = 7;
		Escenas.Registrar();
	}

	/// <summary>A new game on an empty save, at the scene named.</summary>
	public static void Abrir(string escena)
	{
		Limpio();
		Motor.Cargar(escena);
	}

	/// <summary>The program started again, on the same PlayerPrefs file.</summary>
	public static void Reabrir(string escena)
	{
		PlayerPrefs.Save();
		Reiniciar();
		Motor.Cargar(escena);
	}

	/// <summary>The start's commands, one a line.</summary>
	public static void Ordenes(params string[] lineas)
	{
		foreach (string linea in lineas) Programa.Ejecutar(linea);
	}

	/// <summary>The start printed this change.</summary>
	public static void Visto(string linea)
	{
		Xunit.Assert.Contains("  > " + linea, Lineas);
	}

	public static void NoVisto(string linea)
	{
		Xunit.Assert.DoesNotContain("  > " + linea, Lineas);
	}

	public static T Script<T>(string objeto) where T : Component
	{
		return Motor.Buscar(objeto).GetComponent<T>();
	}
}
