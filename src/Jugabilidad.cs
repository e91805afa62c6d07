using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player: his model and animator, the action buttons, and the ambient sound tracks. The
/// scene's objects are handed to static fields so that the other scripts can reach them.
/// </summary>
[System.Serializable]
public class Jugabilidad : UnityEngine.MonoBehaviour
{
	public GameObject personajeEscena;
	public Animator animPersonajeEscena;
	public GameObject sonidoTormentaEscena;
	public GameObject sonidoSelvaNocheEscena;
	public GameObject sonidoSelvaDiaEscena;
	public GameObject sonidoCuevaEscena;
	public GameObject sonidoGolpeAnimalEscena;
	public GameObject elementoConstruccionEscena;
	public GameObject colliderPendienteOEscena;
	public Button botonAEscena;
	public Button botonBEscena;
	public Button botonCEscena;
	public Material materialVerde;

	public static GameObject personaje;
	public static Animator animPersonaje;
	public static GameObject sonidoTormenta;
	public static GameObject sonidoSelvaNoche;
	public static GameObject sonidoSelvaDia;
	public static GameObject sonidoCueva;
	public static GameObject sonidoGolpeAnimal;
	public static GameObject elementoConstruccion;
	public static GameObject colliderPendienteO;
	public static Button botonA;
	public static Button botonB;
	public static Button botonC;
	public static Material materialVerdeEstatico;

	public static int contGolpe;
	public static bool personajeMuerto;

	/// <summary>
	/// Fades the ambient track de out and the track a in. The tracks are "Dia", "Noche",
	/// "Lloviendo" and "Cueva"; a name that is none of them changes nothing.
	/// </summary>
	public static void SubirBajarVolumenAbientales(string de, string a){
		string[] nombresPistas = {"Dia", "Noche", "Lloviendo", "Cueva"};
		GameObject[] pistas = {sonidoSelvaDia, sonidoSelvaNoche, sonidoTormenta, sonidoCueva};
		for(int i = 0; i < pistas.Length; i++){
			if(nombresPistas[i] == de){
				pistas[i].animation.Play("Bajar Volumen");
			}
			if(nombresPistas[i] == a){
				// The track may have been silenced by General.CargarSondioAmbiental, so its audio is
				// switched back on before it fades in.
				pistas[i].audio.enabled = true;
				pistas[i].animation.Play("Subir Volumen");
			}
		}
	}

	public void Awake ()
	{
		// The inspector objects are copied into the static fields because the static methods and
		// the other scripts cannot reach instance fields.
		personaje = personajeEscena;
		animPersonaje = animPersonajeEscena;
		sonidoTormenta = sonidoTormentaEscena;
		sonidoSelvaNoche = sonidoSelvaNocheEscena;
		sonidoSelvaDia = sonidoSelvaDiaEscena;
		sonidoCueva = sonidoCuevaEscena;
		sonidoGolpeAnimal = sonidoGolpeAnimalEscena;
		elementoConstruccion = elementoConstruccionEscena;
		colliderPendienteO = colliderPendienteOEscena;
		botonA = botonAEscena;
		botonB = botonBEscena;
		botonC = botonCEscena;
		materialVerdeEstatico = materialVerde;
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
