/*
 * Sends the post-game rating form over real HTTP to a ServidorDatosPartida on a loopback port and
 * checks the line it writes to a temp file. WWW_SERVIDOR points WWW's post at that server, and the
 * rating buttons are pressed through the start's commands.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

public class AnalisisJuegoTest
{
	// Post-game rating: the ratings chosen with the buttons, then sent, land in the stand-in server's file.
	[Fact]
	public void ValoracionElegidaConLosBotonesLlegaAlFicheroDelServidor()
	{
		Preparar.Abrir("Proximamente");
		string fichero = Path.GetTempFileName();
		// Binding to port 0 lets the OS pick a free loopback port, which is read back and released
		// for the server.
		TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
		libre.Start();
		int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
		libre.Stop();
		ServidorDatosPartida servidor = new ServidorDatosPartida();
		servidor.Start(puerto, fichero);
		Environment.SetEnvironmentVariable("WWW_SERVIDOR", "127.0.0.1:" + puerto);
		try
		{
			// Jugabilidad is picked twice, 2 then 4, and the file shows 4, so the later choice
			// replaces the earlier one.
			Preparar.Ordenes("enviar \"Analisis Juego\" AnalisisJugabilidad 2", "enviar \"Analisis Juego\" AnalisisJugabilidad 4",
				"enviar \"Analisis Juego\" AnalisisGraficos 3", "enviar \"Analisis Juego\" AnalisisSonido 5",
				"enviar \"Analisis Juego\" AnalisisDiversion 2", "enviar \"Analisis Juego\" AnalisisDificultad 1",
				"enviar \"Analisis Juego\" GuardarDatosEnBaseDeDatos");
			string datos = "";
			// The file is reread every 20 ms until it ends in a newline or 5 s pass;
			// FileShare.ReadWrite lets it open while another handle may be writing.
			for (Stopwatch reloj = Stopwatch.StartNew(); !datos.EndsWith("\n") && reloj.ElapsedMilliseconds < 5000; Thread.Sleep(20))
				using (StreamReader lector = new StreamReader(new FileStream(fichero, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
					datos = lector.ReadToEnd();
			Assert.Equal("contJugabilidad=4\tcontGraficos=3\tcontSonido=5\tcontDiversion=2\tcontDificultad=1\tseguridad=CLAVE_SEGURIDAD_PLACEHOLDER\n", datos);
		}
		finally
		{
			// Without WWW_SERVIDOR no WWW call is sent, so later tests cannot reach this server.
			Environment.SetEnvironmentVariable("WWW_SERVIDOR", null);
			servidor.Stop();
			File.Delete(fichero);
		}
	}
}
