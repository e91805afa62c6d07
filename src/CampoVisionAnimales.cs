using UnityEngine;

/// <summary>
/// An animal's field of view. estaDentroCampoVision is true while the player is inside it.
/// </summary>
[System.Serializable]
public class CampoVisionAnimales : UnityEngine.MonoBehaviour
{
	public bool estaDentroCampoVision;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
