// The start: it does Unity's part. It loads the first scene (or the one named on the command line), then
// reads one command a line from standard input and runs the frames, until `salir` or the end of input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using UnityEngine;

public static class Programa
{
	public static int Main(string[] args)
	{
		Console.OutputEncoding = Encoding.UTF8;
		Escenas.Registrar();
		Motor.Salida = Console.WriteLine;
		Motor.Cargar(args.Length > 0 ? string.Join(" ", args) : Escenas.Primera);
		string linea;
		while ((linea = Console.ReadLine()) != null && Ejecutar(linea))
		{
		}
		PlayerPrefs.Save();
		return 0;
	}

	/// <summary>Runs one command; false at `salir`. Names with spaces go in double quotes.</summary>
	public static bool Ejecutar(string linea)
	{
		List<string> p = Partes(linea);
		if (p.Count == 0 || p[0].StartsWith("#")) return true;
		CultureInfo ci = CultureInfo.InvariantCulture;
		try
		{
			switch (p[0])
			{
			case "salir":
				return false;
			case "esperar":
				Motor.Esperar(float.Parse(p[1], ci));
				break;
			case "tecla":
				Input.PulsarTecla((KeyCode)Enum.Parse(typeof(KeyCode), p[1], true));
				break;
			case "clic":
				Input.PulsarRaton();
				break;
			case "toque":
				Input.Tocar(TouchPhase.Ended);
				break;
			case "enviar":
				Enviar(p[1], p[2], p.Count > 3 ? p[3] : null);
				break;
			case "parametro":
				Motor.Buscar(p[1]).GetComponent<Animator>().SetFloat(p[2], float.Parse(p[3], ci));
				break;
			case "mover":
				Motor.Buscar(p[1]).transform.position = new Vector3(float.Parse(p[2], ci), float.Parse(p[3], ci), float.Parse(p[4], ci));
				break;
			default:
				Console.WriteLine("órdenes: esperar S | tecla C|D|G|I|M | clic | toque | enviar OBJETO METODO [ARG] | parametro OBJETO NOMBRE VALOR | mover OBJETO X Y Z | salir");
				break;
			}
		}
		catch (Exception e) when (e is NullReferenceException || e is ArgumentException || e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
		{
			Console.WriteLine("no se pudo: " + linea + " (" + e.Message + ")");
		}
		return true;
	}

	/// <summary>What a UI button, an animation event or a collision does: the method on the active object's scripts.</summary>
	static void Enviar(string objeto, string metodo, string arg)
	{
		GameObject go = GameObject.Find(objeto);
		if (go == null) throw new ArgumentException("no hay un objeto activo " + objeto);
		object valor = null;
		foreach (MonoBehaviour c in go.GetComponents<MonoBehaviour>())
		{
			MethodInfo m = c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null || m.GetParameters().Length == 0 || arg == null) continue;
			Type tipo = m.GetParameters()[0].ParameterType;
			if (typeof(Component).IsAssignableFrom(tipo)) valor = Motor.Buscar(arg).GetComponent(tipo);
			else if (tipo == typeof(GameObject)) valor = Motor.Buscar(arg);
			else valor = Convert.ChangeType(arg, tipo, CultureInfo.InvariantCulture);
			break;
		}
		Motor.Proteger(() => go.SendMessage(metodo, valor));
	}

	static List<string> Partes(string linea)
	{
		List<string> partes = new List<string>();
		StringBuilder actual = null;
		bool comillas = false;
		foreach (char c in linea.Trim())
		{
			if (c == '"') { comillas = !comillas; actual = actual ?? new StringBuilder(); }
			else if (char.IsWhiteSpace(c) && !comillas) { if (actual != null) partes.Add(actual.ToString()); actual = null; }
			else (actual = actual ?? new StringBuilder()).Append(c);
		}
		if (actual != null) partes.Add(actual.ToString());
		return partes;
	}
}
