using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The UI of the open chest. Slot i shows objetosBaules[i], with its count or its weapon bar;
/// the names, counts and durabilities of its items are kept in the matching arrays.
/// </summary>
[System.Serializable]
public class Baules : UnityEngine.MonoBehaviour
{
	public Image[] objetosBaulesEscena;
	public Text[] numeroObjetosRecolectablesBaulesEscena;
	public Image[] vidaMenuArmasBaulesEscena;
	public string[] nombreAlmacenBaulesEscena;
	public int[] vidaElementosBaulesEscena;
	public int[] contadoresObjetosRecolectablesBaulesEscena;

	public static Image[] objetosBaules;
	public static Text[] numeroObjetosRecolectablesBaules;
	public static Image[] vidaMenuArmasBaules;

	public static string[] nombreAlmacenBaules;
	public static int[] vidaElementosBaules;
	public static int[] contadoresObjetosRecolectablesBaules;

	public void Awake ()
	{
		// The chest's UI objects are handed over to the statics, which the delete dialog uses.
		objetosBaules = objetosBaulesEscena;
		numeroObjetosRecolectablesBaules = numeroObjetosRecolectablesBaulesEscena;
		vidaMenuArmasBaules = vidaMenuArmasBaulesEscena;
		nombreAlmacenBaules = nombreAlmacenBaulesEscena;
		vidaElementosBaules = vidaElementosBaulesEscena;
		contadoresObjetosRecolectablesBaules = contadoresObjetosRecolectablesBaulesEscena;
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
