using UnityEngine;

/// <summary>
/// The chosen language: 0 Spanish, 1 English, 2 French. It is saved under "indiceIdioma".
/// </summary>
[System.Serializable]
public class SeleccionDeIdiomas : UnityEngine.MonoBehaviour
{
	public static int indiceIdioma;

	public void Awake ()
	{
		indiceIdioma = PlayerPrefs.GetInt("indiceIdioma");
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
