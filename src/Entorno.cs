using UnityEngine;

/// <summary>
/// Day, night and sky. A day lasts segundosTotalAnimacion seconds; the clock runs through it and
/// night is the part from fraccionInicioNoche of the day to its end. The flags are static so the
/// rain, the zombies and the ambient sound can read them.
/// </summary>
[System.Serializable]
public class Entorno : UnityEngine.MonoBehaviour
{
	public static bool lluvia;
	public static bool noche;

	public Animator animacionCieloLluvia;
	public static Animator animCieloLluvia;

	public float segundosTotalAnimacion;
	public static float segundosTotalAnimacionEstatico;

	public float fraccionInicioNoche;
	public static float tiempoDia;

	public bool primeraVezGuardar;

	/// <summary>
	/// Puts back the day clock and the night flag kept with the saved game.
	/// </summary>
	public static void CargarDatosDiaNoche(){
		tiempoDia = PlayerPrefs.GetFloat("tiempoDia");
		noche = General.ConvertirStringToBoolean(PlayerPrefs.GetString("noche"));
	}

	public void Awake ()
	{
		// The inspector values are copied into the static fields for the static readers.
		animCieloLluvia = animacionCieloLluvia;
		segundosTotalAnimacionEstatico = segundosTotalAnimacion;
	}

	public void Start ()
	{
		primeraVezGuardar = true;
	}

	public void Update ()
	{
		// The clock starts a new day once a whole day has passed.
		tiempoDia += Time.deltaTime;
		if(tiempoDia >= segundosTotalAnimacionEstatico){
			tiempoDia = 0;
		}
		bool esNoche = tiempoDia >= segundosTotalAnimacionEstatico * fraccionInicioNoche;
		// The ambient track follows the change only outside caves and when it is not raining,
		// where the cave or the storm track is playing instead.
		if(esNoche != noche){
			noche = esNoche;
			if(lluvia == false && CollSuelo.estaDentroCueva == false){
				if(noche){
					Jugabilidad.SubirBajarVolumenAbientales("Dia", "Noche");
				} else {
					Jugabilidad.SubirBajarVolumenAbientales("Noche", "Dia");
				}
			}
		}
		// Saves at most once per instance, the first time a pause-menu save is seen.
		if(menuPausa.guardarPartida && primeraVezGuardar){
			PlayerPrefs.SetFloat("tiempoDia", tiempoDia);
			PlayerPrefs.SetString("noche", noche.ToString());
			primeraVezGuardar = false;
		}
	}
}
