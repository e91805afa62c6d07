// Stand-in for Unity's PlayerPrefs (UnityEngine): not the game. Kept in a plain text file, one key a line:
// type (int, float or string), a tab, the key, a tab, the value. Its path is the environment variable
// PLAYERPREFS, else playerprefs.txt in the working directory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> claves;
		static string rutaLeida;
		static bool cambiado;

		public static string Ruta
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "playerprefs.txt"; }
		}

		static Dictionary<string, object> Claves
		{
			get
			{
				// A changed PLAYERPREFS path rereads the keys from the new file and drops unsaved
				// changes, while Unity keeps a single store.
				if (claves == null || rutaLeida != Ruta) Leer();
				return claves;
			}
		}

		static void Leer()
		{
			claves = new Dictionary<string, object>();
			rutaLeida = Ruta;
			cambiado = false;
			if (!File.Exists(rutaLeida)) return;
			foreach (string linea in File.ReadAllLines(rutaLeida, Encoding.UTF8))
			{
				string[] partes = linea.Split('\t');
				if (partes.Length != 3) continue;
				string clave = Desescapar(partes[1]), valor = Desescapar(partes[2]);
				switch (partes[0])
				{
				case "int": claves[clave] = int.Parse(valor, CultureInfo.InvariantCulture); break;
				case "float": claves[clave] = float.Parse(valor, CultureInfo.InvariantCulture); break;
				case "string": claves[clave] = valor; break;
				}
			}
		}

		static T Get<T>(string key, T defaultValue)
		{
			object v;
			return Claves.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
		}

		static void Set(string key, object value)
		{
			Claves[key] = value;
			cambiado = true;
		}

		public static int GetInt(string key) { return Get(key, 0); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static string GetString(string key) { return Get(key, string.Empty); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value ?? string.Empty); }

		public static void DeleteAll()
		{
			Claves.Clear();
			cambiado = true;
		}

		/// <summary>Writes the keys to disk if any changed (the engine calls it at the end of every frame).</summary>
		public static void Save()
		{
			if (claves == null || !cambiado || rutaLeida != Ruta) return;
			StringBuilder sb = new StringBuilder();
			foreach (KeyValuePair<string, object> par in claves)
			{
				string tipo = par.Value is int ? "int" : par.Value is float ? "float" : "string";
				string valor = par.Value is float ? ((float)par.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(par.Value, CultureInfo.InvariantCulture);
				sb.Append(tipo).Append('\t').Append(Escapar(par.Key)).Append('\t').Append(Escapar(valor)).Append('\n');
			}
			string dir = Path.GetDirectoryName(Path.GetFullPath(rutaLeida));
			Directory.CreateDirectory(dir);
			File.WriteAllText(rutaLeida, sb.ToString(), new UTF8Encoding(false));
			cambiado = false;
		}

		static string Escapar(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

		static string Desescapar(string s)
		{
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					char c = s[++i];
					sb.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c);
				}
				else sb.Append(s[i]);
			}
			return sb.ToString();
		}
	}
}
