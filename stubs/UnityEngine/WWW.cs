// Stand-in for Unity's WWW and WWWForm (UnityEngine): not the game. new WWW(url, form) makes a real HTTP POST
// (application/x-www-form-urlencoded) and waits for its answer, so it is done on return (and the start's input
// can end right after it); never to the URL's own host: the environment
// variable WWW_SERVIDOR ("host:port", a loopback address) takes the host and port's place, with scheme http.
// Without it, or with a host not on this machine, nothing is sent and error says why.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> campos = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { campos.Add(new KeyValuePair<string, string>(fieldName, value)); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
	}

	public class WWW
	{
		static readonly HttpClient cliente = new HttpClient(new HttpClientHandler { UseProxy = false, AllowAutoRedirect = false })
		{
			Timeout = TimeSpan.FromSeconds(30)
		};
		public bool isDone { get { return true; } }
		/// <summary>The answer's body; empty until done or on failure.</summary>
		public string text { get; private set; }
		/// <summary>Null on success; else why it failed ("404 Not Found", a network error, or not sent).</summary>
		public string error { get; private set; }

		public WWW(string url, WWWForm form)
		{
			text = string.Empty;
			Uri destino = Destino(url);
			if (destino == null)
			{
				error = "Not sent: WWW_SERVIDOR is not set to an address on this machine (host:port), so " + url + " was not called";
				return;
			}
			Enviar(destino, new FormUrlEncodedContent(form.campos)).GetAwaiter().GetResult();
		}

		/// <summary>The URL with WWW_SERVIDOR's host and port, scheme http; null if that is not a loopback address.</summary>
		static Uri Destino(string url)
		{
			string servidor = Environment.GetEnvironmentVariable("WWW_SERVIDOR");
			Uri local;
			IPAddress ip;
			if (string.IsNullOrEmpty(servidor) || !Uri.TryCreate("http://" + servidor, UriKind.Absolute, out local)) return null;
			if (local.Host != "localhost" && !(IPAddress.TryParse(local.Host, out ip) && IPAddress.IsLoopback(ip))) return null;
			return new UriBuilder(new Uri(url)) { Scheme = "http", Host = local.Host, Port = local.Port }.Uri;
		}

		async Task Enviar(Uri destino, HttpContent cuerpo)
		{
			try
			{
				using (HttpResponseMessage respuesta = await cliente.PostAsync(destino, cuerpo))
				{
					text = await respuesta.Content.ReadAsStringAsync();
					if (!respuesta.IsSuccessStatusCode) error = (int)respuesta.StatusCode + " " + respuesta.ReasonPhrase;
				}
			}
			catch (Exception e)
			{
				error = e.Message;
			}
		}
	}
}
