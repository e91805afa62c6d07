using UnityEngine;

/// <summary>
/// An animal's field of view. estaDentroCampoVision is true while the player is inside it.
/// </summary>
[System.Serializable]
public class CampoVisionAnimales : UnityEngine.MonoBehaviour
{
	public bool estaDentroCampoVision;

	/// <summary>
	/// The player steps into the field of view.
	/// </summary>
	public void OnTriggerEnter(Collider otro){
		if(otro.gameObject == Jugabilidad.personaje){
			estaDentroCampoVision = true;
		}
	}

	/// <summary>
	/// The player steps out of the field of view.
	/// </summary>
	public void OnTriggerExit(Collider otro){
		if(otro.gameObject == Jugabilidad.personaje){
			estaDentroCampoVision = false;
		}
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
