using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts on an empty engine and its own PlayerPrefs file.</summary>
public static class Preparar
{
	public static string Limpio()
	{
		string ruta = Path.Combine(Path.GetTempPath(), "isla-prefs-" + Guid.NewGuid().ToString("N") + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS", ruta);
		Motor.Salida = null;
		Motor.Reiniciar();
		return ruta;
	}
}
