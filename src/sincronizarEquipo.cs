using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The inventory UI on "Botones Barra Vida". Slot i shows the item objetosEquipo[i] with its count
/// or its weapon bar, and armasEnMano are the weapon models the player can hold. The scene's
/// objects are handed to static fields so that General and the menus can reach them.
/// </summary>
[System.Serializable]
public class sincronizarEquipo : UnityEngine.MonoBehaviour
{
	public Image[] objetosEquipoEscena;
	public Image[] slotEquipoEscena;
	public Image[] vidaMenuArmasEscena;
	public Text[] numeroObjetosColectablesEscena;
	public int[] contadoresObjetosColectablesEscena;
	public int[] vidaElementosEquipoEscena;
	public string[] nombreAlmacenEscena;
	public Text numeroElementos;
	public Text numeroConocimientoEscena;
	public Image imagenElementoSeleccionado;
	public Image barraDuracionArma;
	public Slider barraConocimientoPersonajeEscena;
	public Color colorVerde;
	public GameObject[] armasEnMano;

	public static Image[] objetosEquipo;
	public static Image[] slotEquipo;
	public static Image[] vidaMenuArmas;
	public static Text[] numeroObjetosColectables;
	public static int[] contadoresObjetosColectables;
	public static int[] vidaElementosEquipo;
	public static string[] nombreAlmacen;
	public static Text numeroElementosEstatico;
	public static Text numeroConocimiento;
	public static Image imagenElementoSeleccionadoEstatico;
	public static Image barraDuracionArmaEstatica;
	public static Slider barraConocimientoPersonaje;
	public static Color colorVerdeEstatico;
	public static GameObject[] armasEnManoEstatico;

	public static Sprite imagenAnteriorAEliminar;
	public static string tipoElementoDrag;
	public static string desdeDondeArratraParaEliminar;
	public static int posicionArrayElementoDrag;
	public static int numeroMaximoArmas;
	public static int numeroAumentarQuitarConocimiento;
	public static int armaSeleccionado;
	public static int timer2;

	/// <summary>
	/// Shows in the player's hand the weapon model named arma and hides the others. "Vacio Bolsa",
	/// or any name that is not a weapon, leaves the hand empty.
	/// </summary>
	public static void renderizarArma(string arma){
		for(int i = 0; i < armasEnManoEstatico.Length; i++){
			armasEnManoEstatico[i].SetActive(armasEnManoEstatico[i].name == arma);
		}
	}

	/// <summary>
	/// Where the blood of a hit with the weapon arma appears: on that weapon in the hand, or on the
	/// player when no weapon model has that name.
	/// </summary>
	public static Vector3 DamePuntoSangreArma(string arma){
		Vector3 puntoSangre = Jugabilidad.personaje.transform.position;
		for(int i = 0; i < armasEnManoEstatico.Length; i++){
			if(armasEnManoEstatico[i].name == arma){
				puntoSangre = armasEnManoEstatico[i].transform.position;
			}
		}
		return puntoSangre;
	}

	/// <summary>
	/// Saves the name of the item shown in each slot. The counts, durabilities and names of the
	/// items are saved by gestionarPartida.GuardarElementosEquipo.
	/// </summary>
	public static void GuardarElementosEquipo(){
		for(int i = 0; i < objetosEquipo.Length; i++){
			PlayerPrefs.SetString("objetosEquipo" + i, objetosEquipo[i].sprite.name);
		}
	}

	/// <summary>
	/// Puts back the item shown in each slot and writes its count, which
	/// gestionarPartida.CargarElementosEquipo has loaded just before, then shows the slot's weapon
	/// bar or counter by the item's type; an empty slot shows neither.
	/// </summary>
	public void CargarElementosEquipo(){
		for(int i = 0; i < objetosEquipo.Length; i++){
			string nombre = PlayerPrefs.GetString("objetosEquipo" + i);
			string tipo = General.DimeQueTipoElementoEres(nombre);
			objetosEquipo[i].sprite = General.DameTexturaObjetoSegunNombre(nombre);
			numeroObjetosColectables[i].text = string.Empty + contadoresObjetosColectables[i];
			vidaMenuArmas[i].gameObject.SetActive(tipo == "Arma");
			numeroObjetosColectables[i].gameObject.SetActive(tipo == "Recolectable" || tipo == "ConstruccionC" || tipo == "Consumible");
		}
	}

	/// <summary>
	/// A slot's drag event passes the slot's image: records where the item came from, its slot, type
	/// and sprite, empties the slot, hides its bar or counter and opens the delete dialog.
	/// </summary>
	public void ArrastrarParaEliminar(Image slot){
		posicionArrayElementoDrag = System.Array.IndexOf(objetosEquipo, slot);
		bool esEquipo = posicionArrayElementoDrag >= 0;
		if(!esEquipo){
			posicionArrayElementoDrag = System.Array.IndexOf(Baules.objetosBaules, slot);
		}
		desdeDondeArratraParaEliminar = esEquipo ? "Equipo" : "Baul";
		tipoElementoDrag = General.DimeQueTipoElementoEres(slot.sprite.name);
		imagenAnteriorAEliminar = slot.sprite;
		slot.sprite = General.DameTexturaObjetoSegunNombre("Vacio Bolsa");
		if(tipoElementoDrag == "Arma"){
			(esEquipo ? vidaMenuArmas : Baules.vidaMenuArmasBaules)[posicionArrayElementoDrag].gameObject.SetActive(false);
		} else if(tipoElementoDrag == "Recolectable" || tipoElementoDrag == "ConstruccionC" || tipoElementoDrag == "Consumible"){
			(esEquipo ? numeroObjetosColectables : Baules.numeroObjetosRecolectablesBaules)[posicionArrayElementoDrag].gameObject.SetActive(false);
		}
		MenuEliminarElemento.estaEnMenuEliminarElemento = true;
		MenuEliminarElemento.textoEliminarElemento.text = imagenAnteriorAEliminar.name;
		MenuEliminarElemento.menuEliminarElemento.SetActive(true);
	}

	public void Awake ()
	{
		// The inspector objects are copied into the static fields because the static methods and
		// the other scripts cannot reach instance fields.
		objetosEquipo = objetosEquipoEscena;
		slotEquipo = slotEquipoEscena;
		vidaMenuArmas = vidaMenuArmasEscena;
		numeroObjetosColectables = numeroObjetosColectablesEscena;
		contadoresObjetosColectables = contadoresObjetosColectablesEscena;
		vidaElementosEquipo = vidaElementosEquipoEscena;
		nombreAlmacen = nombreAlmacenEscena;
		numeroElementosEstatico = numeroElementos;
		numeroConocimiento = numeroConocimientoEscena;
		imagenElementoSeleccionadoEstatico = imagenElementoSeleccionado;
		barraDuracionArmaEstatica = barraDuracionArma;
		barraConocimientoPersonaje = barraConocimientoPersonajeEscena;
		colorVerdeEstatico = colorVerde;
		armasEnManoEstatico = armasEnMano;
		// The last slot's index: General.CogerElementoCrafteado looks for an empty slot up to it.
		numeroMaximoArmas = objetosEquipoEscena.Length - 1;
	}

	public void Start ()
	{
	}

	public void Update ()
	{
	}
}
