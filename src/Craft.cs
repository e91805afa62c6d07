using UnityEngine;

/// <summary>
/// Recipe of the item chosen in the crafting menu: the materials, how many of each, and the
/// knowledge level it needs. General.AsignarMateriales fills it.
/// </summary>
[System.Serializable]
public class Craft : UnityEngine.MonoBehaviour
{
	public static string[] arrayMateriales;
	public static int[] arrayNumeroMateriales;
	public static int nivelConocimientoElemento;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
