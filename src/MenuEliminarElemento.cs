/*
 * Controls the dialog that confirms deleting a dragged item. Start publishes the dialog and its
 * text through static fields and hides the dialog so other code can open it. Both buttons read the
 * drag state kept in sincronizarEquipo: the source (equipment or chest), the item type and the
 * slot index. Confirm clears that slot and cancel restores what the drag hid; both then clear the
 * menu flag and hide the dialog.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MenuEliminarElemento : UnityEngine.MonoBehaviour
{
	public GameObject menuEliminarElementoArratrado;
	public Text textoEliminarElementoArratrado;
	
	public bool estaEnMenuEliminarElementoArratrado;
	
	public static GameObject menuEliminarElemento;
	public static Text textoEliminarElemento;
	public static bool estaEnMenuEliminarElemento;
	
	public void Start ()
	{
		// Start must run before any other code opens the dialog through these static fields.
		menuEliminarElemento = menuEliminarElementoArratrado;
		textoEliminarElemento = textoEliminarElementoArratrado;
		menuEliminarElemento.SetActive(false);
	}
	
	public void PulsaEnBotonConfirmar(){
		// A weapon loses its life value and bar fill. Counted types get a zero count and a "0"
		// label. A "ConstruccionO" slot is renamed "Vacio". Any other source or type only closes
		// the dialog.
		if(sincronizarEquipo.desdeDondeArratraParaEliminar == "Equipo"){
			if(sincronizarEquipo.tipoElementoDrag == "Arma"){
				sincronizarEquipo.vidaElementosEquipo[sincronizarEquipo.posicionArrayElementoDrag] = 0;
				sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag].fillAmount = 0;
			} else if(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible"){
				sincronizarEquipo.contadoresObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag] = 0;
				sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].text = string.Empty+0;
			} else if(sincronizarEquipo.tipoElementoDrag == "ConstruccionO"){
				sincronizarEquipo.nombreAlmacen[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
			}
		} else if(sincronizarEquipo.desdeDondeArratraParaEliminar == "Baul"){
			if(sincronizarEquipo.tipoElementoDrag == "Arma"){
				Baules.vidaElementosBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
				Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag].fillAmount = 0;
			} else if(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible"){
				Baules.contadoresObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag] = 0;
				Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].text = string.Empty+0;
			} else if(sincronizarEquipo.tipoElementoDrag == "ConstruccionO"){
				Baules.nombreAlmacenBaules[sincronizarEquipo.posicionArrayElementoDrag] = "Vacio";
			}
		}
		estaEnMenuEliminarElemento = false;
		menuEliminarElemento.SetActive(false);
	}
	
	public void PulsaEnBotonCancelar(){
		// Shows the slot's life bar or counter again and puts back the sprite saved in
		// imagenAnteriorAEliminar; a "ConstruccionO" slot gets only its sprite back.
		if(sincronizarEquipo.desdeDondeArratraParaEliminar == "Equipo"){
			if(sincronizarEquipo.tipoElementoDrag == "Arma"){
				sincronizarEquipo.vidaMenuArmas[sincronizarEquipo.posicionArrayElementoDrag].gameObject.SetActive(true);
			} else if(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible"){
				sincronizarEquipo.numeroObjetosColectables[sincronizarEquipo.posicionArrayElementoDrag].gameObject.SetActive(true);
			}
			sincronizarEquipo.objetosEquipo[sincronizarEquipo.posicionArrayElementoDrag].sprite = sincronizarEquipo.imagenAnteriorAEliminar;
		} else if(sincronizarEquipo.desdeDondeArratraParaEliminar == "Baul"){
			if(sincronizarEquipo.tipoElementoDrag == "Arma"){
				Baules.vidaMenuArmasBaules[sincronizarEquipo.posicionArrayElementoDrag].gameObject.SetActive(true);
			} else if(sincronizarEquipo.tipoElementoDrag == "Recolectable" || sincronizarEquipo.tipoElementoDrag == "ConstruccionC" || sincronizarEquipo.tipoElementoDrag == "Consumible"){
				Baules.numeroObjetosRecolectablesBaules[sincronizarEquipo.posicionArrayElementoDrag].gameObject.SetActive(true);
			}
			Baules.objetosBaules[sincronizarEquipo.posicionArrayElementoDrag].sprite = sincronizarEquipo.imagenAnteriorAEliminar;
		}
		estaEnMenuEliminarElemento = false;
		menuEliminarElemento.SetActive(false);
	}

	public void Update ()
	{
	}
}
