using UnityEngine;
using System;
using UnityEngine.UI;
using Random = UnityEngine.Random;

/// <summary>
/// Stores the rating chosen in each of five post-game categories; each button press overwrites the
/// category's previous value.
/// </summary>
[System.Serializable]
public class AnalisisJuego : MonoBehaviour
{
private string paginaGuadarDatosAnalisisEnBaseDeDatos;//Pagina web donde esta el servicio que guardara los datos en la base de datos
private string seguridad;//Variable de seguridad para evitar la inyección sql
public int contJugabilidad;//Contadores del analisis del juego
public int contGraficos;
public int contSonido;
public int contDiversion;
public int contDificultad;
public Button[] arrayJugabilidad;//Array de todos botones de la primera fase del analisis
public Button[] arrayGraficos;//Array de todos botones de la segunda fase del analisis
public Button[] arraySonido;
public Button[] arrayDiversion;
public Button[] arrayDificultad;

	/// <summary>
	/// The private page address and key are set here, not in the Inspector.
	/// </summary>
	public AnalisisJuego () {//Constructor donde detallo las variables que no son publicas
		paginaGuadarDatosAnalisisEnBaseDeDatos="http://datos-partida.example/GuardarDatosPatida.php";
		seguridad="CLAVE_SEGURIDAD_PLACEHOLDER";
}
	/// <summary>
	/// Posts the five counters and the security value, as form fields named like them, to the page.
	/// </summary>
	public void GuardarDatosEnBaseDeDatos () {//Sub para enviar los datos recogidos en el analisis a la base de datos
		WWWForm form = new WWWForm();
		form.AddField("contJugabilidad", contJugabilidad);
		form.AddField("contGraficos", contGraficos);
		form.AddField("contSonido", contSonido);
		form.AddField("contDiversion", contDiversion);
		form.AddField("contDificultad", contDificultad);
		form.AddField("seguridad", seguridad);
		new WWW(paginaGuadarDatosAnalisisEnBaseDeDatos, form);
	}
	/// <summary>
	/// The stored value is whatever number the pressed button passes; no range is checked.
	/// </summary>
	public void AnalisisJugabilidad(int numero){//Sub que se usa para guardar en el contador el valor del boton pulsado
		contJugabilidad=numero;
	}
	public void AnalisisGraficos(int numero){
		contGraficos=numero;
	}
	public void AnalisisSonido(int numero){
		contSonido=numero;
	}
	public void AnalisisDiversion(int numero){
		contDiversion=numero;
	}
	public void AnalisisDificultad(int numero){
		contDificultad=numero;
	}
   public void Start () {
}

   public void Update () {

}
}
