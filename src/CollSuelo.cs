using UnityEngine;

/// <summary>
/// The player's feet. estaDentroCueva is true while the player is inside a cave.
/// </summary>
[System.Serializable]
public class CollSuelo : UnityEngine.MonoBehaviour
{
	public static bool estaDentroCueva;

	/// <summary>
	/// Entering a cave's zone or the island's switches estaDentroCueva, the ambient track and, while it
	/// rains, the rain zones. Entering while already on that side changes nothing.
	/// </summary>
	public void OnTriggerEnter(Collider otro){
		string zona = otro.gameObject.name;
		bool esCueva = General.DimeSiHaceCambioSondioCueva(zona);
		if((esCueva || zona == "Isla") && esCueva != estaDentroCueva){
			estaDentroCueva = esCueva;
			string fuera = Entorno.lluvia ? "Lloviendo" : Entorno.noche ? "Noche" : "Dia";
			Jugabilidad.SubirBajarVolumenAbientales(esCueva ? fuera : "Cueva", esCueva ? "Cueva" : fuera);
			if(Lluvia.estaLloviendo){
				Lluvia.ActivarDescativarLluviasSegunZona(zona);
			}
		}
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
