/*
 * Central shared-state holder for the game: most of its data lives in static fields that other
 * scripts can read without a reference to this component. Awake resets the 500-slot identifier
 * tables, sizes static arrays to match their inspector-assigned counterparts and hands them to the
 * Volcar* methods, then restores eighteen crafting timers from PlayerPrefs. Start, which Unity
 * runs only after every Awake, arms the per-session flags and publishes the curtain object. Two
 * static helpers pull the digit characters out of a string. The two CargarDatos* methods rebuild a
 * crafting station's slot from PlayerPrefs keys and clear the saved-time flag that Awake reads.
 */
using System;
using UnityEngine;

[Serializable]
public partial class General : MonoBehaviour
{
	/// <summary>
	/// These three first-time flags start true when the class is first loaded; the shown code only
	/// ever sets them to false, in Awake when a breakable-element save exists.
	/// </summary>
	public static bool entraPrimeraVezElementoRompible = true;

	public static bool entraPrimeraVezPadreElementoRompible = true;

	public static bool entraPrimeraVezMateriales = true;

	public GameObject zombie;

	public AudioClip[] arraySonidosZombies;

	/// <summary>
	/// Static twin of the inspector array above; Awake allocates it with the same length.
	/// </summary>
	public static AudioClip[] arraySonidosZombiesEstaticos;

	public static float tiempoReaparicionZombie;

	public static bool dameValorEspera;

	public static float valorEsperaReaparicionZombie;

	public float valorEsperaMinimoReaparicionZombie;

	public float valorEsperaMaximoReaparicionZombie;

	public static bool noPuedeInstanciarZombie;

	public float valorASumarPosicionInsZombie;

	public GameObject cortina;

	public static GameObject cortinaEstatica;

	/// <summary>
	/// Allocated with 500 slots in Awake and filled with "Vacio" by RellenarArraysIdentificadores,
	/// so "Vacio" marks a free slot.
	/// </summary>
	public static string[] arrayIndentificadores;

	public static int contadorIndentificadores;

	public static string[] arrayIndentificadoresElementosRompibles;

	public static int contadorIndentificadoresElementosRompibles;

	public static bool estaCreandoElemento;

	public AudioClip[] arraySonidosGolpeElemento;

	public static AudioClip[] arraySonidosGolpeElementoEstaticos;

	public AudioClip[] arraySonidosBotones;

	public static AudioClip[] arraySonidosBotonesEstaticos;

	public AudioClip[] arraySonidosFuriaGolpe;

	public static AudioClip[] arraySonidosFuriaGolpeEstaticos;

	public AudioClip[] arraySonidosEsfuerzoGolpe;

	public static AudioClip[] arraySonidosEsfuerzoGolpeEstaticos;

	public AudioClip[] arraySonidosSalto;

	public static AudioClip[] arraySonidosSaltoEstaticos;

	public AudioClip[] arraySonidosAnimales;

	public static AudioClip[] arraySonidosAnimalesEstaticos;

	public Material[] arrayMaterialAnimales;

	public static Material[] arrayMaterialAnimalesEstaticos;

	public GameObject[] arrayObjetosInstanciasElementosRompibles;

	public static GameObject[] arrayObjetosInstanciasElementosRompiblesEstatico;

	public GameObject[] arrayObjetosInstanciasElementosConstruccion;

	public static GameObject[] arrayObjetosInstanciasElementosConstruccionEstatico;

	public Sprite[] arrayTexturasObjetos;

	public static Sprite[] arrayTexturasObjetosEstatica;

	public Sprite[] arrayTexturasObjetosCraft;

	public static Sprite[] arrayTexturasObjetosCraftEstatica;

	public Sprite[] arrayTexturasObjetosMenus;

	public static Sprite[] arrayTexturasObjetosMenusEstatica;

	public GameObject[] arraySistemasParticulasElementosRompibles;

	public static GameObject[] arraySistemasParticulasElementosRompiblesEstatico;

	public GameObject[] arrayPrefabMateriales;

	public static GameObject[] arrayPrefabMaterialesEstatico;

	public Mesh[] arrayMeshArboles;

	public static Mesh[] arrayMeshArbolesEstatico;

	public Mesh[] arrayMeshElementosConstruccionObjeto;

	public static Mesh[] arrayMeshElementosConstruccionObjetoEstatico;

	public Mesh[] arrayMeshElementosConstruccion;

	public static Mesh[] arrayMeshElementosConstruccionEstatico;

	public static bool cambiarPodefectoValorGolpe;

	/// <summary>
	/// Crafting timers restored in Awake. The letter selects the station and the digit is the slot
	/// (0 to 2): A Armas, B ObjetosGenerales, C HerramientasTrabajo, D ObjetosAlmacenamiento, E
	/// Camas, F ObjetosConstruccion.
	/// </summary>
	public static float tiempoTranscurridoA0;

	public static float tiempoTranscurridoA1;

	public static float tiempoTranscurridoA2;

	public static float tiempoTranscurridoB0;

	public static float tiempoTranscurridoB1;

	public static float tiempoTranscurridoB2;

	public static float tiempoTranscurridoC0;

	public static float tiempoTranscurridoC1;

	public static float tiempoTranscurridoC2;

	public static float tiempoTranscurridoD0;

	public static float tiempoTranscurridoD1;

	public static float tiempoTranscurridoD2;

	public static float tiempoTranscurridoE0;

	public static float tiempoTranscurridoE1;

	public static float tiempoTranscurridoE2;

	public static float tiempoTranscurridoF0;

	public static float tiempoTranscurridoF1;

	public static float tiempoTranscurridoF2;

	public static int numeroElementosAPonerEnEquipo;

	public static int diferenciaAPonerEnElSegundoElemento;

	public static int numeroElementoACoger;

	public static bool comprobarMas;

	public static string nombreElementoGuardado;

	public static int contadorElementosRompible;

	public static GuardarElementoRompible scriptElementoRompible;

	public static bool puederCargarElementosRompibles;

	public static bool estaDentroAlgunElemento;

	public static bool estaDentroAlgunColiiderElementoConstruccionO;

	public static bool chocaConOtroObjeto;

	public static bool estaEnAire;

	public static bool chocaConPersonaje;

	public static bool estaEnPendiente;

	public static bool estafueraDistancia;

	public static bool estaPosicionado;

	public static bool estaEnCamaraDestruccion;

	public static bool estaEnCamaraConstruccionO;

	public static bool estaEnCamaraConstruccionC;

	public static float segundosHogueraAnimacionEntornoTotal;

	public static bool puedeCargarDatos;

	public GameObject autoGuardado;

	public static GameObject autoGuardadoEstatico;

	public static bool grupoVidaElementoDesplegado;

	public string nombreMesh;

	public static bool noPuedeChocar;

	public static bool noPuedeChocarPlanta;

	public static bool empiezaADormir;

	public static bool puedeQuitarEnergia;

	public static bool puedeQuitarHambre;

	public static bool puedeQuitarSed;

	public static bool puedeChequearTienePlanta;

	public static bool estaCompletamenteLLenoElElemento;

	public Material materialElementosConstruccion;

	public Material materialNoNameElelemntosConstruccion;

	public static bool primeraVezInstanciaZombie;

	public static bool puedeInstanciarZombie;

	public static bool primeraVezCambiarArma;

	public Transform[] trans;

	public GameObject cube;

	public int cont;

	public static bool estaEnMenu;

	public virtual void Awake()
	{
		// The flag "HaGuardoElementosRompibles" (spelled as stored) equal to 1 means breakable
		// elements were saved; any other value, including a missing key, which reads as 0, skips
		// the restore path.
		if (PlayerPrefs.GetInt("HaGuardoElementosRompibles") == 1)
		{
			entraPrimeraVezElementoRompible = false;
			entraPrimeraVezPadreElementoRompible = false;
			entraPrimeraVezMateriales = false;
			estaCreandoElemento = false;
			puederCargarElementosRompibles = true;
			// The coroutine's code up to its first yield runs inside this call, before the
			// identifier arrays below are allocated.
			StartCoroutine(DestruirElementosRompibleNoInstanciados());
		}
		// New arrays are allocated on every Awake, so identifiers from an earlier scene or
		// instance are discarded and every slot is reset to "Vacio".
		arrayIndentificadores = new string[500];
		arrayIndentificadoresElementosRompibles = new string[500];
		RellenarArraysIdentificadores();
		// Each static array is sized from its inspector array, so an unassigned inspector array
		// would throw here and stop the rest of Awake.
		arraySonidosAnimalesEstaticos = new AudioClip[arraySonidosAnimales.Length];
		arrayMaterialAnimalesEstaticos = new Material[arrayMaterialAnimales.Length];
		arraySonidosEsfuerzoGolpeEstaticos = new AudioClip[arraySonidosEsfuerzoGolpe.Length];
		arraySonidosFuriaGolpeEstaticos = new AudioClip[arraySonidosFuriaGolpe.Length];
		arraySonidosBotonesEstaticos = new AudioClip[arraySonidosBotones.Length];
		arraySonidosGolpeElementoEstaticos = new AudioClip[arraySonidosGolpeElemento.Length];
		arraySonidosZombiesEstaticos = new AudioClip[arraySonidosZombies.Length];
		arraySonidosSaltoEstaticos = new AudioClip[arraySonidosSalto.Length];
		arrayTexturasObjetosEstatica = new Sprite[arrayTexturasObjetos.Length];
		arrayTexturasObjetosCraftEstatica = new Sprite[arrayTexturasObjetosCraft.Length];
		arrayTexturasObjetosMenusEstatica = new Sprite[arrayTexturasObjetosMenus.Length];
		arraySistemasParticulasElementosRompiblesEstatico = new GameObject[arraySistemasParticulasElementosRompibles.Length];
		arrayPrefabMaterialesEstatico = new GameObject[arrayPrefabMateriales.Length];
		arrayMeshArbolesEstatico = new Mesh[arrayMeshArboles.Length];
		arrayMeshElementosConstruccionObjetoEstatico = new Mesh[arrayMeshElementosConstruccionObjeto.Length];
		arrayMeshElementosConstruccionEstatico = new Mesh[arrayMeshElementosConstruccion.Length];
		arrayObjetosInstanciasElementosRompiblesEstatico = new GameObject[arrayObjetosInstanciasElementosRompibles.Length];
		arrayObjetosInstanciasElementosConstruccionEstatico = new GameObject[arrayObjetosInstanciasElementosConstruccion.Length];
		VolcarArrayarrayMeshElementosConstruccionObjetoToArrayarrayMeshElementosConstruccionObjetoEstatico();
		VolcarArrayarrayMeshElementosConstruccionToArrayarrayMeshElementosConstruccionEstatico();
		VolcarArrayMeshMaterialesToArrayMeshMaterialesEstatico();
		VolcarArrayPrefabMaterialesToArrayPrefabMaterialesEstatico();
		VolcarArraySistemaParticulasToArraySistemaParticulasEstatico();
		VolcarArrayTexturasObjetosToArrayTexturasElmentos();
		VolcarArrayObjetosInstanciasToArrayObjetosIntanciasEstatico();
		// The auto-save object is hidden before being published through the static field, so other
		// scripts receive it inactive.
		autoGuardado.SetActive(false);
		autoGuardadoEstatico = autoGuardado;
		// For each timer, the saved float is used only when its "HaGuardadoTiempo" flag is 1;
		// otherwise the timer is set to 0. The flag keys use the same name-plus-slot pattern that
		// the CargarDatos* methods clear, so once a slot has been loaded by them, the next Awake
		// falls back to 0 for that timer.
		if (PlayerPrefs.GetInt("HaGuardadoTiempoHerramientasTrabajo0") == 1)
		{
			// Reads the same "tiempoElementoCrafteando" + station + slot key that
			// CargarDatosAdvancedCraft and CargarDatosHorno read.
			tiempoTranscurridoC0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoHerramientasTrabajo0");
		}
		else
		{
			tiempoTranscurridoC0 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoHerramientasTrabajo1") == 1)
		{
			tiempoTranscurridoC1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoHerramientasTrabajo1");
		}
		else
		{
			tiempoTranscurridoC1 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoHerramientasTrabajo2") == 1)
		{
			tiempoTranscurridoC2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoHerramientasTrabajo2");
		}
		else
		{
			tiempoTranscurridoC2 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoArmas0") == 1)
		{
			tiempoTranscurridoA0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas0");
		}
		else
		{
			tiempoTranscurridoA0 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoArmas1") == 1)
		{
			tiempoTranscurridoA1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas1");
		}
		else
		{
			tiempoTranscurridoA1 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoArmas2") == 1)
		{
			tiempoTranscurridoA2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoArmas2");
		}
		else
		{
			tiempoTranscurridoA2 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosAlmacenamiento0") == 1)
		{
			tiempoTranscurridoD0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosAlmacenamiento0");
		}
		else
		{
			tiempoTranscurridoD0 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosAlmacenamiento1") == 1)
		{
			tiempoTranscurridoD1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosAlmacenamiento1");
		}
		else
		{
			tiempoTranscurridoD1 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosAlmacenamiento2") == 1)
		{
			tiempoTranscurridoD2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosAlmacenamiento2");
		}
		else
		{
			tiempoTranscurridoD2 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoCamas0") == 1)
		{
			tiempoTranscurridoE0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoCamas0");
		}
		else
		{
			tiempoTranscurridoE0 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoCamas1") == 1)
		{
			tiempoTranscurridoE1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoCamas1");
		}
		else
		{
			tiempoTranscurridoE1 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoCamas2") == 1)
		{
			tiempoTranscurridoE2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoCamas2");
		}
		else
		{
			tiempoTranscurridoE2 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosConstruccion0") == 1)
		{
			tiempoTranscurridoF0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosConstruccion0");
		}
		else
		{
			tiempoTranscurridoF0 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosConstruccion1") == 1)
		{
			tiempoTranscurridoF1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosConstruccion1");
		}
		else
		{
			tiempoTranscurridoF1 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosConstruccion2") == 1)
		{
			tiempoTranscurridoF2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosConstruccion2");
		}
		else
		{
			tiempoTranscurridoF2 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosGenerales0") == 1)
		{
			tiempoTranscurridoB0 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosGenerales0");
		}
		else
		{
			tiempoTranscurridoB0 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosGenerales1") == 1)
		{
			tiempoTranscurridoB1 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosGenerales1");
		}
		else
		{
			tiempoTranscurridoB1 = 0f;
		}
		if (PlayerPrefs.GetInt("HaGuardadoTiempoObjetosGenerales2") == 1)
		{
			tiempoTranscurridoB2 = PlayerPrefs.GetFloat("tiempoElementoCrafteandoObjetosGenerales2");
		}
		else
		{
			tiempoTranscurridoB2 = 0f;
		}
	}

	/// <summary>
	/// Unity runs Start after every object's Awake, so these flags are armed only after
	/// initialization has finished.
	/// </summary>
	public virtual void Start()
	{
		puedeQuitarEnergia = true;
		puedeQuitarHambre = true;
		puedeQuitarSed = true;
		primeraVezInstanciaZombie = true;
		puedeInstanciarZombie = true;
		primeraVezCambiarArma = true;
		dameValorEspera = true;
		cortinaEstatica = cortina;
		// puedeCargarDatos is only ever raised here and never lowered, so a true value left in the
		// static from earlier in the session persists even when no game save exists.
		if (PlayerPrefs.GetInt("HaGuardoPartida") == 1)
		{
			puedeCargarDatos = true;
		}
	}

	/// <summary>
	/// Marks every slot of both identifier tables as free; it must run after the 500-slot arrays
	/// are allocated in Awake, or the loops would hit null arrays.
	/// </summary>
	public virtual void RellenarArraysIdentificadores()
	{
		for (int i = 0; i < arrayIndentificadores.Length; i++)
		{
			arrayIndentificadores[i] = "Vacio";
		}
		for (int i = 0; i < arrayIndentificadoresElementosRompibles.Length; i++)
		{
			arrayIndentificadoresElementosRompibles[i] = "Vacio";
		}
	}

	/// <summary>
	/// Despite the name, returns the digits themselves, not a count: each character is tested on
	/// its own and kept in order if it parses as an integer. For example "Arbol12b3" gives "123",
	/// and a string with no digits gives an empty string. A null argument throws at ToCharArray.
	/// </summary>
	public static string DameNumeroDeDigitosCadena(string cadena)
	{
		string digitos = string.Empty;
		int i = 0;
		char[] caracteres = cadena.ToCharArray();
		string caracter;
		while (i < caracteres.Length)
		{
			// Each character is turned into a one-character string because DimeSiEsNumero takes a
			// string; signs such as "-" or "+" fail the parse alone and are dropped.
			caracter = string.Empty + caracteres[i];
			if (DimeSiEsNumero(caracter))
			{
				digitos = digitos + caracter;
			}
			i++;
		}
		return digitos;
	}

	/// <summary>
	/// Uses int.TryParse with the current culture. Multi-character input is also accepted, so "12"
	/// or " 7 " (surrounding whitespace is allowed) returns true, while a value beyond the int
	/// range, such as "99999999999", returns false.
	/// </summary>
	public static bool DimeSiEsNumero(string letra)
	{
		int numero;
		return int.TryParse(letra, out numero);
	}

	/// <summary>
	/// Restores one crafting slot of an AdvancedCraft from keys built as prefix + station name +
	/// slot number. For example, station "Armas" and slot 1 read "tiempoElementoCrafteandoArmas1".
	/// Missing keys fall back to PlayerPrefs defaults: empty string, 0 or 0f. numeroElemento must
	/// be within the script's slot arrays.
	/// </summary>
	public virtual void CargarDatosAdvancedCraft(AdvancedCraft script, string nombreBancoTrabajo, int numeroElemento)
	{
		script.nombreElementoCrafteando[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteando" + nombreBancoTrabajo + numeroElemento);
		script.tiempoElementoCrafteando[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteando" + nombreBancoTrabajo + numeroElemento);
		script.estaCrafteandoElemento[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElemento" + nombreBancoTrabajo + numeroElemento));
		script.pestanaDelElementoCrafteandose[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandose" + nombreBancoTrabajo + numeroElemento);
		script.poscicionElementoCrafteandose[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandose" + nombreBancoTrabajo + numeroElemento);
		script.nombreTexturaCogerElementoCreado[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreado" + nombreBancoTrabajo + numeroElemento);
		// The element counter is keyed by station name only, so every slot loaded for the same
		// station writes the same value.
		script.contNumeroElementosCraftenado = PlayerPrefs.GetInt("contNumeroElementosCraftenado" + nombreBancoTrabajo);
		// Clears the saved-time flag for this slot, for example "HaGuardadoTiempoArmas1", so a
		// later Awake resets the matching timer to 0 instead of reading the stored time.
		PlayerPrefs.SetInt("HaGuardadoTiempo" + nombreBancoTrabajo + numeroElemento, 0);
	}

	/// <summary>
	/// Same key scheme as CargarDatosAdvancedCraft, plus two oven-only fields: the quantity to
	/// produce and whether the arrows are disabled, the latter stored as a string and converted
	/// back to a boolean.
	/// </summary>
	public virtual void CargarDatosHorno(Horno script, string nombreHorno, int numeroElemento)
	{
		script.nombreElementoCrafteando[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteando" + nombreHorno + numeroElemento);
		script.tiempoElementoCrafteando[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteando" + nombreHorno + numeroElemento);
		script.estaCrafteandoElemento[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElemento" + nombreHorno + numeroElemento));
		script.pestanaDelElementoCrafteandose[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandose" + nombreHorno + numeroElemento);
		script.poscicionElementoCrafteandose[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandose" + nombreHorno + numeroElemento);
		script.numeroElementoAFabricar[numeroElemento] = PlayerPrefs.GetInt("numeroElementoAFabricar" + nombreHorno + numeroElemento);
		script.nombreTexturaCogerElementoCreado[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreado" + nombreHorno + numeroElemento);
		script.flechasDesactivadas[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("flechasDesactivadas" + nombreHorno + numeroElemento));
		script.contNumeroElementosCraftenado = PlayerPrefs.GetInt("contNumeroElementosCraftenado" + nombreHorno);
		// Like the AdvancedCraft loader, this clears the oven slot's saved-time flag once it has
		// been read.
		PlayerPrefs.SetInt("HaGuardadoTiempo" + nombreHorno + numeroElemento, 0);
	}
}
