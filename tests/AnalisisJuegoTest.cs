using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;
using Xunit;

public class AnalisisJuegoTest
{
	[Fact]
	public void ValoracionElegidaConLosBotonesLlegaAlFicheroDelServidor()
	{
		Preparar.Limpio();
		string fichero = Path.GetTempFileName();
		TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
		libre.Start();
		int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
		libre.Stop();
		ServidorDatosPartida servidor = new ServidorDatosPartida();
		servidor.Start(puerto, fichero);
		Environment.SetEnvironmentVariable("WWW_SERVIDOR", "127.0.0.1:" + puerto);
		try
		{
			AnalisisJuego analisis = Motor.Prefab("AnalisisJuego").AddComponent<AnalisisJuego>();
			analisis.AnalisisJugabilidad(4);
			analisis.AnalisisGraficos(3);
			analisis.AnalisisSonido(5);
			analisis.AnalisisDiversion(2);
			analisis.AnalisisDificultad(1);
			analisis.GuardarDatosEnBaseDeDatos();
			string datos = "";
			for (Stopwatch reloj = Stopwatch.StartNew(); !datos.EndsWith("\n") && reloj.ElapsedMilliseconds < 5000; Thread.Sleep(20))
				using (StreamReader lector = new StreamReader(new FileStream(fichero, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
					datos = lector.ReadToEnd();
			Assert.Equal("contJugabilidad=4\tcontGraficos=3\tcontSonido=5\tcontDiversion=2\tcontDificultad=1\tseguridad=CLAVE_SEGURIDAD_PLACEHOLDER\n", datos);
		}
		finally
		{
			Environment.SetEnvironmentVariable("WWW_SERVIDOR", null);
			servidor.Stop();
			File.Delete(fichero);
		}
	}
}
