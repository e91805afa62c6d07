/*
 * Each test opens a scene through Preparar, drives the game with the start's text commands
 * (esperar, enviar, mover, parametro, clic) and then checks the "  > " lines the engine printed:
 * whether they appear, how often, in what order, or what objects and statics hold afterwards. The
 * helpers count printed lines, read an object's active flag, land a hit, and wait for rain. Random
 * values are checked as ranges, and Preparar's fixed seed and reset statics keep each test apart
 * from the others.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Preparar;

/// <summary>
/// Jobs 9-15 of JOBS.md (zombies, rain, animals, footsteps, delete dialog, menus) on the scenes the start
/// builds, with the cave zones, animal sight, stealth and delete dialog, and the rules they rest on.
/// The island's day lasts 240 s: a game hour is 10 s, night is its second half.
/// </summary>
public class TrabajosIslaTest
{
	/// <summary>
	/// Counts exact matches among every line printed since the scene was opened, so a repeated
	/// event counts each time.
	/// </summary>
	static int Veces(string linea)
	{
		return Preparar.Lineas.Count(l => l == "  > " + linea);
	}

	/// <summary>
	/// activeSelf reads the object's own flag, whatever its parents' state.
	/// </summary>
	static bool Activo(string objeto)
	{
		return Motor.Buscar(objeto).activeSelf;
	}

	/// <summary>A swing that hits the animal, then the weapon touching it outside a swing, which readies the next hit.</summary>
	static void Golpe(string animal, string arma)
	{
		// Only the first trigger lands, while DarGolpe is 1; the second, outside the swing, makes
		// no hit (see the first test on animals), it only readies the next one.
		Preparar.Ordenes("parametro Jugador DarGolpe 1", "enviar " + animal + " OnTriggerEnter \"" + arma + "\"",
			"parametro Jugador DarGolpe 0", "enviar " + animal + " OnTriggerEnter \"" + arma + "\"");
	}

	/// <summary>The game runs until the rain falls (it waits 2 to 4 game hours), or fails.</summary>
	static void Llover()
	{
		// At most 60 one-second waits, six game hours, well past the longest wait of 4 hours (40
		// s); if rain never starts the assert fails the test.
		for (int s = 0; s < 60 && !Lluvia.estaLloviendo; s++) Motor.Esperar(1f);
		Assert.True(Lluvia.estaLloviendo);
	}

	// Zombies, with none by day.
	[Fact]
	public void ZombieSaleDeNocheJuntoAlJugadorYNoDeDia()
	{
		Preparar.Abrir("Isla 1");
		// At 118 s the 120 s night has not begun; 60 s more puts the game at 178 s, in the night.
		Preparar.Ordenes("mover Jugador 10 0 -4", "esperar 118");
		Assert.DoesNotContain(Preparar.Lineas, l => l.StartsWith("  > creado Zombie"));
		Preparar.Ordenes("esperar 60");
		Assert.Single(Preparar.Lineas, l => l.StartsWith("  > creado Zombie(Clone) en "));
		Vector3 zombie = GameObject.Find("Zombie(Clone)").transform.position;
		// The zombie appears between 0 and 5 units from the player on x and z, at ground height.
		Assert.InRange(zombie.x, 10f, 15f);
		Assert.Equal(0f, zombie.y);
		Assert.InRange(zombie.z, -4f, 1f);
	}

	// Rain.
	[Fact]
	public void LluviaNublaLlueveConTormentaYEscampa()
	{
		Preparar.Abrir("Isla 1");
		Preparar.Ordenes("esperar 19");
		NoVisto("animación de Cielo: Activar Cielo Nublado");
		// 19 plus 42 s is 61 s, so a full cycle of clouding, rain, storm and clearing is expected
		// inside that time.
		Preparar.Ordenes("esperar 42");
		int nublado = Preparar.Lineas.IndexOf("  > animación de Cielo: Activar Cielo Nublado");
		int llueve = Preparar.Lineas.IndexOf("  > mostrado Lluvia Isla");
		int tormenta = Preparar.Lineas.IndexOf("  > animación de Sonido Tormenta: Subir Volumen");
		int escampa = Preparar.Lineas.IndexOf("  > ocultado Lluvia Isla");
		// IndexOf gives -1 for a missing line, so 0 <= nublado and the strict chain require all
		// four lines, in this order.
		Assert.True(0 <= nublado && nublado < llueve && llueve < tormenta && tormenta < escampa);
		Assert.Equal("  > animación de Cielo: Desactivar Cielo Nublado", Preparar.Lineas[escampa + 1]);
		Assert.Contains("  > animación de Sonido Selva Dia: Subir Volumen", Preparar.Lineas.Skip(escampa));
		Assert.Empty(Motor.Errores);
	}

	// Animals.
	[Fact]
	public void GolpeEnElBalanceoQuitaVidaSegunArmaYLaMuerteDaExperienciaYCarne()
	{
		Preparar.Abrir("Isla 1");
		// A touch with no swing plays no hit sound.
		Preparar.Ordenes("esperar 8", "enviar Gallina OnTriggerEnter \"Hacha de Piedra\"");
		NoVisto("suena Sonido Golpe Animal: Golpear Animal");
		Golpe("Gallina", "Hacha de Piedra");
		Golpe("Gallina", "Hacha de Piedra");
		Preparar.Ordenes("esperar 1");
		// Two hits and a second later the chicken is still alive; the third hit kills it.
		NoVisto("animación de Gallina: Gallina Muerte");
		Golpe("Gallina", "Hacha de Piedra");
		Preparar.Ordenes("esperar 4");
		Assert.Equal(3, Veces("suena Sonido Golpe Animal: Golpear Animal"));
		// One blood particle for each of the three hits, all at the same point.
		Assert.Equal(3, Veces("creado Particula Sangre(Clone) en (0.5, 1.0, 0.5)"));
		Visto("animación de Gallina: Gallina Muerte");
		Visto("suena Gallina: Sonido Muerte Gallina");
		float experiencia = Preparar.Script<Slider>("Barra Conocimiento").value;
		Assert.InRange(experiencia, 30f, 59f);
		// The experience is random between 30 and 59, and the knowledge text shows the same value
		// the bar holds.
		Visto("texto de Numero Conocimiento: +" + experiencia);
		Visto("ocultado Gallina");
		// Exactly one drumstick is dropped, at (20, 1, 0).
		Assert.Equal(1, Veces("creado Muslo de Pollo(Clone) en (20.0, 1.0, 0.0)"));
	}

	// Animals: the animal back an hour later, alive and whole.
	[Fact]
	public void AnimalMuertoVuelveUnaHoraDespuesYPuedeMorirOtraVez()
	{
		Preparar.Abrir("Isla 1");
		Preparar.Ordenes("esperar 8");
		Golpe("Cerdo", "Espada Corta");
		Preparar.Ordenes("esperar 4");
		Visto("ocultado Cerdo");
		// The first saved identifier names the drop's object, whose RecogerElementos holds 15 to
		// 19 items.
		Assert.InRange(Preparar.Script<RecogerElementos>(General.arrayIndentificadores[0]).numeroElementosObtenidos, 15, 19);
		Preparar.Ordenes("esperar 9");
		// 13 s after the killing blow the pig is still hidden; the next second brings it back.
		NoVisto("mostrado Cerdo");
		Preparar.Ordenes("esperar 1");
		int vuelve = Preparar.Lineas.IndexOf("  > mostrado Cerdo");
		// The first two pig lines after it reappears are the idle animation and sound, so it comes
		// back alive and not in its death pose.
		Assert.Equal(new[] { "  > animación de Cerdo: Idle Cerdo", "  > suena Cerdo: Sonido Idle Cerdo" },
			Preparar.Lineas.Skip(vuelve + 1).Where(l => l.Contains(" Cerdo: ")).Take(2));
		Golpe("Cerdo", "Espada Corta");
		Preparar.Ordenes("esperar 4");
		Assert.Equal(2, Veces("suena Cerdo: Sonido Muerte Cerdo"));
		// The second death is counted: two death sounds and two chops, both at (-20, 1, 0).
		Assert.Equal(2, Veces("creado Chuleta de Cerdo(Clone) en (-20.0, 1.0, 0.0)"));
	}

	// Animals: the pig flees only once hit.
	[Fact]
	public void CerdoNoHuyeAlOirNiVerAlJugadorHastaQueLeGolpea()
	{
		Preparar.Abrir("Isla 1");
		// The player stands at x = -18, near the pig, and enters its vision field; after 2 s the
		// pig has not run.
		Preparar.Ordenes("esperar 8", "mover Jugador -18 0 0", "enviar \"Campo de Vision Cerdo\" OnTriggerEnter Jugador", "esperar 2");
		NoVisto("animación de Cerdo: Cerdo Corriendo");
		Golpe("Cerdo", "Hacha de Piedra");
		Preparar.Ordenes("esperar 1");
		Visto("animación de Cerdo: Cerdo Corriendo");
		Visto("suena Cerdo: Sonido Corriendo Cerdo");
		// After the hit, the pig runs to x below -20, away from the player at -18.
		Assert.True(Motor.Buscar("Cerdo").transform.position.x < -20f);
	}

	// Animals: the chicken flees once it sees the player, and calms once he is out of sight.
	[Fact]
	public void GallinaHuyeMientrasVeAlJugador()
	{
		Preparar.Abrir("Isla 1");
		// Another animal entering the chicken's vision field does not make it run; the player
		// does.
		Preparar.Ordenes("esperar 8", "enviar \"Campo de Vision Gallina\" OnTriggerEnter Cerdo", "esperar 1");
		NoVisto("animación de Gallina: Gallina Corriendo");
		Preparar.Ordenes("enviar \"Campo de Vision Gallina\" OnTriggerEnter Jugador", "esperar 1");
		Visto("animación de Gallina: Gallina Corriendo");
		Visto("suena Gallina: Sonido Corriendo Gallina");
		Assert.True(Motor.Buscar("Gallina").transform.position.x > 20f);
		int huye = Preparar.Lineas.IndexOf("  > animación de Gallina: Gallina Corriendo");
		Preparar.Ordenes("enviar \"Campo de Vision Gallina\" OnTriggerExit Jugador", "esperar 3");
		// Only lines printed after the flee began are searched, so the idle animation found here
		// comes after the player leaves.
		Assert.Contains("  > animación de Gallina: Idle Gallina", Preparar.Lineas.Skip(huye));
	}

	// Animals: button D switches stealth, and a sneaking player near the chicken is not heard.
	[Fact]
	public void JugadorEnSigiloNoSeOyeYAlSalirDelSigiloSi()
	{
		Preparar.Abrir("Isla 1");
		// Button D puts the player in stealth; at x = 17, close to the chicken, he goes unheard
		// for 2 s.
		Preparar.Ordenes("esperar 8", "enviar \"Boton D\" PulsaEnBoton", "mover Jugador 17 0 0", "esperar 2");
		NoVisto("animación de Gallina: Gallina Corriendo");
		Preparar.Ordenes("enviar \"Boton D\" PulsaEnBoton", "esperar 1");
		// A second press ends stealth; within a second the chicken's vision field is hidden and it
		// runs.
		Visto("ocultado Campo de Vision Gallina");
		Visto("animación de Gallina: Gallina Corriendo");
	}

	// Footsteps.
	[Fact]
	public void PasosSuenanMasSeguidosCuantoMasRapidoVaElJugador()
	{
		Preparar.Abrir("Isla 1");
		// For each Direction value the player moves for one second, and only the step sounds
		// printed in that second are counted: 10 at 8, 2 or 3 at 1, none at 0.
		int[] pasos = new[] { "8", "1", "0" }.Select(direccion =>
		{
			int antes = Preparar.Lineas.Count;
			Preparar.Ordenes("parametro Jugador Direction " + direccion, "esperar 1");
			return Preparar.Lineas.Skip(antes).Count(l => l.StartsWith("  > suena Sonido Pasos: Paso "));
		}).ToArray();
		Assert.Equal(10, pasos[0]);
		Assert.InRange(pasos[1], 2, 3);
		Assert.Equal(0, pasos[2]);
	}

	// The delete dialog: dragged out of the inventory, cancelled, then confirmed.
	[Fact]
	public void ObjetoArrastradoAbreElDialogoCancelarLoDevuelveYConfirmarLoBorra()
	{
		Preparar.Abrir("Isla 1");
		Preparar.Ordenes("esperar 1");
		// The three batches take slots 0, 1 and 2: 3 Madera, 4 Fibra, 12 Piedra.
		TablasTest.Tomar("Madera", 3);
		TablasTest.Tomar("Fibra", 4);
		TablasTest.Tomar("Piedra", 12);
		Preparar.Ordenes("enviar \"Botones Barra Vida\" ArrastrarParaEliminar \"Objeto Equipo 2\"");
		// Dragging empties the slot and hides its count before the dialog names the item, so the
		// last four lines are checked in order.
		Assert.Equal(new[] { "  > imagen de Objeto Equipo 2: Vacio Bolsa", "  > ocultado Numero Objetos 2", "  > texto de Texto Eliminar: Piedra", "  > mostrado Dialogo Eliminar" },
			Preparar.Lineas.Skip(Preparar.Lineas.Count - 4));
		Preparar.Ordenes("enviar \"Menu Eliminar Elemento\" PulsaEnBotonCancelar");
		// Cancelling puts the count and the sprite back and hides the dialog.
		Assert.Equal(new[] { "  > mostrado Numero Objetos 2", "  > imagen de Objeto Equipo 2: Piedra", "  > ocultado Dialogo Eliminar" },
			Preparar.Lineas.Skip(Preparar.Lineas.Count - 3));
		Preparar.Ordenes("enviar \"Botones Barra Vida\" ArrastrarParaEliminar \"Objeto Equipo 2\"", "enviar \"Menu Eliminar Elemento\" PulsaEnBotonConfirmar");
		// Confirming sets the slot's count text to 0; slots 0 and 1 keep their 3 and 4.
		Assert.Equal(new[] { "  > texto de Numero Objetos 2: 0", "  > ocultado Dialogo Eliminar" }, Preparar.Lineas.Skip(Preparar.Lineas.Count - 2));
		Assert.Equal(new[] { 3, 4, 0 }, sincronizarEquipo.contadoresObjetosColectables.Take(3));
		Assert.Equal("Vacio Bolsa", Preparar.Script<Image>("Objeto Equipo 2").sprite.name);
		Assert.Empty(Motor.Errores);
	}

	// The delete dialog: a weapon dragged out of a chest.
	[Fact]
	public void ArmaArrastradaDelBaulSeBorraAlConfirmar()
	{
		Preparar.Abrir("Isla 1");
		Preparar.Ordenes("esperar 1");
		// The chest slot is set by hand to a weapon with 40 health and its health bar shown, as a
		// stored weapon would be.
		Preparar.Script<Image>("Objeto Baul 1").sprite = General.DameTexturaObjetoSegunNombre("Hacha de Piedra");
		Baules.vidaElementosBaules[1] = 40;
		Motor.Buscar("Vida Arma Baul 1").SetActive(true);
		Preparar.Ordenes("enviar \"Botones Barra Vida\" ArrastrarParaEliminar \"Objeto Baul 1\"");
		Visto("ocultado Vida Arma Baul 1");
		Visto("texto de Texto Eliminar: Hacha de Piedra");
		Preparar.Ordenes("enviar \"Menu Eliminar Elemento\" PulsaEnBotonConfirmar");
		Assert.Equal(0, Baules.vidaElementosBaules[1]);
		// Confirming zeroes both the stored health and the bar's fill.
		Assert.Equal(0f, Preparar.Script<Image>("Vida Arma Baul 1").fillAmount);
		Assert.False(Activo("Dialogo Eliminar"));
		Assert.Empty(Motor.Errores);
	}

	// The weapons menu button and NoDestruir.
	[Fact]
	public void TemaPrincipalSigueEnLaIslaYElMenuDeArmasReiniciaElTemporizador()
	{
		Preparar.Abrir("Menu");
		// Two seconds on the menu, a click and 2.5 s more load Isla 1, and Main Theme survives the
		// load.
		Preparar.Ordenes("esperar 2", "clic", "esperar 2.5");
		Visto("escena cargada Isla 1");
		NoVisto("destruido Main Theme");
		Assert.NotNull(GameObject.Find("Main Theme"));
		// timer2 starts at 12 so that a reset to 0 can be seen.
		sincronizarEquipo.timer2 = 12;
		Preparar.Ordenes("enviar \"Menus Equipos\" EstaPulsandoEnMenuEquipoArmas");
		Assert.Equal(0, sincronizarEquipo.timer2);
	}

	// Rain: a cave's zone while it rains.
	[Fact]
	public void EnUnaCuevaSoloLlueveLaLluviaDeEsaCueva()
	{
		Preparar.Abrir("Isla 1");
		Llover();
		int entra = Preparar.Lineas.Count;
		Preparar.Ordenes("enviar Pies OnTriggerEnter Cueva_2");
		// Inside cave 2 only its two rains stay active; the island's and cave 3's are off.
		Assert.Equal(new[] { false, true, true, false }, new[] { "Lluvia Isla", "Lluvia 1 Cueva 2", "Lluvia 2 Cueva 2", "Lluvia 1 Cueva 3" }.Select(Activo));
		Assert.Equal(new[] { "  > animación de Sonido Tormenta: Bajar Volumen", "  > animación de Sonido Cueva: Subir Volumen" },
			Preparar.Lineas.Skip(entra).Take(2));
		Preparar.Ordenes("enviar Pies OnTriggerEnter Isla");
		// Stepping back onto the island turns the island rain back on, switches cave 2's off and
		// raises the storm again.
		Assert.Equal(new[] { true, false, false }, new[] { "Lluvia Isla", "Lluvia 1 Cueva 2", "Lluvia 2 Cueva 2" }.Select(Activo));
		Visto("animación de Sonido Tormenta: Subir Volumen");
	}
}
