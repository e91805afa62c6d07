using UnityEngine;

/// <summary>
/// On its first Start it spawns a copy of itself at the same position. The copy's script is marked
/// as not first and disabled, so the copy never spawns again. The count is then saved and padre is
/// destroyed.
/// </summary>
[System.Serializable]
public class PadreElementoRompible : UnityEngine.MonoBehaviour
{
	public GameObject mismoElementoRompibleAInstanciar;
	
	public bool primeraVez;
	public bool puedeEntrarEnHijo;
	
	public GameObject padre;
	
	/// <summary>
	/// Every instance starts as first. Only the spawned copy has the flag cleared afterwards.
	/// </summary>
	public PadreElementoRompible(){
		primeraVez = true;
	}

	public void Start ()
	{
		bool ciertoBooleanColocadosPadres = true;
		if(primeraVez == true && General.entraPrimeraVezPadreElementoRompible == ciertoBooleanColocadosPadres){
			puedeEntrarEnHijo = true;
			GameObject elementoHijoRompible = (GameObject)GameObject.Instantiate(mismoElementoRompibleAInstanciar, this.transform.position, this.transform.rotation);
			elementoHijoRompible.GetComponent<PadreElementoRompible>().primeraVez = false;
			elementoHijoRompible.GetComponent<PadreElementoRompible>().enabled = false;
			// The running count is saved on every spawn so it survives a restart.
			General.contadorElementosRompible += 1;
			PlayerPrefs.SetInt("contadorElementosRompible", General.contadorElementosRompible);
			GameObject.Destroy(padre);
			primeraVez = false; //Hay que poner esto para que no se ejecute en la instanciacion y asi siempre comprueba si el boolean es cierto y en el primer caso lo es, por eso lo hemos ajustado a una vez
		}
	}

	public void Update ()
	{
	}
}
