using UnityEngine;

/// <summary>
/// A placed chest. Slot j holds the item named arrayNombreTexturas[j], its durability arrayVida[j]
/// and its count arrayContador[j].
/// </summary>
[System.Serializable]
public class Deposito : UnityEngine.MonoBehaviour
{
	public int tamanoIdentificador;
	public string[] arrayNombreTexturas;
	public int[] arrayVida;
	public int[] arrayContador;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
