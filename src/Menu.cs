/*
 * Main-menu screen. Start shows the start-button sprite for the chosen language, and the first
 * Update plays the opening curtain and enables input after 1.5 s. A click or a lifted touch then
 * plays a sound, hides the button, closes the curtain and loads "Isla 1" after 2 s.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class Menu : UnityEngine.MonoBehaviour
{
	public Sprite[] arrayTexturasIdiomaBotonEmpezar;
	
	public Image botonEmpezar;
	
	public Animator animCortinaMenu;
	
	public GameObject sondioEntrar;

	public bool permitirTocarPantalla;
	
	public bool primeraVezMenu;
	
	public Sprite DameTexturaBotonEmpezarSegunIdioma(int idioma){
		Sprite texturaEmpezar = null;
		// Languages other than 0, 1 or 2 leave the sprite null.
		switch (idioma){
		case 0:
			texturaEmpezar = arrayTexturasIdiomaBotonEmpezar[0];
			break;
			
		case 1:
			texturaEmpezar = arrayTexturasIdiomaBotonEmpezar[1];
			break;
			
		case 2:
			texturaEmpezar = arrayTexturasIdiomaBotonEmpezar[2];
			break;
		}
		return texturaEmpezar;
	}
	
	public IEnumerator EmpezarPartida(){
		// Cleared first, so input that arrives during the 2 s wait is ignored.
		permitirTocarPantalla = false;
		sondioEntrar.audio.Play();
		botonEmpezar.gameObject.SetActive(false);
		animCortinaMenu.gameObject.SetActive(true);
		animCortinaMenu.Play("Fin Escena");
		yield return new WaitForSeconds(2);
		Application.LoadLevel("Isla 1");
	}
	
	public IEnumerator EsperarHabilitarPantalla(float s){
		animCortinaMenu.Play("Inicio Escena");
		yield return new WaitForSeconds(s);
		permitirTocarPantalla = true;
	}
	
	public void Start ()
	{
		botonEmpezar.sprite = DameTexturaBotonEmpezarSegunIdioma(SeleccionDeIdiomas.indiceIdioma);
		primeraVezMenu = true;
		permitirTocarPantalla = false;
	}
	
	public void Update(){
		if(primeraVezMenu){
			// Started from Update but only once, because the flag blocks later frames.
			StartCoroutine(EsperarHabilitarPantalla(1.5f));
			primeraVezMenu = false;
		}
		if(permitirTocarPantalla){
			if(Input.GetMouseButtonDown(0)){
				StartCoroutine(EmpezarPartida());
			}
			// A touch counts only when the finger is lifted, and only one click or touch starts the game.
			foreach (Touch touch in Input.touches) {
				if(touch.phase == TouchPhase.Ended && permitirTocarPantalla){
					StartCoroutine(EmpezarPartida());
				}
			}
		}
	}
}
