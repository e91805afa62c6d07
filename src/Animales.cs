using UnityEngine;
using System;

[System.Serializable]
public class Animales : MonoBehaviour {
	private GameObject animal;//Guardaremos en esta variable el gameobject animal
	private Animator animAnimal;//Componente animacion del animal
	private string nombreAnimal;//Guarderemos aqui el nombre del animal
	public string nombreArma;//Guardaremos aqui el nombre del arma con la que nos ha atacado el gameObject
	public int vidaActualAnimal;//Guardaremos la vida actual del animal
	public float suavidadRotacionAnimal;//Guardaremos aqui la velocidad de rotacion del animal
	public float velocidadCorrerAnimal;
	public bool haGolpeadoAnimal;//Comprueba si el personaje le ha dado el primer golpe
	public bool primeraVezHaGolpeadoAnimal;//Comprueba si es la primera vez que golpea con una animacion
	public bool primeraVezMuerte;//Comprueba si es la primera vez que muere
	public bool animalAsustado;//Comprueba si el animal se ha asustado, es decir haGolpeadoAnimal=true
	public bool haEscuchadoAlPersonaje;//Comprueba si el animal ha escuchado al personaje
	public bool animalMuerto;//Comprueba si el animal esta muerto
	private bool primeraVezSonidoIdle,primeraVezSonidoCorriendo,primeraVezSonidoMuerte;//Comprueban si es la primera vez que suena algun sonido
	public Quaternion rotacionParticula;//Guardaremos aqui la rotacion que tendra la particula
	public float xVelocity;
	public float zVelocity;

	public void OnTriggerEnter (Collider colisionador) {//Comprobar que le ha dado al animal
		// A hit counts only while the player's "DarGolpe" parameter is exactly 1 and the collider
		// is tagged "Arma"; contGolpe is shared through Jugabilidad, so one swing damages one
		// animal once until it resets.
		if(Jugabilidad.animPersonaje.GetFloat("DarGolpe")==1 && colisionador.gameObject.tag=="Arma"){
			if(Jugabilidad.contGolpe==0){
				AccionesSegunNombreAnimal(nombreAnimal,colisionador.gameObject);
				Jugabilidad.contGolpe=1;
				Jugabilidad.sonidoGolpeAnimal.GetComponent<AudioSource>().clip=General.DameSonidoSegunNombreSonido("Golpear Animal");
				// The blood particle takes the player's yaw turned 90 degrees about the vertical
				// axis; for a player at yaw 30 it spawns at yaw 120.
				rotacionParticula.eulerAngles=Jugabilidad.personaje.transform.eulerAngles + Vector3.up * 90;//Rotamos la particula y ponemos su eje x igual al eje x del que le ha pegado al animal
				// The "(Clone)" suffix is stripped so the weapon name matches the one the
				// blood-point lookup expects.
				Instantiate(General.DameParticulaSegunNombre("Sangre"),sincronizarEquipo.DamePuntoSangreArma(colisionador.name.Replace("(Clone)", string.Empty)), rotacionParticula);
				Jugabilidad.sonidoGolpeAnimal.GetComponent<AudioSource>().Play();
			}
		}else if(! (Jugabilidad.animPersonaje.GetFloat("DarGolpe")>=1) ){
			Jugabilidad.contGolpe=0;
		}
	}

	public void AccionesSegunNombreAnimal (string nombreAnima,GameObject elemento) {//Segun el nombre de animal se usa unas acciones en particular
		// Instantiated weapons carry "(Clone)" in their name; the plain name is what the damage
		// lookup is keyed by.
		var arma = elemento.name.Replace("(Clone)", string.Empty);//Asi quitamos el clone a golpe animal que es el objeto con el que le hemos pegado
		// Only "Gallina" and "Cerdo" are handled; any other name takes no damage and never flees.
		switch(nombreAnima){
			case "Gallina":
				nombreArma=arma;//Guardamos el arma con el que le has pegado en nombreArma
				vidaActualAnimal=vidaActualAnimal-General.DimeCuantoQuitaAnimalesSegunArma(nombreArma);
				// A chicken is scared only by its first hit; later hits still take health.
				if(primeraVezHaGolpeadoAnimal==true){//Comprobamos que es la primera vez que le pegan a esta gallina
					haGolpeadoAnimal=true;//Si es la primera vez que le pegan a esta gallina activaremos la animacion de asustarse
					primeraVezHaGolpeadoAnimal=false;//Ponemos la variable primeraVezHaGolpeadoAnimal en false para que solo se asuste cuando le peguen la primera vez
				}
    		break;
			case "Cerdo":
				nombreArma=arma;//Guardamos el arma con el que le has pegado en nombreArma
				vidaActualAnimal=vidaActualAnimal-General.DimeCuantoQuitaAnimalesSegunArma(nombreArma);
				// A pig sets haGolpeadoAnimal on every hit, not just the first.
				haGolpeadoAnimal=true;//En cualquier caso le ha pegado me va a empujar y asustar
				primeraVezHaGolpeadoAnimal=false;
			break;
	}
	}

	/// <summary>
	/// Called every frame while health is at or below zero; primeraVezMuerte makes experience and
	/// the death crossfade happen once, while animalMuerto is set each call.
	/// </summary>
	public void AnimacionMuerteAnimal(){//Si la vida actual es 0 pasamos a su animacion de Muerte
		if(primeraVezMuerte==true){
			print("nombreAnimal="+nombreAnimal);
			StartCoroutine(General.SubirExperienciaPersonaje(General.DameExperienciaPersonajeSegunElemento(nombreAnimal)));
			animAnimal.CrossFade(nombreAnimal+" Muerte", 0.1f, 0, 0f); 
			primeraVezMuerte=false;
		}
			animalMuerto=true;
	}
	
    public void RotarAnimal(){//Rotar al animal hacia el lado contrario al personaje
		// The look vector drops Y so the animal turns only on the horizontal plane; if it stands
		// exactly on the player's X and Z the vector is zero.
		animal.transform.rotation=Quaternion.LookRotation(new Vector3(animal.transform.position.x-Jugabilidad.personaje.transform.position.x,0,animal.transform.position.z-Jugabilidad.personaje.transform.position.z));//Ponemos el animal en direccion opuesta al personaje
	}

	/// <summary>
	/// Each branch sets loop and clip every frame but calls Play only on entering a state;
	/// re-arming the other two flags lets each state's sound play again when the animator comes
	/// back to it.
	/// </summary>
	public void SonidoSegunAnimal(string nombreAnimal){//Decimos a que sonido se le reproduce los sonidos dependiendo de su nombre y de su animacion
		switch(nombreAnimal){
			case "Gallina":
				// State names must match "Base Layer.Idle <name>", "Base Layer.<name> Corriendo"
				// and "Base Layer.<name> Muerte" exactly, or no sound is chosen.
				if(animAnimal.GetCurrentAnimatorStateInfo( 0 ).nameHash == Animator.StringToHash("Base Layer.Idle "+nombreAnimal)){//Si esta la animacion de idle
					animal.GetComponent<AudioSource>().loop=true;//Activamos el bucle de la gallina
					animal.GetComponent<AudioSource>().clip=General.DameSonidoSegunNombreSonido("Sonido Idle "+nombreAnimal);
					if(primeraVezSonidoIdle==true){//Si es la primera vez que suena la animacion de idle
						animal.GetComponent<AudioSource>().Play();//Reproducimos el sonido del animal
						primeraVezSonidoIdle=false;//Ponemos esta variable en false para que no vuelva a reproducir el clip mas de una vez
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoMuerte=true;
					}
				}else if(animAnimal.GetCurrentAnimatorStateInfo( 0 ).nameHash == Animator.StringToHash("Base Layer."+nombreAnimal+" Corriendo")){//Si esta la animacion de correr
					animal.GetComponent<AudioSource>().loop=true;//Activamos el bucle de la gallina
					animal.GetComponent<AudioSource>().clip=General.DameSonidoSegunNombreSonido("Sonido Corriendo "+nombreAnimal);
					if(primeraVezSonidoCorriendo==true){//Si es la primera vez que suena la animacion de corriendo
						animal.GetComponent<AudioSource>().Play();//Reproducimos el sonido del animal
						primeraVezSonidoIdle=true;
						primeraVezSonidoCorriendo=false;//Ponemos esta variable en false para que no vuelva a reproducir el clip mas de una vez
						primeraVezSonidoMuerte=true;
					}
				}else if(animAnimal.GetCurrentAnimatorStateInfo( 0 ).nameHash == Animator.StringToHash("Base Layer."+nombreAnimal+" Muerte")){//Si esta la animacion de muerte
					animal.GetComponent<AudioSource>().loop=false;//Desactivamos el bucle de la gallina
					animal.GetComponent<AudioSource>().clip=General.DameSonidoSegunNombreSonido("Sonido Muerte "+nombreAnimal);
					if(primeraVezSonidoMuerte==true){//Si es la primera vez que suena la animacion de muerte
						animal.GetComponent<AudioSource>().Play();//Reproducimos el sonido del animal
						primeraVezSonidoIdle=true;
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoMuerte=false;//Ponemos esta variable en false para que no vuelva a reproducir el clip mas de una vez
					}
				}
				break;
			case "Cerdo":
				if(animAnimal.GetCurrentAnimatorStateInfo( 0 ).nameHash == Animator.StringToHash("Base Layer.Idle "+nombreAnimal)){//Si esta la animacion de idle
					animal.GetComponent<AudioSource>().loop=true;//Activamos el bucle del cerdo
					animal.GetComponent<AudioSource>().clip=General.DameSonidoSegunNombreSonido("Sonido Idle "+nombreAnimal);
					if(primeraVezSonidoIdle==true){//Si es la primera vez que suena la animacion de idle
						animal.GetComponent<AudioSource>().Play();//Reproducimos el sonido del animal
						primeraVezSonidoIdle=false;//Ponemos esta variable en false para que no vuelva a reproducir el clip mas de una vez
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoMuerte=true;
					}
				}else if(animAnimal.GetCurrentAnimatorStateInfo( 0 ).nameHash == Animator.StringToHash("Base Layer."+nombreAnimal+" Corriendo")){//Si esta la animacion de correr
					animal.GetComponent<AudioSource>().loop=true;//Activamos el bucle del cerdo
					animal.GetComponent<AudioSource>().clip=General.DameSonidoSegunNombreSonido("Sonido Corriendo "+nombreAnimal);
					if(primeraVezSonidoCorriendo==true){//Si es la primera vez que suena la animacion de corriendo
						animal.GetComponent<AudioSource>().Play();//Reproducimos el sonido del animal
						primeraVezSonidoIdle=true;
						primeraVezSonidoCorriendo=false;//Ponemos esta variable en false para que no vuelva a reproducir el clip mas de una vez
						primeraVezSonidoMuerte=true;
					}
				}else if(animAnimal.GetCurrentAnimatorStateInfo( 0 ).nameHash == Animator.StringToHash("Base Layer."+nombreAnimal+" Muerte")){//Si esta la animacion de muerte
					animal.GetComponent<AudioSource>().loop=false;//Desactivamos el bucle del cerdo
					animal.GetComponent<AudioSource>().clip=General.DameSonidoSegunNombreSonido("Sonido Muerte "+nombreAnimal);
					if(primeraVezSonidoMuerte==true){//Si es la primera vez que suena la animacion de muerte
						animal.GetComponent<AudioSource>().Play();//Reproducimos el sonido del animal
						primeraVezSonidoIdle=true;
						primeraVezSonidoCorriendo=true;
						primeraVezSonidoMuerte=false;//Ponemos esta variable en false para que no vuelva a reproducir el clip mas de una vez
					}
				}
				break;
		}
	}


	/// <summary>
	/// The object's own name is the key for health, sounds, animation states and experience, so the
	/// scene object must be named exactly "Gallina" or "Cerdo".
	/// </summary>
	public void Start () {
	//Damos las variables
	primeraVezSonidoIdle=true;
	primeraVezSonidoCorriendo=true;
	primeraVezSonidoMuerte=true;
	primeraVezMuerte=true;
	primeraVezHaGolpeadoAnimal=true;
	animal=gameObject;
	animAnimal=GetComponent<Animator>();
	nombreAnimal=this.name;
	vidaActualAnimal=General.DameVidaSegunNombreAnimal(nombreAnimal);
	}

public void Update () {
	// Sound is updated before the death check, so the death sound starts once the animator has
	// reached the death state.
	SonidoSegunAnimal(nombreAnimal);
	if(vidaActualAnimal<=0){
		AnimacionMuerteAnimal();
	 }

}
/// <summary>
/// Movement runs only while scared or alerted and not dead; the step is per animation update, not
/// scaled by time.
/// </summary>
public void OnAnimatorMove(){//Esta funcion es la de movimiento del animal
	if(animalAsustado==true || haEscuchadoAlPersonaje==true)//Si el animal esta asustado o ha escuchado al personaje
		if(animalMuerto==false){//Si el animal no esta muerto
			RotarAnimal();//Rotamos al animal
			transform.Translate(transform.forward*velocidadCorrerAnimal, Space.World);//Movemos al animal en su eje z hacia la velocidad velocidadCorrerAnimal
		}
	// Extra downward force of 0.15 times gravity is applied every animation update, dead or alive.
	rigidbody.AddForce(Physics.gravity*0.15f);
}
}
