/*
 * Drives one animal in the world: how it reacts to the character, how it dies, drops items and
 * respawns. Update picks one of three paths. If a respawn is pending, it waits and then
 * reactivates the animal. If the animal is alive, it runs the wary routine for "Gallina" or the
 * trusting one for "Cerdo", and nothing for any other name. If the animal is dead, it starts
 * EsperarAnimacionMuerteAnimal, which enables the death animator and then runs EventoMuerteAnimal.
 * EventoMuerteAnimal spawns the drops, resets the Animales and CampoVisionAnimales state, and
 * hides the animal for one in-game hour. Start must run first, because it fetches the components
 * the rest uses.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class GrupoAnimales : MonoBehaviour
{
	public GameObject animal;

	public GameObject campoDeVision;

	public Animator animAnimal;

	public Animator animMuerteAnimal;

	public Rigidbody rigidbodyAnimal;

	public float desplazamientoAnimal;

	public Vector3 posicionAnimal;

	/// <summary>
	/// This flag is paired with primeraVezCampoDeVisionDesact so that each vision-field toggle and
	/// its crossfade happen once per change of the heard state.
	/// </summary>
	public bool primeraVezCampoDeVisionAct;

	public bool primeraVezCampoDeVisionDesact;

	public bool primeraVezEntraEnDistancia;

	public bool primeraVezEntraAsustado;

	public bool primeraVezSaleAsustado;

	public bool primeraVezSaleCorriendo;

	public bool primeraVezMuerte;

	public bool primeraVezAnimMuerte;

	public float distanciaAnimalPersonaje;

	/// <summary>
	/// Within this distance the character can be heard, depending on stealth.
	/// </summary>
	public float distanciaMinimaEscuhar;

	/// <summary>
	/// When true, the next out-of-range check may clear the heard and scared state once.
	/// EsperarPuedeVolverACorrer sets it back to true after a delay.
	/// </summary>
	public bool puedeCorrer;

	public bool devuelveMasDeUnMaterial;

	public string nombreMaterialAnimal1;

	public string nombreMaterialAnimal2;

	public Animales scriptAnimales;

	public CampoVisionAnimales scriptCampoVisionAnimales;

	public bool reapareceAnnimal;

	public float tiempoEsperaReaparicionAnimal;

	/// <summary>
	/// This holds the seconds accumulated toward a respawn; Update resets it to 0 when the animal
	/// reappears.
	/// </summary>
	public float tiempoReaparicionAnimal;

	public bool restablecerVariablesAnimal;

	/// <summary>
	/// Adds this frame's deltaTime and returns 0 until the total reaches segundosEspera, then
	/// returns the total. For example, with a 3-second wait and 1-second frames it returns 0, 0, 3.
	/// </summary>
	public virtual float CronometroReaparecerAnimal(float segundosEspera)
	{
		tiempoReaparicionAnimal += Time.deltaTime;
		if (!(tiempoReaparicionAnimal >= segundosEspera))
		{
			return 0f;
		}
		return tiempoReaparicionAnimal;
	}

	/// <summary>
	/// Treats one full day-night cycle of Entorno.segundosTotalAnimacionEstatico seconds as 24
	/// hours. For example, a 1200-second cycle gives 50 seconds per hour.
	/// </summary>
	public virtual float DameSegundosSegunHoras(float horas)
	{
		float segundosPorHora = Entorno.segundosTotalAnimacionEstatico / 24f;
		return segundosPorHora * horas;
	}

	public virtual IEnumerator EventoMuerteAnimal()
	{
		yield return new WaitForSeconds(0.5f);
		animMuerteAnimal.enabled = false;
		reapareceAnnimal = true;
		// The death position is captured before the animal is moved to its local origin, so the
		// drops appear where it died.
		posicionAnimal = animal.transform.position;
		StartCoroutine(CoorutinaInstanciarMateriales(0.2f, nombreMaterialAnimal1, posicionAnimal, 2f, General.DameRandomNumeroDeMaterialesAnimales(nombreMaterialAnimal1), accionNegativa: false));
		if (devuelveMasDeUnMaterial)
		{
			// With accionNegativa true, the second material is pushed toward negative x and z,
			// away from the first one.
			StartCoroutine(CoorutinaInstanciarMateriales(0.2f, nombreMaterialAnimal2, posicionAnimal, 2f, General.DameRandomNumeroDeMaterialesAnimales(nombreMaterialAnimal2), accionNegativa: true));
		}
		animMuerteAnimal.gameObject.renderer.material = General.DameMaterialAnimalSegunNombreMaterialAnimal(animal.name);
		// A zero local position puts the animal back at its parent's origin for the respawn.
		animal.transform.localPosition = new Vector3(0f, 0f, 0f);
		scriptAnimales.vidaActualAnimal = General.DameVidaSegunNombreAnimal(animal.name);
		scriptAnimales.animalMuerto = false;
		scriptCampoVisionAnimales.estaDentroCampoVision = false;
		scriptAnimales.haEscuchadoAlPersonaje = false;
		scriptAnimales.primeraVezMuerte = true;
		scriptAnimales.primeraVezHaGolpeadoAnimal = true;
		distanciaAnimalPersonaje = 10f;
		tiempoEsperaReaparicionAnimal = DameSegundosSegunHoras(1f);
		// While the animal is inactive, Update's respawn branch counts toward
		// tiempoEsperaReaparicionAnimal and then reactivates it.
		animal.SetActive(false);
	}

	public virtual IEnumerator RestablecerVariablesAnimal()
	{
		yield return new WaitForSeconds(1f);
	}

	public virtual IEnumerator CoorutinaInstanciarMateriales(float s, string nombreConsumibleAnimal, Vector3 transformAnimal, float fuerza, int numeroElementoARecoger, bool accionNegativa)
	{
		General.entraPrimeraVezMateriales = true;
		yield return new WaitForSeconds(s);
		print("nombreConsumibleAnimal=" + nombreConsumibleAnimal);
		// The material spawns one unit above the given position, with no rotation.
		GameObject objeto = (GameObject)Instantiate(General.DameMateriales(nombreConsumibleAnimal), transformAnimal + Vector3.up, Quaternion.identity);
		if (!accionNegativa)
		{
			// The random x is scaled by fuerza, and then the whole vector is scaled by fuerza
			// again. With fuerza 2 the impulse has x in [0,4], y equal to 1, and z in [0,2].
			objeto.rigidbody.AddForce(new Vector3(UnityEngine.Random.Range(0f, 1f) * fuerza, 0.5f, UnityEngine.Random.Range(0f, 1f)) * fuerza, ForceMode.Impulse);
		}
		else
		{
			objeto.rigidbody.AddForce(new Vector3(-UnityEngine.Random.Range(0f, 1f) * fuerza, 0.5f, -UnityEngine.Random.Range(0f, 1f)) * fuerza, ForceMode.Impulse);
		}
		RecogerElementos script = objeto.GetComponent<RecogerElementos>();
		// This tells the dropped pickup how many elements it yields, a number General draws per
		// material.
		script.numeroElementosObtenidos = numeroElementoARecoger;
	}

	public virtual IEnumerator EsperarPuedeVolverACorrer(float s)
	{
		print("Entra en esperra");
		yield return new WaitForSeconds(s);
		puedeCorrer = true;
	}

	/// <summary>
	/// In the wary routine, being in range without stealth makes the animal hear the character. In
	/// stealth it is scared only by a hit. Being seen always scares it.
	/// </summary>
	public virtual void MovimientoAnimalDesconfiado()
	{
		distanciaAnimalPersonaje = Vector3.Distance(animal.transform.position, Jugabilidad.personaje.transform.position);
		if (!(distanciaAnimalPersonaje <= distanciaMinimaEscuhar))
		{
			if (puedeCorrer)
			{
				scriptAnimales.haEscuchadoAlPersonaje = false;
				scriptAnimales.animalAsustado = false;
				primeraVezEntraEnDistancia = true;
				puedeCorrer = false;
			}
		}
		else
		{
			if (!PulsaEnBotonD.estaEnModoSigilo)
			{
				primeraVezSaleCorriendo = true;
				scriptAnimales.haEscuchadoAlPersonaje = true;
			}
			else
			{
				if (scriptAnimales.haGolpeadoAnimal)
				{
					scriptAnimales.animalAsustado = true;
					primeraVezSaleCorriendo = true;
					scriptAnimales.haGolpeadoAnimal = false;
				}
				scriptAnimales.haEscuchadoAlPersonaje = false;
			}
		}
		if (scriptCampoVisionAnimales.estaDentroCampoVision)
		{
			scriptAnimales.animalAsustado = true;
			primeraVezSaleCorriendo = true;
		}
		if (primeraVezSaleCorriendo)
		{
			// Each time hearing, a hit or sight triggers, a 2-second timer starts. After it, the
			// out-of-range branch may reset the state once.
			StartCoroutine(EsperarPuedeVolverACorrer(2f));
			primeraVezSaleCorriendo = false;
		}
		if (scriptAnimales.haEscuchadoAlPersonaje)
		{
			// Start sets primeraVezCampoDeVisionDesact to true, so the first heard frame hides the
			// vision field and plays the run animation.
			if (primeraVezCampoDeVisionDesact)
			{
				campoDeVision.SetActive(false);
				animAnimal.CrossFade(animal.name + " Corriendo", 0f, 0, 0f);
				primeraVezCampoDeVisionAct = true;
				primeraVezCampoDeVisionDesact = false;
			}
		}
		else
		{
			if (primeraVezCampoDeVisionAct)
			{
				campoDeVision.SetActive(true);
				animAnimal.CrossFade("Idle " + animal.name, 0.3f, 0, 0f);
				primeraVezCampoDeVisionDesact = true;
				primeraVezCampoDeVisionAct = false;
			}
		}
		if (scriptAnimales.animalAsustado)
		{
			if (primeraVezEntraAsustado)
			{
				animAnimal.CrossFade(animal.name + " Corriendo", 0f, 0, 0f);
				primeraVezSaleAsustado = true;
				primeraVezEntraAsustado = false;
			}
		}
		else
		{
			// Start sets primeraVezSaleAsustado to true and leaves primeraVezEntraAsustado false.
			// So the first calm frame plays idle and arms the flag that makes the next scare play
			// the run animation.
			if (primeraVezSaleAsustado)
			{
				animAnimal.CrossFade("Idle " + animal.name, 0.1f, 0, 0f);
				primeraVezSaleAsustado = false;
				primeraVezEntraAsustado = true;
			}
			scriptAnimales.animalAsustado = false;
		}
	}

	/// <summary>
	/// Same structure as the wary routine, but outside stealth, hearing and sight only count once
	/// Animales.primeraVezHaGolpeadoAnimal is false. The out-of-range reset also clears
	/// haGolpeadoAnimal.
	/// </summary>
	public virtual void MovimientoAnimalConfiado()
	{
		distanciaAnimalPersonaje = Vector3.Distance(animal.transform.position, Jugabilidad.personaje.transform.position);
		if (!(distanciaAnimalPersonaje <= distanciaMinimaEscuhar))
		{
			if (puedeCorrer)
			{
				scriptAnimales.haEscuchadoAlPersonaje = false;
				scriptAnimales.haGolpeadoAnimal = false;
				scriptAnimales.animalAsustado = false;
				primeraVezEntraEnDistancia = true;
				puedeCorrer = false;
			}
		}
		else if (!PulsaEnBotonD.estaEnModoSigilo && !scriptAnimales.primeraVezHaGolpeadoAnimal)
		{
			primeraVezSaleCorriendo = true;
			scriptAnimales.haEscuchadoAlPersonaje = true;
		}
		else
		{
			// If the animal is in range without stealth while primeraVezHaGolpeadoAnimal is still
			// true, this branch changes nothing.
			if (PulsaEnBotonD.estaEnModoSigilo)
			{
				if (scriptAnimales.haGolpeadoAnimal)
				{
					scriptAnimales.animalAsustado = true;
					primeraVezSaleCorriendo = true;
					scriptAnimales.haGolpeadoAnimal = false;
				}
				scriptAnimales.haEscuchadoAlPersonaje = false;
			}
		}
		if (scriptCampoVisionAnimales.estaDentroCampoVision && !scriptAnimales.primeraVezHaGolpeadoAnimal)
		{
			scriptAnimales.animalAsustado = true;
			primeraVezSaleCorriendo = true;
		}
		if (primeraVezSaleCorriendo)
		{
			StartCoroutine(EsperarPuedeVolverACorrer(2f));
			primeraVezSaleCorriendo = false;
		}
		if (scriptAnimales.haEscuchadoAlPersonaje)
		{
			if (primeraVezCampoDeVisionDesact)
			{
				campoDeVision.SetActive(false);
				animAnimal.CrossFade(animal.name + " Corriendo", 0f, 0, 0f);
				primeraVezCampoDeVisionAct = true;
				primeraVezCampoDeVisionDesact = false;
			}
		}
		else
		{
			if (primeraVezCampoDeVisionAct)
			{
				campoDeVision.SetActive(true);
				animAnimal.CrossFade("Idle " + animal.name, 0.3f, 0, 0f);
				primeraVezCampoDeVisionDesact = true;
				primeraVezCampoDeVisionAct = false;
			}
		}
		if (scriptAnimales.animalAsustado)
		{
			if (primeraVezEntraAsustado)
			{
				animAnimal.CrossFade(animal.name + " Corriendo", 0f, 0, 0f);
				primeraVezSaleAsustado = true;
				primeraVezEntraAsustado = false;
			}
		}
		else
		{
			if (primeraVezSaleAsustado)
			{
				animAnimal.CrossFade("Idle " + animal.name, 0.1f, 0, 0f);
				primeraVezSaleAsustado = false;
				primeraVezEntraAsustado = true;
			}
			scriptAnimales.animalAsustado = false;
		}
	}

	/// <summary>
	/// Update starts this coroutine every frame while the animal is dead, so the primeraVez flags
	/// let only the first run act. With s=2, the animator enables at 2 seconds and
	/// EventoMuerteAnimal starts at 3 seconds, so the drops follow at 3.5 seconds.
	/// </summary>
	public virtual IEnumerator EsperarAnimacionMuerteAnimal(float s)
	{
		yield return new WaitForSeconds(s);
		if (primeraVezAnimMuerte)
		{
			animMuerteAnimal.enabled = true;
			primeraVezAnimMuerte = false;
		}
		yield return new WaitForSeconds(s / 2f);
		if (primeraVezMuerte)
		{
			print("yeyeyeyeyeyeyeyeyeyeyeyeyeyeyey");
			StartCoroutine(EventoMuerteAnimal());
			primeraVezMuerte = false;
		}
	}

	public virtual void Start()
	{
		scriptAnimales = animal.GetComponent<Animales>();
		scriptCampoVisionAnimales = campoDeVision.GetComponent<CampoVisionAnimales>();
		animAnimal = animal.GetComponent<Animator>();
		rigidbodyAnimal = animal.GetComponent<Rigidbody>();
		primeraVezSaleAsustado = true;
		primeraVezCampoDeVisionDesact = true;
	}

	public virtual void Update()
	{
		if (reapareceAnnimal)
		{
			// While a respawn is pending, the behaviour routines do not run.
			if (CronometroReaparecerAnimal(tiempoEsperaReaparicionAnimal) >= tiempoEsperaReaparicionAnimal)
			{
				tiempoReaparicionAnimal = 0f;
				animal.SetActive(true);
				reapareceAnnimal = false;
			}
		}
		else
		{
			if (!scriptAnimales.animalMuerto)
			{
				// These flags are re-armed on every frame the animal is alive, so the next death
				// triggers the animation and the event once.
				primeraVezMuerte = true;
				primeraVezAnimMuerte = true;
				if (animal.name == "Gallina")
				{
					MovimientoAnimalDesconfiado();
				}
				else if (animal.name == "Cerdo")
				{
					MovimientoAnimalConfiado();
				}
			}
			else
			{
				StartCoroutine(EsperarAnimacionMuerteAnimal(2f));
			}
		}
		if (restablecerVariablesAnimal)
		{
			StartCoroutine(RestablecerVariablesAnimal());
			restablecerVariablesAnimal = false;
		}
	}
}
