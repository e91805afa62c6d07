using System;
using UnityEngine;

public partial class General : MonoBehaviour
{
	/// <summary>
	/// Runs every frame: the zombie spawn check, debug keys, saving and loading, in that order.
	/// </summary>
	public virtual void Update()
	{
		if (General.dameValorEspera)
		{
			// A new wait is drawn only when the flag is set, so the same wait holds until
			// something raises the flag again.
			General.valorEsperaReaparicionZombie = DameTiempoEsperaReaparicionZombie(valorEsperaMinimoReaparicionZombie, valorEsperaMaximoReaparicionZombie);
			print("valorEsperaReaparicionZombie=" + General.valorEsperaReaparicionZombie);
			General.dameValorEspera = false;
		}
		bool flag = default(bool);
		// True once the timer reaches the wait; CronometroReaparecerZombie is given the wait
		// itself as its limit.
		flag = !(CronometroReaparecerZombie(General.valorEsperaReaparicionZombie) < General.valorEsperaReaparicionZombie);
		if (flag)
		{
			bool flag2 = default(bool);
			flag2 = !General.estaDentroAlgunElemento;
			if (flag2)
			{
				bool flag3 = default(bool);
				flag3 = Entorno.noche;
				if (flag3)
				{
					bool flag4 = default(bool);
					// Spawning also needs this one-shot flag, so at most one zombie appears until
					// it is set back to true.
					flag4 = General.primeraVezInstanciaZombie;
					if (flag4)
					{
						bool flag5 = default(bool);
						flag5 = General.puedeInstanciarZombie;
						if (flag5)
						{
							// The offset is drawn separately on x and z between the player's
							// coordinate and that plus valorASumarPosicionInsZombie, so the zombie
							// always lands on the positive side; with player x 10 and an offset of
							// 5, x falls in 10 to 15.
							UnityEngine.Object.Instantiate(zombie, new Vector3(UnityEngine.Random.Range(Jugabilidad.personaje.transform.position.x, Jugabilidad.personaje.transform.position.x + valorASumarPosicionInsZombie), Jugabilidad.personaje.transform.position.y, UnityEngine.Random.Range(Jugabilidad.personaje.transform.position.z, Jugabilidad.personaje.transform.position.z + valorASumarPosicionInsZombie)), Jugabilidad.personaje.transform.rotation);
							General.primeraVezInstanciaZombie = false;
						}
					}
				}
			}
		}
		bool flag6 = default(bool);
		flag6 = Input.GetKeyDown(KeyCode.M);
		if (flag6)
		{
			MostrarContenido();
		}
		bool flag7 = default(bool);
		flag7 = Input.GetKeyDown(KeyCode.D);
		if (flag7)
		{
			print("borrnado datos");
			// Clears every stored key, including the save made with G.
			PlayerPrefs.DeleteAll();
		}
		bool flag8 = default(bool);
		flag8 = Input.GetKeyDown(KeyCode.G);
		if (!flag8)
		{
			// A save asked for by the pause menu runs exactly as the G key does, and the flag is
			// cleared at the end.
			flag8 = menuPausa.guardarPartida;
		}
		if (flag8)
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
			StartCoroutine_Auto(EsperarGuardando(2.5f));
			menuPausa.guardarPartida = false;
		}
		bool flag9 = default(bool);
		flag9 = General.puederCargarElementosRompibles;
		if (flag9)
		{
			CargarElementoDelArrayDeIdentificadoresElementosRompibles();
			CargarElementosDentroDeIdentificadoresElementosRompibles();
			General.puederCargarElementosRompibles = false;
		}
		bool flag10 = default(bool);
		flag10 = Input.GetKeyDown(KeyCode.C);
		if (!flag10)
		{
			flag10 = General.puedeCargarDatos;
		}
		if (flag10)
		{
			print("cargaDatos");
			Entorno.CargarDatosDiaNoche();
			Lluvia.CargarDatosLluvia();
			gestionarPartida.CargarElementosEquipo();
			gestionarPartida.CargarBarrasPersonaje();
			((sincronizarEquipo)GameObject.Find("Botones Barra Vida").GetComponent(typeof(sincronizarEquipo))).CargarElementosEquipo();
			// Cleared before the identifiers are loaded, so a load requested through the flag runs
			// once.
			General.puedeCargarDatos = false;
			CargarElementoDelArrayDeIdentificadores();
			CargarElementosDentroDeIdentificadores();
		}
		bool flag11 = default(bool);
		flag11 = Input.GetKeyDown(KeyCode.I) && cont < trans.Length;
		if (flag11)
		{
			General.estaCreandoElemento = true;
			// Each press uses the next entry of both arrays; past the last point, I does nothing.
			UnityEngine.Object.Instantiate(arrayObjetosInstanciasElementosRompibles[cont], trans[cont].position, trans[cont].rotation);
			cont++;
		}
	}

	public virtual void Main()
	{
	}
}
