/*
 * Holds a construction bench's crafting state as public serialized fields only: Start and Update
 * have empty bodies, so the class runs nothing itself. The six groups repeat the same eight
 * parallel three-entry arrays, indexed by slot. New arrays start with null strings, zero numbers
 * and false flags, and a bench built by Escenas.Construccion keeps these defaults.
 */
using UnityEngine;

/// <summary>
/// A placed construction bench. Each of its six groups (Construccion, Paredes, Columnas, Suelos,
/// Tejados, OtrosElementos) has three crafting slots (0 to 2); the timers A to F are the groups in
/// that order, followed by the slot.
/// </summary>
[System.Serializable]
public class BancoConstruccion : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Construccion group. Entry i of every array in this block describes slot i, so all eight must
	/// stay at the same length.
	/// </summary>
	public string[] nombreElementoCrafteandoConstruccion = new string[3];
	public float[] tiempoElementoCrafteandoConstruccion = new float[3];
	public bool[] estaCrafteandoElementoConstruccion = new bool[3];
	public string[] pestanaDelElementoCrafteandoseConstruccion = new string[3];
	public int[] poscicionElementoCrafteandoseConstruccion = new int[3];
	public int[] numeroElementoAFabricarConstruccion = new int[3];
	public string[] nombreTexturaCogerElementoCreadoConstruccion = new string[3];
	public bool[] flechasDesactivadasConstruccion = new bool[3];

	/// <summary>
	/// Paredes group, with the same eight arrays and slot indexing as the Construccion block.
	/// </summary>
	public string[] nombreElementoCrafteandoParedes = new string[3];
	public float[] tiempoElementoCrafteandoParedes = new float[3];
	public bool[] estaCrafteandoElementoParedes = new bool[3];
	public string[] pestanaDelElementoCrafteandoseParedes = new string[3];
	public int[] poscicionElementoCrafteandoseParedes = new int[3];
	public int[] numeroElementoAFabricarParedes = new int[3];
	public string[] nombreTexturaCogerElementoCreadoParedes = new string[3];
	public bool[] flechasDesactivadasParedes = new bool[3];

	/// <summary>
	/// Columnas group, the third in the timer order, so slot 1's elapsed time is
	/// tiempoTranscurridoC1.
	/// </summary>
	public string[] nombreElementoCrafteandoColumnas = new string[3];
	public float[] tiempoElementoCrafteandoColumnas = new float[3];
	public bool[] estaCrafteandoElementoColumnas = new bool[3];
	public string[] pestanaDelElementoCrafteandoseColumnas = new string[3];
	public int[] poscicionElementoCrafteandoseColumnas = new int[3];
	public int[] numeroElementoAFabricarColumnas = new int[3];
	public string[] nombreTexturaCogerElementoCreadoColumnas = new string[3];
	public bool[] flechasDesactivadasColumnas = new bool[3];

	/// <summary>
	/// Suelos group, the fourth in the timer order, so its timers are D0 to D2.
	/// </summary>
	public string[] nombreElementoCrafteandoSuelos = new string[3];
	public float[] tiempoElementoCrafteandoSuelos = new float[3];
	public bool[] estaCrafteandoElementoSuelos = new bool[3];
	public string[] pestanaDelElementoCrafteandoseSuelos = new string[3];
	public int[] poscicionElementoCrafteandoseSuelos = new int[3];
	public int[] numeroElementoAFabricarSuelos = new int[3];
	public string[] nombreTexturaCogerElementoCreadoSuelos = new string[3];
	public bool[] flechasDesactivadasSuelos = new bool[3];

	/// <summary>
	/// Tejados group, whose timers are E0 to E2.
	/// </summary>
	public string[] nombreElementoCrafteandoTejados = new string[3];
	public float[] tiempoElementoCrafteandoTejados = new float[3];
	public bool[] estaCrafteandoElementoTejados = new bool[3];
	public string[] pestanaDelElementoCrafteandoseTejados = new string[3];
	public int[] poscicionElementoCrafteandoseTejados = new int[3];
	public int[] numeroElementoAFabricarTejados = new int[3];
	public string[] nombreTexturaCogerElementoCreadoTejados = new string[3];
	public bool[] flechasDesactivadasTejados = new bool[3];

	/// <summary>
	/// OtrosElementos group, the last in the timer order, whose timers are F0 to F2.
	/// </summary>
	public string[] nombreElementoCrafteandoOtrosElementos = new string[3];
	public float[] tiempoElementoCrafteandoOtrosElementos = new float[3];
	public bool[] estaCrafteandoElementoOtrosElementos = new bool[3];
	public string[] pestanaDelElementoCrafteandoseOtrosElementos = new string[3];
	public int[] poscicionElementoCrafteandoseOtrosElementos = new int[3];
	public int[] numeroElementoAFabricarOtrosElementos = new int[3];
	public string[] nombreTexturaCogerElementoCreadoOtrosElementos = new string[3];
	public bool[] flechasDesactivadasOtrosElementos = new bool[3];

	/// <summary>
	/// These are single values shared by the whole bench, not kept per group or per slot.
	/// </summary>
	public int contNumeroElementosCraftenado;
	public int tamanoIdentificador;

	/// <summary>
	/// Eighteen elapsed-time fields, six groups times three slots, held as separate fields rather
	/// than an array. For example, tiempoTranscurridoB2 belongs to Paredes slot 2.
	/// </summary>
	public float tiempoTranscurridoA0;
	public float tiempoTranscurridoA1;
	public float tiempoTranscurridoA2;
	public float tiempoTranscurridoB0;
	public float tiempoTranscurridoB1;
	public float tiempoTranscurridoB2;
	public float tiempoTranscurridoC0;
	public float tiempoTranscurridoC1;
	public float tiempoTranscurridoC2;
	public float tiempoTranscurridoD0;
	public float tiempoTranscurridoD1;
	public float tiempoTranscurridoD2;
	public float tiempoTranscurridoE0;
	public float tiempoTranscurridoE1;
	public float tiempoTranscurridoE2;
	public float tiempoTranscurridoF0;
	public float tiempoTranscurridoF1;
	public float tiempoTranscurridoF2;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
