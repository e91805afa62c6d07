/*
 * Holds base life, strength and agility values for three character types as static ints, so other
 * code reads them through the class without needing an instance; Start and Update do nothing.
 */
using UnityEngine;

[System.Serializable]
public class AtributosPersonaje : MonoBehaviour {
[System.NonSerialized]
public static int vidaMecanico=10;
[System.NonSerialized]
public static int fuerzaMecanico=20;
[System.NonSerialized]
public static int agilidadMecanico=5;
[System.NonSerialized]
public static int vidaPolicia=10;
[System.NonSerialized]
public static int fuerzaPolicia=12;
[System.NonSerialized]
public static int agilidadPolicia=10;
[System.NonSerialized]
public static int vidaModelo=10;
[System.NonSerialized]
public static int fuerzaModelo=6;
[System.NonSerialized]
public static int agilidadModelo=20;

public void Start () {
}

public void Update () {
	
}
}
