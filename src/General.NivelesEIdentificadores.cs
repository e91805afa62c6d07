/*
 * Part of the General MonoBehaviour: element display names map to gameplay numbers and categories,
 * two identifier arrays are saved to and restored from PlayerPrefs, and saved breakable elements
 * are rebuilt in the scene. The static switch tables give experience, required crafting level (one
 * table for the workbench, one for the furnace), crafting time and yes/no category tests, and each
 * one falls back to 0, null or false for names it does not list. GuardarIdentificadores and
 * GuardarIdentificadoresElementosRompibles write a count and then one string per slot; the two
 * Cargar methods read those keys back into the class's static arrays and counters.
 * CargarElementosDentroDeIdentificadoresElementosRompibles then walks the breakable array, strips
 * each identifier's numeric suffix, finds the prefab with DameObjetoSegunNombre and restores
 * position, rotation, scale and health from per-identifier keys. So the array must be loaded
 * before that method runs, and the prefab arrays must already be filled.
 */
using System;
using UnityEngine;
using System.Collections;

public partial class General : MonoBehaviour
{
    /// <summary>
    /// Experience a character earns for an element, picked by exact, case-sensitive name match.
    /// Most cases draw from UnityEngine.Random.Range(int, int), whose upper bound is exclusive:
    /// Range(70, 120) gives 70 through 119. Each call draws a new value, so two calls with the same
    /// name can differ.
    /// </summary>
    public static int DameExperienciaPersonajeSegunElemento(string nombreElemento)
    {
        int experiencia;

        switch (nombreElemento)
        {
            // Enemy entry; its range is among the highest in the table.
            case "Zombie_1":
                experiencia = UnityEngine.Random.Range(70, 120);
                break;

                /////COSAS NATURALAS A ROMPER//////{

            case "Nogal":
                // Natural elements that can be broken: trees, rocks, sand, soil, shrubs and water,
                // each with its own random range.
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Roble":
                experiencia = UnityEngine.Random.Range(60, 65);
                break;
            case "Pino":
                experiencia = UnityEngine.Random.Range(60, 70);
                break;
            case "Palmera Cocotera":
                experiencia = UnityEngine.Random.Range(50, 80);
                break;
            case "Palmera Platanera":
                experiencia = UnityEngine.Random.Range(50, 80);
                break;
            case "Manzano":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Naranjo":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Encina":
                experiencia = UnityEngine.Random.Range(60, 90);
                break;
            case "Piedra 1":
                experiencia = UnityEngine.Random.Range(60, 90);
                break;
            case "Piedra 2":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Piedra 3":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Piedra 4":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Piedra 5":
                experiencia = UnityEngine.Random.Range(55, 75);
                break;
            case "Piedra 6":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Piedra 7":
                experiencia = UnityEngine.Random.Range(55, 70);
                break;
            case "Piedra 8":
                experiencia = UnityEngine.Random.Range(45, 60);
                break;
            case "Piedra 9":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Piedra 10":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Piedra 11":
                experiencia = UnityEngine.Random.Range(60, 90);
                break;
            case "Arena 1":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Tierra 2":
                // The numbered soil variants ("Tierra 2" to "Tierra 10") give a fixed 60 with no
                // random draw. "Tierra 1" is not listed and falls to the default.
                experiencia = 60;
                break;
            case "Tierra 3":
                experiencia = 60;
                break;
            case "Tierra 4":
                experiencia = 60;
                break;
            case "Tierra 5":
                experiencia = 60;
                break;
            case "Tierra 6":
                experiencia = 60;
                break;
            case "Tierra 7":
                experiencia = 60;
                break;
            case "Tierra 8":
                experiencia = 60;
                break;
            case "Tierra 9":
                experiencia = 60;
                break;
            case "Tierra 10":
                experiencia = 60;
                break;
            case "Matorral 1":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Matorral 2":
                experiencia = UnityEngine.Random.Range(55, 80);
                break;
            case "Matorral 3":
                experiencia = UnityEngine.Random.Range(55, 80);
                break;
            case "Matorral 4":
                experiencia = UnityEngine.Random.Range(45, 55);
                break;
            case "Matorral 5":
                experiencia = UnityEngine.Random.Range(50, 65);
                break;
            case "Matorral 6":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
            case "Agua":
                experiencia = UnityEngine.Random.Range(50, 70);
                break;
                /////COSAS NATURALAS A ROMPER//////}

                /////CUALESQUIERA PUEDE CREAR///{
            case "Herramienta de Destruccion":
                // The same names also appear in DameNivelRequeridoSegunNombreElementoCraft and
                // DameTiempoSegunNombreElemento, so an item crafted at the workbench has an
                // experience value, a level and a time under one key.
                experiencia = UnityEngine.Random.Range(20, 25);
                break;

                /////CUALESQUIERA PUEDE CREAR///}

                /////HERRAMIENTAS//////{
            case "Palo de Madera":
                experiencia = UnityEngine.Random.Range(10, 20);
                break;
            case "Espada Corta":
                experiencia = UnityEngine.Random.Range(100, 150);
                break;
            case "Palo de Pesca":
                experiencia = UnityEngine.Random.Range(25, 45);
                break;
            case "Hacha de Piedra":
                experiencia = UnityEngine.Random.Range(25, 45);
                break;
            case "Hacha de Metal":
                experiencia = UnityEngine.Random.Range(50, 85);
                break;
            case "Pico de Piedra":
                experiencia = UnityEngine.Random.Range(25, 45);
                break;
            case "Pico de Metal":
                experiencia = UnityEngine.Random.Range(50, 85);
                break;
            case "Martillo de Piedra":
                experiencia = UnityEngine.Random.Range(25, 45);
                break;
            case "Martillo de Metal":
                experiencia = UnityEngine.Random.Range(50, 85);
                break;
            case "Lanza de Piedra":
                experiencia = UnityEngine.Random.Range(25, 45);
                break;
            case "Lanza de Metal":
                experiencia = UnityEngine.Random.Range(25, 45);
                break;
            case "Antorcha Corta":
                experiencia = UnityEngine.Random.Range(25, 45);
                break;
            case "Antorcha Larga":
                experiencia = UnityEngine.Random.Range(50, 85);
                break;
            case "Cuchillo de Piedra":
                experiencia = UnityEngine.Random.Range(25, 45);
                break;
            case "Cuchillo de Metal":
                experiencia = UnityEngine.Random.Range(50, 85);
                break;
            case "Cubo de Madera":
                experiencia = UnityEngine.Random.Range(20, 45);
                break;
            case "Cubo de Metal":
                experiencia = UnityEngine.Random.Range(50, 85);
                break;
            case "Pala de Madera":
                experiencia = UnityEngine.Random.Range(20, 45);
                break;
            case "Pala de Metal":
                experiencia = UnityEngine.Random.Range(50, 85);
                break;
            case "Arco":
                // Arco, Ballesta and Cerbatana give a fixed 20 instead of a range.
                experiencia = 20;
                break;
            case "Ballesta":
                experiencia = 20;
                break;
            case "Cerbatana":
                experiencia = 20;
                break;
                /////HERRAMIENTAS//////}

                /////CAMAS DE ALMACEN//////{
            case "Cama de Hojas":
                // Beds, storage and work stations. Espejo, Pozo and Totem give a fixed 20.
                experiencia = UnityEngine.Random.Range(20, 45);
                break;
            case "Hamaca":
                experiencia = UnityEngine.Random.Range(50, 85);
                break;
            case "Cama de Hojas y Fibra":
                experiencia = UnityEngine.Random.Range(95, 110);
                break;
            case "Cama Grande":
                experiencia = UnityEngine.Random.Range(20, 45);
                break;
            case "Almacen Pequeño":
                experiencia = UnityEngine.Random.Range(20, 45);
                break;
            case "Almacen Mediano":
                experiencia = UnityEngine.Random.Range(20, 45);
                break;
            case "Almacen Grande":
                experiencia = UnityEngine.Random.Range(100, 150);
                break;
            case "Banco de Trabajo":
                experiencia = UnityEngine.Random.Range(100, 45);
                break;
            case "Banco de Construccion":
                experiencia = UnityEngine.Random.Range(100, 130);
                break;
            case "Horno":
                experiencia = UnityEngine.Random.Range(75, 90);
                break;
            case "Hoguera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Espejo":
                experiencia = 20;
                break;
            case "Pozo":
                experiencia = 20;
                break;
            case "Totem":
                experiencia = 20;
                break;
                /////CAMAS DE ALMACEN//////}

                /////BLOQUES DE CONSTRUCCION//////{
            case "Bloque de Construccion Andamio":
                // Every construction piece in this group draws from the same range,
                // Random.Range(30, 45), which is 30 to 44. These names match the furnace level
                // table below.
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Bloque de Construccion Base de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Bloque de Construccion Planta de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Bloque de Construccion Escalera de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Bloque de Construccion Balcon de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Bloque de Construccion Base de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Bloque de Construccion Planta de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Bloque de Construccion Escalera de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Bloque de Construccion Balcon de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pared de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pared de Madera con Ventana":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pared de Madera con Puerta":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "SemiPared de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pared de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pared de Piedra con Ventana":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pared de Piedra con Puerta":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "SemiPared de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pilar de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pilar Corto de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pilar de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Pilar Corto de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Suelo de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Suelo de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Tejado de Madera":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Tejado de Piedra":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Escalera de Madera 1":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Escalera de Madera 2":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Escalera de Piedra 1":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Escalera de Piedra 2":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
                /////BLOQUES DE CONSTRUCCION//////}

                /////OBJETOS SUELTOS//////{
            case "Carbon":
                // Loose materials and animals. Carbon, Clavo and Tela are also the non-block
                // entries of the furnace level table.
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Clavo":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Tela":
                experiencia = UnityEngine.Random.Range(30, 45);
                break;
            case "Gallina":
                experiencia = UnityEngine.Random.Range(30, 60);
                break;
            case "Cerdo":
                experiencia = UnityEngine.Random.Range(40, 75);
                break;
            default:
                // Any name not listed, including null or a name with different casing or spacing,
                // gives 0 experience instead of an error.
                experiencia = 0;
                break;
                /////CERDO//////}
        }	

        return experiencia;
    }

    /// <summary>
    /// Level needed to craft an item at the workbench, returned as a numeric string such as "10"
    /// and not as an int, so callers must parse it before comparing. Its names are the same set as
    /// the crafting time table, and none of them appears in the furnace table, so for any name at
    /// most one of the two level methods returns non-null.
    /// </summary>
    public static string DameNivelRequeridoSegunNombreElementoCraft(string nombreElemento)
    {
        // Stays null for any name not in the table, since the switch has no default. Callers get
        // null and not a level for unknown or furnace-only items.
        string nivelRequerido=null;

        switch (nombreElemento)
        {
            /////ENCENIDOS DEL BANCO DE TRABAJO//////{
            case "Herramienta de Destruccion":
                nivelRequerido="3";
                break;
            case "Palo de Madera":
                nivelRequerido="1";
                break;
            case "Espada Corta":
                // Espada Corta has the highest workbench requirement here, "50"; most of the other
                // listed entries are "1" to "18".
                nivelRequerido="50";
                break;
            case "Palo de Pesca":
                nivelRequerido="1";
                break;
            case "Hacha de Piedra":
                nivelRequerido="3";
                break;
            case "Hacha de Metal":
                nivelRequerido="10";
                break;
            case "Pico de Piedra":
                nivelRequerido="3";
                break;
            case "Pico de Metal":
                nivelRequerido="10";
                break;
            case "Martillo de Piedra":
                nivelRequerido="2";
                break;
            case "Martillo de Metal":
                nivelRequerido="2";
                break;
            case "Lanza de Piedra":
                nivelRequerido="2";
                break;
            case "Lanza de Metal":
                nivelRequerido="3";
                break;
            case "Antorcha Corta":
                nivelRequerido="5";
                break;
            case "Antorcha Larga":
                nivelRequerido="10";
                break;
            case "Cuchillo de Piedra":
                nivelRequerido="3";
                break;
            case "Cuchillo de Metal":
                nivelRequerido="10";
                break;
            case "Cubo de Madera":
                nivelRequerido="3";
                break;
            case "Cubo de Metal":
                nivelRequerido="10";
                break;
            case "Pala de Madera":
                nivelRequerido="3";
                break;
            case "Pala de Metal":
                nivelRequerido="10";
                break;
            case "Arco":
                nivelRequerido="3";
                break;
            case "Ballesta":
                nivelRequerido="3";
                break;
            case "Cerbatana":
                nivelRequerido="3";
                break;
            case "Cama de Hojas":
                nivelRequerido="3";
                break;
            case "Hamaca":
                nivelRequerido="10";
                break;
            case "Cama de Hojas y Fibra":
                nivelRequerido="16";
                break;
            case "Cama Grande":
                nivelRequerido="3";
                break;
            case "Almacen Pequeño":
                nivelRequerido="3";
                break;
            case "Almacen Mediano":
                nivelRequerido="3";
                break;
            case "Almacen Grande":
                nivelRequerido="18";
                break;
            case "Banco de Trabajo":
                nivelRequerido="3";
                break;
            case "Banco de Construccion":
                nivelRequerido="8";
                break;
            case "Horno":
                nivelRequerido="6";
                break;
            case "Hoguera":
                nivelRequerido="3";
                break;
            case "Espejo":
                nivelRequerido="3";
                break;
            case "Pozo":
                nivelRequerido="3";
                break;
            case "Totem":
                nivelRequerido="3";
                break;
                /////ENCENIDOS DEL BANCO DE TRABAJO//////}
        }	
        return nivelRequerido;
    }

    /// <summary>
    /// Level needed for items made at the furnace: construction blocks, walls, pillars, floors,
    /// roofs, stairs and the Carbon, Clavo and Tela materials. Like the workbench table it returns
    /// a string, and null for names it does not list.
    /// </summary>
    public static string DameNivelRequeridoSegunNombreElementoCraftHorno(string nombreElemento)
    {
        string nivelRequerido=null;

        switch (nombreElemento)
        {
                /////OBJETOS PARA HORNO//////{
            case "Bloque de Construccion Andamio":
                // Wooden pieces need "8" and their stone versions need "12", across every block,
                // wall, pillar, floor, roof and stair pair.
                nivelRequerido="8";
                break;
            case "Bloque de Construccion Base de Madera":
                nivelRequerido="8";
                break;
            case "Bloque de Construccion Planta de Madera":
                nivelRequerido="8";
                break;
            case "Bloque de Construccion Escalera de Madera":
                nivelRequerido="8";
                break;
            case "Bloque de Construccion Balcon de Madera":
                nivelRequerido="8";
                break;
            case "Bloque de Construccion Base de Piedra":
                nivelRequerido="12";
                break;
            case "Bloque de Construccion Planta de Piedra":
                nivelRequerido="12";
                break;
            case "Bloque de Construccion Escalera de Piedra":
                nivelRequerido="12";
                break;
            case "Bloque de Construccion Balcon de Piedra":
                nivelRequerido="12";
                break;
            case "Pared de Madera":
                nivelRequerido="8";
                break;
            case "Pared de Madera con Ventana":
                nivelRequerido="8";
                break;
            case "Pared de Madera con Puerta":
                nivelRequerido="8";
                break;
            case "SemiPared de Madera":
                nivelRequerido="8";
                break;
            case "Pared de Piedra":
                nivelRequerido="12";
                break;
            case "Pared de Piedra con Ventana":
                nivelRequerido="12";
                break;
            case "Pared de Piedra con Puerta":
                nivelRequerido="12";
                break;
            case "SemiPared de Piedra":
                nivelRequerido="12";
                break;
            case "Pilar de Madera":
                nivelRequerido="8";
                break;
            case "Pilar Corto de Madera":
                nivelRequerido="8";
                break;
            case "Pilar de Piedra":
                nivelRequerido="12";
                break;
            case "Pilar Corto de Piedra":
                nivelRequerido="12";
                break;
            case "Suelo de Madera":
                nivelRequerido="8";
                break;
            case "Suelo de Piedra":
                nivelRequerido="12";
                break;
            case "Tejado de Madera":
                nivelRequerido="8";
                break;
            case "Tejado de Piedra":
                nivelRequerido="12";
                break;
            case "Escalera de Madera 1":
                nivelRequerido="8";
                break;
            case "Escalera de Madera 2":
                nivelRequerido="8";
                break;
            case "Escalera de Piedra 1":
                nivelRequerido="12";
                break;
            case "Escalera de Piedra 2":
                nivelRequerido="12";
                break;

            case "Carbon":
                nivelRequerido="2";
                break;
            case "Clavo":
                nivelRequerido="3";
                break;
            case "Tela":
                nivelRequerido="3";
                break;
                /////OBJETOS PARA HORNO//////}
        }	
        return nivelRequerido;
    }

    /// <summary>
    /// Crafting time for each workbench item, with the same keys as
    /// DameNivelRequeridoSegunNombreElementoCraft. The shown code gives no unit. Furnace items are
    /// not listed here and get 0.
    /// </summary>
    public static int DameTiempoSegunNombreElemento(string nombreElemento)
    {
        // new int() is 0, so unknown names, null and furnace-only names all return a time of 0 and
        // not an error.
        int tiempo=new int();

        switch (nombreElemento)
        {
            /////ENCENIDOS DEL BANCO DE TRABAJO//////{
            case "Herramienta de Destruccion":
                tiempo=10;
                break;
            case "Palo de Madera":
                tiempo=5;
                break;
            case "Espada Corta":
                tiempo=120;
                break;
            case "Palo de Pesca":
                tiempo=15;
                break;
            case "Hacha de Piedra":
                tiempo=8;
                break;
            case "Hacha de Metal":
                tiempo=12;
                break;
            case "Pico de Piedra":
                tiempo=8;
                break;
            case "Pico de Metal":
                tiempo=12;
                break;
            case "Martillo de Piedra":
                tiempo=15;
                break;
            case "Martillo de Metal":
                tiempo=15;
                break;
            case "Lanza de Piedra":
                tiempo=3;
                break;
            case "Lanza de Metal":
                tiempo=3;
                break;
            case "Antorcha Corta":
                tiempo=8;
                break;
            case "Antorcha Larga":
                tiempo=12;
                break;
            case "Cuchillo de Piedra":
                tiempo=8;
                break;
            case "Cuchillo de Metal":
                tiempo=12;
                break;
            case "Cubo de Madera":
                tiempo=8;
                break;
            case "Cubo de Metal":
                tiempo=12;
                break;
            case "Pala de Madera":
                tiempo=8;
                break;
            case "Pala de Metal":
                tiempo=12;
                break;
            case "Arco":
                tiempo=3;
                break;
            case "Ballesta":
                tiempo=3;
                break;
            case "Cerbatana":
                tiempo=3;
                break;
            case "Cama de Hojas":
                tiempo=20;
                break;
            case "Hamaca":
                tiempo=25;
                break;
            case "Cama de Hojas y Fibra":
                tiempo=35;
                break;
            case "Cama Grande":
                tiempo=15;
                break;
            case "Almacen Pequeño":
                tiempo=15;
                break;
            case "Almacen Mediano":
                tiempo=3;
                break;
            case "Almacen Grande":
                tiempo=30;
                break;
            case "Banco de Trabajo":
                tiempo=3;
                break;
            case "Banco de Construccion":
                tiempo=35;
                break;
            case "Horno":
                tiempo=35;
                break;
            case "Hoguera":
                tiempo=10;
                break;
            case "Espejo":
                tiempo=10;
                break;
            case "Pozo":
                tiempo=10;
                break;
            case "Totem":
                tiempo=10;
                break;
                /////ENCENIDOS DEL BANCO DE TRABAJO//////}
        }	
        return tiempo;
    }

    /// <summary>
    /// Logs every slot of the general identifier array with print, empty and "Vacio" slots
    /// included.
    /// </summary>
    public virtual void MostrarContenido()
    {


        for (int i = 0; i < arrayIndentificadores.Length; i++)
        {
            print("arrayIndentificadores[i]="+arrayIndentificadores[i]);
        }
    }

    /// <summary>
    /// Same listing as MostrarContenido, for the breakable-element identifier array.
    /// </summary>
    public virtual void MostrarContenido2()
    {


        for (int i = 0; i < arrayIndentificadoresElementosRompibles.Length; i++)
        {
            print("arrayIndentificadoresElementosRompibles[i]="+arrayIndentificadoresElementosRompibles[i]);
        }
    }

    /// <summary>
    /// Restores the general identifier array from PlayerPrefs, reading the count and slot keys that
    /// GuardarIdentificadores writes.
    /// </summary>
    public virtual void CargarElementoDelArrayDeIdentificadores()
    {
        // GetInt returns 0 when the key has never been saved, so on a fresh install the loop does
        // nothing and the counter is reset to 0.
        int contadorTamanoArrayIdentificadores=PlayerPrefs.GetInt("tamanoArrayIdentificadores");
        contadorIndentificadores=PlayerPrefs.GetInt("tamanoArrayIdentificadores");
        // Reads only slots 0 to count-1. The array must already be at least that long, and slots
        // beyond the count keep whatever they held before.
        for (int i = 0; i < contadorTamanoArrayIdentificadores; i++)
        {
            // A slot that was null when saved was never written, so this reads an empty string, or
            // a value saved under that key earlier.
            arrayIndentificadores[i]=PlayerPrefs.GetString("Identificador"+i);
        }
    }

    /// <summary>
    /// Restores the breakable-element identifiers from the keys written by
    /// GuardarIdentificadoresElementosRompibles. The array must be at least as long as the stored
    /// count, and this must run before CargarElementosDentroDeIdentificadoresElementosRompibles,
    /// which reads the array.
    /// </summary>
    public virtual void CargarElementoDelArrayDeIdentificadoresElementosRompibles()
    {
        int contadorTamanoArrayIdentificadoresElementosRompibles=PlayerPrefs.GetInt("tamanoArrayIdentificadoresElementosRompibles");
        contadorIndentificadoresElementosRompibles=PlayerPrefs.GetInt("tamanoArrayIdentificadoresElementosRompibles");
        // With no saved count the loop does not run and the counter becomes 0.
        for (int i = 0; i < contadorTamanoArrayIdentificadoresElementosRompibles; i++)
        {
            arrayIndentificadoresElementosRompibles[i]=PlayerPrefs.GetString("IdentificadorElementosRompibles"+i);
        }
    }

    /// <summary>
    /// Picks one ambient loop in fixed priority order: storm if it is raining, otherwise cave if
    /// the player is inside one, otherwise jungle day, otherwise jungle night. The chosen source
    /// plays its "Subir Volumen" animation clip, and the AudioSource of each of the other three is
    /// disabled.
    /// </summary>
    public static void CargarSondioAmbiental()
    {
        bool verdadero=true;
        // Rain is checked first, so the storm sound wins even when the player is in a cave or it
        // is night.
        if (Entorno.lluvia)
        {
            Jugabilidad.sonidoTormenta.animation.Play("Subir Volumen");
            Jugabilidad.sonidoSelvaDia.audio.enabled =false;
            Jugabilidad.sonidoSelvaNoche.audio.enabled =false;
            Jugabilidad.sonidoCueva.audio.enabled=false;
        }

        else if (CollSuelo.estaDentroCueva==verdadero)
        {
            // Reached only when it is not raining, so the cave sound comes before day or night.
            Jugabilidad.sonidoCueva.animation.Play("Subir Volumen");
            Jugabilidad.sonidoSelvaDia.audio.enabled = false;
            Jugabilidad.sonidoTormenta.audio.enabled = false;
            Jugabilidad.sonidoSelvaNoche.audio.enabled = false;
        }

        else if (Entorno.noche==false)
        {
            // Not raining and not in a cave: the night flag decides between the day and night
            // jungle loops.
            Jugabilidad.sonidoSelvaDia.animation.Play("Subir Volumen");
            Jugabilidad.sonidoTormenta.audio.enabled =false;
            Jugabilidad.sonidoSelvaNoche.audio.enabled =false;
            Jugabilidad.sonidoCueva.audio.enabled=false;
        }

        else  
        {
            // Reached when it is night, not raining and the player is not in a cave.
            Jugabilidad.sonidoSelvaNoche.animation.Play("Subir Volumen");
            Jugabilidad.sonidoTormenta.audio.enabled =false;
            Jugabilidad.sonidoSelvaDia.audio.enabled = false;
            Jugabilidad.sonidoCueva.audio.enabled=false;
        }
    }

    /// <summary>
    /// Returns the construction prefab whose name equals nombreObjeto, after optionally removing a
    /// numeric suffix. With necesitaTamano true and tamano 2, "Pared de Madera17" becomes "Pared de
    /// Madera" before the search. Returns null when no prefab has that name.
    /// </summary>
    public static GameObject DameObjetoConstruccionSegunNombre(string nombreObjeto, int tamano, bool necesitaTamano)
    {
        bool verdadero=true;
        string nombreCortado=null;

        if (necesitaTamano==verdadero)
        {

            nombreCortado=nombreObjeto;
            // tamano is the number of trailing characters to drop and must be between 0 and the
            // name's length, or Substring throws.
            nombreCortado = nombreCortado.Substring(0, nombreCortado.Length - tamano); 

        }

        else
        {
            nombreCortado=nombreObjeto;
        }


        bool seguir=false;
        GameObject estePrefab=null;

        // A hand-written linear search: i moves forward only on a miss and the loop ends on the
        // first match or once i passes the end. It indexes slot 0 before any length check, so the
        // static construction prefab array must hold at least one entry.
        for (int i = 0; ; )
        {
            // The comparison uses UnityEngine.Object.name, so prefab names must match exactly,
            // including case and spaces.
            if (arrayObjetosInstanciasElementosConstruccionEstatico[i].name==nombreCortado)
            {
                estePrefab=arrayObjetosInstanciasElementosConstruccionEstatico[i];
                seguir=true;
            }
            else
            {
                i++;
            }
            if (i>=arrayObjetosInstanciasElementosConstruccionEstatico.Length)
            {
                seguir=true;
            }
            if (seguir==true)
            {
                break;
            }

        }

        // The first match wins, so if two prefabs share a name the one with the lower index is
        // returned.
        return estePrefab;
    }

    /// <summary>
    /// Same search as DameObjetoConstruccionSegunNombre, over the breakable-element prefab array.
    /// CargarElementosDentroDeIdentificadoresElementosRompibles calls it with the full saved
    /// identifier and its stored suffix length, so the suffix is stripped here.
    /// </summary>
    public static GameObject DameObjetoSegunNombre(string nombreObjeto, int tamano, bool necesitaTamano)
    {
        bool verdadero=true;
        string nombreCortado=null;

        if (necesitaTamano==verdadero)
        {

            nombreCortado=nombreObjeto;
            nombreCortado = nombreCortado.Substring(0, nombreCortado.Length - tamano); 

        }

        else
        {
            nombreCortado=nombreObjeto;
        }


        bool seguir=false;
        GameObject estePrefab=null;

        // As above, the array must hold at least one entry because slot 0 is read before the
        // bounds test. Null comes back when nothing matches.
        for (int i = 0; ; )
        {
            if (arrayObjetosInstanciasElementosRompiblesEstatico[i].name==nombreCortado)
            {
                estePrefab=arrayObjetosInstanciasElementosRompiblesEstatico[i];
                seguir=true;
            }
            else
            {
                i++;
            }
            if (i>=arrayObjetosInstanciasElementosRompiblesEstatico.Length)
            {
                seguir=true;
            }
            if (seguir==true)
            {
                break;
            }

        }

        return estePrefab;
    }

    /// <summary>
    /// Saves the general identifier array: first the counter, then each non-null slot under
    /// "Identificador" plus its index. CargarElementoDelArrayDeIdentificadores reads these keys
    /// back.
    /// </summary>
    public static void GuardarIdentificadores()
    {
        // The saved size is the counter and not the array length, so on load only the first
        // contadorIndentificadores slots come back, even if later slots were written here.
        PlayerPrefs.SetInt("tamanoArrayIdentificadores",contadorIndentificadores);
        for (int i = 0; i < arrayIndentificadores.Length; i++)
        {
            // Null slots are skipped and keep their index, so indices stay lined up with the
            // array. Any value stored earlier under a skipped key stays in PlayerPrefs.
            if (arrayIndentificadores[i]!=null)
            {
                PlayerPrefs.SetString("Identificador"+i,arrayIndentificadores[i]);
            }
        }
    }

    /// <summary>
    /// Saves the breakable-element identifiers with the same count-then-slots layout, under
    /// separate key names so the two arrays never overwrite each other.
    /// </summary>
    public static void GuardarIdentificadoresElementosRompibles()
    {
        // General.Awake reads this to bring the saved breakable elements back.
        PlayerPrefs.SetInt("HaGuardoElementosRompibles",1);
        // As with the general array, loading reads back only as many slots as this counter says.
        PlayerPrefs.SetInt("tamanoArrayIdentificadoresElementosRompibles",contadorIndentificadoresElementosRompibles);
        for (int i = 0; i < arrayIndentificadoresElementosRompibles.Length; i++)
        {
            // Slots set to "Vacio" are not null and are still written, so the marker survives a
            // save and load round trip.
            if (arrayIndentificadoresElementosRompibles[i]!=null)
            {
                PlayerPrefs.SetString("IdentificadorElementosRompibles"+i,arrayIndentificadoresElementosRompibles[i]);
            }
        }
    }

    /// <summary>
    /// True only for the three storage sizes (Pequeño, Mediano, Grande); any other name, including
    /// null, gives false.
    /// </summary>
    public virtual bool DimeSiEsElementoDeposito(string nombreElemento)
    {
        bool seEncendioElementoDeposito;

        switch (nombreElemento)
        {
            case "Almacen Pequeño":
                seEncendioElementoDeposito=true;
                break;
            case "Almacen Mediano":
                seEncendioElementoDeposito=true;
                break;
            case "Almacen Grande":
                seEncendioElementoDeposito=true;
                break;
            default:
                seEncendioElementoDeposito=false;
                break;
        }
        return seEncendioElementoDeposito;
    }

    /// <summary>
    /// True only for the exact name "Banco de Trabajo".
    /// </summary>
    public virtual bool DimeSiEsElementoBancoDeTrabajo(string nombreElemento)
    {
        bool seEncendioElementoBancoDeTrabajo;

        switch (nombreElemento)
        {
            case "Banco de Trabajo":
                seEncendioElementoBancoDeTrabajo=true;
                break;
            default:
                seEncendioElementoBancoDeTrabajo=false;
                break;
        }
        return seEncendioElementoBancoDeTrabajo;
    }

    /// <summary>
    /// True for the scaffold, the wood and stone base blocks and the wood and stone stair blocks.
    /// Planta and Balcon blocks give false here; Planta blocks have their own test below.
    /// </summary>
    public virtual bool DimeSiEsUnBloqueConstruccionBase(string nombreElemento)
    {
        bool seEncendioNombreElementoUnBloqueBase;

        switch (nombreElemento)
        {
            case "Bloque de Construccion Andamio":
                seEncendioNombreElementoUnBloqueBase=true;
                break;
            case "Bloque de Construccion Base de Madera":
                seEncendioNombreElementoUnBloqueBase=true;
                break;
            case "Bloque de Construccion Escalera de Madera":
                seEncendioNombreElementoUnBloqueBase=true;
                break;
            case "Bloque de Construccion Base de Piedra":
                seEncendioNombreElementoUnBloqueBase=true;
                break;
            case "Bloque de Construccion Escalera de Piedra":
                seEncendioNombreElementoUnBloqueBase=true;
                break;
            default:
                seEncendioNombreElementoUnBloqueBase=false;
                break;
        }
        return seEncendioNombreElementoUnBloqueBase;
    }

    /// <summary>
    /// True only for the wood and stone "Planta" construction blocks.
    /// </summary>
    public virtual bool DimeSiEsUnBloqueConstruccionPlanta(string nombreElemento)
    {
        bool seEncendioNombreElementoUnBloquePlanta;

        switch (nombreElemento)
        {
            case "Bloque de Construccion Planta de Madera":
                seEncendioNombreElementoUnBloquePlanta=true;
                break;
            case "Bloque de Construccion Planta de Piedra":
                seEncendioNombreElementoUnBloquePlanta=true;
                break;
            default:
                seEncendioNombreElementoUnBloquePlanta=false;
                break;
        }
        return seEncendioNombreElementoUnBloquePlanta;
    }

    /// <summary>
    /// True only for the exact name "Horno".
    /// </summary>
    public virtual bool DimeSiEsElementoHorno(string nombreElemento)
    {
        bool seEncendioNombreElementoUnHorno;

        switch (nombreElemento)
        {
            case "Horno":
                seEncendioNombreElementoUnHorno=true;
                break;
            default:
                seEncendioNombreElementoUnHorno=false;
                break;
        }
        return seEncendioNombreElementoUnHorno;
    }

    /// <summary>
    /// True only for the exact name "Banco de Construccion".
    /// </summary>
    public virtual bool DimeSiEsElementoBancoConstruccion(string nombreElemento)
    {
        bool seEncendioNombreElementoUnHorno;

        switch (nombreElemento)
        {
            case "Banco de Construccion":
                seEncendioNombreElementoUnHorno=true;
                break;
            default:
                seEncendioNombreElementoUnHorno=false;
                break;
        }
        return seEncendioNombreElementoUnHorno;
    }

    /// <summary>
    /// True for the three sleeping items Cama de Hojas, Hamaca and Cama de Hojas y Fibra. "Cama
    /// Grande" is not listed and gives false.
    /// </summary>
    public virtual bool DimeSiEsElementoCama(string nombreElemento)
    {
        bool seEncendioNombreElementoCama;

        switch (nombreElemento)
        {
            case "Cama de Hojas":
                seEncendioNombreElementoCama=true;
                break;
            case "Hamaca":
                seEncendioNombreElementoCama=true;
                break;
            case "Cama de Hojas y Fibra":
                seEncendioNombreElementoCama=true;
                break;
            default:
                seEncendioNombreElementoCama=false;
                break;
        }
        return seEncendioNombreElementoCama;
    }

    /// <summary>
    /// True only for the exact name "Hoguera".
    /// </summary>
    public virtual bool DimeSiEsElementoHoguera(string nombreElemento)
    {
        bool seEncendioNombreElementoHoguera;

        switch (nombreElemento)
        {
            case "Hoguera":
                seEncendioNombreElementoHoguera=true;
                break;

            default:
                seEncendioNombreElementoHoguera=false;
                break;
        }
        return seEncendioNombreElementoHoguera;
    }

    /// <summary>
    /// Coroutine, so it must be started with StartCoroutine. It removes as many objects tagged
    /// "ElementoRompible" as the saved counter says, one at a time.
    /// </summary>
    public virtual IEnumerator DestruirElementosRompibleNoInstanciados()
    {

        GameObject elementoADestruir=null;
        // Overwrites the shared counter with the saved value. A missing key gives 0 and nothing is
        // destroyed.
        contadorElementosRompible = PlayerPrefs.GetInt("contadorElementosRompible");

        for (int i = 0; i <= contadorElementosRompible-1; i++)
        {

            // FindWithTag returns one active tagged object. Repeating the call each pass only
            // works because of the wait below.
            elementoADestruir = GameObject.FindWithTag("ElementoRompible");
            Destroy (elementoADestruir);
            // Destroy takes effect at the end of the frame. Waiting lets that happen, so the next
            // FindWithTag returns a different object and not the one just marked.
            yield return new WaitForSeconds (0.01f);
            elementoADestruir = null;			
        }

    }

    /// <summary>
    /// Only the exact string "True" (the form bool.ToString produces) gives true. "true", "1", an
    /// empty string or null all give false.
    /// </summary>
    public static bool ConvertirStringToBoolean(string valorString)
    {
        bool verdadero=true;
        bool falso=false;
        bool valorConvertido=new bool();

        if (valorString=="True")
        {
            valorConvertido=verdadero;
        }
        else
        {
            valorConvertido=falso;
        }

        return valorConvertido;
    }

    /// <summary>
    /// Coroutine that shows the autosave indicator object for s seconds and then hides it. It must
    /// be started with StartCoroutine.
    /// </summary>
    public virtual IEnumerator EsperarGuardando(float s)
    {
        autoGuardadoEstatico.SetActive (true);
        yield return new WaitForSeconds(s);
        autoGuardadoEstatico.SetActive (false);
    }

    /// <summary>
    /// Rebuilds saved breakable elements in the scene. Each non-"Vacio" identifier is an element
    /// name followed by a numeric suffix whose length is stored under "tamano"+identifier. If the
    /// stripped name is a breakable type and the element was not saved as destroyed, its prefab is
    /// instantiated and given back its transform, name and health. Run it after the breakable
    /// identifier array has been loaded.
    /// </summary>
    public virtual void CargarElementosDentroDeIdentificadoresElementosRompibles()
    {
        bool verdadero=true;
        string identificadorSinTamanoNumerico;
        GameObject primitiva;


        for (int i = 0; i < arrayIndentificadoresElementosRompibles.Length; i++)
        {

            // "Vacio" is the marker for a freed slot, the same one QuitarNombreIndentificadores
            // writes into the general array, and such slots are skipped.
            if (arrayIndentificadoresElementosRompibles[i]!="Vacio")
            {
                identificadorSinTamanoNumerico=arrayIndentificadoresElementosRompibles[i];
                // Example: identifier "Roble42" with a stored tamano of 2 becomes "Roble", the
                // type name the checks below use.
                identificadorSinTamanoNumerico = identificadorSinTamanoNumerico.Substring(0, identificadorSinTamanoNumerico.Length - PlayerPrefs.GetInt("tamano"+arrayIndentificadoresElementosRompibles[i])); 


                // Only names that DimeSiEsElementoRompible accepts are rebuilt; other identifiers
                // in the array are left alone.
                if (DimeSiEsElementoRompible(identificadorSinTamanoNumerico)==verdadero)
                {
                    // GetInt returns 0 when "SeHaDestruido"+identifier was never saved, so an
                    // element with no destroyed flag is treated as still standing.
                    if (PlayerPrefs.GetInt("SeHaDestruido"+arrayIndentificadoresElementosRompibles[i])==0)
                    {

                        // Spawns at the saved position with no rotation; rotation is applied axis
                        // by axis after this. Missing position keys read as 0.
                        primitiva = (GameObject) Instantiate(DameObjetoSegunNombre(arrayIndentificadoresElementosRompibles[i],PlayerPrefs.GetInt("tamano"+arrayIndentificadoresElementosRompibles[i]),true), new Vector3(PlayerPrefs.GetFloat("positionx"+arrayIndentificadoresElementosRompibles[i]),PlayerPrefs.GetFloat("positiony"+arrayIndentificadoresElementosRompibles[i]),PlayerPrefs.GetFloat("positionz"+arrayIndentificadoresElementosRompibles[i])), Quaternion.identity);
                        // Each axis is copied into the vector, changed and written back, because
                        // transform.eulerAngles returns a copy. The angles are read again between
                        // steps because Unity can normalise euler angles on assignment.
                        Vector3 rotacion = primitiva.transform.eulerAngles;
                        rotacion.x = PlayerPrefs.GetFloat("rotationx"+arrayIndentificadoresElementosRompibles[i]);
                        primitiva.transform.eulerAngles = rotacion;
                        rotacion = primitiva.transform.eulerAngles;
                        rotacion.y = PlayerPrefs.GetFloat("rotationy"+arrayIndentificadoresElementosRompibles[i]);
                        primitiva.transform.eulerAngles = rotacion;
                        rotacion = primitiva.transform.eulerAngles;
                        rotacion.z = PlayerPrefs.GetFloat("rotationz"+arrayIndentificadoresElementosRompibles[i]);
                        primitiva.transform.eulerAngles = rotacion;
                        // Piedra 9 and Piedra 10 keep their prefab scale; every other element gets
                        // its saved scale back.
                        if (identificadorSinTamanoNumerico!="Piedra 9" && identificadorSinTamanoNumerico!="Piedra 10")
                        {
                            // Scale is restored one axis at a time, the same way as rotation,
                            // because localScale also returns a copy.
                            Vector3 escala = primitiva.transform.localScale;
                            escala.x = PlayerPrefs.GetFloat("scalex"+arrayIndentificadoresElementosRompibles[i]);
                            primitiva.transform.localScale = escala;
                            escala = primitiva.transform.localScale;
                            escala.y = PlayerPrefs.GetFloat("scaley"+arrayIndentificadoresElementosRompibles[i]);
                            primitiva.transform.localScale = escala;
                            escala = primitiva.transform.localScale;
                            escala.z = PlayerPrefs.GetFloat("scalez"+arrayIndentificadoresElementosRompibles[i]);
                            primitiva.transform.localScale = escala;
                        }

                        // The object is named with the full identifier, suffix included, so it can
                        // be found and saved again under the same keys.
                        primitiva.name=arrayIndentificadoresElementosRompibles[i];

                        // The prefab must carry a GuardarElementoRompible component, since the
                        // next lines write to it with no null check.
                        scriptElementoRompible=primitiva.GetComponent<GuardarElementoRompible>();

                        // The component gets back the suffix length and full identifier, which it
                        // needs to build the same PlayerPrefs keys on its next save.
                        scriptElementoRompible.tamanoIdentificador=PlayerPrefs.GetInt("tamano"+arrayIndentificadoresElementosRompibles[i]);
                        scriptElementoRompible.nombreElementoRompible=arrayIndentificadoresElementosRompibles[i];
                        // Health is restored only if a "HaGuardado" flag of 1 exists for this
                        // identifier; otherwise the component keeps its prefab value.
                        if (PlayerPrefs.GetInt("HaGuardado"+arrayIndentificadoresElementosRompibles[i])==1)
                        {
                            scriptElementoRompible.vidaActualElemento=PlayerPrefs.GetFloat("vidaActualElemento"+arrayIndentificadoresElementosRompibles[i]);
                        }


                    }
                }
            }

        }
    }

    /// <summary>
    /// Frees the first slot of the general identifier array that equals nombre by writing the
    /// "Vacio" marker, which keeps the indices of the other slots unchanged. If no slot matches,
    /// nothing changes.
    /// </summary>
    public static void QuitarNombreIndentificadores(string nombre)
    {
        bool salir=false;
        for (int i = 0; ; )
        {
            // Only the first match is replaced; a duplicate identifier later in the array stays as
            // it is.
            if (arrayIndentificadores[i]==nombre)
            {
                arrayIndentificadores[i]="Vacio";
                salir=true;
            }
            else
            {
                i++;
            }
            // Ends the search once every slot has been checked. The array must have at least one
            // slot, since slot 0 is read before this test.
            if (i>=arrayIndentificadores.Length)
            {
                salir=true;
            }
            if (salir==true)
            {
                break;
            }

        }
    }

}
