using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Loading screen. It rotates tips on a timer and closes after tiempoEsperaPantallaCarga. The next
/// tip index is saved so the following load starts from a different tip.
/// </summary>
[System.Serializable]
public class PantallaDeCarga : UnityEngine.MonoBehaviour
{
	public Image imagenConsejo;
	
	public Text textoConsejo;
	public Sprite[] arrayImagenesConsejo;
	public float tiempoEsperaCambiarConsejo;
	public float tiempoEsperaPantallaCarga;
	
	public int numeroMaximoConsejo;
	
	public static Animator animPantallaCarga;

	public static float tiempoTranscurridoConsejo;
	public static float tiempoTranscurridoPantallaCarga;
	
	public static int numeroConsejo;
	
	public static bool puedeCambiaConsejo;

	//Aqui guardaremos la variable del Time.deltaTime las horas que queramos
	public static float CronometroQuitarPantallaDeCarga(float segundosEspera){
		tiempoTranscurridoPantallaCarga += Time.deltaTime;
		if(tiempoTranscurridoPantallaCarga >= segundosEspera){
			float tiempoPantallaCargaCorrutina = tiempoTranscurridoPantallaCarga;
			return tiempoPantallaCargaCorrutina; //ejecutaramos esto si expecificamos cuantas horas queremos esperar, que nos traiga los segundos que queramos esperar
		} else {
			return 0;
		}
	}
	
	//Aqui guardaremos la variable del Time.deltaTime las horas que queramos
	public static float CronometroCambiarConsejo(float segundosEspera){
		tiempoTranscurridoConsejo += Time.deltaTime;
		if(tiempoTranscurridoConsejo >= segundosEspera){
			float tiempoConsejoCorrutina = tiempoTranscurridoConsejo;
			return tiempoConsejoCorrutina; //ejecutaramos esto si expecificamos cuantas horas queremos esperar, que nos traiga los segundos que queramos esperar
		} else {
			return 0;
		}
	}
	
	/// <summary>
	/// Starts the exit animation, main theme and stand-up animation together. After s seconds it
	/// unmutes ambience, removes the theme and hides this screen.
	/// </summary>
	public IEnumerator EsperarDesactivarPantallaCarga(float s){
		animPantallaCarga.Play("Quitar Pantalla de Carga");
		GameObject sondioPrincipal = GameObject.Find("Main Theme");
		sondioPrincipal.animation.Play();
		Jugabilidad.animPersonaje.Play("Levantarse");
		yield return new WaitForSeconds(s);
		Jugabilidad.sonidoSelvaDia.audio.mute = false;
		Jugabilidad.sonidoSelvaNoche.audio.mute = false;
		Jugabilidad.sonidoTormenta.audio.mute = false;
		Jugabilidad.sonidoCueva.audio.mute = false;
		GameObject.Destroy(sondioPrincipal);
		if(PlayerPrefs.GetInt("HaGuardoPartida") == 1){
			General.CargarSondioAmbiental();
		}
		this.gameObject.SetActive(false);
	}
	
	public void Start ()
	{
		puedeCambiaConsejo = true;
		animPantallaCarga = GetComponent<Animator>();
		// The first load shows tip 0. Later loads resume from the saved index.
		if(PlayerPrefs.GetInt("HaGuardadoConsejo") == 0){
			numeroConsejo = 0;
			imagenConsejo.sprite = arrayImagenesConsejo[numeroConsejo];
			textoConsejo.text = LibreriaTextos.DameTextosConsejos(numeroConsejo, SeleccionDeIdiomas.indiceIdioma); //Mismo que el del menu accedera a mi libreriaTextos y pondra los consejos
		} else {
			numeroConsejo = PlayerPrefs.GetInt("numeroConsejo");
			imagenConsejo.sprite = arrayImagenesConsejo[numeroConsejo];
			textoConsejo.text = LibreriaTextos.DameTextosConsejos(numeroConsejo, SeleccionDeIdiomas.indiceIdioma);
		}
	}
	
	public void Update ()
	{
		if(puedeCambiaConsejo){
			if(CronometroQuitarPantallaDeCarga(tiempoEsperaPantallaCarga) >= tiempoEsperaPantallaCarga){ //SI ESTO SE CUMPLE, QUE EL CRONOMETRO AQUI LLAMANDOLO INDIRECTAMENTE SEA MAYOR O IGUAL QUE LOS SEGUNDOS QUE HE PASADO
				// Wraps at the last tip before saving index+1. For example, with 5 tips and tip 4
				// showing, it saves 1. The saved value therefore always stays within the array.
				if(numeroConsejo >= arrayImagenesConsejo.Length - 1){
					numeroConsejo = 0;
				}
				PlayerPrefs.SetInt("numeroConsejo", (numeroConsejo+1));
				PlayerPrefs.SetInt("HaGuardadoConsejo", 1);
				tiempoTranscurridoPantallaCarga = 0;
				// Clearing the flag stops both timers, so the close sequence runs only once.
				puedeCambiaConsejo = false;
				StartCoroutine(EsperarDesactivarPantallaCarga(1));
			}
			if(CronometroCambiarConsejo(tiempoEsperaCambiarConsejo) >= tiempoEsperaCambiarConsejo){
				tiempoTranscurridoConsejo = 0;
				// Cycles 0 to Length-1 and then back to 0.
				if(numeroConsejo >= arrayImagenesConsejo.Length - 1){
					numeroConsejo = 0;
				} else {
					numeroConsejo ++;
				}
				
				imagenConsejo.sprite = arrayImagenesConsejo[numeroConsejo];
				textoConsejo.text = LibreriaTextos.DameTextosConsejos(numeroConsejo, SeleccionDeIdiomas.indiceIdioma);
			}
		}
	}
}
