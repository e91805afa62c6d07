using System;
using UnityEngine;

public partial class General : MonoBehaviour
{
	public virtual void Update()
	{
		if (General.dameValorEspera)
		{
			// The wait is drawn only while the flag is set, and the flag is then cleared, so the
			// value stays fixed until other code sets the flag again.
			General.valorEsperaReaparicionZombie = DameTiempoEsperaReaparicionZombie(valorEsperaMinimoReaparicionZombie, valorEsperaMaximoReaparicionZombie);
			print("valorEsperaReaparicionZombie=" + General.valorEsperaReaparicionZombie);
			General.dameValorEspera = false;
		}
		// A zombie can spawn once the timer's return value is no longer below the wait.
		if (!(CronometroReaparecerZombie(General.valorEsperaReaparicionZombie) < General.valorEsperaReaparicionZombie))
		{
			if (!General.estaDentroAlgunElemento)
			{
				if (Entorno.noche)
				{
					if (General.primeraVezInstanciaZombie)
					{
						if (General.puedeInstanciarZombie)
						{
							// X and z are drawn between the character's coordinate and that
							// coordinate plus valorASumarPosicionInsZombie, while y and the
							// rotation are the character's. For example, a character at x=10 with
							// an offset of 5 gives an x between 10 and 15.
							Instantiate(zombie, new Vector3(UnityEngine.Random.Range(Jugabilidad.personaje.transform.position.x, Jugabilidad.personaje.transform.position.x + valorASumarPosicionInsZombie), Jugabilidad.personaje.transform.position.y, UnityEngine.Random.Range(Jugabilidad.personaje.transform.position.z, Jugabilidad.personaje.transform.position.z + valorASumarPosicionInsZombie)), Jugabilidad.personaje.transform.rotation);
							// Clearing this limits spawning to one zombie until something sets the
							// flag true again.
							General.primeraVezInstanciaZombie = false;
						}
					}
				}
			}
		}
		if (Input.GetKeyDown(KeyCode.M))
		{
			MostrarContenido();
		}
		if (Input.GetKeyDown(KeyCode.D))
		{
			print("borrnado datos");
			// This removes every PlayerPrefs key, including the save marker and all stored
			// positions.
			PlayerPrefs.DeleteAll();
		}
		if (Input.GetKeyDown(KeyCode.G) || menuPausa.guardarPartida)
		{
			print("guardainden");
			PlayerPrefs.SetInt("HaGuardoPartida", 1);
			PlayerPrefs.SetFloat("posicionXPersonaje", Jugabilidad.personaje.transform.position.x);
			PlayerPrefs.SetFloat("posicionYPersonaje", Jugabilidad.personaje.transform.position.y);
			PlayerPrefs.SetFloat("posicionZPersonaje", Jugabilidad.personaje.transform.position.z);
			PlayerPrefs.SetFloat("rotacionXPersonaje", Jugabilidad.personaje.transform.eulerAngles.x);
			PlayerPrefs.SetFloat("rotacionYPersonaje", Jugabilidad.personaje.transform.eulerAngles.y);
			PlayerPrefs.SetFloat("rotacionZPersonaje", Jugabilidad.personaje.transform.eulerAngles.z);
			GuardarIdentificadores();
			GuardarIdentificadoresElementosRompibles();
			sincronizarEquipo.GuardarElementosEquipo();
			gestionarPartida.GuardarElementosEquipo();
			gestionarPartida.GuardarBarrasPersonaje();
			// Clearing the pause-menu request stops the whole save from repeating every frame.
			StartCoroutine(EsperarGuardando(2.5f));
			menuPausa.guardarPartida = false;
		}
		if (General.puederCargarElementosRompibles)
		{
			CargarElementoDelArrayDeIdentificadoresElementosRompibles();
			CargarElementosDentroDeIdentificadoresElementosRompibles();
			General.puederCargarElementosRompibles = false;
		}
		if (Input.GetKeyDown(KeyCode.C) || General.puedeCargarDatos)
		{
			print("cargaDatos");
			Entorno.CargarDatosDiaNoche();
			Lluvia.CargarDatosLluvia();
			gestionarPartida.CargarElementosEquipo();
			gestionarPartida.CargarBarrasPersonaje();
			GameObject.Find("Botones Barra Vida").GetComponent<sincronizarEquipo>().CargarElementosEquipo();
			// The flag is cleared before the identifiers load, so a request from the flag loads
			// once.
			General.puedeCargarDatos = false;
			CargarElementoDelArrayDeIdentificadores();
			CargarElementosDentroDeIdentificadores();
		}
		// The cont < trans.Length bound also indexes arrayObjetosInstanciasElementosRompibles, so
		// that array needs at least as many entries as trans.
		if (Input.GetKeyDown(KeyCode.I) && cont < trans.Length)
		{
			// GuardarTransformElemento.Start reads this flag to decide whether to rename and
			// record the new object.
			General.estaCreandoElemento = true;
			// Each press uses the next entry of both arrays; past the last point, I does nothing.
			Instantiate(arrayObjetosInstanciasElementosRompibles[cont], trans[cont].position, trans[cont].rotation);
			cont++;
		}
	}
}
