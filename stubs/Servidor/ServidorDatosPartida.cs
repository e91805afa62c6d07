// Stand-in for the game's server page GuardarDatosPatida.php and its database: not the game. An HTTP server on
// loopback only; each form POST (application/x-www-form-urlencoded) to /GuardarDatosPatida.php is appended to a
// plain text file as one line: its fields, decoded, as campo=valor, tab-separated, in the order received (a
// backslash escapes a tab, a newline or itself). It answers 200 "OK".
// Run: dotnet run --project stubs/Servidor -- [port] [file]   (else SERVIDOR_PUERTO, SERVIDOR_FICHERO; 8085, datos-partida.txt)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

public class ServidorDatosPartida
{
	readonly object cerrojo = new object();
	HttpListener oyente;
	string fichero;

	public static void Main(string[] args)
	{
		int puerto = int.Parse(args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SERVIDOR_PUERTO") ?? "8085");
		string fichero = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SERVIDOR_FICHERO") ?? "datos-partida.txt";
		ServidorDatosPartida servidor = new ServidorDatosPartida();
		servidor.Start(puerto, fichero);
		Console.WriteLine("http://127.0.0.1:" + puerto + "/GuardarDatosPatida.php -> " + Path.GetFullPath(fichero) + " (Ctrl+C stops)");
		ManualResetEventSlim fin = new ManualResetEventSlim();
		Console.CancelKeyPress += (s, e) => { e.Cancel = true; fin.Set(); };
		fin.Wait();
		servidor.Stop();
	}

	public void Start(int puerto, string fichero)
	{
		this.fichero = fichero;
		oyente = new HttpListener();
		oyente.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
		oyente.Start();
		Task.Run(Atender);
	}

	public void Stop()
	{
		oyente.Close();
	}

	async Task Atender()
	{
		while (true)
		{
			HttpListenerContext contexto;
			try { contexto = await oyente.GetContextAsync(); }
			catch (Exception) { return; } // stopped
			try { Responder(contexto); }
			catch (Exception e) { Console.Error.WriteLine(e.Message); }
		}
	}

	void Responder(HttpListenerContext contexto)
	{
		HttpListenerRequest peticion = contexto.Request;
		int estado = 200;
		if (peticion.Url.AbsolutePath != "/GuardarDatosPatida.php") estado = 404;
		else if (peticion.HttpMethod != "POST") estado = 405;
		else if (!(peticion.ContentType ?? "").StartsWith("application/x-www-form-urlencoded")) estado = 415;
		else
		{
			string cuerpo;
			using (StreamReader lector = new StreamReader(peticion.InputStream, Encoding.UTF8)) cuerpo = lector.ReadToEnd();
			string fila = string.Join("\t", cuerpo.Split('&', StringSplitOptions.RemoveEmptyEntries).Select(par =>
			{
				string[] campo = par.Split('=', 2);
				return Escapar(WebUtility.UrlDecode(campo[0])) + "=" + Escapar(campo.Length > 1 ? WebUtility.UrlDecode(campo[1]) : "");
			}));
			lock (cerrojo) File.AppendAllText(fichero, fila + "\n");
		}
		byte[] respuesta = Encoding.UTF8.GetBytes(estado == 200 ? "OK" : ((HttpStatusCode)estado).ToString());
		contexto.Response.StatusCode = estado;
		contexto.Response.ContentType = "text/plain; charset=utf-8";
		contexto.Response.OutputStream.Write(respuesta, 0, respuesta.Length);
		contexto.Response.Close();
	}

	static string Escapar(string texto)
	{
		return texto.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
	}
}
