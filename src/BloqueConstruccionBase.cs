using UnityEngine;

/// <summary>
/// A placed base block. When it stands on another block, bloqueConstruccionBase is that block and
/// nombreBasePlanta its full name.
/// </summary>
[System.Serializable]
public class BloqueConstruccionBase : UnityEngine.MonoBehaviour
{
	public bool tieneBloquePlanta;
	public GameObject bloqueConstruccionBase;
	public string nombreBasePlanta;
	public int tamanoIdentificador;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
