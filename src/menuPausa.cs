using UnityEngine;

/// <summary>
/// The pause menu. guardarPartida is raised to ask for a save and General clears it once the save
/// is done.
/// </summary>
[System.Serializable]
public class menuPausa : UnityEngine.MonoBehaviour
{
	public static bool guardarPartida;

	/// <summary>
	/// The pause menu's save button asks for a save.
	/// </summary>
	public void PulsaEnBotonGuardar(){
		guardarPartida = true;
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
