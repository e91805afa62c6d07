/*
 * Intro screens. Start plays the pantallaCascos animation, reads the saved language index, and
 * sets the matching sprites on that screen and on the preview screen. CargarVersionPrevia and
 * CargarEscenaMenu play the preview animation and load the "Menu" scene when called.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MostrarImagenes : UnityEngine.MonoBehaviour
{
	public Image pantallaCascos;
	public Image pantallaVersionPrueba;
	
	public Sprite texturaCascosEsp;
	public Sprite texturaCascosIng;
	public Sprite texturaCascosFra;
	
	public Sprite texturaVersionPruebaEsp;
	public Sprite texturaVersionPruebaIng;
	public Sprite texturaVersionPruebaFra;

	public int valorIndiceIdioma;
	
	public void CargarTexturaVersionPruebaSegunIdioma(int indiceIdioma){
		// Indices outside 0 to 2 keep the current sprite.
		switch (indiceIdioma){
			
		case 0:
			pantallaVersionPrueba.sprite = texturaVersionPruebaEsp;
			break;
			
		case 1:
			pantallaVersionPrueba.sprite = texturaVersionPruebaIng;
			break;
			
		case 2:
			pantallaVersionPrueba.sprite = texturaVersionPruebaFra;
			break;
			
		default:
			break;
			
		}
	}
	
	public void CargarTexturaCascosSegunIdioma(int indiceIdioma){
		switch (indiceIdioma){

		case 0:
			pantallaCascos.sprite = texturaCascosEsp;
			break;
			
		case 1:
			pantallaCascos.sprite = texturaCascosIng;
			break;
			
		case 2:
			pantallaCascos.sprite = texturaCascosFra;
			break;
			
		default:
			break;
			
		}
	}
	
	public void CargarVersionPrevia(){
		Animator animVersionPrevia = pantallaVersionPrueba.gameObject.GetComponent<Animator>();
		animVersionPrevia.Play("Version de Prueba");
	}
	
	public void CargarEscenaMenu(){
		Application.LoadLevel("Menu");
	}

	public void Start ()
	{
		Animator animPantallaCascos = pantallaCascos.gameObject.GetComponent<Animator>();
		animPantallaCascos.Play("Animacion Pantalla Cascos");	
		// A missing key reads as 0, so the first sprite set is shown.
		valorIndiceIdioma = PlayerPrefs.GetInt("indiceIdioma");
		CargarTexturaCascosSegunIdioma(valorIndiceIdioma);
		CargarTexturaVersionPruebaSegunIdioma(valorIndiceIdioma);
	}
	
	public void Update ()
	{
	}
}
