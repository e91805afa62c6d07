using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class AutoGuardado : MonoBehaviour {

public Sprite imagenAutoGuardadoEsp;//Se guarda la imagen donde pone que esta autoguardando en Esp
public Sprite imagenAutoGuardadoIng;//Se guarda la imagen donde pone que esta autoguardando en Ing
public Sprite imagenAutoGuardadoFra;//Se guarda la imagen donde pone que esta autoguardando en Fra
public Sprite imagenCargandoEsp;//Se guarda la imagen donde pone que esta cargando en Esp
public Sprite imagenCargandoIng;//Se guarda la imagen donde pone que esta cargando en Ing
public Sprite imagenCargandoFra;//Se guarda la imagen donde pone que esta cargando en Fra
public Image imagenAutoGuardado;//Se guarda la imagen actual de imagenAutoGuardadoEsp,imagenAutoGuardadoIng,imagenAutoGuardadoFra segun el indiceIdioma
public Image imagenCargando;//Se guarda la imagen actual de imagenCargandoEsp,imagenCargandoIng,imagenCargandoFra segun el indiceIdioma

/// <summary>
/// Outside "Menu" this also sets mostrarIntersticial on the player animator, and the autosave box
/// is hidden if the player is dead; in "Menu" only the loading image is shown.
/// </summary>
public void ActivarPantallaAutoGuandando(){//Se activa la imagen del autoguardado
	if(Application.loadedLevelName != "Menu"){//Si no estoy en la pantalla de carga,es decir, estoy en un nivel de batalla
		Jugabilidad.animPersonaje.SetBool("mostrarIntersticial",true);//Ponemos mostrarIntersticial en true para ejecutar la animacion
		if(Jugabilidad.personajeMuerto==false)//Si el personaje no esta muerto se muestra el recuadro de autoguardado
			imagenAutoGuardado.gameObject.SetActive(true);
	}else{//Si estoy en la pantalla de carga se muestra la imagen de cargando
		imagenCargando.gameObject.SetActive(true);
	}
}

/// <summary>
/// Leaves the scene only from "Escenario de Combate Tutorial"; elsewhere it does nothing.
/// </summary>
public void PasarEscenaProximamente(){//Pasamos a la escena de proximamente siempre y cuando estemos en la primera mision
	if(Application.loadedLevelName == "Escenario de Combate Tutorial")
		Application.LoadLevel("Proximamente");
}

/// <summary>
/// Index 0 is Spanish, 1 English, 2 French; any other index keeps the current sprite.
/// </summary>
public void CambiarIdiomaImgagenAutoGuardado(int indiceIdioma){//Segun el idioma asigno a la imagenAutoGuardadoEsp,imagenAutoGuardadoIng,imagenAutoGuardadoFra,la imagenAutoGuardado
	switch (indiceIdioma)
	  		{
			case 0:
				imagenAutoGuardado.sprite=imagenAutoGuardadoEsp;
				break;
			 case 1:
				imagenAutoGuardado.sprite=imagenAutoGuardadoIng;
				break;
			 case 2:
				imagenAutoGuardado.sprite=imagenAutoGuardadoFra;
				break;

			}
}
/// <summary>
/// Same index mapping as the autosave image; unknown indexes leave the sprite unchanged.
/// </summary>
public void CambiarIdiomaImgagenCargando(int indiceIdioma){//Segun el idioma asigno a la imagenCargandoEsp,imagenCargandoIng,imagenCargandoFra,la imagenCargando
	switch (indiceIdioma)
	  		{
			case 0:
				imagenCargando.sprite=imagenCargandoEsp;
				break;
			 case 1:
				imagenCargando.sprite=imagenCargandoIng;
				break;
			 case 2:
				imagenCargando.sprite=imagenCargandoFra;
				break;

			}
}

/// <summary>
/// Only the image for the current scene gets its language and is hidden at start; the other image
/// is left untouched.
/// </summary>
public void Start () {
	if(Application.loadedLevelName == "Menu"){//Si estoy en el menu
		CambiarIdiomaImgagenCargando(SeleccionDeIdiomas.indiceIdioma);
		imagenCargando.gameObject.SetActive(false);//Desactivo la imagen de carga
	}else{//Si no estoy en el menu
		CambiarIdiomaImgagenAutoGuardado(SeleccionDeIdiomas.indiceIdioma);
		imagenAutoGuardado.gameObject.SetActive(false);//Desactivo la imagen automática
	}
}

public void Update () {
	
}
}
