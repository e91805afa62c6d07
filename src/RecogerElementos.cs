using UnityEngine;

/// <summary>
/// A material lying in the world, ready to be picked up. hijo is the child that carries its mesh.
/// </summary>
[System.Serializable]
public class RecogerElementos : UnityEngine.MonoBehaviour
{
	public GameObject hijo;
	public int numeroElementosObtenidos;
	public int tamanoIdentificador;

	/// <summary>
	/// A new drop registers itself under its name and instance ID with the keys the loader's
	/// "Cargar Materiales" branch reads. A loaded game skips it.
	/// </summary>
	public void Start ()
	{
		if(General.entraPrimeraVezMateriales){
			string nombreMaterial = name.Replace("(Clone)", string.Empty);
			int identificador = GetInstanceID();
			tamanoIdentificador = (string.Empty + identificador).Length;
			name = nombreMaterial + identificador;
			General.arrayIndentificadores[General.contadorIndentificadores++] = name;
			GuardarTransformElemento.GuardarTamanoYTransform(name, tamanoIdentificador, transform);
			PlayerPrefs.SetInt("numeroElementosMaterial" + name, numeroElementosObtenidos);
			PlayerPrefs.SetInt("esMadera" + name, nombreMaterial == "Madera" ? 1 : 0);
			PlayerPrefs.SetString("nombreMeshMaterial" + name, hijo.GetComponent<MeshFilter>().mesh.name);
		}
	}

	public void Update ()
	{
	}
}
