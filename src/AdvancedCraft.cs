using UnityEngine;

/// <summary>
/// A placed workbench with three crafting slots (0 to 2). Each array holds one entry per slot.
/// </summary>
[System.Serializable]
public class AdvancedCraft : UnityEngine.MonoBehaviour
{
	public string[] nombreElementoCrafteando = new string[3];
	public string[] pestanaDelElementoCrafteandose = new string[3];
	public string[] nombreTexturaCogerElementoCreado = new string[3];
	public float[] tiempoElementoCrafteando = new float[3];
	public bool[] estaCrafteandoElemento = new bool[3];
	public int[] poscicionElementoCrafteandose = new int[3];

	public int contNumeroElementosCraftenado;
	public int tamanoIdentificador;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
