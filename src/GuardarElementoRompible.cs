/*
 * Saves the state of one breakable element under keys that end with its name. On Start during a
 * first-time session, the element takes an ID-suffixed name, adds it to General's list, and stores
 * its transform and scale. When the pause menu requests a save, Update writes the element's health
 * and destroyed flag once, because primeraVezGuardar is never set back to true here.
 */
using System;
using UnityEngine;

[Serializable]
public class GuardarElementoRompible : MonoBehaviour
{
	public int identificador;

	public int tamanoIdentificador;

	public float vidaActualElemento;

	public bool primeraVezGuardar;

	public string nombreElementoRompible;

	public int elementoRompibleDestruido;

	public GuardarElementoRompible()
	{
		primeraVezGuardar = true;
	}

	public virtual void GuardarDatosElementos(string indentificador)
	{
		PlayerPrefs.SetInt("HaGuardado" + indentificador, 1);
		PlayerPrefs.SetFloat("vidaActualElemento" + indentificador, vidaActualElemento);
		PlayerPrefs.SetInt("SeHaDestruido" + indentificador, elementoRompibleDestruido);
	}

	/// <summary>
	/// The first time, the element registers itself under its name and instance ID with its
	/// transform, as GuardarTransformElemento does for placed pieces. A loaded game skips it.
	/// </summary>
	public virtual void Start()
	{
		if (General.entraPrimeraVezElementoRompible)
		{
			identificador = GetInstanceID();
			// This is the character count of the ID, including a minus sign. For example, -1234
			// gives 5, the number of trailing name characters that form the ID.
			tamanoIdentificador = (string.Empty + identificador).Length;
			// For example, "Roca(Clone)" with ID -1234 becomes "Roca-1234".
			name = name.Replace("(Clone)", string.Empty) + identificador;
			nombreElementoRompible = name;
			// The name is written at the current counter, and the counter then advances, so the
			// array needs a free slot.
			General.arrayIndentificadoresElementosRompibles[General.contadorIndentificadoresElementosRompibles++] = name;
			GuardarTransformElemento.GuardarTamanoYTransform(name, tamanoIdentificador, transform);
			PlayerPrefs.SetFloat("scalex" + name, transform.localScale.x);
			PlayerPrefs.SetFloat("scaley" + name, transform.localScale.y);
			PlayerPrefs.SetFloat("scalez" + name, transform.localScale.z);
		}
	}

	public virtual void Update()
	{
		if (menuPausa.guardarPartida)
		{
			if (primeraVezGuardar)
			{
				// The element's name is the key suffix, matching the keys written in Start.
				GuardarDatosElementos(name);
				primeraVezGuardar = false;
			}
		}
	}
}
