using UnityEngine;

/// <summary>
/// A placed floor block. It stands on a base block (bloqueConstruccionBase) or on another floor
/// block (bloqueConstruccionPlanta). Piece j is arrayElementosBloqueConstruccionPlanta[j], with its
/// mesh filter and the names of its mesh and material at the same index.
/// </summary>
[System.Serializable]
public class BloqueConstruccionPlanta : UnityEngine.MonoBehaviour
{
	public bool tieneBloquePlanta;
	public GameObject bloqueConstruccionBase;
	public GameObject bloqueConstruccionPlanta;
	public string nombreBasePlanta;
	public int tamanoIdentificador;

	public string[] arrayNombreMeshBloqueConstruccionPlanta;
	public string[] arrayNombreMaterialBloqueConstruccionPlanta;
	public MeshFilter[] arrayMeshFilterBloqueConstruccionPlanta;
	public GameObject[] arrayElementosBloqueConstruccionPlanta;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
