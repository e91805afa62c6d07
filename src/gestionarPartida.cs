using UnityEngine;

/// <summary>
/// Saves and loads the player's state with the game: the inventory's counts, weapon durabilities
/// and item names, and the knowledge bar. The item shown in each slot is saved by sincronizarEquipo.
/// </summary>
[System.Serializable]
public class gestionarPartida : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Saves the count, the durability and the name of the item in each inventory slot.
	/// </summary>
	public static void GuardarElementosEquipo(){
		for(int i = 0; i < sincronizarEquipo.contadoresObjetosColectables.Length; i++){
			PlayerPrefs.SetInt("contadoresObjetosColectables" + i, sincronizarEquipo.contadoresObjetosColectables[i]);
		}
		for(int i = 0; i < sincronizarEquipo.vidaElementosEquipo.Length; i++){
			PlayerPrefs.SetInt("vidaElementosEquipo" + i, sincronizarEquipo.vidaElementosEquipo[i]);
		}
		for(int i = 0; i < sincronizarEquipo.nombreAlmacen.Length; i++){
			PlayerPrefs.SetString("nombreAlmacen" + i, sincronizarEquipo.nombreAlmacen[i]);
		}
	}

	/// <summary>
	/// Loads what GuardarElementosEquipo saved back into the inventory's arrays.
	/// </summary>
	public static void CargarElementosEquipo(){
		for(int i = 0; i < sincronizarEquipo.contadoresObjetosColectables.Length; i++){
			sincronizarEquipo.contadoresObjetosColectables[i] = PlayerPrefs.GetInt("contadoresObjetosColectables" + i);
		}
		for(int i = 0; i < sincronizarEquipo.vidaElementosEquipo.Length; i++){
			sincronizarEquipo.vidaElementosEquipo[i] = PlayerPrefs.GetInt("vidaElementosEquipo" + i);
		}
		for(int i = 0; i < sincronizarEquipo.nombreAlmacen.Length; i++){
			sincronizarEquipo.nombreAlmacen[i] = PlayerPrefs.GetString("nombreAlmacen" + i);
		}
	}

	/// <summary>
	/// Saves the knowledge bar's value and the text of its label.
	/// </summary>
	public static void GuardarBarrasPersonaje(){
		PlayerPrefs.SetFloat("barraConocimientoPersonaje", sincronizarEquipo.barraConocimientoPersonaje.value);
		PlayerPrefs.SetString("numeroConocimiento", sincronizarEquipo.numeroConocimiento.text);
	}

	/// <summary>
	/// Loads what GuardarBarrasPersonaje saved back into the knowledge bar and its label.
	/// </summary>
	public static void CargarBarrasPersonaje(){
		sincronizarEquipo.barraConocimientoPersonaje.value = PlayerPrefs.GetFloat("barraConocimientoPersonaje");
		sincronizarEquipo.numeroConocimiento.text = PlayerPrefs.GetString("numeroConocimiento");
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
