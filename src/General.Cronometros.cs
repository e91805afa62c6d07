using UnityEngine;
using System;
using UnityEngine.UI;

public partial class General : MonoBehaviour
{
	// Cargamos los datos relacionados con el craft entre las distintas escenas.
	public virtual void CargarDatosBancoConstruccion(BancoConstruccion script, string nombreBancoConstruccion, int numeroElemento)
	{
		// Nos aseguramos de que coja los datos pertinentes de la carpeta Construccion.
		script.nombreElementoCrafteandoConstruccion[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoConstruccion" + nombreBancoConstruccion + numeroElemento);
		// This and every read below need index numeroElemento to exist in each array on script, or
		// IndexOutOfRangeException is thrown. Every key in all six groups is prefix + bench name +
		// slot index, so bench "X", slot 2 reads "tiempoElementoCrafteandoConstruccionX2". Saving
		// must build the same keys.
		script.tiempoElementoCrafteandoConstruccion[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoConstruccion" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoConstruccion[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoConstruccion" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseConstruccion[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseConstruccion" + nombreBancoConstruccion + numeroElemento);
		// A key that was never saved reads as 0 through GetInt and GetFloat, so a slot with no
		// saved data comes back with zero time, position and amount.
		script.poscicionElementoCrafteandoseConstruccion[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseConstruccion" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarConstruccion[numeroElemento] = PlayerPrefs.GetInt("numeroElementoAFabricarConstruccion" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoConstruccion[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoConstruccion" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasConstruccion[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("flechasDesactivadasConstruccion" + nombreBancoConstruccion + numeroElemento));
		// This flag is only written here, set to 0 for this bench and slot once its group has been
		// read. PlayerPrefs keeps the change in memory until PlayerPrefs.Save or a normal quit.
		PlayerPrefs.SetInt("HaGuardadoTiempoConstruccion" + nombreBancoConstruccion + numeroElemento, 0);

		// Nos aseguramos de que coja los datos pertinentes de la carpeta Paredes.
		script.nombreElementoCrafteandoParedes[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoParedes" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoParedes[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoParedes" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoParedes[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoParedes" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseParedes[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseParedes" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseParedes[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseParedes" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarParedes[numeroElemento] = PlayerPrefs.GetInt("numeroElementoAFabricarParedes" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoParedes[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoParedes" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasParedes[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("flechasDesactivadasParedes" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt("HaGuardadoTiempoParedes" + nombreBancoConstruccion + numeroElemento, 0);

		// Nos aseguramos de que coja los datos pertinentes de la carpeta Columnas.
		script.nombreElementoCrafteandoColumnas[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoColumnas" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoColumnas[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoColumnas" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoColumnas[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoColumnas" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseColumnas[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseColumnas" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseColumnas[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseColumnas" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarColumnas[numeroElemento] = PlayerPrefs.GetInt("numeroElementoAFabricarColumnas" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoColumnas[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoColumnas" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasColumnas[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("flechasDesactivadasColumnas" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt("HaGuardadoTiempoColumnas" + nombreBancoConstruccion + numeroElemento, 0);

		// Nos aseguramos de que coja los datos pertinentes de la carpeta Suelos.
		script.nombreElementoCrafteandoSuelos[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoSuelos" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoSuelos[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoSuelos" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoSuelos[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoSuelos" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseSuelos[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseSuelos" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseSuelos[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseSuelos" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarSuelos[numeroElemento] = PlayerPrefs.GetInt("numeroElementoAFabricarSuelos" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoSuelos[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoSuelos" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasSuelos[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("flechasDesactivadasSuelos" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt("HaGuardadoTiempoSuelos" + nombreBancoConstruccion + numeroElemento, 0);

		// Nos aseguramos de que coja los datos pertinentes de la carpeta Tejados.
		script.nombreElementoCrafteandoTejados[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoTejados" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoTejados[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoTejados" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoTejados[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoTejados" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseTejados[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseTejados" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseTejados[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseTejados" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarTejados[numeroElemento] = PlayerPrefs.GetInt("numeroElementoAFabricarTejados" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoTejados[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoTejados" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasTejados[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("flechasDesactivadasTejados" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt("HaGuardadoTiempoTejados" + nombreBancoConstruccion + numeroElemento, 0);

		// Nos aseguramos de que coja los datos pertinentes de la carpeta OtrosElementos.
		script.nombreElementoCrafteandoOtrosElementos[numeroElemento] = PlayerPrefs.GetString("nombreElementoCrafteandoOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.tiempoElementoCrafteandoOtrosElementos[numeroElemento] = PlayerPrefs.GetFloat("tiempoElementoCrafteandoOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.estaCrafteandoElementoOtrosElementos[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("estaCrafteandoElementoOtrosElementos" + nombreBancoConstruccion + numeroElemento));
		script.pestanaDelElementoCrafteandoseOtrosElementos[numeroElemento] = PlayerPrefs.GetString("pestanaDelElementoCrafteandoseOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.poscicionElementoCrafteandoseOtrosElementos[numeroElemento] = PlayerPrefs.GetInt("poscicionElementoCrafteandoseOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.numeroElementoAFabricarOtrosElementos[numeroElemento] = PlayerPrefs.GetInt("numeroElementoAFabricarOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.nombreTexturaCogerElementoCreadoOtrosElementos[numeroElemento] = PlayerPrefs.GetString("nombreTexturaCogerElementoCreadoOtrosElementos" + nombreBancoConstruccion + numeroElemento);
		script.flechasDesactivadasOtrosElementos[numeroElemento] = General.ConvertirStringToBoolean(PlayerPrefs.GetString("flechasDesactivadasOtrosElementos" + nombreBancoConstruccion + numeroElemento));
		PlayerPrefs.SetInt("HaGuardadoTiempoOtrosElementos" + nombreBancoConstruccion + numeroElemento, 0);
		
		// Ahora acabamos de cargar el número de elementos crafteados, ya descritos en los elementos anteriores antes descritos.
		script.contNumeroElementosCraftenado = PlayerPrefs.GetInt("contNumeroElementosCraftenado" + nombreBancoConstruccion);

	}

	// Decidimos el tiempo que tardará en aparecer un zombi.
	public virtual float DameTiempoEsperaReaparicionZombie(float valorMinimo, float valorMaximo)
	{
		// The float overload of Random.Range includes both limits, so valorMaximo itself can be
		// returned.
		return UnityEngine.Random.Range(valorMinimo, valorMaximo);
	}

	// Nos hacemos un cronometro para el tiempo de espera que queremos permitir antes de que reaparezca un zombi.
	public virtual float CronometroReaparecerZombie(float segundosEspera)
	{
		// Time.deltaTime follows Time.timeScale, so the count stops while timeScale is 0. Call
		// once per frame, because each extra call in the same frame adds deltaTime again.
		tiempoReaparicionZombie += Time.deltaTime;
		if (tiempoReaparicionZombie >= segundosEspera)
		{
			// The accumulator is not reset in this method, so once the wait is reached every later
			// call returns the running total. Example: with segundosEspera 3 at 60 frames a
			// second, about 180 calls pass before a value near 3 is returned. It can overshoot by
			// up to one frame, as in 3.01.
			return tiempoReaparicionZombie;
		}
		// 0 means the wait is not over. With segundosEspera at 0 or below, the check passes on the
		// first call.
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaA - posicionBoton0.
	 */
	public static float CronometroCraftA0(float segundosEspera)
	{
		// This counter is static, so every General instance shares it and it keeps its value
		// across scene loads. It follows the zombie timer's rules: 0 until segundosEspera is
		// reached, then the running total on every call, because nothing here resets
		// tiempoTranscurridoA0.
		tiempoTranscurridoA0 += Time.deltaTime;
		if (tiempoTranscurridoA0 >= segundosEspera)
		{
			return tiempoTranscurridoA0;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaA - posicionBoton1.
	 */
	public static float CronometroCraftA1(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoA1, under the same rules as CronometroCraftA0.
		tiempoTranscurridoA1 += Time.deltaTime;
		if (tiempoTranscurridoA1 >= segundosEspera)
		{
			return tiempoTranscurridoA1;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaA - posicionBoton2.
	 */
	public static float CronometroCraftA2(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoA2, under the same rules as CronometroCraftA0.
		tiempoTranscurridoA2 += Time.deltaTime;
		if (tiempoTranscurridoA2 >= segundosEspera)
		{
			return tiempoTranscurridoA2;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaB - posicionBoton0.
	 */
	public static float CronometroCraftB0(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoB0, under the same rules as CronometroCraftA0.
		tiempoTranscurridoB0 += Time.deltaTime;
		if (tiempoTranscurridoB0 >= segundosEspera)
		{
			return tiempoTranscurridoB0;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaB - posicionBoton1.
	 */
	public static float CronometroCraftB1(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoB1, under the same rules as CronometroCraftA0.
		tiempoTranscurridoB1 += Time.deltaTime;
		if (tiempoTranscurridoB1 >= segundosEspera)
		{
			return tiempoTranscurridoB1;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaB - posicionBoton2.
	 */
	public static float CronometroCraftB2(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoB2, under the same rules as CronometroCraftA0.
		tiempoTranscurridoB2 += Time.deltaTime;
		if (tiempoTranscurridoB2 >= segundosEspera)
		{
			return tiempoTranscurridoB2;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaC - posicionBoton0.
	 */
	public static float CronometroCraftC0(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoC0, under the same rules as CronometroCraftA0.
		tiempoTranscurridoC0 += Time.deltaTime;
		if (tiempoTranscurridoC0 >= segundosEspera)
		{
			return tiempoTranscurridoC0;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaC - posicionBoton1.
	 */
	public static float CronometroCraftC1(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoC1, under the same rules as CronometroCraftA0.
		tiempoTranscurridoC1 += Time.deltaTime;
		if (tiempoTranscurridoC1 >= segundosEspera)
		{
			return tiempoTranscurridoC1;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaC - posicionBoton2.
	 */
	public static float CronometroCraftC2(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoC2, under the same rules as CronometroCraftA0.
		tiempoTranscurridoC2 += Time.deltaTime;
		if (tiempoTranscurridoC2 >= segundosEspera)
		{
			return tiempoTranscurridoC2;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaD - posicionBoton0.
	 */
	public static float CronometroCraftD0(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoD0, under the same rules as CronometroCraftA0.
		tiempoTranscurridoD0 += Time.deltaTime;
		if (tiempoTranscurridoD0 >= segundosEspera)
		{
			return tiempoTranscurridoD0;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaD - posicionBoton1.
	 */
	public static float CronometroCraftD1(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoD1, under the same rules as CronometroCraftA0.
		tiempoTranscurridoD1 += Time.deltaTime;
		if (tiempoTranscurridoD1 >= segundosEspera)
		{
			return tiempoTranscurridoD1;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaD - posicionBoton2.
	 */
	public static float CronometroCraftD2(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoD2, under the same rules as CronometroCraftA0.
		tiempoTranscurridoD2 += Time.deltaTime;
		if (tiempoTranscurridoD2 >= segundosEspera)
		{
			return tiempoTranscurridoD2;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaE - posicionBoton0.
	 */
	public static float CronometroCraftE0(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoE0, under the same rules as CronometroCraftA0.
		tiempoTranscurridoE0 += Time.deltaTime;
		if (tiempoTranscurridoE0 >= segundosEspera)
		{
			return tiempoTranscurridoE0;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaE - posicionBoton1.
	 */
	public static float CronometroCraftE1(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoE1, under the same rules as CronometroCraftA0.
		tiempoTranscurridoE1 += Time.deltaTime;
		if (tiempoTranscurridoE1 >= segundosEspera)
		{
			return tiempoTranscurridoE1;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaE - posicionBoton2.
	 */
	public static float CronometroCraftE2(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoE2, under the same rules as CronometroCraftA0.
		tiempoTranscurridoE2 += Time.deltaTime;
		if (tiempoTranscurridoE2 >= segundosEspera)
		{
			return tiempoTranscurridoE2;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaF - posicionBoton0.
	 */
	public static float CronometroCraftF0(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoF0, under the same rules as CronometroCraftA0.
		tiempoTranscurridoF0 += Time.deltaTime;
		if (tiempoTranscurridoF0 >= segundosEspera)
		{
			return tiempoTranscurridoF0;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaF - posicionBoton1.
	 */
	public static float CronometroCraftF1(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoF1, under the same rules as CronometroCraftA0.
		tiempoTranscurridoF1 += Time.deltaTime;
		if (tiempoTranscurridoF1 >= segundosEspera)
		{
			return tiempoTranscurridoF1;
		}
		return 0;
	}

	/* Nos creamos un cronometro para el tiempo de espera que queremos permitir antes de poder craftear,
	 * en este caso usamos pestañaF - posicionBoton2.
	 */
	public static float CronometroCraftF2(float segundosEspera)
	{
		// Uses its own counter, tiempoTranscurridoF2, under the same rules as CronometroCraftA0.
		tiempoTranscurridoF2 += Time.deltaTime;
		if (tiempoTranscurridoF2 >= segundosEspera)
		{
			return tiempoTranscurridoF2;
		}
		return 0;
	}

	/* Nos comprobamos si el equipo está lleno por si se diese el caso que nos quedemos el contador en el 99 y 
	 * seguimos cogiendo y no añadimos más.
	 */
	public static bool DimeSiEstaCompletamenteLlenoEquipo(string nombreElemento)
	{
		// Returns true unless some slot holds this item with fewer than 99. So it is also true
		// when the item is not in the equipment at all, or when objetosEquipo is empty.
		int cont = 0;
		bool encontrado = false;
		bool salida = true;
		while (cont < sincronizarEquipo.objetosEquipo.Length && encontrado == false)
		{
			// Logs once for every slot visited, on every call.
			print("contEquipo= " + cont);
			// contadoresObjetosColectables is read at the same index as objetosEquipo, so it must
			// be at least as long. Every slot needs a sprite for the name comparison.
			if (sincronizarEquipo.objetosEquipo[cont].sprite.name == nombreElemento && sincronizarEquipo.contadoresObjetosColectables[cont] < 99)
			{
				print("nombreEquipo= " + sincronizarEquipo.objetosEquipo[cont].sprite.name);
				print("nombreElemento= " + nombreElemento);
				salida = false;
				// Stops at the first stack with room, since one is enough to say the equipment is
				// not full for this item.
				encontrado = true;
			}
			cont++;
		}
		return salida;
	}

	/* Decidimois si podemos coger o no el elemento, esto quiere decir que usaremos dos slots o uno y un
	 * par de cositas más.
	 */
	public static bool DimeSiSePuedeCogerONo(string nombreElementoARecoger, int numeroElementosFabricados)
	{
		// Returns whether the batch can be picked up. As side effects it fills
		// numeroElementosAPonerEnEquipo, numeroElementoACoger or
		// diferenciaAPonerEnElSegundoElemento for the caller to read. Slots and counters are
		// matched by index, and every slot needs a sprite because slots are compared by sprite
		// name.
		int cont = 0;
		int contNombreIgual = 0;
		int contComprobar = 0;
		int contVacios = 0;
		bool comprobar = false;
		// Each check starts anew: a refused check must not leave comprobarMas raised for the next.
		comprobarMas = false;
		while (cont < sincronizarEquipo.objetosEquipo.Length)
		{
			if (sincronizarEquipo.objetosEquipo[cont].sprite.name == nombreElementoARecoger && sincronizarEquipo.contadoresObjetosColectables[cont] < 99)
			{
				// Only the first slot with this name and fewer than 99 is used. The sum is the
				// stack's count after adding the whole batch.
				contComprobar = sincronizarEquipo.contadoresObjetosColectables[cont] + numeroElementosFabricados;
				// Setting cont to Length ends the search at this slot, even if a later stack of
				// the same item has more room.
				cont = sincronizarEquipo.objetosEquipo.Length;
				// comprobarMas is a class field, not a local, cleared at the start of this call. It
				// marks that a partial stack was found and is read by both checks below.
				comprobarMas = true;
			}
			else
			{
				cont++;
			}
		}
		if (comprobarMas == true)
		{
			if (contComprobar > 99)
			{
				while (contNombreIgual < sincronizarEquipo.objetosEquipo.Length)
				{
					// A slot counts as empty when its sprite is named "Vacio Bolsa". The first one
					// found is enough, and setting contNombreIgual to Length below ends the search
					// there.
					if (sincronizarEquipo.objetosEquipo[contNombreIgual].sprite.name == "Vacio Bolsa")
					{
						contVacios++;
						if (contVacios >= 1)
						{
							comprobar = true;
							numeroElementosAPonerEnEquipo = 2;
							// Example: a stack of 95 plus 10 made gives contComprobar 105, so the
							// first stack is filled to 99 and the 6 left over go to the empty slot
							// found here. The overflow always goes into one second slot.
							diferenciaAPonerEnElSegundoElemento = contComprobar - 99;
							contNombreIgual = sincronizarEquipo.objetosEquipo.Length;
						}
					}
					contNombreIgual++;
				}
				// With no empty slot the overflow has nowhere to go, so the pick-up is refused.
				if (contVacios == 0)
				{
					comprobar = false;
				}
			}
			else if (contComprobar <= 99)
			{
				// Example: a stack of 40 plus 5 made gives 45, the new count for that single slot.
				numeroElementosAPonerEnEquipo = 1;
				numeroElementoACoger = contComprobar;
				comprobar = true;
			}
		}
		if (!(comprobarMas))
		{
			// With no partial stack of this item, the whole batch is taken as a fresh count, so 7
			// made gives 7.
			numeroElementoACoger = numeroElementosFabricados;
			comprobar = true;
		}
		return comprobar;
	}

}
