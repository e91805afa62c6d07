/*
 * Holds two recipe lookups and one feedback coroutine for the partial General class. Each lookup
 * turns an element name into a crafting requirement by overwriting three static fields on another
 * class: a knowledge level, an array of material names and a parallel array of amounts.
 * AsignarMaterialesSegunNumeroElementosAFabricar fills these on CraftHorno and multiplies each
 * per-unit amount by the requested count. AsignarMateriales fills the same three fields on Craft
 * with fixed amounts. Neither lookup returns anything, so a caller must run it before reading
 * those fields. SubirExperienciaPersonaje adds experience to a bar on sincronizarEquipo and shows
 * a "+N" label for one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class General : MonoBehaviour
{

    #region Match Whit CraftHorno

    /// <summary>
    /// Sets CraftHorno's required knowledge level, material names and total amounts for a batch of
    /// one element. Each recipe has exactly one material, and its amount is the per-unit cost times
    /// numeroElementosAFabricar. A count of 0 gives an amount of 0, and a negative count gives a
    /// negative amount. Nothing is returned: the result lives only in the three static fields, so a
    /// caller reading them after calling this gets the values for the last name that matched.
    /// </summary>
    public static void AsignarMaterialesSegunNumeroElementosAFabricar(string nombreElemento, int numeroElementosAFabricar)
    {

        // The switch compares the name with ordinal string equality, so spelling, case and spaces
        // must match exactly. There is no default branch, so a null or unknown name changes no
        // field, and CraftHorno keeps whatever an earlier call left there.
        switch (nombreElemento)
        {

            // Wooden construction blocks all need level 8 and Madera only. The per-unit cost is 15
            // for this block and the wooden base, and 20 for the wooden floor, stair and balcony
            // blocks.
            case "Bloque de Construccion Andamio":

                // This level is stored next to the materials. This method does not compare it with
                // any player value itself.
                CraftHorno.nivelConocimientoElemento = 8;
                // Both arrays are allocated fresh on every matching call rather than reused. Any
                // reference a caller kept from an earlier call still points to the old arrays and
                // does not see the new recipe.
                CraftHorno.arrayMateriales = new string[1];
                // arrayNumeroMateriales always has the same length as arrayMateriales, so index i
                // of one gives the amount for the material at index i of the other. Code that
                // walks one array can index the other with the same i.
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // Worked example: a batch of 4 andamio blocks needs 15 * 4 = 60 Madera. The
                // product is unchecked int arithmetic, so a count above int.MaxValue / 15 wraps
                // around instead of throwing.
                CraftHorno.arrayNumeroMateriales[0] = 15 * numeroElementosAFabricar;

                break;

            case "Bloque de Construccion Base de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                CraftHorno.arrayNumeroMateriales[0] = 15 * numeroElementosAFabricar;

                break;

            case "Bloque de Construccion Planta de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // A wooden floor block costs 20 Madera per unit, so a batch of 3 asks for 60.
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            case "Bloque de Construccion Escalera de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            case "Bloque de Construccion Balcon de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            // Stone construction blocks mirror the wooden ones with Piedra instead of Madera. They
            // need level 12 instead of 8, and the per-unit costs are the same: 15 for the base and
            // 20 for the floor, stair and balcony.
            case "Bloque de Construccion Base de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                // Worked example: 2 stone base blocks need 15 * 2 = 30 Piedra at level 12.
                CraftHorno.arrayNumeroMateriales[0] = 15 * numeroElementosAFabricar;

                break;

            case "Bloque de Construccion Planta de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            case "Bloque de Construccion Escalera de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            case "Bloque de Construccion Balcon de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            // Walls cost less per unit than blocks. A full wall costs 10, walls with a window or
            // door cost 8, and a half wall costs 6, with Madera at level 8 here and Piedra at
            // level 12 below.
            case "Pared de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // Worked example: 3 wooden walls need 10 * 3 = 30 Madera.
                CraftHorno.arrayNumeroMateriales[0] = 10 * numeroElementosAFabricar;

                break;

            case "Pared de Madera con Ventana":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // A windowed wall costs 8 per unit, so 5 of them need 40 Madera, 10 less than 5
                // plain walls.
                CraftHorno.arrayNumeroMateriales[0] = 8 * numeroElementosAFabricar;

                break;

            case "Pared de Madera con Puerta":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                CraftHorno.arrayNumeroMateriales[0] = 8 * numeroElementosAFabricar;

                break;

            case "SemiPared de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // A half wall costs 6 per unit, so 5 of them need 30 Madera.
                CraftHorno.arrayNumeroMateriales[0] = 6 * numeroElementosAFabricar;

                break;

            // The stone wall recipes repeat the wooden ones' per-unit numbers with Piedra at level
            // 12.
            case "Pared de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                CraftHorno.arrayNumeroMateriales[0] = 10 * numeroElementosAFabricar;

                break;

            case "Pared de Piedra con Ventana":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                // Worked example: 2 stone walls with a window need 8 * 2 = 16 Piedra.
                CraftHorno.arrayNumeroMateriales[0] = 8 * numeroElementosAFabricar;

                break;

            case "Pared de Piedra con Puerta":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                CraftHorno.arrayNumeroMateriales[0] = 8 * numeroElementosAFabricar;

                break;

            case "SemiPared de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                // A stone half wall costs 6 per unit, so 4 of them need 24 Piedra.
                CraftHorno.arrayNumeroMateriales[0] = 6 * numeroElementosAFabricar;

                break;

            // Pillars are the cheapest building parts: 4 per unit for a full pillar and 2 for a
            // short one. Madera is at level 8 and Piedra at level 12.
            case "Pilar de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                CraftHorno.arrayNumeroMateriales[0] = 4 * numeroElementosAFabricar;

                break;

            case "Pilar Corto de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // Worked example: 10 short wooden pillars need 2 * 10 = 20 Madera.
                CraftHorno.arrayNumeroMateriales[0] = 2 * numeroElementosAFabricar;

                break;

            case "Pilar de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                // A stone pillar costs 4 per unit, so 5 of them need 20 Piedra.
                CraftHorno.arrayNumeroMateriales[0] = 4 * numeroElementosAFabricar;

                break;

            case "Pilar Corto de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                CraftHorno.arrayNumeroMateriales[0] = 2 * numeroElementosAFabricar;

                break;


            // Floors cost 10 per unit in either material. The only differences between the two
            // cases are the material name and the level, 8 for Madera and 12 for Piedra.
            case "Suelo de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // Worked example: 6 wooden floors need 10 * 6 = 60 Madera.
                CraftHorno.arrayNumeroMateriales[0] = 10 * numeroElementosAFabricar;

                break;

            case "Suelo de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                CraftHorno.arrayNumeroMateriales[0] = 10 * numeroElementosAFabricar;

                break;


            // Roofs cost 20 per unit, the same as the floor, stair and balcony blocks.
            case "Tejado de Madera":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            case "Tejado de Piedra":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                // Worked example: 3 stone roofs need 20 * 3 = 60 Piedra at level 12.
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;


            // Each of the two numbered stair variants per material is a separate case, so each
            // name must match exactly. All four cost 20 per unit, at level 8 for Madera and level
            // 12 for Piedra.
            case "Escalera de Madera 1":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            case "Escalera de Madera 2":

                CraftHorno.nivelConocimientoElemento = 8;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            case "Escalera de Piedra 1":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                // A stone stair of either variant costs 20 per unit, so 2 of them need 40 Piedra.
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            case "Escalera de Piedra 2":

                CraftHorno.nivelConocimientoElemento = 12;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Piedra";
                CraftHorno.arrayNumeroMateriales[0] = 20 * numeroElementosAFabricar;

                break;

            // The three cases from here on are not building parts. Each turns one raw material
            // into another item at a low level: Carbon and Tela from Madera, Clavo from Metal.
            case "Carbon":

                CraftHorno.nivelConocimientoElemento = 2;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // Worked example: 5 Carbon need 2 * 5 = 10 Madera at level 2.
                CraftHorno.arrayNumeroMateriales[0] = 2 * numeroElementosAFabricar;

                break;

            // The name "Clavo" handled here also appears as a material in several Craft recipes
            // further down, such as the mediano and grande almacen, which ask for 60 each.
            case "Clavo":

                CraftHorno.nivelConocimientoElemento = 3;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Metal";
                // Worked example: 12 Clavo need 2 * 12 = 24 Metal at level 3.
                CraftHorno.arrayNumeroMateriales[0] = 2 * numeroElementosAFabricar;

                break;

            case "Tela":

                CraftHorno.nivelConocimientoElemento = 2;
                CraftHorno.arrayMateriales = new string[1];
                CraftHorno.arrayNumeroMateriales = new int[1];

                CraftHorno.arrayMateriales[0] = "Madera";
                // Tela costs 3 Madera per unit, so 4 Tela need 12.
                CraftHorno.arrayNumeroMateriales[0] = 3 * numeroElementosAFabricar;

                break;
        }
    }

    #endregion

    #region Match Whit Craft 

    /// <summary>
    /// Sets Craft's required knowledge level, material names and amounts for one element. It works
    /// like the batch method above, but every amount is a fixed number that no count scales.
    /// Recipes here can list one to four materials. Nothing is returned: the result exists only in
    /// the three static fields on Craft, and it reflects the last name that matched.
    /// </summary>
    public static void AsignarMateriales(string nombreElemento)
    {

        // Matching uses exact ordinal string equality with no default branch. A null or unknown
        // name leaves Craft's level and both arrays as the previous successful call set them.
        switch (nombreElemento)
        {

            // The three-material recipes mostly follow Madera, then Piedra or Metal, then Fibra.
            // Because amounts are matched by index, reordering one array without the other would
            // pair names with the wrong counts.
            case "Herramienta de Destruccion":

                Craft.nivelConocimientoElemento = 3;
                // Both arrays are sized to the recipe's material count and fully filled, so a
                // reader looping over arrayMateriales.Length never meets a null name.
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;

                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 4;

                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 4;

                break;

            case "Palo de Madera":

                Craft.nivelConocimientoElemento = 1;
                Craft.arrayMateriales = new string[1];
                Craft.arrayNumeroMateriales = new int[1];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;

                break;

            // This recipe has the highest level in either table, 50, and the largest
            // single-material amount among the tools, 100 Metal.
            case "Espada Corta":

                Craft.nivelConocimientoElemento = 50;
                Craft.arrayMateriales = new string[1];
                Craft.arrayNumeroMateriales = new int[1];

                Craft.arrayMateriales[0] = "Metal";
                Craft.arrayNumeroMateriales[0] = 100;

                break;


            case "Palo de Pesca":

                Craft.nivelConocimientoElemento = 1;
                Craft.arrayMateriales = new string[1];
                Craft.arrayNumeroMateriales = new int[1];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 4;

                break;

            // The stone and metal axe share the Madera and Fibra amounts. They differ only in the
            // middle material, Piedra versus Metal, and in the level, 3 versus 10.
            case "Hacha de Piedra":

                Craft.nivelConocimientoElemento = 3;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 4;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 4;

                break;

            case "Hacha de Metal":

                Craft.nivelConocimientoElemento = 10;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;
                Craft.arrayMateriales[1] = "Metal";
                Craft.arrayNumeroMateriales[1] = 4;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 4;

                break;


            // The pick recipes repeat the axe pattern at higher amounts: 12 Madera plus 8 Piedra
            // or Metal plus 8 Fibra. Levels are 3 for stone and 10 for metal.
            case "Pico de Piedra":

                Craft.nivelConocimientoElemento = 3;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 12;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 8;

                break;

            case "Pico de Metal":

                Craft.nivelConocimientoElemento = 10;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 12;
                Craft.arrayMateriales[1] = "Metal";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 8;

                break;


            // Both hammer recipes use level 2. They differ only in whether index 1 holds Piedra or
            // Metal, 6 of either.
            case "Martillo de Piedra":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 6;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 6;

                break;

            case "Martillo de Metal":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;
                Craft.arrayMateriales[1] = "Metal";
                Craft.arrayNumeroMateriales[1] = 6;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 6;

                break;


            // The spear pair follows the hammer pattern: level 2 for both, 10 Madera, then 8 of
            // Piedra or Metal, then 8 Fibra.
            case "Lanza de Piedra":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 10;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 8;

                break;

            case "Lanza de Metal":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 10;
                Craft.arrayMateriales[1] = "Metal";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 8;

                break;


            // The torches list only two materials, so their arrays have length 2. The long torch
            // doubles the Madera from 8 to 16 and keeps Fibra at 8, with the level rising from 5
            // to 10.
            case "Antorcha Corta":

                Craft.nivelConocimientoElemento = 5;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;
                Craft.arrayMateriales[1] = "Fibra";
                Craft.arrayNumeroMateriales[1] = 8;

                break;

            case "Antorcha Larga":

                Craft.nivelConocimientoElemento = 10;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 16;
                Craft.arrayMateriales[1] = "Fibra";
                Craft.arrayNumeroMateriales[1] = 8;

                break;


            // The knives have the smallest three-material cost: 6 Madera plus 2 Piedra or Metal
            // plus 2 Fibra. Levels are 3 and 10.
            case "Cuchillo de Piedra":

                Craft.nivelConocimientoElemento = 3;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 6;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 2;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 2;

                break;

            case "Cuchillo de Metal":

                Craft.nivelConocimientoElemento = 10;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 6;
                Craft.arrayMateriales[1] = "Metal";
                Craft.arrayNumeroMateriales[1] = 2;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 2;

                break;


            // The wooden bucket needs only Madera. The metal bucket keeps the same 14 Madera and
            // adds 10 Metal at index 1, raising the array length to 2.
            case "Cubo de Madera":

                Craft.nivelConocimientoElemento = 3;
                Craft.arrayMateriales = new string[1];
                Craft.arrayNumeroMateriales = new int[1];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 14;

                break;

            case "Cubo de Metal":

                Craft.nivelConocimientoElemento = 10;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 14;
                Craft.arrayMateriales[1] = "Metal";
                Craft.arrayNumeroMateriales[1] = 10;

                break;


            // The wooden shovel uses two materials. The metal shovel adds Metal at index 1, which
            // moves Fibra from index 1 to index 2.
            case "Pala de Madera":

                Craft.nivelConocimientoElemento = 3;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 16;
                Craft.arrayMateriales[1] = "Fibra";
                Craft.arrayNumeroMateriales[1] = 10;

                break;

            case "Pala de Metal":

                Craft.nivelConocimientoElemento = 10;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 16;
                Craft.arrayMateriales[1] = "Metal";
                Craft.arrayNumeroMateriales[1] = 10;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 10;

                break;


            // Arco, Ballesta and Cerbatana produce identical requirements: level 2, 10 Madera, 8
            // Piedra and 8 Fibra. Changing one of them does not change the others.
            case "Arco":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 10;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 8;

                break;


            case "Ballesta":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 10;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 8;

                break;


            case "Cerbatana":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 10;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 8;

                break;


            // Hoja appears as a material here. The last entry sits at index 2, after Madera and
            // Fibra.
            case "Cama de Hojas":

                Craft.nivelConocimientoElemento = 3;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 20;
                Craft.arrayMateriales[1] = "Fibra";
                Craft.arrayNumeroMateriales[1] = 20;
                Craft.arrayMateriales[2] = "Hoja";
                Craft.arrayNumeroMateriales[2] = 20;

                break;

            case "Hamaca":

                Craft.nivelConocimientoElemento = 10;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 12;
                Craft.arrayMateriales[1] = "Fibra";
                Craft.arrayNumeroMateriales[1] = 60;

                break;

            // This is the only four-material recipe, so both arrays have length 4. Clavo at index
            // 3 is a material the furnace table above can produce.
            case "Cama de Hojas y Fibra":

                Craft.nivelConocimientoElemento = 16;
                Craft.arrayMateriales = new string[4];
                Craft.arrayNumeroMateriales = new int[4];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 40;
                Craft.arrayMateriales[1] = "Hoja";
                Craft.arrayNumeroMateriales[1] = 40;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 40;
                Craft.arrayMateriales[3] = "Clavo";
                Craft.arrayNumeroMateriales[3] = 24;

                break;

            // The small almacen uses Fibra. The mediano and grande cases below both swap it for
            // Clavo and give the same values, level 18 with 160 Madera and 60 Clavo, so the two
            // names currently yield equal requirements.
            case "Almacen Pequeño":

                Craft.nivelConocimientoElemento = 3;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 80;
                Craft.arrayMateriales[1] = "Fibra";
                Craft.arrayNumeroMateriales[1] = 60;

                break;

            case "Almacen Mediano":

                Craft.nivelConocimientoElemento = 18;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 160;
                Craft.arrayMateriales[1] = "Clavo";
                Craft.arrayNumeroMateriales[1] = 60;

                break;

            case "Almacen Grande":

                Craft.nivelConocimientoElemento = 18;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 160;
                Craft.arrayMateriales[1] = "Clavo";
                Craft.arrayNumeroMateriales[1] = 60;

                break;

            case "Banco de Trabajo":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 10;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 8;

                break;

            // The construction bench needs level 8, 100 Madera and 60 Clavo.
            case "Banco de Construccion":

                Craft.nivelConocimientoElemento = 8;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 100;
                Craft.arrayMateriales[1] = "Clavo";
                Craft.arrayNumeroMateriales[1] = 60;

                break;


            // This recipe uses no Madera at all. It takes 50 Piedra and 40 Arena at level 6.
            case "Horno":

                Craft.nivelConocimientoElemento = 6;
                Craft.arrayMateriales = new string[2];
                Craft.arrayNumeroMateriales = new int[2];

                Craft.arrayMateriales[0] = "Piedra";
                Craft.arrayNumeroMateriales[0] = 50;
                Craft.arrayMateriales[1] = "Arena";
                Craft.arrayNumeroMateriales[1] = 40;

                break;


            // Hoja takes index 2 here, in place of the Fibra that the nearby three-material
            // recipes put there.
            case "Hoguera":

                Craft.nivelConocimientoElemento = 3;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 16;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 8;
                Craft.arrayMateriales[2] = "Hoja";
                Craft.arrayNumeroMateriales[2] = 20;

                break;


            // Espejo, Pozo and Totem set the same values as the stone hammer: level 2 with 8
            // Madera, 6 Piedra and 6 Fibra.
            case "Espejo":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 6;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 6;

                break;

            case "Pozo":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 6;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 6;

                break;

            case "Totem":

                Craft.nivelConocimientoElemento = 2;
                Craft.arrayMateriales = new string[3];
                Craft.arrayNumeroMateriales = new int[3];

                Craft.arrayMateriales[0] = "Madera";
                Craft.arrayNumeroMateriales[0] = 8;
                Craft.arrayMateriales[1] = "Piedra";
                Craft.arrayNumeroMateriales[1] = 6;
                Craft.arrayMateriales[2] = "Fibra";
                Craft.arrayNumeroMateriales[2] = 6;

                break;
        }
    }

    #endregion

    #region Match Whit Sincronizar

    /// <summary>
    /// Adds experiencia to the knowledge bar and briefly shows the gain as green text. Being an
    /// iterator, the body runs only when the returned IEnumerator is driven, for example by Unity's
    /// StartCoroutine. Calling the method alone changes nothing.
    /// </summary>
    public static IEnumerator SubirExperienciaPersonaje(int experiencia)
    {

        // The bar's value grows by the raw experiencia. Passing a negative number lowers it, and
        // this code does no clamping of its own.
        sincronizarEquipo.barraConocimientoPersonaje.value = sincronizarEquipo.barraConocimientoPersonaje.value + experiencia;
        // The amount is stored on sincronizarEquipo before the label is built, and the label text
        // is formatted from that stored value, not from the parameter.
        sincronizarEquipo.numeroAumentarQuitarConocimiento = experiencia;
        sincronizarEquipo.numeroConocimiento.color = sincronizarEquipo.colorVerdeEstatico;
        // The label is switched on here and off again after the wait, so it stays visible for one
        // second per call.
        sincronizarEquipo.numeroConocimiento.gameObject.SetActive(true);
        // "+" is prepended to the number: an experiencia of 5 shows "+5"; a negative value shows as "+-5", since the plus sign is
        // always prepended.
        sincronizarEquipo.numeroConocimiento.text = "+" + sincronizarEquipo.numeroAumentarQuitarConocimiento;
        // WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the label stays
        // visible until time resumes. If two runs overlap, the first one to finish hides the label
        // while the second is still waiting.
        yield return new WaitForSeconds(1f);
        sincronizarEquipo.numeroConocimiento.gameObject.SetActive(false);
    }

#endregion
}
