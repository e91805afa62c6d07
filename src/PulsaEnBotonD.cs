using UnityEngine;

/// <summary>
/// Button D. estaEnModoSigilo is true while the player sneaks, so animals do not hear him.
/// </summary>
[System.Serializable]
public class PulsaEnBotonD : UnityEngine.MonoBehaviour
{
	public static bool estaEnModoSigilo;

	/// <summary>
	/// Button D switches stealth on and off.
	/// </summary>
	public void PulsaEnBoton(){
		estaEnModoSigilo = !estaEnModoSigilo;
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
