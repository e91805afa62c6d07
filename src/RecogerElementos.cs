using UnityEngine;

/// <summary>
/// A material lying in the world, ready to be picked up. hijo is the child that carries its mesh.
/// </summary>
[System.Serializable]
public class RecogerElementos : UnityEngine.MonoBehaviour
{
	public GameObject hijo;
	public int numeroElementosObtenidos;
	public int tamanoIdentificador;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
