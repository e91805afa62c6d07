using UnityEngine;

/// <summary>
/// The player's feet. estaDentroCueva is true while the player is inside a cave.
/// </summary>
[System.Serializable]
public class CollSuelo : UnityEngine.MonoBehaviour
{
	public static bool estaDentroCueva;

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
