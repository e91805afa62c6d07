/*
 * Three static lookup functions hold the crafting data as fixed tables, each keyed by an exact
 * item-name string. DimeIngredientesNecesarios returns a fixed, translated ingredient list that
 * can hold several materials, for items such as "Hacha de Piedra" or "Horno". The other two
 * methods cover the building pieces and the "Carbon", "Clavo" and "Tela" entries: one scales a
 * per-unit time by a requested count, the other scales a one-material cost the same way. The
 * language index gives Spanish words for 0, English for 1 and French for 2. The methods read and
 * write no fields of General, so they share no state, need no instance and can be called in any
 * order. The two count-based methods list the same names, so a name added to only one of them gets
 * 0 or null from the other.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class General : MonoBehaviour {
    //Este es el sistema de Crafteo
    public static string DimeIngredientesNecesarios(string nombreElemento, int idioma)
    {
        /*ESTE SCRIPT SIRVE PARA DECIRTE LOS INGREDIENTES
         QUE SE NECESITA PARA FABRICAR UN ELEMENTO
    */
        string ingredientes= null;
        // Matching is an exact, case-sensitive string comparison, so a name that differs in
        // accents, spacing or capitals falls through every case and the method returns null. For
        // example, "Almacen Pequeno" without the ñ matches nothing. A null name also matches no
        // case in a C# string switch, so it returns null without throwing.
        switch (nombreElemento)
        {
            //EN EL INVENTARIO
            case "Herramienta de Destruccion":
                // Every item repeats the same inner switch on the language index, and only 0, 1
                // and 2 assign a value. An index such as 3 or -1 therefore leaves ingredientes at
                // null even when the item name is known.
                switch (idioma)
                {
                    // Index 0 returns the Spanish material words, the same language used for the
                    // item names in the outer switch. For this entry the result is three
                    // count-and-word pairs.
                    case 0:
                        ingredientes = "8 Madera 4 Piedra 4 Fibra";
                        break;
                    // Index 1 returns the English words, with the same counts in the same order as
                    // index 0. Only the words change between languages.
                    case 1:
                        ingredientes = "8 Wood 4 Stone 4 Fiber";
                        break;
                    // Index 2 returns the French words, again with the same counts, so a count
                    // read from any language's string gives the same number.
                    case 2:
                        ingredientes = "8 Bois 4 Pierre 4 Fibre";
                        break;
                }
                // C# forbids falling from one case section into the next. Each outer item case
                // must therefore end with its own break after the inner switch, as this one does.
                break;
            // This recipe has one ingredient, so the result is a single count followed by a single
            // word. For example, idioma 1 gives "8 Wood", which is two space-separated tokens.
            case "Palo de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera";
                        break;
                    case 1:
                        ingredientes = "8 Wood";
                        break;
                    case 2:
                        ingredientes = "8 Bois";
                        break;
                }
                break;            
            // All three languages use the count 100 here, and this entry needs no wood. Its string
            // therefore holds just one pair.
            case "Espada Corta":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "100 Metal";
                        break;
                    case 1:
                        ingredientes = "100 Metal";
                        break;
                    case 2:
                        ingredientes = "100 Métal";
                        break;
                }
                break;            
            // A one-ingredient entry that needs half the wood of "Palo de Madera": 4 instead of 8.
            case "Palo de Pesca":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "4 Madera";
                        break;
                    case 1:
                        ingredientes = "4 Wood";
                        break;
                    case 2:
                        ingredientes = "4 Bois";
                        break;
                }
                break;            
            // "Hacha de Piedra" returns word for word the same strings as "Herramienta de
            // Destruccion" in every language. Because they are separate cases, retuning one recipe
            // leaves the other unchanged.
            case "Hacha de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera 4 Piedra 4 Fibra";
                        break;
                    case 1:
                        ingredientes = "8 Wood 4 Stone 4 Fiber";
                        break;
                    case 2:
                        ingredientes = "8 Bois 4 Pierre 4 Fibre";
                        break;
                }
                break;            
            // The counts are the same as the stone version (8, 4, 4); only the middle material
            // changes from stone to metal in each language.
            case "Hacha de Metal":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera 4 Metal 4 Fibra";
                        break;
                    case 1:
                        ingredientes = "8 Wood 4 Metal 4 Fiber";
                        break;
                    case 2:
                        ingredientes = "8 Bois 4 Métal 4 Fibre";
                        break;
                }
                break;            
            // Each pair in the string is a count followed by a material word, separated by single
            // spaces. Here idioma 0 gives "12 Madera 8 Piedra 8 Fibra": three pairs, six tokens.
            case "Pico de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "12 Madera 8 Piedra 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "12 Wood 8 Stone 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "12 Bois 8 Pierre 8 Fibre";
                        break;
                }
                break;            
            // The counts are the same as "Pico de Piedra" (12, 8, 8); the second material becomes
            // metal.
            case "Pico de Metal":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "12 Madera 8 Metal 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "12 Wood 8 Metal 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "12 Bois 8 Metal 8 Fibre";
                        break;
                }
                break;            
            // The text returned for "Martillo de Piedra" is returned word for word, in all three
            // languages, for "Espejo", "Pozo" and "Totem" further down. Each keeps its own case,
            // so any one can be changed on its own.
            case "Martillo de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera 6 Piedra 6 Fibra";
                        break;
                    case 1:
                        ingredientes = "8 Wood 6 Stone 6 Fiber";
                        break;
                    case 2:
                        ingredientes = "8 Bois 6 Pierre 6 Liane";
                        break;
                }
                break;            
            // The counts are the same as the stone version (8, 6, 6); only the second material
            // changes to metal.
            case "Martillo de Metal":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera 6 Metal 6 Fibra";
                        break;
                    case 1:
                        ingredientes = "8 Wood 6 Metal 6 Fiber";
                        break;
                    case 2:
                        ingredientes = "8 Bois 6 Metal 6 Liane";
                        break;
                }
                break;            
            // "Lanza de Piedra" costs 10, 8 and 8 of its three materials, the same counts as
            // "Banco de Trabajo" further down.
            case "Lanza de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "10 Madera 8 Piedra 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "10 Wood 8 Stone 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "10 Bois 8 Pierre 8 Liane";
                        break;
                }
                break;            
            // In every language, "Lanza de Metal" returns exactly the same text as "Arco",
            // "Ballesta" and "Cerbatana". Editing this string changes only this item, because
            // those three have their own cases.
            case "Lanza de Metal":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "10 Madera 8 Metal 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "10 Wood 8 Metal 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "10 Bois 8 Metal 8 Liane";
                        break;
                }
                break;            
            // A two-ingredient recipe, so the string holds two count-and-word pairs, for example
            // "8 Wood 8 Fiber" for idioma 1.
            case "Antorcha Corta":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "8 Wood 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "8 Bois 8 Fibre";
                        break;
                }
                break;            
            // "Antorcha Larga" doubles both counts of "Antorcha Corta": 8 and 8 become 16 and 16.
            // The material words are the same.
            case "Antorcha Larga":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "16 Madera 16 Fibra";
                        break;
                    case 1:
                        ingredientes = "16 Wood 16 Fiber";
                        break;
                    case 2:
                        ingredientes = "16 Bois 16 Fibre";
                        break;
                }
                break;
            
               
            
            // A three-ingredient recipe with counts 6, 2 and 2, read in order as wood, stone and
            // the third material.
            case "Cuchillo de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "6 Madera 2 Piedra 2 Fibra";
                        break;
                    case 1:
                        ingredientes = "6 Wood 2 Stone 2 Fiber";
                        break;
                    case 2:
                        ingredientes = "6 Bois 2 Pierre 2 Fibre";
                        break;
                }
                break;
               
            // The counts are the same as "Cuchillo de Piedra" (6, 2, 2), with metal in the middle
            // position instead of stone.
            case "Cuchillo de Metal":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "6 Madera 2 Metal 2 Fibra";
                        break;
                    case 1:
                        ingredientes = "6 Wood 2 Metal 2 Fiber";
                        break;
                    case 2:
                        ingredientes = "6 Bois 2 Metal 2 Fibre";
                        break;
                }
                break;
            // A single-material entry: idioma 2 returns "14 Bois".
            case "Cubo de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "14 Madera";
                        break;
                    case 1:
                        ingredientes = "14 Wood";
                        break;
                    case 2:
                        ingredientes = "14 Bois";
                        break;
                }
                break;
               
            // "Cubo de Metal" keeps the 14 wood of "Cubo de Madera" and adds a second pair for 10
            // metal.
            case "Cubo de Metal":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "14 Madera 10 Metal";
                        break;
                    case 1:
                        ingredientes = "14 Wood 10 Metal";
                        break;
                    case 2:
                        ingredientes = "14 Bois 10 Metal";
                        break;
                }
                break;
            // A two-ingredient entry with 16 wood and 10 of the third material. It has no middle
            // stone or metal pair.
            case "Pala de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "16 Madera 10 Fibra";
                        break;
                    case 1:
                        ingredientes = "16 Wood 10 Fiber";
                        break;
                    case 2:
                        ingredientes = "16 Bois 10 Fibre";
                        break;
                }
                break;
               
            // Adding a 10-metal pair to "Pala de Madera" gives this entry three pairs, with the
            // other counts unchanged.
            case "Pala de Metal":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "16 Madera 10 Metal 10 Fibra";
                        break;
                    case 1:
                        ingredientes = "16 Wood 10 Metal 10 Fiber";
                        break;
                    case 2:
                        ingredientes = "16 Bois 10 Metal 10 Fibre";
                        break;
                }
                break;

            // "Arco", "Ballesta" and "Cerbatana" return identical strings in every language.
            // Giving each its own case lets one be retuned without touching the others.
            case "Arco":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "10 Madera 8 Metal 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "10 Wood 8 Metal 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "10 Bois 8 Metal 8 Liane";
                        break;
                }
                break;
               
            // Same text as "Arco"; the case exists so this item can have its own recipe later
            // without changing callers.
            case "Ballesta":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "10 Madera 8 Metal 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "10 Wood 8 Metal 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "10 Bois 8 Metal 8 Liane";
                        break;
                }
                break;
            // The last of the three entries sharing the 10, 8, 8 wood, metal and third-material
            // text.
            case "Cerbatana":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "10 Madera 8 Metal 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "10 Wood 8 Metal 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "10 Bois 8 Metal 8 Liane";
                        break;
                }
                break;
                
            
            // The first entry in this method with a leaves ingredient, written "Hojas", "Leaves"
            // or "Feuilles" depending on the index. Each of its three counts is 20.
            case "Cama de Hojas":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "20 Madera 20 Fibra 20 Hojas";
                        break;
                    case 1:
                        ingredientes = "20 Wood 20 Fiber 20 Leaves";
                        break;
                    case 2:
                        ingredientes = "20 Bois 20 Fibre 20 Feuilles";
                        break;
                }
                break;
               
            // A two-ingredient entry dominated by its second material: 12 wood against 60 of the
            // other.
            case "Hamaca":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "12 Madera 60 Fibra";
                        break;
                    case 1:
                        ingredientes = "12 Wood 60 Fiber";
                        break;
                    case 2:
                        ingredientes = "12 Bois 60 Fibre";
                        break;
                }
                break;
               
            // The only entry in this method with four pairs. Its last ingredient is "Clavo" (or
            // "Nail" / "Clou"), which the two count-based methods below also list as an item name
            // with its own cost and time.
            case "Cama de Hojas y Fibra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "40 Madera 40 Hojas 40 Fibra 24 Clavo";
                        break;
                    case 1:
                        ingredientes = "40 Wood 40 Leaves 40 Fiber 24 Nail";
                        break;
                    case 2:
                        ingredientes = "40 Bois 40 Feuilles 40 Fibre 24 Clou";
                        break;
                }
                break;

            // The case label contains "ñ", so a caller must pass that exact character for this
            // entry to match.
            case "Almacen Pequeño":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "80 Madera 60 Fibra";
                        break;
                    case 1:
                        ingredientes = "80 Wood 60 Fiber";
                        break;
                    case 2:
                        ingredientes = "80 Bois 60 Fibre";
                        break;
                }
                break;
               
            // "Almacen Mediano" and "Almacen Grande" return identical strings in every language;
            // they differ only by the name that selects them.
            case "Almacen Mediano":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "160 Madera 60 Clavo";
                        break;
                    case 1:
                        ingredientes = "160 Wood 60 Nail";
                        break;
                    case 2:
                        ingredientes = "160 Bois 60 Clou";
                        break;
                }
                break;
               
            // Same text as "Almacen Mediano"; changing the counts here affects only "Almacen
            // Grande".
            case "Almacen Grande":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "160 Madera 60 Clavo";
                        break;
                    case 1:
                        ingredientes = "160 Wood 60 Nail";
                        break;
                    case 2:
                        ingredientes = "160 Bois 60 Clou";
                        break;
                }
                break;
               
            // The counts 10, 8 and 8 of wood, stone and the third material are shared with "Lanza
            // de Piedra".
            case "Banco de Trabajo":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "10 Madera 8 Piedra 8 Fibra";
                        break;
                    case 1:
                        ingredientes = "10 Wood 8 Stone 8 Fiber";
                        break;
                    case 2:
                        ingredientes = "10 Bois 8 Pierre 8 Liane";
                        break;
                }
                break;
               
            // A two-pair recipe: 100 wood plus 8 of the same item that "Cama de Hojas y Fibra"
            // uses 24 of.
            case "Banco de Construccion":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "100 Madera 8 Clavo";
                        break;
                    case 1:
                        ingredientes = "100 Wood 8 Nail";
                        break;
                    case 2:
                        ingredientes = "100 Bois 8 Clou";
                        break;
                }
                break;
               
            // "Horno" and "Espada Corta" are the only entries in this method that contain no wood
            // pair.
            case "Horno":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "50 Piedra 40 Arena";
                        break;
                    case 1:
                        ingredientes = "50 Stone 40 Arena";
                        break;
                    case 2:
                        ingredientes = "50 Pierre 40 Arena";
                        break;
                }
                break;
               
            // Three pairs: 16 wood, 8 stone and 20 leaves.
            case "Hoguera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "16 Madera 8 Piedra 20 Hojas";
                        break;
                    case 1:
                        ingredientes = "16 Wood 8 Stone 20 Leaves";
                        break;
                    case 2:
                        ingredientes = "16 Bois 8 Pierre 20 Feuilles";
                        break;
                }
                break;
               
            // "Espejo" returns the same text as "Martillo de Piedra", "Pozo" and "Totem".
            case "Espejo":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera 6 Piedra 6 Fibra";
                        break;
                    case 1:
                        ingredientes = "8 Wood 6 Stone 6 Fiber";
                        break;
                    case 2:
                        ingredientes = "8 Bois 6 Pierre 6 Liane";
                        break;
                }
                break;
               
            // Same text as "Espejo", in its own case so it can be changed independently.
            case "Pozo":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera 6 Piedra 6 Fibra";
                        break;
                    case 1:
                        ingredientes = "8 Wood 6 Stone 6 Fiber";
                        break;
                    case 2:
                        ingredientes = "8 Bois 6 Pierre 6 Liane";
                        break;
                }
                break;
               
            // The last entry of the method, again with the 8, 6, 6 text shared with "Espejo" and
            // "Pozo".
            case "Totem":
                switch (idioma)
                {
                    case 0:
                        ingredientes = "8 Madera 6 Piedra 6 Fibra";
                        break;
                    case 1:
                        ingredientes = "8 Wood 6 Stone 6 Fiber";
                        break;
                    case 2:
                        ingredientes = "8 Bois 6 Pierre 6 Liane";
                        break;
                }
                break;
         
        

        }
       
        
            // This is null whenever no name-and-language pair matched. No path returns an empty
            // string, so null is the only "not found" value.
            return ingredientes;
        
    }
    /// <summary>
    /// Returns a per-unit time factor multiplied by the requested count. The result is a plain
    /// integer; the method attaches no unit to it.
    /// </summary>
    public static int DameTiempoSegunNombreElementoSegunElementosAFabricar(string nombreElemento, int numeroElementosAFabricar)
    {
        // Because numero starts at 0, an unlisted name returns 0 instead of failing. That includes
        // every item handled only by DimeIngredientesNecesarios, such as "Hacha de Piedra".
        int numero= 0;
        // Names must match exactly, including capitals, spaces and the trailing digit on the
        // "Escalera" entries, or the 0 above is returned.
        switch (nombreElemento)
        {
            //EN EL INVENTARIO
            case "Bloque de Construccion Andamio":
                // Every building piece in this block has a factor of 1, so the result equals the
                // count: 7 pieces give 7.
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Bloque de Construccion Base de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Bloque de Construccion Planta de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Bloque de Construccion Escalera de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Bloque de Construccion Balcon de Madera"  :
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Bloque de Construccion Base de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Bloque de Construccion Planta de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Bloque de Construccion Escalera de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Bloque de Construccion Balcon de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;
            // The wall entries also use a factor of 1. Changing one line's factor changes the time
            // of that piece only, since no two names share a line.
            case "Pared de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Pared de Madera con Ventana":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Pared de Madera con Puerta":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "SemiPared de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Pared de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Pared de Piedra con Ventana":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Pared de Piedra con Puerta":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "SemiPared de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;            
            // Pillars, long and short, take the same factor of 1, even though their material costs
            // differ (4 against 2 per unit).
            case "Pilar de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Pilar Corto de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;
            case "Pilar de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Pilar Corto de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Suelo de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Suelo de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Tejado de Madera":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Tejado de Piedra":
                numero = 1 * numeroElementosAFabricar;
                break;            
            // "Escalera de Madera 1" and "Escalera de Madera 2" are distinct names that both use a
            // factor of 1.
            case "Escalera de Madera 1":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Escalera de Madera 2":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Escalera de Piedra 1":
                numero = 1 * numeroElementosAFabricar;
                break;            
            case "Escalera de Piedra 2":
                numero = 1 * numeroElementosAFabricar;
                break;            
            
            //Artículos en el Horno

            case "Clavo":
                // "Clavo" uses a factor of 10, so 5 units give 50, ten times what 5 building
                // pieces give.
                numero = 10 * numeroElementosAFabricar;
                break;            
            // "Carbon" uses a factor of 2: a count of 5 gives 10.
            case "Carbon":
                numero = 2 * numeroElementosAFabricar;
                break;            
            // "Tela" shares the factor of 10 with "Clavo": 3 units give 30.
            case "Tela":
                numero = 10 * numeroElementosAFabricar;
                break;



        }



        // The count is not checked. A count of 0 gives 0, the same as an unknown name, and a
        // negative count gives a negative result.
        return numero;
    }
    /// <summary>
    /// Returns one "count word" pair, where the count is the item's per-unit cost multiplied by the
    /// requested count and the word is the material in the chosen language. Its names match those
    /// of DameTiempoSegunNombreElementoSegunElementosAFabricar, so the two can be called together
    /// for the same item.
    /// </summary>
    public static string DimeIngredientesNecesariosSegunElementosAFabricar(string nombreElemento, int numeroElementosAFabricar, int idioma)
    {
        /*ESTE SCRIPT SIRVE PARA DECIRTE LOS INGREDIENTES
         QUE SE NECESITA PARA FABRICAR UN ELEMENTO
    */
        string ingredientes = null;
        // As in the other methods, an exact case-sensitive match on the name; an unknown or null
        // name leaves ingredientes null.
        switch (nombreElemento)
        {
            //EN EL INVENTARIO
            case "Bloque de Construccion Andamio":
                // Only indexes 0, 1 and 2 assign a value, so any other language index returns null
                // even for a known item.
                switch (idioma)
                {
                    case 0:
                        // C# turns the int product into text when it is joined to the string. A
                        // count of 3 gives "45 Madera", and a count of 0 gives "0 Madera" rather
                        // than null.
                        ingredientes = (15 * numeroElementosAFabricar)+" Madera";
                        break;
                    case 1:
                        ingredientes = (15 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (15 * numeroElementosAFabricar)+" Bois";
                        break;
                }
                break;
            // The wooden base block costs 15 wood per unit, the same as "Bloque de Construccion
            // Andamio".
            case "Bloque de Construccion Base de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (15 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (15 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (15 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            // The wooden block entries other than the base and "Andamio" cost 20 wood per unit: 2
            // units give "40 Madera".
            case "Bloque de Construccion Planta de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar)+" Madera";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar)+" Bois";
                        break;
                }
                break;
            case "Bloque de Construccion Escalera de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            case "Bloque de Construccion Balcon de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            // The stone blocks mirror the wooden ones: 15 per unit for the base and 20 for the
            // other three, with stone as the single material.
            case "Bloque de Construccion Base de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (15 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (15 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (15 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            case "Bloque de Construccion Planta de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            case "Bloque de Construccion Escalera de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            case "Bloque de Construccion Balcon de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            // Wooden walls cost 10 per unit, the window and door variants 8, and the half wall 6.
            // For 4 walls, idioma 1 gives "40 Wood".
            case "Pared de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (10 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (10 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (10 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            // The window variant costs 8 per unit, so 3 of them give "24" followed by the wood
            // word.
            case "Pared de Madera con Ventana":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (8 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (8 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (8 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            case "Pared de Madera con Puerta":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (8 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (8 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (8 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            // The half wall is the cheapest wall at 6 per unit: 5 units give "30 Madera".
            case "SemiPared de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (6 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (6 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (6 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            // The stone walls use the same 10, 8, 8 and 6 per-unit costs as the wooden walls, with
            // stone words instead.
            case "Pared de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (10 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (10 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (10 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            case "Pared de Piedra con Ventana":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (8 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (8 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (8 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            case "Pared de Piedra con Puerta":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (8 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (8* numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (8* numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            case "SemiPared de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (6 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (6 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (6 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            // The full pillar costs 4 per unit and the short one 2. A count of 5 gives "20 Madera"
            // against "10 Madera".
            case "Pilar de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (4 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (4 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (4 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            case "Pilar Corto de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (2 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (2 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (2 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            case "Pilar de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (4 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (4 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (4 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            case "Pilar Corto de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (2 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (2 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (2 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            // Floors cost 10 per unit in either material.
            case "Suelo de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (10 * numeroElementosAFabricar)+" Madera";
                        break;
                    case 1:
                        ingredientes = (10 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (10 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            case "Suelo de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (10 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (10 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (10 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            // Roofs cost 20 per unit, the same as the non-base blocks and the stairs.
            case "Tejado de Madera":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar)+" Madera";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            case "Tejado de Piedra":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            // Both numbered stair names cost 20 per unit, in wood here and in stone further down.
            case "Escalera de Madera 1":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar)+" Madera";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            case "Escalera de Madera 2":
                switch (idioma)
                {
                    case 0:
                        ingredientes =  (20 * numeroElementosAFabricar)+" Madera";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            case "Escalera de Piedra 1":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
            case "Escalera de Piedra 2":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (20 * numeroElementosAFabricar) + " Piedra";
                        break;
                    case 1:
                        ingredientes = (20 * numeroElementosAFabricar) + " Stone";
                        break;
                    case 2:
                        ingredientes = (20 * numeroElementosAFabricar) + " Pierre";
                        break;
                }
                break;
               
            //Artículos en el Horno
               
            case "Carbon":
                // "Carbon" costs 2 wood per unit: 4 units give "8 Wood" for idioma 1. Its time
                // factor in the method above is also 2.
                switch (idioma)
                {
                    case 0:
                        ingredientes = (2 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (2 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (2 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            // "Clavo" is the only entry in this method whose material is metal. It costs 2 per
            // unit, so 12 units give "24 Metal".
            case "Clavo":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (2 * numeroElementosAFabricar) + " Metal";
                        break;
                    case 1:
                        ingredientes = (2 * numeroElementosAFabricar) + " Metal";
                        break;
                    case 2:
                        ingredientes = (2 * numeroElementosAFabricar) + " Métal";
                        break;
                }
                break;
            // "Tela" costs 3 wood per unit, so 2 units give "6 Bois" for idioma 2.
            case "Tela":
                switch (idioma)
                {
                    case 0:
                        ingredientes = (3 * numeroElementosAFabricar) + " Madera";
                        break;
                    case 1:
                        ingredientes = (3 * numeroElementosAFabricar) + " Wood";
                        break;
                    case 2:
                        ingredientes = (3 * numeroElementosAFabricar) + " Bois";
                        break;
                }
                break;
            
          



        }
        
        // The result is null for an unlisted name or a language index outside 0 to 2. For any
        // matched pair it is a non-null string, even when the count is zero or negative.
        return ingredientes;
    }


}
