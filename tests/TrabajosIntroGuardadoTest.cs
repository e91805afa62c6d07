/*
 * Each test starts a new game with an empty PlayerPrefs file, through Preparar.Abrir, or
 * Preparar.Limpio followed by Motor.Cargar. It then drives the game with Motor.Esperar or
 * Preparar.Ordenes (frames, keys, touches, messages sent to objects). Finally it checks three
 * things: the traced lines through Visto and NoVisto, the keys written to PlayerPrefs, and static
 * fields such as General's identifier arrays. Load tests write their keys before the scene loads,
 * because the loader reads them as the scene starts. Most tests end by requiring Motor.Errores to
 * be empty.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Preparar;

/// <summary>
/// Jobs 1-8 of JOBS.md (intro, menu, loading screen, notices, save, load, D and M, placed and breakable
/// elements) run on the scenes the start builds, and the rules they rest on.
/// </summary>
public class TrabajosIntroGuardadoTest
{
	/// <summary>A new game whose PlayerPrefs file already holds these int keys, at the scene named.</summary>
	static void AbrirCon(string escena, params (string clave, int valor)[] claves)
	{
		// Clearing first makes the keys set next the whole saved file. Loading last lets the
		// scene's start read them.
		Preparar.Limpio();
		foreach (var c in claves) PlayerPrefs.SetInt(c.clave, c.valor);
		Motor.Cargar(escena);
	}

	static string[] Rompibles()
	{
		// The identifier array can hold more entries than are registered, so only the first
		// counter entries count as the game's breakables.
		return General.arrayIndentificadoresElementosRompibles.Take(General.contadorIndentificadoresElementosRompibles).ToArray();
	}

	// The intro, in the saved language.
	[Fact]
	public void IntroEnElIdiomaGuardadoYDespuesElMenu()
	{
		// Language index 1 selects the "Ing" images, as the checks below show.
		AbrirCon(Escenas.Primera, ("indiceIdioma", 1));
		Motor.Esperar(0.1f);
		Visto("animación de Pantalla Cascos: Animacion Pantalla Cascos");
		Visto("imagen de Pantalla Cascos: Cascos Ing");
		Visto("imagen de Pantalla Version de Prueba: Version de Prueba Ing");
		// At 3.1 s the "Version de Prueba" animation has started, but the scene has not changed
		// yet.
		Motor.Esperar(3f);
		Visto("animación de Pantalla Version de Prueba: Version de Prueba");
		Assert.Equal(Escenas.Primera, Application.loadedLevelName);
		// By 6.2 s in total, the Menu scene has loaded.
		Motor.Esperar(3.1f);
		Visto("escena cargada Menu");
		Visto("imagen de Boton Empezar: Boton Empezar Ing");
		Assert.Empty(Motor.Errores);
	}

	// The start menu.
	[Fact]
	public void MenuIgnoraLosToquesAlPrincipioYDespuesEntraEnLaIsla()
	{
		Preparar.Abrir("Menu");
		// A touch and a click at 1 s are ignored: the curtain plays, but no entry sound follows.
		Preparar.Ordenes("esperar 1", "toque", "clic", "esperar 0.1");
		Visto("imagen de Boton Empezar: Boton Empezar Esp");
		Visto("animación de Cortina Menu: Inicio Escena");
		NoVisto("suena Sonido Entrar: Sonido Entrar");
		// A touch at 1.6 s is accepted. It hides the button and starts the curtain's closing
		// animation.
		Preparar.Ordenes("esperar 0.5", "toque", "esperar 0.1");
		Visto("suena Sonido Entrar: Sonido Entrar");
		Visto("ocultado Boton Empezar");
		Visto("animación de Cortina Menu: Fin Escena");
		// 1.8 s after the touch the Menu is still loaded, and 0.2 s later Isla 1 is.
		Preparar.Ordenes("esperar 1.8");
		Assert.Equal("Menu", Application.loadedLevelName);
		Preparar.Ordenes("esperar 0.2");
		Visto("escena cargada Isla 1");
		Assert.Empty(Motor.Errores);
	}

	// The loading screen: on a saved game, in French.
	[Fact]
	public void PantallaDeCargaConsejosEnElIdiomaYAlCerrarSeLevantaElJugador()
	{
		Preparar.Abrir("Isla 1");
		// Saving with G first makes the reopened island a saved game, which is what shows the
		// tips.
		Preparar.Ordenes("tecla G", "esperar 0.1");
		// The language is set after the save, so the reopened scene reads French (index 2).
		PlayerPrefs.SetInt("indiceIdioma", 2);
		Preparar.Reabrir("Isla 1");
		Motor.Esperar(0.1f);
		Visto("imagen de Imagen Consejo: Consejo 0");
		Visto("texto de Texto Consejo: Quand la nuit tombe, trouve un abri : l'île devient dangereuse.");
		// By 2.1 s the screen has moved on from tip 0 to tip 1.
		Motor.Esperar(2f);
		Visto("imagen de Imagen Consejo: Consejo 1");
		Visto("texto de Texto Consejo: Quand il pleut, les grottes te protègent de l'orage.");
		Motor.Esperar(3f);
		Visto("animación de Jugador: Levantarse");
		Visto("animación de Main Theme: Bajar Volumen");
		// The main theme is lowered first and destroyed only about a second later.
		NoVisto("destruido Main Theme");
		Motor.Esperar(1.1f);
		Visto("con sonido Sonido Selva Dia");
		Visto("destruido Main Theme");
		Visto("ocultado Pantalla de Carga");
		Visto("animación de Sonido Selva Dia: Subir Volumen");
		// After the screen closes, the stored tip number is 3.
		Assert.Equal(3, PlayerPrefs.GetInt("numeroConsejo"));
		Assert.Empty(Motor.Errores);
	}

	// Autosave and loading notices.
	[Fact]
	public void AvisosEnElIdiomaYProximamenteDesdeElTutorial()
	{
		AbrirCon("Escenario de Combate Tutorial", ("indiceIdioma", 1));
		Motor.Esperar(0.1f);
		Visto("imagen de Auto Guardado: Auto Guardado Ing");
		Assert.False(Motor.Buscar("Auto Guardado").activeSelf);
		// The notice object starts hidden. The message shows it and sets mostrarIntersticial on
		// the player's animator.
		Preparar.Ordenes("enviar \"Pantalla Auto Guardado\" ActivarPantallaAutoGuandando");
		Visto("mostrado Auto Guardado");
		Assert.True(Jugabilidad.animPersonaje.GetBool("mostrarIntersticial"));
		Preparar.Ordenes("enviar \"Pantalla Auto Guardado\" PasarEscenaProximamente", "esperar 0.1");
		Visto("escena cargada Proximamente");
		Assert.Empty(Motor.Errores);
	}

	// The save, and the save flag reaching Lluvia, Entorno and the breakable elements.
	[Fact]
	public void BotonGuardarDelMenuDePausaGuardaLaPartidaYMuestraElAviso()
	{
		Preparar.Abrir("Isla 1");
		// Waiting 6 s lets the rain timer pass 5 s, which is checked below.
		Preparar.Ordenes("esperar 6", "mover Jugador 4 0 7");
		Motor.Buscar("Jugador").transform.eulerAngles = new Vector3(0f, 30f, 0f);
		// The first registered breakable is the scene's Nogal copy. Its health is set to 40 so the
		// save can be seen to carry it.
		string nogal = Rompibles()[0];
		Preparar.Script<GuardarElementoRompible>(nogal).vidaActualElemento = 40f;
		// One frame: the scripts read the flag, then General saves and clears it.
		Preparar.Ordenes("enviar \"Menu Pausa\" PulsaEnBotonGuardar", "esperar 0.02");
		Visto("mostrado Auto Guardado");
		// The save flag is cleared within the single 0.02 s frame.
		Assert.False(menuPausa.guardarPartida);
		Assert.Equal(1, PlayerPrefs.GetInt("HaGuardoPartida"));
		Assert.Equal(4f, PlayerPrefs.GetFloat("posicionXPersonaje"));
		Assert.Equal(7f, PlayerPrefs.GetFloat("posicionZPersonaje"));
		Assert.Equal(30f, PlayerPrefs.GetFloat("rotacionYPersonaje"), 3);
		Assert.Equal("Vacio Bolsa", PlayerPrefs.GetString("objetosEquipo0"));
		Assert.Equal("Vacio", PlayerPrefs.GetString("nombreAlmacen0"));
		Assert.Equal(Lluvia.tiempoLluvia, PlayerPrefs.GetFloat("tiempoLluvia"));
		Assert.True(PlayerPrefs.GetFloat("tiempoLluvia") > 5f);
		Assert.Equal(Entorno.tiempoDia, PlayerPrefs.GetFloat("tiempoDia"));
		Assert.Equal("False", PlayerPrefs.GetString("noche"));
		Assert.Equal(1, PlayerPrefs.GetInt("HaGuardoElementosRompibles"));
		// Three breakables are registered from the scene, each saved under the key "HaGuardado"
		// plus its id.
		Assert.Equal(3, PlayerPrefs.GetInt("tamanoArrayIdentificadoresElementosRompibles"));
		Assert.Equal(1, PlayerPrefs.GetInt("HaGuardado" + nogal));
		Assert.Equal(40f, PlayerPrefs.GetFloat("vidaActualElemento" + nogal));
		Motor.Esperar(2.5f);
		Visto("ocultado Auto Guardado");
		Assert.Empty(Motor.Errores);
	}

	// The load: a save the user wrote into the PlayerPrefs file, loaded by itself when the island opens.
	[Fact]
	public void PartidaGuardadaSeCargaSolaAlAbrirLaIsla()
	{
		Preparar.Limpio();
		// As every save does, the file says the breakable elements were saved (none here).
		PlayerPrefs.SetInt("HaGuardoPartida", 1);
		PlayerPrefs.SetInt("HaGuardoElementosRompibles", 1);
		PlayerPrefs.SetFloat("tiempoDia", 130f);
		PlayerPrefs.SetString("noche", "True");
		PlayerPrefs.SetString("estaLloviendo", "true");
		// Slot 0 holds a collectable and slot 1 a weapon, so the two kinds of slot display can be
		// told apart.
		for (int i = 0; i < 8; i++) PlayerPrefs.SetString("objetosEquipo" + i, i == 0 ? "Piedra" : i == 1 ? "Hacha de Piedra" : "Vacio Bolsa");
		PlayerPrefs.SetInt("contadoresObjetosColectables0", 12);
		PlayerPrefs.SetInt("vidaElementosEquipo1", 40);
		PlayerPrefs.SetFloat("barraConocimientoPersonaje", 250f);
		PlayerPrefs.SetString("numeroConocimiento", "250");
		// Each piece's id is its name, "7" and its index, for example "Hoguera71". Every per-piece
		// key ends in that id.
		string[] piezas = { "Madera", "Hoguera", "Almacen Pequeño", "Cama de Hojas", "Horno", "Banco de Construccion", "Banco de Trabajo", "Bloque de Construccion Base de Madera", "Bloque de Construccion Planta de Madera" };
		PlayerPrefs.SetInt("tamanoArrayIdentificadores", piezas.Length);
		for (int i = 0; i < piezas.Length; i++)
		{
			PlayerPrefs.SetString("Identificador" + i, piezas[i] + "7" + i);
			// The position x of each piece equals its index, which is how the creation lines below
			// place each one.
			PlayerPrefs.SetInt("tamano" + piezas[i] + "7" + i, 2);
			PlayerPrefs.SetFloat("positionx" + piezas[i] + "7" + i, i);
			PlayerPrefs.SetFloat("rotationy" + piezas[i] + "7" + i, 90f);
		}
		PlayerPrefs.SetInt("esMaderaMadera70", 1);
		PlayerPrefs.SetString("nombreMeshMaterialMadera70", "Elemento_Madera_Palmera_Cocotera Instance");
		PlayerPrefs.SetInt("numeroElementosMaterialMadera70", 7);
		PlayerPrefs.SetFloat("vidaActualHogueraHoguera71", 30f);
		// The storage is sized 2 but only entry 0 is filled, so entry 1 comes back as "" and 0.
		PlayerPrefs.SetInt("tamanoArrayAlmacen Pequeño72", 2);
		PlayerPrefs.SetString("arrayNombreTexturasAlmacen Pequeño720", "Fibra");
		PlayerPrefs.SetInt("arrayContadorAlmacen Pequeño720", 5);
		Motor.Cargar("Isla 1");
		Motor.Esperar(0.1f);

		// The loaded day time, night and rain states come back from the keys set above.
		Assert.Equal(130f, Entorno.tiempoDia, 0);
		Assert.True(Entorno.noche);
		Visto("animación de Cielo: Activar Cielo Nublado");
		Visto("mostrado Lluvia Isla");
		Visto("imagen de Objeto Equipo 0: Piedra");
		Visto("texto de Numero Objetos 0: 12");
		// Each slot shows its counter or its weapon bar by the item's type; an empty slot neither.
		Visto("mostrado Numero Objetos 0");
		Visto("mostrado Vida Arma 1");
		NoVisto("mostrado Numero Objetos 1");
		NoVisto("mostrado Numero Objetos 2");
		// The weapon in slot 1 keeps its saved health of 40.
		Assert.Equal(40, sincronizarEquipo.vidaElementosEquipo[1]);
		Visto("texto de Numero Conocimiento: 250");
		Assert.Equal(250f, sincronizarEquipo.barraConocimientoPersonaje.value);
		for (int i = 0; i < piezas.Length; i++)
		{
			// Every piece is created at x equal to its index, and its saved rotation of 90 is
			// applied.
			Visto("creado " + piezas[i] + "(Clone) en (" + i + ".0, 0.0, 0.0)");
			Assert.Equal(90f, Motor.Buscar(piezas[i] + "7" + i).transform.eulerAngles.y, 3);
		}
		Visto("malla de Modelo Madera: Elemento_Madera_Palmera_Cocotera");
		Assert.Equal(7, Preparar.Script<RecogerElementos>("Madera70").numeroElementosObtenidos);
		Assert.Equal(30f, Preparar.Script<Hoguera>("Hoguera71").vidaActualHoguera);
		Deposito baul = Preparar.Script<Deposito>("Almacen Pequeño72");
		Assert.Equal(new[] { "Fibra", "" }, baul.arrayNombreTexturas);
		Assert.Equal(new[] { 5, 0 }, baul.arrayContador);
		Assert.Empty(Motor.Errores);
	}

	// D clearing every key so a restart loads nothing.
	[Fact]
	public void MMuestraLosIdentificadoresYDBorraLaPartida()
	{
		Preparar.Abrir("Isla 1");
		Preparar.Ordenes("tecla I", "esperar 0.1", "tecla G", "esperar 0.1");
		string hoguera = General.arrayIndentificadores[0];
		Assert.StartsWith("Hoguera", hoguera);
		Assert.Equal(1, PlayerPrefs.GetInt("HaGuardoPartida"));
		Preparar.Ordenes("tecla M", "esperar 0.1");
		// M writes each identifier to the log as "arrayIndentificadores[i]=id".
		Assert.Contains("arrayIndentificadores[i]=" + hoguera, Preparar.Lineas);
		Preparar.Ordenes("tecla D", "esperar 0.1");
		Assert.Contains("borrnado datos", Preparar.Lineas);
		Assert.Equal(0, PlayerPrefs.GetInt("HaGuardoPartida"));
		// After D the identifier key reads back as an empty string.
		Assert.Equal("", PlayerPrefs.GetString("Identificador0"));

		// With the flag cleared, the reopened island does not load. The placed Hoguera is gone,
		// and the scene's Nogal is copied again at (10, 0, 10).
		Preparar.Reabrir("Isla 1");
		Motor.Esperar(0.2f);
		Assert.DoesNotContain("cargaDatos", Preparar.Lineas);
		Assert.Null(Motor.Buscar(hoguera));
		Visto("creado Nogal(Clone) en (10.0, 0.0, 10.0)");
		Assert.Empty(Motor.Errores);
	}

	// Placed and breakable elements in one session: I places and registers, G saves a placed one again, the scene's breakables copy once.
	[Fact]
	public void TeclaIColocaYRegistraYLosRompiblesDeLaEscenaSeCopianUnaVez()
	{
		Preparar.Abrir("Isla 1");
		Preparar.Ordenes("tecla I", "esperar 0.1");
		Visto("creado Hoguera(Clone) en (3.0, 0.0, -5.0)");
		string hoguera = General.arrayIndentificadores[0];
		GameObject pieza = Motor.Buscar(hoguera);
		// The registered id is the prefab name followed by the piece's own identifier.
		Assert.Equal("Hoguera" + pieza.GetComponent<GuardarTransformElemento>().identificador, hoguera);
		Assert.Equal(hoguera, PlayerPrefs.GetString("Identificador0"));
		Assert.Equal(3f, PlayerPrefs.GetFloat("positionx" + hoguera));
		Assert.Equal(90f, PlayerPrefs.GetFloat("rotationy" + hoguera), 3);
		// Saving again after a move rewrites that piece's keys under the same id, so the counter
		// stays 1.
		Preparar.Ordenes("mover \"" + hoguera + "\" 1 0 2", "tecla G", "esperar 0.1");
		Assert.Equal(1f, PlayerPrefs.GetFloat("positionx" + hoguera));
		Assert.Equal(2f, PlayerPrefs.GetFloat("positionz" + hoguera));
		Assert.Equal(1, General.contadorIndentificadores);

		// The scene's Nogal is destroyed and replaced by a registered copy at x 10. That copy is
		// first among three.
		Visto("destruido Nogal");
		Assert.Equal(3, PlayerPrefs.GetInt("contadorElementosRompible"));
		Assert.Equal(3, Rompibles().Length);
		Assert.StartsWith("Nogal", Rompibles()[0]);
		Assert.Equal(10f, PlayerPrefs.GetFloat("positionx" + Rompibles()[0]));
		// The I key goes through the construction pieces, then places a breakable: one copy, not counted as the scene's.
		for (int i = 1; i < 9; i++) Preparar.Ordenes("tecla I", "esperar 0.1");
		// Eight presses, added to the first, register pieces up to a count of 8 and then place one
		// Nogal at (27, 0, -5). The breakable count rises to 4, but contadorElementosRompible
		// stays 3.
		Assert.Single(Preparar.Lineas, "  > creado Nogal(Clone) en (27.0, 0.0, -5.0)");
		Assert.Equal(3, PlayerPrefs.GetInt("contadorElementosRompible"));
		Assert.Equal(4, Rompibles().Length);
		Assert.Equal(8, General.contadorIndentificadores);
		Assert.Empty(Motor.Errores);
	}

	// A breakable's health, a dropped material and a placed piece's rotation, back after a save and a restart.
	[Fact]
	public void RompibleMaterialSoltadoYGiroVuelvenTrasGuardarYReiniciar()
	{
		Preparar.Abrir("Isla 1");
		// A sword hit on the hen, with DarGolpe set, drops a Muslo de Pollo at (20, 1, 0). The
		// drop is registered second, after the Hoguera.
		Preparar.Ordenes("tecla I", "esperar 0.1", "parametro Jugador DarGolpe 1", "enviar Gallina OnTriggerEnter \"Espada Corta\"", "esperar 4");
		Visto("creado Muslo de Pollo(Clone) en (20.0, 1.0, 0.0)");
		string hoguera = General.arrayIndentificadores[0], muslo = General.arrayIndentificadores[1], nogal = Rompibles()[0];
		Assert.StartsWith("Muslo de Pollo", muslo);
		int muslos = Preparar.Script<RecogerElementos>(muslo).numeroElementosObtenidos;
		Assert.True(muslos > 0);
		float conocimiento = sincronizarEquipo.barraConocimientoPersonaje.value;
		Assert.True(conocimiento > 0f);
		Preparar.Script<GuardarElementoRompible>(nogal).vidaActualElemento = 40f;
		// The save carries the Hoguera's rotation, the drop's position and count, the Nogal's
		// health of 40 and the knowledge bar.
		Preparar.Ordenes("enviar \"Menu Pausa\" PulsaEnBotonGuardar", "esperar 0.1");

		Preparar.Reabrir("Isla 1");
		Motor.Esperar(0.2f);
		Assert.Contains("cargaDatos", Preparar.Lineas);
		Assert.Equal(90f, Motor.Buscar(hoguera).transform.eulerAngles.y, 3);
		Assert.Equal(new Vector3(20f, 1f, 0f), Motor.Buscar(muslo).transform.position);
		Assert.Equal(muslos, Preparar.Script<RecogerElementos>(muslo).numeroElementosObtenidos);
		Assert.Equal(40f, Preparar.Script<GuardarElementoRompible>(nogal).vidaActualElemento);
		Assert.Equal(conocimiento, sincronizarEquipo.barraConocimientoPersonaje.value);
		// The scene's own breakables are gone and only the saved ones stand, once each.
		Assert.Null(Motor.Buscar("Nogal"));
		Assert.Single(Preparar.Lineas, "  > creado Nogal(Clone) en (10.0, 0.0, 10.0)");
		Assert.Equal(3, Rompibles().Count(n => Motor.Buscar(n) != null));
		Assert.Empty(Motor.Errores);
	}

	// A craft time saved under slot 2 of the weapons bench comes back.
	[Fact]
	public void TiempoDeCrafteoDelHueco2DeArmasVuelve()
	{
		Preparar.Limpio();
		// The time comes back only because slot 2's flag is set. The value then lands in
		// General.tiempoTranscurridoA2.
		PlayerPrefs.SetInt("HaGuardadoTiempoArmas2", 1);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoArmas2", 42.5f);
		Motor.Cargar("Isla 1");
		Assert.Equal(42.5f, General.tiempoTranscurridoA2);
	}

	// The loader's skips: "Vacio" slots, destroyed pieces and breakables, picked-up materials.
	[Fact]
	public void CargaSaltaHuecosVaciosElementosDestruidosYMaterialesRecogidos()
	{
		Preparar.Limpio();
		PlayerPrefs.SetInt("HaGuardoPartida", 1);
		PlayerPrefs.SetInt("tamanoArrayIdentificadores", 4);
		// Entry 0 is "Vacio" with size 0. The other three each carry one of the loader's skip
		// flags.
		string[] ids = { "Vacio", "Hoguera11", "Cama de Hojas22", "Piedra33" };
		for (int i = 0; i < ids.Length; i++)
		{
			PlayerPrefs.SetString("Identificador" + i, ids[i]);
			PlayerPrefs.SetInt("tamano" + ids[i], i == 0 ? 0 : 2);
		}
		// Each kind of element uses its own flag name: a piece uses SeHaDestruido, a bed uses
		// haDestruidoElemento and a material uses HaCogidoMaterial.
		PlayerPrefs.SetInt("SeHaDestruidoHoguera11", 1);
		PlayerPrefs.SetInt("haDestruidoElementoCama de Hojas22", 1);
		PlayerPrefs.SetInt("HaCogidoMaterialPiedra33", 1);
		PlayerPrefs.SetInt("HaGuardoElementosRompibles", 1);
		PlayerPrefs.SetInt("contadorElementosRompible", 3);
		// The breakable list also begins with "Vacio", and its only real entry is flagged
		// destroyed.
		PlayerPrefs.SetInt("tamanoArrayIdentificadoresElementosRompibles", 2);
		PlayerPrefs.SetString("IdentificadorElementosRompibles0", "Vacio");
		PlayerPrefs.SetString("IdentificadorElementosRompibles1", "Nogal44");
		PlayerPrefs.SetInt("tamanoNogal44", 2);
		PlayerPrefs.SetInt("SeHaDestruidoNogal44", 1);
		Motor.Cargar("Isla 1");
		Motor.Esperar(0.2f);
		Assert.Contains("cargaDatos", Preparar.Lineas);
		// Loading still runs, but it creates nothing and leaves no object tagged ElementoRompible.
		Assert.DoesNotContain(Preparar.Lineas, l => l.StartsWith("  > creado"));
		Assert.Null(GameObject.FindWithTag("ElementoRompible"));
		Assert.Empty(Motor.Errores);
	}

	// The loading screen resumes from the saved tip and, past the last one, saves a tip within the list.
	[Fact]
	public void PantallaDeCargaSigueDesdeElConsejoGuardado()
	{
		// The saved tip number 3 is shown first instead of tip 0.
		AbrirCon("Isla 1", ("HaGuardadoConsejo", 1), ("numeroConsejo", 3));
		Motor.Esperar(0.1f);
		Visto("imagen de Imagen Consejo: Consejo 3");
		NoVisto("imagen de Imagen Consejo: Consejo 0");
		Motor.Esperar(4f);
		// About four seconds on, tip 5 is showing. The number saved after the last tip is 1.
		Visto("imagen de Imagen Consejo: Consejo 5");
		Motor.Esperar(1f);
		Assert.Equal(1, PlayerPrefs.GetInt("numeroConsejo"));
	}

	// The island's notice does not show for a dead player, and Proximamente loads from no scene but the tutorial.
	[Fact]
	public void AvisoNoSaleConElJugadorMuertoNiProximamenteFueraDelTutorial()
	{
		Preparar.Abrir("Isla 1");
		Motor.Esperar(0.1f);
		// With the player marked dead, the island's notice stays hidden.
		Jugabilidad.personajeMuerto = true;
		Preparar.Ordenes("enviar \"Pantalla Auto Guardado\" ActivarPantallaAutoGuandando");
		Assert.False(Motor.Buscar("Auto Guardado").activeSelf);
		// Outside the tutorial, the message leaves Isla 1 loaded.
		Preparar.Ordenes("enviar \"Pantalla Auto Guardado\" PasarEscenaProximamente", "esperar 0.1");
		Assert.Equal("Isla 1", Application.loadedLevelName);
		Assert.Empty(Motor.Errores);
	}
}
