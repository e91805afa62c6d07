using UnityEngine;

/// <summary>
/// Recipe of the item chosen in the furnace menu, for the number of items to make. Filled by
/// General.AsignarMaterialesSegunNumeroElementosAFabricar.
/// </summary>
[System.Serializable]
public class CraftHorno : UnityEngine.MonoBehaviour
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
