// The start's scenes: Unity's part. Each builder creates a scene's objects in code, with the game's own
// scripts, blank placeholder art named as the game looks it up, and inspector fields set as a scene would.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Escenas
{
	/// <summary>
	/// The scene Programa.Main loads when no scene name is given on the command line.
	/// </summary>
	public const string Primera = "Intro";

	/// <summary>
	/// Name-to-sprite cache for the scene being built. Comunes replaces it at the start of every
	/// builder, so S must not run before Comunes. Within one scene a name always maps to one Sprite
	/// object.
	/// </summary>
	static Dictionary<string, Sprite> sprites;

	/// <summary>Registers every scene's builder and the scripts' execution order.</summary>
	public static void Registrar()
	{
		// Each builder is stored under the scene name a load asks for. Primera's entry is the one
		// the program starts with by default.
		Motor.Escenas[Primera] = Intro;
		Motor.Escenas["Menu"] = Menu;
		Motor.Escenas["Isla 1"] = Isla;
		Motor.Escenas["Escenario de Combate Tutorial"] = Tutorial;
		Motor.Escenas["Proximamente"] = Proximamente;
		// General clears the save flag that Lluvia, Entorno and the breakable elements read first.
		Motor.Orden[typeof(General)] = 1;
	}

	/// <summary>
	/// Creates a named object, parents it when padre is given, and sets its activity last. An
	/// object made with activo false cannot be reached by Programa.Enviar's GameObject.Find until
	/// something activates it.
	/// </summary>
	static GameObject Obj(string nombre, GameObject padre = null, bool activo = true)
	{
		GameObject go = new GameObject(nombre);
		if (padre != null) go.transform.SetParent(padre.transform);
		go.SetActive(activo);
		return go;
	}

	/// <summary>
	/// Unlike Obj, it takes the object from Motor.Prefab and only parents it, leaving its activity
	/// unchanged.
	/// </summary>
	static GameObject Prefab(string nombre, GameObject padre = null)
	{
		GameObject go = Motor.Prefab(nombre);
		if (padre != null) go.transform.SetParent(padre.transform);
		return go;
	}

	/// <summary>
	/// The first request for a name creates a blank sprite and stores it; later requests in the
	/// same scene return that instance. So Vacio Bolsa in the inventory slots and Vacio Bolsa in
	/// General's item sprites are one object.
	/// </summary>
	static Sprite S(string nombre)
	{
		Sprite s;
		if (!sprites.TryGetValue(nombre, out s)) sprites[nombre] = s = Arte.Uno<Sprite>(nombre);
		return s;
	}

	/// <summary>
	/// ConvertAll keeps the order of the names, and a repeated name gives the same cached Sprite
	/// twice.
	/// </summary>
	static Sprite[] Sprites(params string[] nombres)
	{
		return System.Array.ConvertAll(nombres, S);
	}

	/// <summary>
	/// With sprite null, the Image is left without a sprite.
	/// </summary>
	static Image Imagen(string nombre, string sprite = null, GameObject padre = null, bool activo = true)
	{
		Image imagen = Obj(nombre, padre, activo).AddComponent<Image>();
		if (sprite != null) imagen.sprite = S(sprite);
		return imagen;
	}

	static Text Texto(string nombre, GameObject padre = null, bool activo = true)
	{
		return Obj(nombre, padre, activo).AddComponent<Text>();
	}

	/// <summary>An ambient or effect sound: an AudioSource with its clip and a legacy Animation for its fades.</summary>
	static GameObject Sonido(string nombre, bool silenciado = false)
	{
		GameObject go = Obj(nombre);
		AudioSource audio = go.AddComponent<AudioSource>();
		// The clip gets the object's own name, so each sound asset is looked up by the name of its
		// object.
		audio.clip = Arte.Uno<AudioClip>(nombre);
		// Only the four ambient island sounds pass true; every other sound starts unmuted.
		audio.mute = silenciado;
		// The Animation starts with no settings; only TemaPrincipal gives one a default clip.
		go.AddComponent<Animation>();
		return go;
	}

	/// <summary>
	/// Adds an EventoAnimacion to the project Animator's eventos list, pairing a state name and a
	/// time in seconds with the target object and method named.
	/// </summary>
	static void Evento(Animator anim, string estado, float segundos, GameObject destino, string metodo)
	{
		anim.eventos.Add(new EventoAnimacion { estado = estado, segundos = segundos, destino = destino, metodo = metodo });
	}

	/// <summary>
	/// Every builder calls this first: it resets the sprite cache and gives each scene a language
	/// selector.
	/// </summary>
	static void Comunes()
	{
		sprites = new Dictionary<string, Sprite>();
		Obj("Seleccion de Idiomas").AddComponent<SeleccionDeIdiomas>();
	}

	static void Intro()
	{
		Comunes();
		// A two-step chain: Cascos screen, then the test-version screen. Each step has Esp, Ing
		// and Fra sprites.
		MostrarImagenes intro = Obj("Intro").AddComponent<MostrarImagenes>();
		intro.pantallaCascos = Imagen("Pantalla Cascos");
		intro.pantallaVersionPrueba = Imagen("Pantalla Version de Prueba");
		intro.texturaCascosEsp = S("Cascos Esp");
		intro.texturaCascosIng = S("Cascos Ing");
		intro.texturaCascosFra = S("Cascos Fra");
		intro.texturaVersionPruebaEsp = S("Version de Prueba Esp");
		intro.texturaVersionPruebaIng = S("Version de Prueba Ing");
		intro.texturaVersionPruebaFra = S("Version de Prueba Fra");
		Animator cascos = intro.pantallaCascos.gameObject.AddComponent<Animator>();
		Animator version = intro.pantallaVersionPrueba.gameObject.AddComponent<Animator>();
		// Three seconds into the Cascos animation, CargarVersionPrevia is called on the Intro
		// object. The second event does the same with CargarEscenaMenu on the version screen.
		Evento(cascos, "Animacion Pantalla Cascos", 3f, intro.gameObject, "CargarVersionPrevia");
		Evento(version, "Version de Prueba", 3f, intro.gameObject, "CargarEscenaMenu");
	}

	static void Menu()
	{
		Comunes();
		Menu menu = Obj("Menu").AddComponent<Menu>();
		// The order Esp, Ing, Fra matches the three language sprites set in Intro and Avisos.
		menu.arrayTexturasIdiomaBotonEmpezar = Sprites("Boton Empezar Esp", "Boton Empezar Ing", "Boton Empezar Fra");
		menu.botonEmpezar = Imagen("Boton Empezar");
		menu.animCortinaMenu = Obj("Cortina Menu").AddComponent<Animator>();
		menu.sondioEntrar = Sonido("Sonido Entrar");
		AutoGuardado avisos = Avisos();
		// One second into the curtain's Fin Escena state, ActivarPantallaAutoGuandando is called
		// on the autosave screen built just above.
		Evento(menu.animCortinaMenu, "Fin Escena", 1f, avisos.gameObject, "ActivarPantallaAutoGuandando");
		TemaPrincipal();
	}

	/// <summary>The menu's music, kept across the load into the island, where the loading screen removes it.</summary>
	static void TemaPrincipal()
	{
		// The theme carries NoDestruir and can outlive a load. If an active Main Theme exists when
		// the menu or island is built, no second copy is made.
		if (GameObject.Find("Main Theme") != null) return;
		GameObject tema = Sonido("Main Theme");
		// Bajar Volumen is set as the Animation's default clip.
		tema.GetComponent<Animation>().clipPorDefecto = "Bajar Volumen";
		tema.AddComponent<NoDestruir>();
	}

	static AutoGuardado Avisos()
	{
		AutoGuardado avisos = Obj("Pantalla Auto Guardado").AddComponent<AutoGuardado>();
		// Both images are children of the autosave screen, so they follow its activity. General
		// later receives the first image's object, not the screen.
		avisos.imagenAutoGuardado = Imagen("Auto Guardado", null, avisos.gameObject);
		avisos.imagenCargando = Imagen("Cargando", null, avisos.gameObject);
		avisos.imagenAutoGuardadoEsp = S("Auto Guardado Esp");
		avisos.imagenAutoGuardadoIng = S("Auto Guardado Ing");
		avisos.imagenAutoGuardadoFra = S("Auto Guardado Fra");
		avisos.imagenCargandoEsp = S("Cargando Esp");
		avisos.imagenCargandoIng = S("Cargando Ing");
		avisos.imagenCargandoFra = S("Cargando Fra");
		return avisos;
	}

	static Jugabilidad Jugador()
	{
		GameObject jugador = Obj("Jugador");
		Jugabilidad jug = jugador.AddComponent<Jugabilidad>();
		// personajeEscena points back to the player's own object; Isla reaches the player through
		// it.
		jug.personajeEscena = jugador;
		jug.animPersonajeEscena = jugador.AddComponent<Animator>();
		jugador.AddComponent<Rigidbody>();
		return jug;
	}

	/// <summary>
	/// Only the player, the autosave screen and the language selector are built for this scene.
	/// </summary>
	static void Tutorial()
	{
		Comunes();
		Jugador();
		Avisos();
	}

	static void Proximamente()
	{
		Comunes();
		AnalisisJuego analisis = Obj("Analisis Juego").AddComponent<AnalisisJuego>();
		// Each of the five rating categories gets five buttons.
		analisis.arrayJugabilidad = Botones("Jugabilidad");
		analisis.arrayGraficos = Botones("Graficos");
		analisis.arraySonido = Botones("Sonido");
		analisis.arrayDiversion = Botones("Diversion");
		analisis.arrayDificultad = Botones("Dificultad");
	}

	static Button[] Botones(string categoria)
	{
		Button[] botones = new Button[5];
		// Names are 1-based: Jugabilidad gives Jugabilidad 1 to Jugabilidad 5.
		for (int i = 0; i < botones.Length; i++) botones[i] = Boton(categoria + " " + (i + 1));
		return botones;
	}

	static Button Boton(string nombre)
	{
		Image imagen = Imagen(nombre);
		Button boton = imagen.gameObject.AddComponent<Button>();
		// The button's image is the Image on its own object.
		boton.image = imagen;
		return boton;
	}

	static void Isla()
	{
		Comunes();
		TemaPrincipal();
		Jugabilidad jug = Jugador();
		GameObject jugador = jug.personajeEscena;
		// Footsteps take three clips plus a Sonido Pasos object of their own.
		PasosDefinitivos pasos = jugador.AddComponent<PasosDefinitivos>();
		pasos.sonidosPasos = Arte.Lista<AudioClip>("Paso 1", "Paso 2", "Paso 3");
		pasos.Sonido = Sonido("Sonido Pasos");
		// The feet are a trigger child running CollSuelo. The player's body gets its own
		// non-trigger box next.
		GameObject pies = Obj("Pies", jugador);
		pies.AddComponent<BoxCollider>().isTrigger = true;
		pies.AddComponent<CollSuelo>();
		jugador.AddComponent<BoxCollider>();
		GameObject mano = Obj("Mano", jugador);
		// The hand sits at (0.5, 1, 0.5) in the player's local space.
		mano.transform.localPosition = new Vector3(0.5f, 1f, 0.5f);
		string[] armas = { "Hacha de Piedra", "Pico de Piedra", "Lanza de Piedra", "Espada Corta" };
		GameObject[] armasEnMano = new GameObject[armas.Length];
		// The four weapons start inactive under the hand, each tagged Arma with a trigger box.
		// Inventario receives them in this order, so index 0 is Hacha de Piedra and index 3 is
		// Espada Corta.
		for (int i = 0; i < armas.Length; i++)
		{
			armasEnMano[i] = Obj(armas[i], mano, false);
			armasEnMano[i].tag = "Arma";
			armasEnMano[i].AddComponent<BoxCollider>().isTrigger = true;
		}
		// The four ambient sounds start muted; the animal hit sound does not.
		jug.sonidoTormentaEscena = Sonido("Sonido Tormenta", true);
		jug.sonidoSelvaNocheEscena = Sonido("Sonido Selva Noche", true);
		jug.sonidoSelvaDiaEscena = Sonido("Sonido Selva Dia", true);
		jug.sonidoCuevaEscena = Sonido("Sonido Cueva", true);
		jug.sonidoGolpeAnimalEscena = Sonido("Sonido Golpe Animal");
		// The construction preview starts inactive with only a MeshRenderer; materialVerde is a
		// blank material named Verde.
		jug.elementoConstruccionEscena = Obj("Elemento Construccion", null, false);
		jug.elementoConstruccionEscena.AddComponent<MeshRenderer>();
		jug.colliderPendienteOEscena = Obj("Collider Pendiente", null, false);
		jug.botonAEscena = Boton("Boton A");
		jug.botonBEscena = Boton("Boton B");
		jug.botonCEscena = Boton("Boton C");
		jug.materialVerde = Arte.Uno<Material>("Verde");

		Entorno entorno = Obj("Entorno").AddComponent<Entorno>();
		entorno.animacionCieloLluvia = Obj("Cielo").AddComponent<Animator>();
		// A day of 240 s: 10 s a game hour; night is its second half.
		entorno.segundosTotalAnimacion = 240f;
		entorno.fraccionInicioNoche = 0.5f;

		// Lluvia Isla starts inactive. The wait ranges from 2 to 4 game hours and the rain lasts 1
		// to 2.
		Lluvia lluvia = Obj("Lluvia").AddComponent<Lluvia>();
		lluvia.lluvia = Obj("Lluvia Isla", null, false);
		lluvia.valorMinimoHorasEsperaRamdon = 2f;
		lluvia.valorMaximoHorasEsperaRamdon = 4f;
		lluvia.valorMinimoHorasCuantoLlueveRamdon = 1f;
		lluvia.valorMaximoHorasCuantoLlueveRamdon = 2f;
		// The rain-in-cave objects are plain, with no components. The next loop makes trigger
		// zones for the four caves and the island.
		foreach (string zona in new[] { "Lluvia 1 Cueva 1", "Lluvia 1 Cueva 2", "Lluvia 2 Cueva 2", "Lluvia 1 Cueva 3", "Lluvia 2 Cueva 3", "Lluvia 1 Cueva 4" })
			Obj(zona);
		foreach (string zona in new[] { "Cueva_1", "Cueva_2", "Cueva_3", "Cueva_4", "Isla" })
			Obj(zona).AddComponent<BoxCollider>().isTrigger = true;

		Inventario(armasEnMano);
		Baul();
		MenuEliminarElemento eliminar = Obj("Menu Eliminar Elemento").AddComponent<MenuEliminarElemento>();
		eliminar.menuEliminarElementoArratrado = Obj("Dialogo Eliminar", eliminar.gameObject);
		eliminar.textoEliminarElementoArratrado = Texto("Texto Eliminar", eliminar.menuEliminarElementoArratrado);
		Obj("Menu Pausa").AddComponent<menuPausa>();
		Obj("Boton D").AddComponent<PulsaEnBotonD>();
		Obj("Menus Equipos").AddComponent<MenusEquipos>();
		AutoGuardado avisos = Avisos();

		// The loading screen holds six tips, Consejo 0 to Consejo 5. numeroMaximoConsejo equals
		// that count, tips change every 2 s, and the screen waits 5 s.
		GameObject carga = Obj("Pantalla de Carga");
		carga.AddComponent<Animator>();
		PantallaDeCarga pantalla = carga.AddComponent<PantallaDeCarga>();
		pantalla.imagenConsejo = Imagen("Imagen Consejo", null, carga);
		pantalla.textoConsejo = Texto("Texto Consejo", carga);
		pantalla.arrayImagenesConsejo = Sprites("Consejo 0", "Consejo 1", "Consejo 2", "Consejo 3", "Consejo 4", "Consejo 5");
		pantalla.numeroMaximoConsejo = 6;
		pantalla.tiempoEsperaCambiarConsejo = 2f;
		pantalla.tiempoEsperaPantallaCarga = 5f;

		General general = Obj("General").AddComponent<General>();
		// General gets the autosave image's object, the child made in Avisos, and not the autosave
		// screen itself.
		general.autoGuardado = avisos.imagenAutoGuardado.gameObject;
		general.cortina = Obj("Cortina");
		general.cortina.AddComponent<Animator>();
		general.zombie = Prefab("Zombie");
		general.zombie.AddComponent<Animator>();
		// Zombies reappear after waits of 5 to 10, with 5 as the value added to their spawn
		// position.
		general.valorEsperaMinimoReaparicionZombie = 5f;
		general.valorEsperaMaximoReaparicionZombie = 10f;
		general.valorASumarPosicionInsZombie = 5f;
		general.arraySonidosZombies = Arte.Lista<AudioClip>("Zombie 1", "Zombie 2");
		general.arraySonidosGolpeElemento = Arte.Lista<AudioClip>(Arte.SonidosGolpeElemento);
		general.arraySonidosBotones = Arte.Lista<AudioClip>("Boton");
		general.arraySonidosFuriaGolpe = Arte.Lista<AudioClip>("Furia 1");
		general.arraySonidosEsfuerzoGolpe = Arte.Lista<AudioClip>("Esfuerzo 1");
		general.arraySonidosSalto = Arte.Lista<AudioClip>("Salto 1");
		general.arraySonidosAnimales = Arte.Lista<AudioClip>(Arte.SonidosAnimales);
		general.arrayMaterialAnimales = Arte.Lista<Material>("Gallina", "Cerdo");
		// Same names, different objects: this table shares the cached sprites used by the slots,
		// while the craft table below has fresh ones from Lista.
		general.arrayTexturasObjetos = Sprites(Arte.Objetos);
		general.arrayTexturasObjetosCraft = Arte.Lista<Sprite>(Arte.Objetos);
		general.arrayTexturasObjetosMenus = Sprites(Arte.Menus);
		general.arrayMeshArboles = Arte.Lista<Mesh>(Arte.MallasArboles);
		general.arrayMeshElementosConstruccionObjeto = Arte.Lista<Mesh>(Arte.MallasConstruccionObjeto);
		general.arrayMeshElementosConstruccion = Arte.Lista<Mesh>(Arte.MallasConstruccion);
		general.materialElementosConstruccion = Arte.Uno<Material>("Construccion");
		general.materialNoNameElelemntosConstruccion = Arte.Uno<Material>("No Name");
		// One particle prefab per Arte.Particulas name, in that order.
		general.arraySistemasParticulasElementosRompibles = System.Array.ConvertAll(Arte.Particulas, n => Prefab(n));
		// arrayMeshArboles[2] is the Elemento_Madera_Nogal mesh, already built on the previous
		// lines, and it is reused as the loose Madera's model.
		general.arrayPrefabMateriales = System.Array.ConvertAll(Arte.Materiales, n => MaterialSuelto(n, general.arrayMeshArboles[2]));
		// Eight placeable pieces, built in this order by Construccion.
		GameObject[] construcciones = System.Array.ConvertAll(new[] { "Hoguera", "Almacen Pequeño", "Cama de Hojas", "Horno", "Banco de Construccion", "Banco de Trabajo", "Bloque de Construccion Base de Madera", "Bloque de Construccion Planta de Madera" }, Construccion);
		general.arrayObjetosInstanciasElementosConstruccion = construcciones;
		GameObject[] rompibles = System.Array.ConvertAll(new[] { "Nogal", "Piedra 3", "Palmera Cocotera" }, Rompible);
		// The I key places these in turn, at the points of trans: the construction pieces first.
		general.arrayObjetosInstanciasElementosRompibles = new GameObject[construcciones.Length + rompibles.Length];
		construcciones.CopyTo(general.arrayObjetosInstanciasElementosRompibles, 0);
		rompibles.CopyTo(general.arrayObjetosInstanciasElementosRompibles, construcciones.Length);
		// One point per entry. Point i+1 sits at x = 3(i+1), z = -5, turned 90° about y, so Punto
		// 1 is at (3, 0, -5) and Punto 11 at (33, 0, -5).
		general.trans = new Transform[general.arrayObjetosInstanciasElementosRompibles.Length];
		for (int i = 0; i < general.trans.Length; i++)
		{
			general.trans[i] = Obj("Punto " + (i + 1)).transform;
			general.trans[i].position = new Vector3(3f * (i + 1), 0f, -5f);
			general.trans[i].eulerAngles = new Vector3(0f, 90f, 0f);
		}
		// Each breakable also gets one scene copy at x = 10, 15 and 20, z = 10, named after its
		// prefab. Its PadreElementoRompible points to that prefab and to itself as padre. Unlike
		// Rompible, it leaves primeraVez unset.
		for (int i = 0; i < rompibles.Length; i++)
		{
			GameObject enEscena = Obj(rompibles[i].name);
			enEscena.tag = "ElementoRompible";
			enEscena.transform.position = new Vector3(10f + 5f * i, 0f, 10f);
			PadreElementoRompible padre = enEscena.AddComponent<PadreElementoRompible>();
			padre.mismoElementoRompibleAInstanciar = rompibles[i];
			padre.padre = enEscena;
		}
		// The hen and pig groups stand at x = 20 and -20. Their meat names match entries of
		// Arte.Materiales.
		Animal("Gallina", "Muslo de Pollo", new Vector3(20f, 0f, 0f));
		Animal("Cerdo", "Chuleta de Cerdo", new Vector3(-20f, 0f, 0f));
	}

	static void Inventario(GameObject[] armasEnMano)
	{
		// Eight slots. Every array below is sized by this constant, so they line up by index.
		const int huecos = 8;
		sincronizarEquipo equipo = Obj("Botones Barra Vida").AddComponent<sincronizarEquipo>();
		GameObject barra = equipo.gameObject;
		equipo.objetosEquipoEscena = new Image[huecos];
		equipo.slotEquipoEscena = new Image[huecos];
		equipo.vidaMenuArmasEscena = new Image[huecos];
		equipo.numeroObjetosColectablesEscena = new Text[huecos];
		equipo.contadoresObjetosColectablesEscena = new int[huecos];
		equipo.vidaElementosEquipoEscena = new int[huecos];
		equipo.nombreAlmacenEscena = new string[huecos];
		for (int i = 0; i < huecos; i++)
		{
			// Slot 0 starts with the selected frame and the others with the plain one. Every slot
			// starts with the Vacio Bolsa sprite and the name Vacio, and its int counters start at
			// 0.
			equipo.slotEquipoEscena[i] = Imagen("Slot " + i, i == 0 ? "Slot Seleccionado" : "Slot", barra);
			equipo.objetosEquipoEscena[i] = Imagen("Objeto Equipo " + i, "Vacio Bolsa", barra);
			equipo.vidaMenuArmasEscena[i] = Imagen("Vida Arma " + i, null, barra, false);
			equipo.numeroObjetosColectablesEscena[i] = Texto("Numero Objetos " + i, barra, false);
			equipo.nombreAlmacenEscena[i] = "Vacio";
		}
		equipo.numeroElementos = Texto("Numero Elementos", barra, false);
		equipo.numeroConocimientoEscena = Texto("Numero Conocimiento", barra, false);
		equipo.imagenElementoSeleccionado = Imagen("Elemento Seleccionado", "Vacio Bolsa", barra);
		equipo.barraDuracionArma = Imagen("Barra Duracion Arma", null, barra, false);
		equipo.barraConocimientoPersonajeEscena = Obj("Barra Conocimiento", barra).AddComponent<Slider>();
		// The knowledge bar runs from its default minimum up to 1000.
		equipo.barraConocimientoPersonajeEscena.maxValue = 1000f;
		equipo.colorVerde = new Color(0f, 1f, 0f);
		equipo.armasEnMano = armasEnMano;
	}

	static void Baul()
	{
		// Four chest slots, filled in the same pattern as the inventory but without frame images.
		const int huecos = 4;
		Baules baul = Obj("Baul").AddComponent<Baules>();
		baul.objetosBaulesEscena = new Image[huecos];
		baul.numeroObjetosRecolectablesBaulesEscena = new Text[huecos];
		baul.vidaMenuArmasBaulesEscena = new Image[huecos];
		baul.nombreAlmacenBaulesEscena = new string[huecos];
		baul.vidaElementosBaulesEscena = new int[huecos];
		baul.contadoresObjetosRecolectablesBaulesEscena = new int[huecos];
		for (int i = 0; i < huecos; i++)
		{
			baul.objetosBaulesEscena[i] = Imagen("Objeto Baul " + i, "Vacio Bolsa", baul.gameObject);
			baul.numeroObjetosRecolectablesBaulesEscena[i] = Texto("Numero Objetos Baul " + i, baul.gameObject, false);
			baul.vidaMenuArmasBaulesEscena[i] = Imagen("Vida Arma Baul " + i, null, baul.gameObject, false);
			baul.nombreAlmacenBaulesEscena[i] = "Vacio";
		}
	}

	/// <summary>A material lying in the world: picked up through RecogerElementos; its model is the child hijo.</summary>
	static GameObject MaterialSuelto(string nombre, Mesh madera)
	{
		// The prefab takes the material's name, and its model child is named Modelo plus that
		// name.
		GameObject material = Prefab(nombre);
		material.AddComponent<Rigidbody>();
		RecogerElementos recoger = material.AddComponent<RecogerElementos>();
		recoger.hijo = Prefab("Modelo " + nombre, material);
		// Only Madera gets the shared tree mesh; every other material gets a fresh blank mesh
		// named after itself.
		recoger.hijo.AddComponent<MeshFilter>().mesh = nombre == "Madera" ? madera : Arte.Uno<Mesh>(nombre);
		recoger.hijo.AddComponent<MeshRenderer>();
		return material;
	}

	/// <summary>A piece the player places; it keeps its transform with GuardarTransformElemento.</summary>
	static GameObject Construccion(string nombre)
	{
		GameObject pieza = Prefab(nombre);
		pieza.AddComponent<GuardarTransformElemento>();
		// Names without a case get only GuardarTransformElemento, as Cama de Hojas does here.
		switch (nombre)
		{
		case "Hoguera": pieza.AddComponent<Hoguera>(); break;
		case "Almacen Pequeño": pieza.AddComponent<Deposito>(); break;
		case "Horno": pieza.AddComponent<Horno>(); break;
		case "Banco de Construccion": pieza.AddComponent<BancoConstruccion>(); break;
		case "Banco de Trabajo": pieza.AddComponent<AdvancedCraft>(); break;
		case "Bloque de Construccion Base de Madera": pieza.AddComponent<BloqueConstruccionBase>(); break;
		case "Bloque de Construccion Planta de Madera":
			BloqueConstruccionPlanta planta = pieza.AddComponent<BloqueConstruccionPlanta>();
			planta.arrayElementosBloqueConstruccionPlanta = new GameObject[2];
			planta.arrayMeshFilterBloqueConstruccionPlanta = new MeshFilter[2];
			planta.arrayNombreMeshBloqueConstruccionPlanta = new string[2];
			planta.arrayNombreMaterialBloqueConstruccionPlanta = new string[2];
			// Two hollows, Hueco 0 and Hueco 1, each with a renderer, a trigger box and a
			// MeshFilter. The MeshFilter array matches the element array by index; the two name
			// arrays keep null entries.
			for (int i = 0; i < 2; i++)
			{
				GameObject hueco = Prefab("Hueco " + i, pieza);
				hueco.AddComponent<MeshRenderer>();
				hueco.AddComponent<BoxCollider>().isTrigger = true;
				planta.arrayElementosBloqueConstruccionPlanta[i] = hueco;
				planta.arrayMeshFilterBloqueConstruccionPlanta[i] = hueco.AddComponent<MeshFilter>();
			}
			break;
		}
		return pieza;
	}

	/// <summary>A breakable element's prefab: the copy that PadreElementoRompible makes, which saves itself.
	/// Its own PadreElementoRompible is already not first, as in the copies, so a placed one makes no second copy.</summary>
	static GameObject Rompible(string nombre)
	{
		GameObject rompible = Prefab(nombre);
		// The same tag is given to the scene copies that Isla makes.
		rompible.tag = "ElementoRompible";
		rompible.AddComponent<PadreElementoRompible>().primeraVez = false;
		// Starting life is whatever General.DimeVidaMaximaElementoRompible returns for this name.
		rompible.AddComponent<GuardarElementoRompible>().vidaActualElemento = General.DimeVidaMaximaElementoRompible(nombre);
		return rompible;
	}

	static void Animal(string nombre, string carne, Vector3 posicion)
	{
		GameObject grupo = Obj("Grupo " + nombre);
		grupo.transform.position = posicion;
		GameObject animal = Obj(nombre, grupo);
		Animales animales = animal.AddComponent<Animales>();
		animales.velocidadCorrerAnimal = 0.1f;
		// The Animator's default state is Idle plus the name, for example Idle Gallina.
		animal.AddComponent<Animator>().estadoPorDefecto = "Idle " + nombre;
		animal.AddComponent<AudioSource>();
		animal.AddComponent<Rigidbody>();
		animal.AddComponent<BoxCollider>().isTrigger = true;
		// The field of vision is a trigger child running CampoVisionAnimales. The death model is a
		// child whose Animator starts disabled.
		GameObject vision = Obj("Campo de Vision " + nombre, animal);
		vision.AddComponent<BoxCollider>().isTrigger = true;
		vision.AddComponent<CampoVisionAnimales>();
		GameObject muerte = Obj("Muerte " + nombre, animal);
		muerte.AddComponent<MeshRenderer>();
		// GrupoAnimales sits on the group, not on the animal, and receives the animal, its vision
		// child and the death Animator.
		GrupoAnimales comportamiento = grupo.AddComponent<GrupoAnimales>();
		comportamiento.animal = animal;
		comportamiento.campoDeVision = vision;
		comportamiento.animMuerteAnimal = muerte.AddComponent<Animator>();
		comportamiento.animMuerteAnimal.enabled = false;
		comportamiento.distanciaMinimaEscuhar = 5f;
		comportamiento.nombreMaterialAnimal1 = carne;
	}
}
