/*
 * Puts a crafted item into the equipment bar held by sincronizarEquipo, and copies two instance
 * arrays into their static counterparts. CogerElementoCrafteado reads static settings that the
 * caller sets beforehand: comprobarMas, numeroElementoACoger, numeroElementosAPonerEnEquipo and
 * diferenciaAPonerEnElSegundoElemento. With comprobarMas false, it fills the first empty slot.
 * With comprobarMas true, it rewrites an existing stack, and it may also open a second slot for
 * the remainder. When the changed slot is the selected one, it also resets construction state and
 * rewrites the sprites of buttons A, B and C. It clears comprobarMas at the end, so every call
 * that wants stacking must set it again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class General : MonoBehaviour 
{
	
	/// <summary>
	/// Slots are identified only by sprite names: "Vacio Bolsa" marks an empty slot, and a stack
	/// matches when its sprite name equals nombre. The count written is numeroElementoACoger as
	/// given, not added to the old count. For example, with numeroElementoACoger 13 the slot shows
	/// 13, whatever it held before.
	/// </summary>
	public static void CogerElementoCrafteado(string nombre)
	{
		
		// hueco and salidaBucle drive the first-empty-slot search and the single-stack search. The
		// SegundoElemento pair drives the separate search for the overflow slot.
		bool salidaBucle = false;
		int hueco = 0;
		int huecoSegundoElemento = 0;
		bool salidaBucleSegundoElemento = false;
	
		if (comprobarMas == false)//si comprobarMas es false, se pone el elemento en el primer hueco vacio del equipo.
		{
			// Checks slots 0 up to numeroMaximoArmas inclusive. The bound is tested only after
			// hueco has been incremented.
			while (true)
			{
				
				if (sincronizarEquipo.objetosEquipo[hueco].sprite.name == "Vacio Bolsa")
				{
					// Only these three item types are placed in an empty slot; for any other item
					// the slot stays empty, and the loop still ends there.
					if (DimeQueTipoElementoEres(nombre) == "Recolectable" || DimeQueTipoElementoEres(nombre) == "ConstruccionC" || DimeQueTipoElementoEres(nombre) == "Consumible")
					{
						// The slot's sprite, counter label and counter value are all set together,
						// because later lookups read the slot's sprite name and the counter array
						// side by side.
						sincronizarEquipo.objetosEquipo[hueco].sprite = DameTexturaObjetoSegunNombre(nombre);
						sincronizarEquipo.numeroObjetosColectables[hueco].gameObject.SetActive(true);
						sincronizarEquipo.contadoresObjetosColectables[hueco] = numeroElementoACoger;
						sincronizarEquipo.numeroObjetosColectables[hueco].text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[hueco];
						
						// When the filled slot is the one currently selected, the held weapon and
						// the construction preview must be dropped, so the static HUD shows the
						// new item.
						if (sincronizarEquipo.slotEquipo[hueco].sprite.name == "Slot Seleccionado")
						{
							
							sincronizarEquipo.renderizarArma("Vacio Bolsa");
							estaEnCamaraConstruccionO = false;
							estaEnCamaraConstruccionC = false;
						
							// Hides the construction preview and the slope collider, resets the
							// preview material to the static green one, and clears the collision
							// and slope flags, so no placement state from the previous item
							// remains.
							Jugabilidad.elementoConstruccion.SetActive(false);
							Jugabilidad.colliderPendienteO.SetActive(false);
							Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
							chocaConOtroObjeto = false;
							estaEnPendiente = false;
							
							// The static HUD switches from a durability bar to an item count. The
							// image is taken from the slot's new sprite name, which is nombre's
							// texture.
							sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive(false);
							sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = DameTexturaObjetoSegunNombre(sincronizarEquipo.objetosEquipo[hueco].sprite.name);
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(true);
							sincronizarEquipo.numeroElementosEstatico.text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[hueco];
						
							// The button layout depends on the type of the item at
							// armaSeleccionado, not on nombre's type. A "ConstruccionC" item gets
							// the construction, jump and place buttons; any other item gets the
							// camera, jump and hit buttons.
							if (DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC")
							{
								
								// The buttons are left untouched while
								// estaDentroAlgunColiiderElementoConstruccionO is true.
								if (estaDentroAlgunColiiderElementoConstruccionO == false)
								{
									Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
									SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
									estadoBotonA.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
									estadoBotonA.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
									estadoBotonA.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
									Jugabilidad.botonA.spriteState = estadoBotonA;
									Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
									SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
									estadoBotonB.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
									estadoBotonB.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
									estadoBotonB.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
									Jugabilidad.botonB.spriteState = estadoBotonB;
									
									Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
									SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
									estadoBotonC.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
									estadoBotonC.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
									estadoBotonC.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
									Jugabilidad.botonC.spriteState = estadoBotonC;
									// The place button starts disabled, and only its sprites are
									// prepared here.
									Jugabilidad.botonC.interactable = false;
								}
							}
							else
							{
								if (estaDentroAlgunColiiderElementoConstruccionO == false)
								{
									Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
									SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
									estadoBotonA.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
									estadoBotonA.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
									estadoBotonA.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
									Jugabilidad.botonA.spriteState = estadoBotonA;
									Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
									SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
									estadoBotonB.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
									estadoBotonB.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
									estadoBotonB.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
									Jugabilidad.botonB.spriteState = estadoBotonB;
									// In this layout B is made interactable and C (hit) is
									// disabled. In the ConstruccionC layout, B's interactable
									// state is left as it was.
									Jugabilidad.botonB.interactable = true;
									
									Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
									SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
									estadoBotonC.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
									estadoBotonC.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
									estadoBotonC.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
									Jugabilidad.botonC.spriteState = estadoBotonC;
									Jugabilidad.botonC.interactable = false;
								}
							}
						}
					
					}
					salidaBucle = true;
				}
				else
				{
					// hueco advances only past occupied slots, and the first empty slot ends the
					// loop, whether or not the item was placed in it.
					hueco = hueco + 1;
				}
				// If no empty slot is found before hueco passes numeroMaximoArmas, the loop ends
				// and the item is not placed anywhere.
				if (hueco > sincronizarEquipo.numeroMaximoArmas)
				{
					salidaBucle = true;
				}
				if (salidaBucle)
				{
					break;
				}
			}
		}
		else//si comprobarMas es true, se suman mas elementos de construccion a los que ya hay en el equipo.
		{
			
			// Mode 1 changes one existing stack. Mode 2 fills one stack to 99 and puts the
			// remainder in a new slot. Any other value changes nothing, apart from resetting
			// comprobarMas.
			if (numeroElementosAPonerEnEquipo == 1)
			{
				while (hueco < sincronizarEquipo.objetosEquipo.Length)
				{
					// Only a stack below 99 can take more. Full stacks with the same name are
					// skipped, so a later, partial stack of the same item is chosen instead.
					if (sincronizarEquipo.objetosEquipo[hueco].sprite.name == nombre && sincronizarEquipo.contadoresObjetosColectables[hueco] < 99)
					{
						sincronizarEquipo.objetosEquipo[hueco].sprite = DameTexturaObjetoSegunNombre(nombre);
						sincronizarEquipo.numeroObjetosColectables[hueco].gameObject.SetActive(true);
						// The stack is overwritten with numeroElementoACoger, so the caller
						// supplies the new total rather than an increment.
						sincronizarEquipo.contadoresObjetosColectables[hueco] = numeroElementoACoger;
						sincronizarEquipo.numeroObjetosColectables[hueco].text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[hueco];
					
					// Only the count in the static HUD needs refreshing here, because the selected
					// item itself has not changed.
					if (sincronizarEquipo.slotEquipo[hueco].sprite.name == "Slot Seleccionado")
					{
						
						sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(true);
						sincronizarEquipo.numeroElementosEstatico.text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[hueco];
					}
						// Jumping hueco to the array length ends the loop after the first matching
						// stack, so only one stack changes.
						hueco = sincronizarEquipo.objetosEquipo.Length;
					}
					else
					{
						hueco = hueco + 1;
					}
				}
			}
	
			// The first partial stack is capped at 99. For example, a stack of 95 becomes 99, and
			// the new slot found below receives diferenciaAPonerEnElSegundoElemento.
			if (numeroElementosAPonerEnEquipo == 2)
			{
				while (hueco < sincronizarEquipo.objetosEquipo.Length)
				{
					if (sincronizarEquipo.objetosEquipo[hueco].sprite.name == nombre && sincronizarEquipo.contadoresObjetosColectables[hueco] < 99)
					{
						sincronizarEquipo.contadoresObjetosColectables[hueco] = 99;
						sincronizarEquipo.numeroObjetosColectables[hueco].text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[hueco];
					
						if (sincronizarEquipo.slotEquipo[hueco].sprite.name == "Slot Seleccionado")
						{
							sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(true);
							sincronizarEquipo.numeroElementosEstatico.text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[hueco];
						}
						hueco = sincronizarEquipo.objetosEquipo.Length;
					}
					else
					{
						hueco = hueco + 1;
					}
				}
			}
			
			// This uses huecoSegundoElemento because hueco has been pushed to the array length by
			// the previous loop.
			// Example: if diferenciaAPonerEnElSegundoElemento is 4, a new slot starts with a count
			// of 4.
			if (numeroElementosAPonerEnEquipo == 2)
			{
				while (true)
				{
				
					// This uses the same empty-slot and item-type rules as the first branch. If
					// the item type is not one of the three listed, the remainder is dropped, but
					// the loop still ends at that empty slot.
					if (sincronizarEquipo.objetosEquipo[huecoSegundoElemento].sprite.name == "Vacio Bolsa")
					{
						if (DimeQueTipoElementoEres(nombre) == "Recolectable" || DimeQueTipoElementoEres(nombre) == "ConstruccionC" || DimeQueTipoElementoEres(nombre) == "Consumible")
						{
							sincronizarEquipo.objetosEquipo[huecoSegundoElemento].sprite = DameTexturaObjetoSegunNombre(nombre);
							sincronizarEquipo.numeroObjetosColectables[huecoSegundoElemento].gameObject.SetActive(true);
							sincronizarEquipo.contadoresObjetosColectables[huecoSegundoElemento] = diferenciaAPonerEnElSegundoElemento;
							sincronizarEquipo.numeroObjetosColectables[huecoSegundoElemento].text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[huecoSegundoElemento];
							
							// This repeats the selected-slot reset from the first branch, for the
							// case where the new overflow slot is the one currently selected.
							if (sincronizarEquipo.slotEquipo[huecoSegundoElemento].sprite.name == "Slot Seleccionado")
							{
								
								sincronizarEquipo.renderizarArma("Vacio Bolsa");
								estaEnCamaraConstruccionO = false;
								estaEnCamaraConstruccionC = false;
							
								Jugabilidad.elementoConstruccion.SetActive(false);
								Jugabilidad.colliderPendienteO.SetActive(false);
								Jugabilidad.elementoConstruccion.renderer.material = Jugabilidad.materialVerdeEstatico;
								chocaConOtroObjeto = false;
								estaEnPendiente = false;
								
								sincronizarEquipo.barraDuracionArmaEstatica.gameObject.SetActive(false);
								sincronizarEquipo.imagenElementoSeleccionadoEstatico.sprite = DameTexturaObjetoSegunNombre(sincronizarEquipo.objetosEquipo[huecoSegundoElemento].sprite.name);
								sincronizarEquipo.numeroElementosEstatico.gameObject.SetActive(true);
								sincronizarEquipo.numeroElementosEstatico.text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[huecoSegundoElemento];
							
								// As above, the type is read from the armaSeleccionado slot, which
								// can differ from huecoSegundoElemento.
								if (DimeQueTipoElementoEres(sincronizarEquipo.objetosEquipo[sincronizarEquipo.armaSeleccionado].sprite.name) == "ConstruccionC")
								{
									
									if (estaDentroAlgunColiiderElementoConstruccionO == false)
									{
										
										Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
										SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
										estadoBotonA.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Construccion Sin Pulsar");
										estadoBotonA.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Construccion Pulsado");
										estadoBotonA.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
										Jugabilidad.botonA.spriteState = estadoBotonA;
										Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
										SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
										estadoBotonB.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
										estadoBotonB.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
										estadoBotonB.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
										Jugabilidad.botonB.spriteState = estadoBotonB;
										
										Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
										SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
										estadoBotonC.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Colocar Sin Pulsar");
										estadoBotonC.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Colocar Pulsado");
										estadoBotonC.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
										Jugabilidad.botonC.spriteState = estadoBotonC;
										Jugabilidad.botonC.interactable = false;
									}
								}
								else
								{
									
									if (estaDentroAlgunColiiderElementoConstruccionO == false)
									{
										Jugabilidad.botonA.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
										SpriteState estadoBotonA = Jugabilidad.botonA.spriteState;
										estadoBotonA.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Camara Sin Pulsar");
										estadoBotonA.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Camara Pulsado");
										estadoBotonA.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
										Jugabilidad.botonA.spriteState = estadoBotonA;
										Jugabilidad.botonB.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
										SpriteState estadoBotonB = Jugabilidad.botonB.spriteState;
										estadoBotonB.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Sin Pulsar");
										estadoBotonB.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Saltar Pulsado");
										estadoBotonB.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
										Jugabilidad.botonB.spriteState = estadoBotonB;
										Jugabilidad.botonB.interactable = true;
									
										Jugabilidad.botonC.image.sprite = DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
										SpriteState estadoBotonC = Jugabilidad.botonC.spriteState;
										estadoBotonC.highlightedSprite = DameTexturaObjetoMenusSegunNombre("Boton Golpe Sin Pulsar");
										estadoBotonC.pressedSprite = DameTexturaObjetoMenusSegunNombre("Boton Golpe Pulsado");
										estadoBotonC.disabledSprite = DameTexturaObjetoMenusSegunNombre("Boton Desactivado");
										Jugabilidad.botonC.spriteState = estadoBotonC;
										Jugabilidad.botonC.interactable = false;
									}
								}
							}
						}
						salidaBucleSegundoElemento = true;
					}
					else
					{
						huecoSegundoElemento = huecoSegundoElemento + 1;
					}
					// If every slot up to numeroMaximoArmas is occupied, the remainder is not
					// placed.
					if (huecoSegundoElemento > sincronizarEquipo.numeroMaximoArmas)
					{
						salidaBucleSegundoElemento = true;
					}
					if (salidaBucleSegundoElemento)
					{
						break;
					}
				}
			}
	
		}
		// Reset on every path, so a following call falls back to the first-empty-slot placement
		// unless the caller sets comprobarMas to true again.
		comprobarMas = false;
	}
	
	/// <summary>
	/// Copies each element of the two instance arrays into the Estatico array at the same index.
	/// Each Estatico array must be at least as long as its source, or the indexing throws an
	/// IndexOutOfRangeException.
	/// </summary>
	public virtual void VolcarArrayObjetosInstanciasToArrayObjetosIntanciasEstatico()
	{
		// The loop bound is the source array's length, so any extra entries in the Estatico array
		// keep their earlier values.
		for(int i = 0; i < arrayObjetosInstanciasElementosRompibles.Length; i++)
		{
			arrayObjetosInstanciasElementosRompiblesEstatico[i] = arrayObjetosInstanciasElementosRompibles[i];
		}
		// The construction array is copied in the same way, independently of the breakable-element
		// array's length.
		for(int i = 0; i < arrayObjetosInstanciasElementosConstruccion.Length; i++)
		{
			arrayObjetosInstanciasElementosConstruccionEstatico[i] = arrayObjetosInstanciasElementosConstruccion[i];
		}
	}
}
