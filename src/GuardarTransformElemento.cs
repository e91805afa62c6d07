/*
 * Stores the position and Euler angles of placed objects in PlayerPrefs under keys that end with
 * the object's name. While General.estaCreandoElemento is set, Start renames the object with its
 * instance ID and records it in General.arrayIndentificadores at the current counter. It then
 * saves its transform and calls General.GuardarIdentificadores. Pressing G rewrites the current
 * transform without changing the list. GuardarElementoRompible uses the static helper for the same
 * keys.
 */
using System;
using UnityEngine;

[Serializable]
public class GuardarTransformElemento : MonoBehaviour
{
	public int identificador;

	public int tamanoIdentificador;

	public virtual void Start()
	{
		identificador = GetInstanceID();
		string indentificador = string.Empty + identificador;
		tamanoIdentificador = indentificador.Length;
		if (General.estaCreandoElemento)
		{
			// Renaming happens before saving, so the array entry and every key use the ID-suffixed
			// name.
			name = name.Replace("(Clone)", string.Empty);
			name = name + identificador;
			GuardarDatosElementos(name);
			General.GuardarIdentificadores();
		}
	}

	public virtual void GuardarDatosElementos(string indentificador)
	{
		// The counter is advanced only after all keys are written, at the end of this method.
		General.arrayIndentificadores[General.contadorIndentificadores] = indentificador;
		PlayerPrefs.SetInt("tamano" + indentificador, tamanoIdentificador);
		PlayerPrefs.SetFloat("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat("positionz" + indentificador, transform.position.z);
		// These store the Euler angles, which the loaders put back into eulerAngles.
		PlayerPrefs.SetFloat("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat("rotationz" + indentificador, transform.eulerAngles.z);
		General.contadorIndentificadores++;
	}

	public virtual void GuardarDatosElementosConBoton(string indentificador)
	{
		// Keys come from the current name, which carries the ID suffix if Start renamed the
		// object.
		indentificador = name;
		PlayerPrefs.SetInt("tamano" + indentificador, tamanoIdentificador);
		PlayerPrefs.SetFloat("positionx" + indentificador, transform.position.x);
		PlayerPrefs.SetFloat("positiony" + indentificador, transform.position.y);
		PlayerPrefs.SetFloat("positionz" + indentificador, transform.position.z);
		PlayerPrefs.SetFloat("rotationx" + indentificador, transform.eulerAngles.x);
		PlayerPrefs.SetFloat("rotationy" + indentificador, transform.eulerAngles.y);
		PlayerPrefs.SetFloat("rotationz" + indentificador, transform.eulerAngles.z);
	}

	/// <summary>
	/// The suffix length, position and Euler angles under an element's name: the keys the loaders read.
	/// </summary>
	public static void GuardarTamanoYTransform(string nombre, int tamano, Transform elemento)
	{
		PlayerPrefs.SetInt("tamano" + nombre, tamano);
		PlayerPrefs.SetFloat("positionx" + nombre, elemento.position.x);
		PlayerPrefs.SetFloat("positiony" + nombre, elemento.position.y);
		PlayerPrefs.SetFloat("positionz" + nombre, elemento.position.z);
		PlayerPrefs.SetFloat("rotationx" + nombre, elemento.eulerAngles.x);
		PlayerPrefs.SetFloat("rotationy" + nombre, elemento.eulerAngles.y);
		PlayerPrefs.SetFloat("rotationz" + nombre, elemento.eulerAngles.z);
	}

	public virtual void Update()
	{
		// Every object with this component answers G on its own, in the same frame as General's
		// save on G.
		if (Input.GetKeyDown(KeyCode.G))
		{
			print("gurada cube");
			GuardarDatosElementosConBoton(string.Empty);
		}
	}
}
