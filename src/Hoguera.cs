using UnityEngine;

/// <summary>
/// A placed bonfire and the life it has left.
/// </summary>
[System.Serializable]
public class Hoguera : UnityEngine.MonoBehaviour
{
	public int tamanoIdentificador;
	public float vidaActualHoguera;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
