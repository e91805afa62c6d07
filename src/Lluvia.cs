/*
 * Runs a random rain cycle on frame time. Update picks a wait and a duration in in-game hours and
 * turns them into seconds, counts the wait, starts the sky coroutine once, then counts the rain
 * and switches everything off so the next cycle begins. Most state is static so the static load,
 * zone and sky methods can reach it, which means Start must run first to fill lluviaEstatica and
 * arrayZonasLluviaEstatico. Timers and flags go to PlayerPrefs once a save is requested, and
 * CargarDatosLluvia reads them back.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Lluvia : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Seconds counted towards the wait; it keeps growing during the rain and is zeroed only when
	/// the rain ends.
	/// </summary>
	public static float tiempoLluvia;
	public static float tiempoCuantoLlueve;
	
	public GameObject lluvia;
	public static GameObject lluviaEstatica;

	public float valorMinimoHorasEsperaRamdon;
	public float valorMaximoHorasEsperaRamdon;
	
	public float valorMinimoHorasCuantoLlueveRamdon;
	public float valorMaximoHorasCuantoLlueveRamdon;
	
	public float segundosEsperaParaLlover;
	public float segundosCuantoLlueve;

	public static bool primeraVezLluvia;
	public static bool primeraVezLloviendo;
	public bool primeraVezGuardar;
	
	public static bool estaLloviendo;
	
	public GameObject[] arrayZonasLluvia;
	public static GameObject[] arrayZonasLluviaEstatico;

	
	//Aqui guardaremos la variable del Time.deltaTime las horas que queramos
	public float CronometroLluvia(float segundosEspera){
		// Adds this frame's time, so it must be called once per frame. Returns the running total
		// once it reaches segundosEspera and 0 before that: a 30 s wait returns 0 until the sum
		// reaches, say, 30.02. With segundosEspera at 0, the caller's test 0 >= 0 passes at once.
		tiempoLluvia += Time.deltaTime;
		if(tiempoLluvia >= segundosEspera){
			float tiempoLluviaCorrutina = tiempoLluvia;
			return tiempoLluviaCorrutina; //ejecutaramos esto si expecificamos cuantas horas queremos esperar, que nos traiga los segundos que queramos esperar
		} else {
			return 0;
		}
	}
	
	public float CronometroCuantoTiempoLlueve(float segundosEspera){
		tiempoCuantoLlueve += Time.deltaTime;
		if(tiempoCuantoLlueve >= segundosEspera){
			float tiempoLluviaCorrutina = tiempoCuantoLlueve;
			return tiempoLluviaCorrutina; //ejecutaramos esto si expecificamos cuantas horas queremos esperar, que nos traiga los segundos que queramos esperar
		} else {
			return 0;
		}
	}
	
	public void BuscarZonasLluvia(int tamanoZonaLluvia){
		// tamanoZonaLluvia must be at least 6 because six fixed slots are filled. Each named
		// object must be active in the scene, since Find skips inactive ones.
		// ActivarDescativarLluviasSegunZona relies on this slot order.
		arrayZonasLluvia = new GameObject[tamanoZonaLluvia];
		arrayZonasLluvia[0] = GameObject.Find("Lluvia 1 Cueva 1");
		arrayZonasLluvia[1] = GameObject.Find("Lluvia 1 Cueva 2");
		arrayZonasLluvia[2] = GameObject.Find("Lluvia 2 Cueva 2");
		arrayZonasLluvia[3] = GameObject.Find("Lluvia 1 Cueva 3");
		arrayZonasLluvia[4] = GameObject.Find("Lluvia 2 Cueva 3");
		arrayZonasLluvia[5] = GameObject.Find("Lluvia 1 Cueva 4");
		
		for(int i = 0; i< arrayZonasLluvia.Length; i++){
			arrayZonasLluvia[i].SetActive(false);
		}
	}
	
	public void VolcarArrayZonaLluviaToArrayZonaLluviaEstatico(){
		for (int i = 0; i < arrayZonasLluvia.Length; i++) {
			// The static array needs at least as many slots as this one, which is why Start sizes
			// it first.
			arrayZonasLluviaEstatico[i] = arrayZonasLluvia[i];
		}
	}
	
	public float DameSegundosSegunHoras(float horas){
		// Treats the static animation length as 24 hours: with 240 s, one hour is 10 s and 3 hours
		// give 30 s.
		float segundosSegunHoras = Entorno.segundosTotalAnimacionEstatico / 24;
		float valorTotalHoras = segundosSegunHoras * horas;
		return valorTotalHoras;
	}
	
	//Funciones para guardar los datos booleanos de la lluvia
	public static bool CambiarStringToBoolean(string valor){
		bool valorBoolean = false;
		// Only the exact text "true" gives true; any other stored value loads as false.
		if(valor == "true"){
			valorBoolean = true;
		} else {
			valorBoolean = false;
		}
		
		return valorBoolean;
	}
	
	public string CambiarBooleanToString(bool valor){
		bool valorBoolean = true;
		string valorString = null;
		if(valor == valorBoolean){
			valorString = "true";
		} else {
			valorString = "false";
		}
		
		return valorString;
	}

	//Funciones para cargar y guardar los datos de la lluvia en el momento de guardar se ejecutara una de estas dos
	public void GuardarDatosLluvia(){
		PlayerPrefs.SetFloat("tiempoLluvia", tiempoLluvia);
		PlayerPrefs.SetFloat("tiempoCuantoLlueve", tiempoCuantoLlueve);
		PlayerPrefs.SetString("primeraVezLluvia", CambiarBooleanToString(primeraVezLluvia));
		PlayerPrefs.SetString("primeraVezLloviendo", CambiarBooleanToString(primeraVezLloviendo));
		PlayerPrefs.SetString("Entorno.lluvia", CambiarBooleanToString(Entorno.lluvia));
		PlayerPrefs.SetString("estaLloviendo", CambiarBooleanToString(estaLloviendo));
	}
	
	public static void CargarDatosLluvia(){
		tiempoLluvia = PlayerPrefs.GetFloat("tiempoLluvia");
		tiempoCuantoLlueve = PlayerPrefs.GetFloat("tiempoCuantoLlueve");
		primeraVezLluvia = CambiarStringToBoolean(PlayerPrefs.GetString("primeraVezLluvia"));
		primeraVezLloviendo = CambiarStringToBoolean(PlayerPrefs.GetString("primeraVezLloviendo"));
		Entorno.lluvia = CambiarStringToBoolean(PlayerPrefs.GetString("Entorno.lluvia"));
		estaLloviendo = CambiarStringToBoolean(PlayerPrefs.GetString("estaLloviendo"));
		print("estaLloviendo="+estaLloviendo);
		// si se esta lloviendo al cargar la partida ejecutaremos este codigo con el fin de que llueva al cargar
		if(estaLloviendo){
			Entorno.animCieloLluvia.Play("Activar Cielo Nublado");
			Entorno.lluvia = true;
			estaLloviendo = true;
			lluviaEstatica.SetActive(true);
		}
	}
	
	public static void ActivarDescativarLluviasSegunZona(string nombreZona){
		// A cave name turns on that cave's rain objects and hides the open rain. "Isla" hides
		// every cave zone and shows the open rain again. Any other name changes nothing.
		switch (nombreZona){
		case "Cueva_1":
			arrayZonasLluviaEstatico[0].SetActive(true);
			lluviaEstatica.SetActive(false);
			break;
			
		case "Cueva_2":
			arrayZonasLluviaEstatico[1].SetActive(true);
			arrayZonasLluviaEstatico[2].SetActive(true);
			lluviaEstatica.SetActive(false);
			break;
		case "Cueva_3":
			arrayZonasLluviaEstatico[3].SetActive(true);
			arrayZonasLluviaEstatico[4].SetActive(true);
			lluviaEstatica.SetActive(false);
			break;
			
		case "Cueva_4":
			arrayZonasLluviaEstatico[5].SetActive(true);
			lluviaEstatica.SetActive(false);
			break;
			
		case "Isla":
			for (int i = 0; i < arrayZonasLluviaEstatico.Length; i++) {
				arrayZonasLluviaEstatico[i].SetActive(false);
			}
			lluviaEstatica.SetActive(true);
			break;
			
		}
	}

	public static IEnumerator ActivarCieloLluvia(float s){
		Entorno.animCieloLluvia.Play("Activar Cielo Nublado");
		// The sky animation runs for s seconds before the flags and rain objects turn on. Ambient
		// sound moves from day or night to rain only outside a cave.
		yield return new WaitForSeconds(s);
		Entorno.lluvia = true;
		estaLloviendo = true;
		lluviaEstatica.SetActive(true);	
		if(CollSuelo.estaDentroCueva == false){
			if(Entorno.noche == true){
				Jugabilidad.SubirBajarVolumenAbientales("Noche", "Lloviendo");
			} else {
				Jugabilidad.SubirBajarVolumenAbientales("Dia", "Lloviendo");
			}
		}
	}
	
	public static void DesactivarCieloLluvia(){
		// Hides the rain and reverses the sky at once, moving ambient sound back to night or day
		// only outside a cave.
		lluviaEstatica.SetActive(false);
		Entorno.animCieloLluvia.Play("Desactivar Cielo Nublado");
		if(CollSuelo.estaDentroCueva == false){
			if(Entorno.noche == true){
				Jugabilidad.SubirBajarVolumenAbientales("Lloviendo", "Noche");
			} else {
				Jugabilidad.SubirBajarVolumenAbientales("Lloviendo", "Dia");
			}
		}
	}
	
	//Aqui termina lo comentado anteriormente de cargar y guardar

	public void Start ()
	{
		primeraVezLluvia = true;
		primeraVezLloviendo = true;
		primeraVezGuardar = true;
		lluviaEstatica = lluvia;
		BuscarZonasLluvia(6);
		arrayZonasLluviaEstatico = new GameObject[arrayZonasLluvia.Length];
		VolcarArrayZonaLluviaToArrayZonaLluviaEstatico();
	}
	
	public void Update ()
	{
		if(primeraVezLluvia){
			// New random values are drawn each cycle, because the flag is set again when the rain
			// ends.
			segundosEsperaParaLlover = DameSegundosSegunHoras(Random.Range(valorMinimoHorasEsperaRamdon, valorMaximoHorasEsperaRamdon));
			segundosCuantoLlueve = DameSegundosSegunHoras(Random.Range(valorMinimoHorasCuantoLlueveRamdon, valorMaximoHorasCuantoLlueveRamdon));
			primeraVezLluvia = false;
		}
		// Stays true on every frame after the wait ends, so the rain timer below advances only
		// from then on.
		if(CronometroLluvia(segundosEsperaParaLlover) >= segundosEsperaParaLlover){
			if(primeraVezLloviendo){
				StartCoroutine(ActivarCieloLluvia(2));
				primeraVezLloviendo = false;
			}
			if(CronometroCuantoTiempoLlueve(segundosCuantoLlueve) >= segundosCuantoLlueve){
				Entorno.lluvia = false;
				estaLloviendo = false;
				// Switches off every cave zone; the resets below start a new cycle on the next
				// frame.
				for(int i = 0; i< arrayZonasLluvia.Length; i++){
					arrayZonasLluvia[i].SetActive(false);
				}
				DesactivarCieloLluvia();
				tiempoLluvia = 0;
				tiempoCuantoLlueve = 0;
				primeraVezLluvia = true;
				primeraVezLloviendo = true;
			}
		}
		// Saves once after Start, on the first frame a save is requested.
		if(menuPausa.guardarPartida && primeraVezGuardar){
			GuardarDatosLluvia();
			primeraVezGuardar = false;
		}
	}
}
