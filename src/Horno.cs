using UnityEngine;

/// <summary>
/// A placed furnace with three crafting slots (0 to 2). Each array holds one entry per slot and
/// tiempoTranscurrido0..2 are the slots' running timers.
/// </summary>
[System.Serializable]
public class Horno : UnityEngine.MonoBehaviour
{
	public string[] nombreElementoCrafteando = new string[3];
	public string[] pestanaDelElementoCrafteandose = new string[3];
	public string[] nombreTexturaCogerElementoCreado = new string[3];
	public float[] tiempoElementoCrafteando = new float[3];
	public bool[] estaCrafteandoElemento = new bool[3];
	public bool[] flechasDesactivadas = new bool[3];
	public int[] poscicionElementoCrafteandose = new int[3];
	public int[] numeroElementoAFabricar = new int[3];

	public int contNumeroElementosCraftenado;
	public int tamanoIdentificador;

	public float tiempoTranscurrido0;
	public float tiempoTranscurrido1;
	public float tiempoTranscurrido2;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
