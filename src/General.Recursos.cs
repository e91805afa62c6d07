/*
 * Provides the name-to-asset and name-to-flag tables a Unity game uses for sprites, sounds,
 * materials, meshes, building pieces and breakable elements. The instance Volcar… methods copy
 * instance arrays into static arrays by index. The static asset lookups then scan those static
 * arrays for the first asset whose name equals a key, so the copies must run before any lookup.
 * Several lookups first turn a display or element name into an asset name through a switch. Many
 * Dime… predicates test membership in fixed string lists, and one method adds collected items into
 * inventory slots capped at 99.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class General : MonoBehaviour
{
    /// <summary>
    /// Copies each instance array into its static counterpart, index by index, so the static
    /// lookups below can reach these assets without an instance. It must run before any of them.
    /// Each static array needs at least as many slots as its source, or the assignment throws
    /// IndexOutOfRangeException. Static slots past the source length keep whatever they already
    /// held. The elements are object references, so both arrays point at the same assets.
    /// </summary>
    public void VolcarArrayTexturasObjetosToArrayTexturasElmentos()
    {
        // Item sprites, later searched by DameTexturaObjetoSegunNombre.
        for (var i = 0; i < arrayTexturasObjetos.Length; i++)
            arrayTexturasObjetosEstatica[i] = arrayTexturasObjetos[i];

        // Craft sprites, later searched by DameTexturaObjetoCraftSegunNombre.
        for (var i = 0; i < arrayTexturasObjetosCraft.Length; i++)
            arrayTexturasObjetosCraftEstatica[i] = arrayTexturasObjetosCraft[i];

        // Menu sprites, later searched by DameTexturaObjetoMenusSegunNombre.
        for (var i = 0; i < arrayTexturasObjetosMenus.Length; i++)
            arrayTexturasObjetosMenusEstatica[i] = arrayTexturasObjetosMenus[i];

        // Clips searched by DameSonidoSegunNombreSonido.
        for (var i = 0; i < arraySonidosAnimales.Length; i++)
            arraySonidosAnimalesEstaticos[i] = arraySonidosAnimales[i];

        // Clips searched by DameSonidoElementoSegunNombreSonidoElemento, after it maps an element
        // name to a clip name.
        for (var i = 0; i < arraySonidosGolpeElemento.Length; i++)
            arraySonidosGolpeElementoEstaticos[i] = arraySonidosGolpeElemento[i];

        // Clips searched by DameSonidoZombiesSegunNombreSonidoZombies.
        for (var i = 0; i < arraySonidosZombies.Length; i++)
            arraySonidosZombiesEstaticos[i] = arraySonidosZombies[i];

        // Clips searched by DameSonidoBotonesSegunNombreSonidoBotones.
        for (var i = 0; i < arraySonidosBotones.Length; i++)
            arraySonidosBotonesEstaticos[i] = arraySonidosBotones[i];

        for (var i = 0; i < arraySonidosFuriaGolpe.Length; i++)
            arraySonidosFuriaGolpeEstaticos[i] = arraySonidosFuriaGolpe[i];

        for (var i = 0; i < arraySonidosEsfuerzoGolpe.Length; i++)
            arraySonidosEsfuerzoGolpeEstaticos[i] = arraySonidosEsfuerzoGolpe[i];

        // Materials searched by DameMaterialAnimalSegunNombreMaterialAnimal.
        for (var i = 0; i < arrayMaterialAnimales.Length; i++)
            arrayMaterialAnimalesEstaticos[i] = arrayMaterialAnimales[i];

        for (var i = 0; i < arraySonidosSalto.Length; i++)
            arraySonidosSaltoEstaticos[i] = arraySonidosSalto[i];
    }

    /// <summary>
    /// Returns the first sprite in the static item-sprite array whose name equals nombreObjeto, or
    /// null when none does. C# string == is ordinal and case-sensitive, so "pico" does not match
    /// "Pico". The array must hold at least one element, because index 0 is read before any length
    /// check. Example: with names {"A","B","C"} and key "B", i advances once and the loop stops at
    /// index 1. With key "D", i reaches 3, which equals Length, and null is returned.
    /// </summary>
    public static Sprite DameTexturaObjetoSegunNombre(string nombreObjeto)
    {
        // Stays null unless a match is found, which is what the caller receives on a miss.
        Sprite texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            // On a match i is not advanced, so i still indexes the found sprite when the exit flag
            // is checked below.
            if (arrayTexturasObjetosEstatica[i].name == nombreObjeto)
            {
                haSalido = true;
                texturaObjeto = arrayTexturasObjetosEstatica[i];
            }
            else
            {
                i = i + 1;
            }

            // Checked after every step, so the loop ends once i moves past the last index. Without
            // it, the next pass would read beyond the array.
            if (i >= arrayTexturasObjetosEstatica.Length)
            {
                haSalido = true;
            }

            // Single exit point for both the found and the not-found outcome.
            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Same first-match scan as DameTexturaObjetoSegunNombre, but over the static craft-sprite
    /// array filled by VolcarArrayTexturasObjetosToArrayTexturasElmentos. It returns null on a miss
    /// and needs a non-empty array.
    /// </summary>
    public static Sprite DameTexturaObjetoCraftSegunNombre(string nombreObjeto)
    {
        Sprite texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            // Duplicate names resolve to the lowest index, because the scan stops at the first
            // equal name.
            if (arrayTexturasObjetosCraftEstatica[i].name == nombreObjeto)
            {
                haSalido = true;
                texturaObjeto = arrayTexturasObjetosCraftEstatica[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arrayTexturasObjetosCraftEstatica.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Returns the first material in the static material array whose name equals the argument, or
    /// null. The returned reference is the same Material object stored in the array, so changes
    /// made through it affect every user of that entry.
    /// </summary>
    public static Material DameMaterialAnimalSegunNombreMaterialAnimal(string nombreMaterialAnimal)
    {
        Material texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arrayMaterialAnimalesEstaticos[i].name == nombreMaterialAnimal)
            {
                haSalido = true;
                texturaObjeto = arrayMaterialAnimalesEstaticos[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arrayMaterialAnimalesEstaticos.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Returns true only for the nine listed strings, compared exactly. Any other value, and null,
    /// reaches the default branch and gives false; a C# switch on a null string goes to default.
    /// The list mixes placed objects such as "Hoguera" and "Horno" with five "Bloque de
    /// Construccion" names. A new string must be added here to be reported as true.
    /// </summary>
    public static bool DimeSiEsElementoADestruir(string tagElemento)
    {
        bool esElementoADestruir;

        esElementoADestruir = false;

        switch (tagElemento)
        {
            case "Hoguera":
                esElementoADestruir = true;
                break;

            case "Cama":
                esElementoADestruir = true;
                break;

            case "Horno":
                esElementoADestruir = true;
                break;

            case "BancoConstruccion":
                esElementoADestruir = true;
                break;

            case "Bloque de Construccion Base de Madera":
                esElementoADestruir = true;
                break;

            case "Bloque de Construccion Base de Piedra":
                esElementoADestruir = true;
                break;

            case "Bloque de Construccion Planta de Madera":
                esElementoADestruir = true;
                break;

            case "Bloque de Construccion Planta de Piedra":
                esElementoADestruir = true;
                break;

            case "Bloque de Construccion Andamio":
                esElementoADestruir = true;
                break;

            default:
                esElementoADestruir = false;
                break;
        }

        return esElementoADestruir;
    }

    /// <summary>
    /// Works in two stages. The switch turns an element name into the name of a hit clip, then the
    /// loop returns the first clip in the static hit-clip array with that name. Several elements
    /// share one clip: "Pino", both palms, "Manzano", "Naranjo" and "Encina" all resolve to "Cortar
    /// Arbol 3 B". "Piedra 4" resolves to "Picar Piedra 1 B", while "Piedra 1" resolves to "Picar
    /// Piedra 1 A". If a clip asset is renamed, these literals must be changed too, or the scan
    /// finds nothing and returns null.
    /// </summary>
    public static AudioClip DameSonidoElementoSegunNombreSonidoElemento(string nombreElemento)
    {
        // There is no default branch, so an unlisted element name, or null, leaves this key null.
        // The scan below then compares every clip name against null.
        string sonidoABuscar = null;

        switch (nombreElemento)
        {
            // The tree entries use three clip variants: "Nogal" takes C, "Roble" takes A, and the
            // remaining six trees take B.
            case "Nogal":

                sonidoABuscar = "Cortar Arbol 3 C";

                break;

            case "Roble":

                sonidoABuscar = "Cortar Arbol 3 A";

                break;

            case "Pino":

                sonidoABuscar = "Cortar Arbol 3 B";

                break;

            case "Palmera Cocotera":

                sonidoABuscar = "Cortar Arbol 3 B";

                break;

            case "Palmera Platanera":

                sonidoABuscar = "Cortar Arbol 3 B";

                break;

            case "Manzano":

                sonidoABuscar = "Cortar Arbol 3 B";

                break;

            case "Naranjo":

                sonidoABuscar = "Cortar Arbol 3 B";

                break;

            case "Encina":

                sonidoABuscar = "Cortar Arbol 3 B";

                break;

            // Stones spread over three clip variants: 1, 2, 3, 5 and 6 use A; 4, 7, 8 and 9 use B;
            // 10 and 11 use C.
            case "Piedra 1":

                sonidoABuscar = "Picar Piedra 1 A";

                break;

            case "Piedra 2":

                sonidoABuscar = "Picar Piedra 1 A";

                break;

            case "Piedra 3":

                sonidoABuscar = "Picar Piedra 1 A";

                break;

            case "Piedra 4":

                sonidoABuscar = "Picar Piedra 1 B";

                break;

            case "Piedra 5":

                sonidoABuscar = "Picar Piedra 1 A";

                break;

            case "Piedra 6":

                sonidoABuscar = "Picar Piedra 1 A";

                break;

            case "Piedra 7":

                sonidoABuscar = "Picar Piedra 1 B";

                break;

            case "Piedra 8":

                sonidoABuscar = "Picar Piedra 1 B";

                break;

            case "Piedra 9":

                sonidoABuscar = "Picar Piedra 1 B";

                break;

            case "Piedra 10":

                sonidoABuscar = "Picar Piedra 1 C";

                break;

            case "Piedra 11":

                sonidoABuscar = "Picar Piedra 1 C";

                break;

            // "Arena 1" and "Tierra 2" share the first sand clip. The later Tierra entries pair up
            // on clips 2, 3 and 4, and "Tierra 9" and "Tierra 10" reuse clips 1 and 2.
            case "Arena 1":

                sonidoABuscar = "Sonido Coger Arena 1";

                break;

            case "Tierra 2":

                sonidoABuscar = "Sonido Coger Arena 1";

                break;

            case "Tierra 3":

                sonidoABuscar = "Sonido Coger Arena 2";

                break;

            case "Tierra 4":

                sonidoABuscar = "Sonido Coger Arena 2";

                break;

            case "Tierra 5":

                sonidoABuscar = "Sonido Coger Arena 3";

                break;

            case "Tierra 6":

                sonidoABuscar = "Sonido Coger Arena 3";

                break;

            case "Tierra 7":

                sonidoABuscar = "Sonido Coger Arena 4";

                break;

            case "Tierra 8":

                sonidoABuscar = "Sonido Coger Arena 4";

                break;

            case "Tierra 9":

                sonidoABuscar = "Sonido Coger Arena 1";

                break;

            case "Tierra 10":

                sonidoABuscar = "Sonido Coger Arena 2";

                break;

            // Bush clips do not follow the bush number: 1 and 2 use clip 1, 3 and 5 use clip 3,
            // and 4 and 6 use clip 2.
            case "Matorral 1":

                sonidoABuscar = "Sonido Matorral 1";

                break;

            case "Matorral 2":

                sonidoABuscar = "Sonido Matorral 1";

                break;

            case "Matorral 3":

                sonidoABuscar = "Sonido Matorral 3";

                break;

            case "Matorral 4":

                sonidoABuscar = "Sonido Matorral 2";

                break;

            case "Matorral 5":

                sonidoABuscar = "Sonido Matorral 3";

                break;

            case "Matorral 6":

                sonidoABuscar = "Sonido Matorral 2";

                break;

            // "Agua" is the only entry outside the tree, stone, earth and bush groups, and it has
            // no category in DimeDeQueTipoElementoRompibleEsSegunNombreElemento.
            case "Agua":

                sonidoABuscar = "Sonido Agua";

                break;
        }

        // From here the code is the same first-match scan used by the other lookups. It is keyed
        // on the translated clip name, not on the element name.
        AudioClip texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arraySonidosGolpeElementoEstaticos[i].name == sonidoABuscar)
            {
                haSalido = true;
                texturaObjeto = arraySonidosGolpeElementoEstaticos[i];
            }
            else
            {
                i = i + 1;
            }

            // Ends the scan once every clip has been compared, so a missing clip name yields null.
            if (i >= arraySonidosGolpeElementoEstaticos.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Scans the static zombie clip array directly by the given clip name, with no translation. It
    /// returns the first match or null and needs a non-empty array.
    /// </summary>
    public static AudioClip DameSonidoZombiesSegunNombreSonidoZombies(string nombreSonidoZombie)
    {
        AudioClip texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arraySonidosZombiesEstaticos[i].name == nombreSonidoZombie)
            {
                haSalido = true;
                texturaObjeto = arraySonidosZombiesEstaticos[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arraySonidosZombiesEstaticos.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Searches arraySonidosBotonesEstaticos, filled from arraySonidosBotones by the copy method.
    /// It uses an exact name match, returns the first hit, and returns null when the name is
    /// absent.
    /// </summary>
    public static AudioClip DameSonidoBotonesSegunNombreSonidoBotones(string nombreSonidoAnimal)
    {
        AudioClip texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arraySonidosBotonesEstaticos[i].name == nombreSonidoAnimal)
            {
                haSalido = true;
                texturaObjeto = arraySonidosBotonesEstaticos[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arraySonidosBotonesEstaticos.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Searches arraySonidosAnimalesEstaticos with the same exact first-match rule. The caller
    /// passes the clip's own name, since no translation switch is applied.
    /// </summary>
    public static AudioClip DameSonidoSegunNombreSonido(string nombreSonidoAnimal)
    {
        AudioClip texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arraySonidosAnimalesEstaticos[i].name == nombreSonidoAnimal)
            {
                haSalido = true;
                texturaObjeto = arraySonidosAnimalesEstaticos[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arraySonidosAnimalesEstaticos.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Returns true only for "Cueva_1" through "Cueva_4", spelled exactly with the underscore. Any
    /// other string, including null, returns false.
    /// </summary>
    public static bool DimeSiHaceCambioSondioCueva(string nombreCueva)
    {
        bool haceCambioSonidoCueva;

        haceCambioSonidoCueva = false;

        switch (nombreCueva)
        {
            case "Cueva_1":
                haceCambioSonidoCueva = true;
                break;

            case "Cueva_2":
                haceCambioSonidoCueva = true;
                break;

            case "Cueva_3":
                haceCambioSonidoCueva = true;
                break;

            case "Cueva_4":
                haceCambioSonidoCueva = true;
                break;

            default:
                haceCambioSonidoCueva = false;
                break;
        }

        return haceCambioSonidoCueva;
    }

    /// <summary>
    /// Scans the static menu-sprite array by exact name. It returns the first match or null, and
    /// index 0 must exist.
    /// </summary>
    public static Sprite DameTexturaObjetoMenusSegunNombre(string nombreObjeto)
    {
        Sprite texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arrayTexturasObjetosMenusEstatica[i].name == nombreObjeto)
            {
                haSalido = true;
                texturaObjeto = arrayTexturasObjetosMenusEstatica[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arrayTexturasObjetosMenusEstatica.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Copies the building-object meshes into the static array searched by
    /// DameMeshElementosConstruccionObjeto. The same length rule as the other copies applies.
    /// </summary>
    public void VolcarArrayarrayMeshElementosConstruccionObjetoToArrayarrayMeshElementosConstruccionObjetoEstatico()
    {
        for (var i = 0; i < arrayMeshElementosConstruccionObjeto.Length; i++)
            arrayMeshElementosConstruccionObjetoEstatico[i] = arrayMeshElementosConstruccionObjeto[i];
    }

    /// <summary>
    /// Copies the construction meshes into the static array that both DameMeshElementosConstruccion
    /// and DameMeshElementosConstruccionPlantaSegunMesh scan, so it must run before either.
    /// </summary>
    public void VolcarArrayarrayMeshElementosConstruccionToArrayarrayMeshElementosConstruccionEstatico()
    {
        for (var i = 0; i < arrayMeshElementosConstruccion.Length; i++)
            arrayMeshElementosConstruccionEstatico[i] = arrayMeshElementosConstruccion[i];
    }

    /// <summary>
    /// Translates a display name into a mesh asset name, then returns the first mesh in the static
    /// building-object array with that name. Most keys just swap spaces for underscores. Two cannot
    /// be derived mechanically: "Cama de Hojas y Fibra" becomes "Cama_de_Fibras_y_Hojas", with the
    /// words reordered, and "Almacen Pequeño" becomes "Almacen_Peque__o", where the ñ is written as
    /// two underscores.
    /// </summary>
    public static Mesh DameMeshElementosConstruccionObjeto(string nombreConstruccionObjeto)
    {
        // An unlisted name leaves the key null, and the scan then compares mesh names against
        // null.
        string objetoABuscar = null;

        switch (nombreConstruccionObjeto)
        {
            case "Almacen Pequeño":

                objetoABuscar = "Almacen_Peque__o";

                break;

            case "Almacen Mediano":

                objetoABuscar = "Almacen_Mediano";

                break;

            case "Almacen Grande":

                objetoABuscar = "Almacen_Grande";

                break;

            case "Banco de Construccion":

                objetoABuscar = "Banco_de_Construccion";

                break;

            case "Banco de Trabajo":

                objetoABuscar = "Banco_de_Trabajo";

                break;

            case "Cama de Hojas":

                objetoABuscar = "Cama_de_Hojas";

                break;

            case "Hamaca":

                objetoABuscar = "Hamaca";

                break;

            case "Cama de Hojas y Fibra":

                objetoABuscar = "Cama_de_Fibras_y_Hojas";

                break;

            case "Hoguera":

                objetoABuscar = "Hoguera";

                break;

            case "Horno":

                objetoABuscar = "Horno";

                break;
        }

        Mesh texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            // The first mesh whose asset name equals the translated key wins; later duplicates are
            // never reached.
            if (arrayMeshElementosConstruccionObjetoEstatico[i].name == objetoABuscar)
            {
                haSalido = true;
                texturaObjeto = arrayMeshElementosConstruccionObjetoEstatico[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arrayMeshElementosConstruccionObjetoEstatico.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Returns true for the wood base block and the wood stair block only. "Bloque de Construccion
    /// Planta de Madera" is reported by DimeSiEsBloqueConstruccionPlantaMadera instead, so the two
    /// predicates never both return true for one string.
    /// </summary>
    public static bool DimeSiEsBloqueConstruccionMadera(string nombreElementoSeleccionado)
    {
        bool esBloqueConstruccionMadera;

        esBloqueConstruccionMadera = false;

        switch (nombreElementoSeleccionado)
        {
            case "Bloque de Construccion Base de Madera":
                esBloqueConstruccionMadera = true;
                break;

            case "Bloque de Construccion Escalera de Madera":
                esBloqueConstruccionMadera = true;
                break;

            default:
                esBloqueConstruccionMadera = false;
                break;
        }

        return esBloqueConstruccionMadera;
    }

    /// <summary>
    /// Stone counterpart: true for the stone base and stone stair blocks. The stone "Planta" block
    /// is left to DimeSiEsBloqueConstruccionPlantaPiedra.
    /// </summary>
    public static bool DimeSiEsBloqueConstruccionPiedra(string nombreElementoSeleccionado)
    {
        bool esBloqueConstruccionPiedra;

        esBloqueConstruccionPiedra = false;

        switch (nombreElementoSeleccionado)
        {
            case "Bloque de Construccion Base de Piedra":
                esBloqueConstruccionPiedra = true;
                break;

            case "Bloque de Construccion Escalera de Piedra":
                esBloqueConstruccionPiedra = true;
                break;

            default:
                esBloqueConstruccionPiedra = false;
                break;
        }

        return esBloqueConstruccionPiedra;
    }

    /// <summary>
    /// Single-entry check. Only the exact wood "Planta" block name returns true.
    /// </summary>
    public static bool DimeSiEsBloqueConstruccionPlantaMadera(string nombreElementoSeleccionado)
    {
        bool esBloqueConstruccionPlantaMadera;

        esBloqueConstruccionPlantaMadera = false;

        switch (nombreElementoSeleccionado)
        {
            case "Bloque de Construccion Planta de Madera":
                esBloqueConstruccionPlantaMadera = true;
                break;

            default:
                esBloqueConstruccionPlantaMadera = false;
                break;
        }

        return esBloqueConstruccionPlantaMadera;
    }

    /// <summary>
    /// Single-entry check. Only the exact stone "Planta" block name returns true.
    /// </summary>
    public static bool DimeSiEsBloqueConstruccionPlantaPiedra(string nombreElementoSeleccionado)
    {
        bool esBloqueConstruccionPlantaPiedra;

        esBloqueConstruccionPlantaPiedra = false;

        switch (nombreElementoSeleccionado)
        {
            case "Bloque de Construccion Planta de Piedra":
                esBloqueConstruccionPlantaPiedra = true;
                break;

            default:
                esBloqueConstruccionPlantaPiedra = false;
                break;
        }

        return esBloqueConstruccionPlantaPiedra;
    }

    /// <summary>
    /// Maps 29 display names to construction mesh names, then returns the first matching mesh from
    /// the static construction array. Every listed key is the display name with spaces replaced by
    /// underscores; for example "Pilar Corto de Piedra" becomes "Pilar_Corto_de_Piedra". Unlisted
    /// names give a null key rather than a derived one, so a new piece needs its own case here.
    /// </summary>
    public static Mesh DameMeshElementosConstruccion(string nombreConstruccion)
    {
        string objetoABuscar = null;

        switch (nombreConstruccion)
        {
            case "Bloque de Construccion Andamio":

                objetoABuscar = "Bloque_de_Construccion_Andamio";

                break;

            case "Bloque de Construccion Base de Madera":

                objetoABuscar = "Bloque_de_Construccion_Base_de_Madera";

                break;

            case "Bloque de Construccion Planta de Madera":

                objetoABuscar = "Bloque_de_Construccion_Planta_de_Madera";

                break;

            case "Bloque de Construccion Escalera de Madera":

                objetoABuscar = "Bloque_de_Construccion_Escalera_de_Madera";

                break;

            case "Bloque de Construccion Balcon de Madera":

                objetoABuscar = "Bloque_de_Construccion_Balcon_de_Madera";

                break;

            case "Bloque de Construccion Base de Piedra":

                objetoABuscar = "Bloque_de_Construccion_Base_de_Piedra";

                break;

            case "Bloque de Construccion Planta de Piedra":

                objetoABuscar = "Bloque_de_Construccion_Planta_de_Piedra";

                break;

            case "Bloque de Construccion Escalera de Piedra":

                objetoABuscar = "Bloque_de_Construccion_Escalera_de_Piedra";

                break;

            case "Bloque de Construccion Balcon de Piedra":

                objetoABuscar = "Bloque_de_Construccion_Balcon_de_Piedra";

                break;

            case "Pared de Madera":

                objetoABuscar = "Pared_de_Madera";

                break;

            case "Pared de Madera con Ventana":

                objetoABuscar = "Pared_de_Madera_con_Ventana";

                break;

            case "Pared de Madera con Puerta":

                objetoABuscar = "Pared_de_Madera_con_Puerta";

                break;

            case "SemiPared de Madera":

                objetoABuscar = "SemiPared_de_Madera";

                break;

            case "Pared de Piedra":

                objetoABuscar = "Pared_de_Piedra";

                break;

            case "Pared de Piedra con Ventana":

                objetoABuscar = "Pared_de_Piedra_con_Ventana";

                break;

            case "Pared de Piedra con Puerta":

                objetoABuscar = "Pared_de_Piedra_con_Puerta";

                break;

            case "SemiPared de Piedra":

                objetoABuscar = "SemiPared_de_Piedra";

                break;

            case "Pilar de Madera":

                objetoABuscar = "Pilar_de_Madera";

                break;

            case "Pilar Corto de Madera":

                objetoABuscar = "Pilar_Corto_de_Madera";

                break;

            case "Pilar de Piedra":

                objetoABuscar = "Pilar_de_Piedra";

                break;

            case "Pilar Corto de Piedra":

                objetoABuscar = "Pilar_Corto_de_Piedra";

                break;

            case "Suelo de Madera":

                objetoABuscar = "Suelo_de_Madera";

                break;

            case "Suelo de Piedra":

                objetoABuscar = "Suelo_de_Piedra";

                break;

            case "Tejado de Madera":

                objetoABuscar = "Tejado_de_Madera";

                break;

            case "Tejado de Piedra":

                objetoABuscar = "Tejado_de_Piedra";

                break;

            case "Escalera de Madera 1":

                objetoABuscar = "Escalera_de_Madera_1";

                break;

            case "Escalera de Madera 2":

                objetoABuscar = "Escalera_de_Madera_2";

                break;

            case "Escalera de Piedra 1":

                objetoABuscar = "Escalera_de_Piedra_1";

                break;

            case "Escalera de Piedra 2":

                objetoABuscar = "Escalera_de_Piedra_2";

                break;
        }

        // Same scan shape as the other lookups. It needs a non-empty static construction array,
        // and it returns null when no mesh carries the translated name.
        Mesh texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arrayMeshElementosConstruccionEstatico[i].name == objetoABuscar)
            {
                haSalido = true;
                texturaObjeto = arrayMeshElementosConstruccionEstatico[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arrayMeshElementosConstruccionEstatico.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Restricts a lookup to 16 mesh names: the wall, half-wall, pillar, floor and roof meshes.
    /// Each listed name maps to itself. Any other name, such as a "Bloque_de_Construccion_…" or
    /// "Escalera_de_…" mesh, leaves the key null. The result is then found in the same static
    /// construction array as DameMeshElementosConstruccion.
    /// </summary>
    public static Mesh DameMeshElementosConstruccionPlantaSegunMesh(string nombreMeshConstruccion)
    {
        string objetoABuscar = null;

        switch (nombreMeshConstruccion)
        {
            case "Pared_de_Madera":

                objetoABuscar = "Pared_de_Madera";

                break;

            case "Pared_de_Madera_con_Ventana":

                objetoABuscar = "Pared_de_Madera_con_Ventana";

                break;

            case "Pared_de_Madera_con_Puerta":

                objetoABuscar = "Pared_de_Madera_con_Puerta";

                break;

            case "SemiPared_de_Madera":

                objetoABuscar = "SemiPared_de_Madera";

                break;

            case "Pared_de_Piedra":

                objetoABuscar = "Pared_de_Piedra";

                break;

            case "Pared_de_Piedra_con_Ventana":

                objetoABuscar = "Pared_de_Piedra_con_Ventana";

                break;

            case "Pared_de_Piedra_con_Puerta":

                objetoABuscar = "Pared_de_Piedra_con_Puerta";

                break;

            case "SemiPared_de_Piedra":

                objetoABuscar = "SemiPared_de_Piedra";

                break;

            case "Pilar_de_Madera":

                objetoABuscar = "Pilar_de_Madera";

                break;

            case "Pilar_Corto_de_Madera":

                objetoABuscar = "Pilar_Corto_de_Madera";

                break;

            case "Pilar_de_Piedra":

                objetoABuscar = "Pilar_de_Piedra";

                break;

            case "Pilar_Corto_de_Piedra":

                objetoABuscar = "Pilar_Corto_de_Piedra";

                break;

            case "Suelo_de_Madera":

                objetoABuscar = "Suelo_de_Madera";

                break;

            case "Suelo_de_Piedra":

                objetoABuscar = "Suelo_de_Piedra";

                break;

            case "Tejado_de_Madera":

                objetoABuscar = "Tejado_de_Madera";

                break;

            case "Tejado_de_Piedra":

                objetoABuscar = "Tejado_de_Piedra";

                break;
        }

        // The scan runs over arrayMeshElementosConstruccionEstatico, so its order decides which of
        // two same-named meshes is returned.
        Mesh texturaObjeto = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arrayMeshElementosConstruccionEstatico[i].name == objetoABuscar)
            {
                haSalido = true;
                texturaObjeto = arrayMeshElementosConstruccionEstatico[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arrayMeshElementosConstruccionEstatico.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }


        return texturaObjeto;
    }

    /// <summary>
    /// Returns a layer number grouped by mesh kind: 13 for the eight wall variants, 15 for the four
    /// pillars, and 16 for floors and roofs. Any other name, or null, keeps the initial 0. Example:
    /// "Pilar_Corto_de_Piedra" gives 15 and "Escalera_de_Madera_1" gives 0.
    /// </summary>
    public static int DameLayerNomalSegunNombreMesh(string nombreMeshElementoSeleccionado)
    {
        int layerAVolver = 0;

        switch (nombreMeshElementoSeleccionado)
        {
            case "Pared_de_Madera":
                layerAVolver = 13;
                break;

            case "Pared_de_Madera_con_Ventana":
                layerAVolver = 13;
                break;

            case "Pared_de_Madera_con_Puerta":
                layerAVolver = 13;
                break;

            case "SemiPared_de_Madera":
                layerAVolver = 13;
                break;

            case "Pared_de_Piedra":
                layerAVolver = 13;
                break;

            case "Pared_de_Piedra_con_Ventana":
                layerAVolver = 13;
                break;

            case "Pared_de_Piedra_con_Puerta":
                layerAVolver = 13;
                break;

            case "SemiPared_de_Piedra":
                layerAVolver = 13;
                break;

            case "Pilar_de_Madera":
                layerAVolver = 15;
                break;

            case "Pilar_Corto_de_Madera":
                layerAVolver = 15;
                break;

            case "Pilar_de_Piedra":
                layerAVolver = 15;
                break;

            case "Pilar_Corto_de_Piedra":
                layerAVolver = 15;
                break;

            case "Suelo_de_Madera":
                layerAVolver = 16;
                break;

            case "Suelo_de_Piedra":
                layerAVolver = 16;
                break;

            case "Tejado_de_Madera":
                layerAVolver = 16;
                break;

            case "Tejado_de_Piedra":
                layerAVolver = 16;
                break;
        }

        return layerAVolver;
    }

    /// <summary>
    /// Returns the alternate layer for the same mesh kinds: 17 for the four walls with a window or
    /// door, 18 for pillars, and 19 for floors and roofs. The plain walls and half walls
    /// ("Pared_de_Madera", "SemiPared_de_…") are not listed, so they get 0 here, while
    /// DameLayerNomalSegunNombreMesh gives them 13.
    /// </summary>
    public static int DameLayerProvisionalSegunNombreMesh(string nombreMeshElementoSeleccionado)
    {
        int layerAVolver = 0;

        switch (nombreMeshElementoSeleccionado)
        {
            case "Pared_de_Madera_con_Ventana":
                layerAVolver = 17;
                break;

            case "Pared_de_Madera_con_Puerta":
                layerAVolver = 17;
                break;

            case "Pared_de_Piedra_con_Ventana":
                layerAVolver = 17;
                break;

            case "Pared_de_Piedra_con_Puerta":
                layerAVolver = 17;
                break;

            case "Pilar_de_Madera":
                layerAVolver = 18;
                break;

            case "Pilar_Corto_de_Madera":
                layerAVolver = 18;
                break;

            case "Pilar_de_Piedra":
                layerAVolver = 18;
                break;

            case "Pilar_Corto_de_Piedra":
                layerAVolver = 18;
                break;

            case "Suelo_de_Madera":
                layerAVolver = 19;
                break;

            case "Suelo_de_Piedra":
                layerAVolver = 19;
                break;

            case "Tejado_de_Madera":
                layerAVolver = 19;
                break;

            case "Tejado_de_Piedra":
                layerAVolver = 19;
                break;
        }

        return layerAVolver;
    }

    /// <summary>
    /// Returns true for exactly the four mesh names that DameLayerProvisionalSegunNombreMesh places
    /// on 17: walls with a window or a door, in wood or stone. All other names give false.
    /// </summary>
    public static bool DimeSiNecesitaMeshCollider(string nombreMeshElementoSeleccionado)
    {
        bool necesitaMeshCollider = false;

        switch (nombreMeshElementoSeleccionado)
        {
            case "Pared_de_Madera_con_Ventana":
                necesitaMeshCollider = true;
                break;

            case "Pared_de_Madera_con_Puerta":
                necesitaMeshCollider = true;
                break;

            case "Pared_de_Piedra_con_Ventana":
                necesitaMeshCollider = true;
                break;

            case "Pared_de_Piedra_con_Puerta":
                necesitaMeshCollider = true;
                break;

            default:
                necesitaMeshCollider = false;
                break;
        }

        return necesitaMeshCollider;
    }

    /// <summary>
    /// Returns true when the argument is one of the nine "Bloque de Construccion …" display names,
    /// the same nine that open the switch in DameMeshElementosConstruccion. A true result means
    /// membership in this list, whatever the method name suggests.
    /// </summary>
    public static bool DimeSiNoEsElementoConstruccionBasePlanta(string nombreConstruccion)
    {
        bool esElementoConstruccionBasePlanta = false;

        switch (nombreConstruccion)
        {
            case "Bloque de Construccion Andamio":
                esElementoConstruccionBasePlanta = true;
                break;

            case "Bloque de Construccion Base de Madera":
                esElementoConstruccionBasePlanta = true;
                break;

            case "Bloque de Construccion Planta de Madera":
                esElementoConstruccionBasePlanta = true;
                break;

            case "Bloque de Construccion Escalera de Madera":
                esElementoConstruccionBasePlanta = true;
                break;

            case "Bloque de Construccion Balcon de Madera":
                esElementoConstruccionBasePlanta = true;
                break;

            case "Bloque de Construccion Base de Piedra":
                esElementoConstruccionBasePlanta = true;
                break;

            case "Bloque de Construccion Planta de Piedra":
                esElementoConstruccionBasePlanta = true;
                break;

            case "Bloque de Construccion Escalera de Piedra":
                esElementoConstruccionBasePlanta = true;
                break;

            case "Bloque de Construccion Balcon de Piedra":
                esElementoConstruccionBasePlanta = true;
                break;

            default:
                esElementoConstruccionBasePlanta = false;
                break;
        }

        return esElementoConstruccionBasePlanta;
    }

    /// <summary>
    /// Returns true for the four wood wall display names, including the half wall. It matches the
    /// spaced display form only, so the underscored mesh names such as "Pared_de_Madera" give
    /// false.
    /// </summary>
    public static bool DimeSiEsUnaParedMadera(string nombreElementoSeleccionado)
    {
        bool esUnaParedMadera = false;

        switch (nombreElementoSeleccionado)
        {
            case "Pared de Madera":
                esUnaParedMadera = true;
                break;

            case "Pared de Madera con Ventana":
                esUnaParedMadera = true;
                break;

            case "Pared de Madera con Puerta":
                esUnaParedMadera = true;
                break;

            case "SemiPared de Madera":
                esUnaParedMadera = true;
                break;

            default:
                esUnaParedMadera = false;
                break;
        }

        return esUnaParedMadera;
    }

    /// <summary>
    /// Stone counterpart. It matches the four spaced display names for stone walls, including the
    /// half wall.
    /// </summary>
    public static bool DimeSiEsUnaParedPiedra(string nombreElementoSeleccionado)
    {
        bool esUnaParedPiedra = false;

        switch (nombreElementoSeleccionado)
        {
            case "Pared de Piedra":
                esUnaParedPiedra = true;
                break;

            case "Pared de Piedra con Ventana":
                esUnaParedPiedra = true;
                break;

            case "Pared de Piedra con Puerta":
                esUnaParedPiedra = true;
                break;

            case "SemiPared de Piedra":
                esUnaParedPiedra = true;
                break;

            default:
                esUnaParedPiedra = false;
                break;
        }

        return esUnaParedPiedra;
    }

    /// <summary>
    /// Returns true for "Pilar de Madera" and "Pilar Corto de Madera" only, both in display form
    /// with spaces.
    /// </summary>
    public static bool DimeSiEsUnPilarMadera(string nombreElementoSeleccionado)
    {
        bool esUnPilarMadera = false;

        switch (nombreElementoSeleccionado)
        {
            case "Pilar de Madera":
                esUnPilarMadera = true;
                break;

            case "Pilar Corto de Madera":
                esUnPilarMadera = true;
                break;

            default:
                esUnPilarMadera = false;
                break;
        }

        return esUnPilarMadera;
    }

    /// <summary>
    /// Returns true for "Pilar de Piedra" and "Pilar Corto de Piedra" only.
    /// </summary>
    public static bool DimeSiEsUnPilarPiedra(string nombreElementoSeleccionado)
    {
        bool esUnPilarPiedra = false;

        switch (nombreElementoSeleccionado)
        {
            case "Pilar de Piedra":
                esUnPilarPiedra = true;
                break;

            case "Pilar Corto de Piedra":
                esUnPilarPiedra = true;
                break;

            default:
                esUnPilarPiedra = false;
                break;
        }

        return esUnPilarPiedra;
    }

    /// <summary>
    /// Groups floor and roof together: true for "Suelo de Madera" and "Tejado de Madera".
    /// </summary>
    public static bool DimeSiEsUnSueloTechoMadera(string nombreElementoSeleccionado)
    {
        bool esUnSueloTechoMadera = false;

        switch (nombreElementoSeleccionado)
        {
            case "Suelo de Madera":
                esUnSueloTechoMadera = true;
                break;

            case "Tejado de Madera":
                esUnSueloTechoMadera = true;
                break;

            default:
                esUnSueloTechoMadera = false;
                break;
        }

        return esUnSueloTechoMadera;
    }

    /// <summary>
    /// Groups floor and roof together for stone: true for "Suelo de Piedra" and "Tejado de Piedra".
    /// </summary>
    public static bool DimeSiEsUnSueloTechoPiedra(string nombreElementoSeleccionado)
    {
        bool esUnSueloTechoPiedra = false;

        switch (nombreElementoSeleccionado)
        {
            case "Suelo de Piedra":
                esUnSueloTechoPiedra = true;
                break;

            case "Tejado de Piedra":
                esUnSueloTechoPiedra = true;
                break;

            default:
                esUnSueloTechoPiedra = false;
                break;
        }

        return esUnSueloTechoPiedra;
    }

    /// <summary>
    /// Returns true for the four "Escalera de … 1/2" display names in either material. The "Bloque
    /// de Construccion Escalera …" blocks are not listed and return false.
    /// </summary>
    public static bool DimeSiEsUnEscalera(string nombreElementoSeleccionado)
    {
        bool esUnEscalera = false;

        switch (nombreElementoSeleccionado)
        {
            case "Escalera de Madera 1":
                esUnEscalera = true;
                break;

            case "Escalera de Madera 2":
                esUnEscalera = true;
                break;

            case "Escalera de Piedra 1":
                esUnEscalera = true;
                break;

            case "Escalera de Piedra 2":
                esUnEscalera = true;
                break;

            default:
                esUnEscalera = false;
                break;
        }

        return esUnEscalera;
    }

    /// <summary>
    /// Adds elementosARecoger items named nombreElemento into the inventory slots held by
    /// sincronizarEquipo, filling matching slots in index order up to 99 each. A slot takes part
    /// only if its sprite name equals nombreElemento and its counter is below 99; full slots and
    /// slots with other sprites are skipped. Each changed slot has its label text rewritten from
    /// its counter. The method returns nothing, so any amount still left after the last matching
    /// slot is not reported to the caller.
    /// </summary>
    public static void RecogerElementosConEquipoLLeno(string nombreElemento, int elementosARecoger)
    {
        int i = 0;
        int valorGuardado = elementosARecoger;
        int valorPuesto = 0;
        int valorRestante = 0;
        int valorARestarAElementosACoger = 0;
        bool haSalido = false;

        // The loop stops once haSalido is set, which happens when the remaining amount fits in a
        // slot or is already zero. Otherwise it walks every slot.
        for (i = 0; i < sincronizarEquipo.objetosEquipo.Length && !haSalido; i++)
        {
            // Requires a sprite on every slot that is reached, because its name is read before the
            // counter test.
            if (sincronizarEquipo.objetosEquipo[i].sprite.name == nombreElemento
                && sincronizarEquipo.contadoresObjetosColectables[i] < 99)
            {
                // A zero or negative amount makes the first eligible slot end the loop, with no
                // counter changed.
                if (elementosARecoger > 0)
                {
                    // Example: two matching slots holding 95 and 50, collecting 10. The first slot
                    // gives 105, so it is capped at 99 and 6 carries on. The second slot gives 56,
                    // which fits, and the loop ends.
                    valorPuesto = sincronizarEquipo.contadoresObjetosColectables[i] + elementosARecoger;

                    // Computed before the test. It is the overflow only when positive, and it is
                    // used only in the overflow branch.
                    valorARestarAElementosACoger = valorPuesto - 99;

                    if (valorPuesto > 99)
                    {
                        valorRestante = valorGuardado - valorARestarAElementosACoger;
                        // Caps the slot at exactly 99. The overflow becomes the amount to place in
                        // later matching slots.
                        sincronizarEquipo.contadoresObjetosColectables[i] = 99;
                        // Concatenating with string.Empty turns the int counter into its decimal
                        // text for the slot label.
                        sincronizarEquipo.numeroObjetosColectables[i].text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[i];
                        elementosARecoger = valorARestarAElementosACoger;
                    }
                    else
                    {
                        valorRestante = valorGuardado;
                        elementosARecoger = 0;
                        // The whole remaining amount fits in this slot, so it is stored here and
                        // the loop ends.
                        sincronizarEquipo.contadoresObjetosColectables[i] = valorPuesto;
                        sincronizarEquipo.numeroObjetosColectables[i].text = string.Empty + sincronizarEquipo.contadoresObjetosColectables[i];
                        haSalido = true;
                    }
                }
                else
                {
                    haSalido = true;
                }
            }
        }
    }

    /// <summary>
    /// Copies arrayMeshArboles into the static array that both DameMeshMaterilesSegunNombre and
    /// DameMeshMateriles scan, so it must run before either of them.
    /// </summary>
    public void VolcarArrayMeshMaterialesToArrayMeshMaterialesEstatico()
    {
        for (var i = 0; i < arrayMeshArboles.Length; i++)
            arrayMeshArbolesEstatico[i] = arrayMeshArboles[i];
    }

    /// <summary>
    /// Maps a tree name to its wood mesh name, then returns the first mesh with that name from the
    /// static tree-mesh array, or null. "Naranjo" maps to "Elemento_Madera_Manzano", so it returns
    /// the same mesh as "Manzano". Non-tree names leave the key null.
    /// </summary>
    public static Mesh DameMeshMaterilesSegunNombre(string nombreElementoRompible)
    {
        string nombreMeshABuscar = null;

        switch (nombreElementoRompible)
        {
            case "Nogal":

                nombreMeshABuscar = "Elemento_Madera_Nogal";

                break;

            case "Roble":

                nombreMeshABuscar = "Elemento_Madera_Roble";

                break;

            case "Pino":

                nombreMeshABuscar = "Elemento_Madera_Pino";

                break;

            case "Palmera Cocotera":

                nombreMeshABuscar = "Elemento_Madera_Palmera_Cocotera";

                break;

            case "Palmera Platanera":

                nombreMeshABuscar = "Elemento_Madera_Palmera_Platanera";

                break;

            case "Manzano":

                nombreMeshABuscar = "Elemento_Madera_Manzano";

                break;

            case "Naranjo":

                nombreMeshABuscar = "Elemento_Madera_Manzano";

                break;

            case "Encina":

                nombreMeshABuscar = "Elemento_Madera_Encina";

                break;
        }

        // Unlike the other lookups, the result variable here is named for meshes, but the exit
        // logic is identical: match at i or fall off the end.
        Mesh meshDevolver = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arrayMeshArbolesEstatico[i].name == nombreMeshABuscar)
            {
                haSalido = true;
                meshDevolver = arrayMeshArbolesEstatico[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arrayMeshArbolesEstatico.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }

        return meshDevolver;
    }

    /// <summary>
    /// Same scan without translation. The caller passes the mesh name itself, for example
    /// "Elemento_Madera_Pino", and gets the first match or null. The array must not be empty.
    /// </summary>
    public static Mesh DameMeshMateriles(string nombreMaterial)
    {
        Mesh meshDevolver = null;
        bool haSalido = false;
        int i = 0;

        while (true)
        {
            if (arrayMeshArbolesEstatico[i].name == nombreMaterial)
            {
                haSalido = true;
                meshDevolver = arrayMeshArbolesEstatico[i];
            }
            else
            {
                i = i + 1;
            }

            if (i >= arrayMeshArbolesEstatico.Length)
            {
                haSalido = true;
            }

            if (haSalido)
            {
                break;
            }
        }

        return meshDevolver;
    }

    /// <summary>
    /// Returns true only for the exact string "Escaleras". This is not one of the "Escalera de …"
    /// names checked by DimeSiEsUnEscalera, so the two predicates answer for different strings.
    /// </summary>
    public static bool DimeSiEresElementoConBotonRotacion(string nombreElemento)
    {
        bool esElementoConBotonRotacion = false;

        switch (nombreElemento)
        {
            case "Escaleras":
                esElementoConBotonRotacion = true;
                break;

            default:
                esElementoConBotonRotacion = false;
                break;
        }

        return esElementoConBotonRotacion;
    }

    /// <summary>
    /// Passes the four tags "Arbol", "Piedra", "Tierra" and "Matorral" through unchanged, and
    /// returns null for anything else, null included. It therefore acts as a membership test that
    /// yields the tag itself. "Arena" is not among them, although
    /// DimeDeQueTipoElementoRompibleEsSegunNombreElemento can return it.
    /// </summary>
    public static string DimeDeQueTipoElementoRompibleEs(string tagElementoRompible)
    {
        string tipoElementoRompibleAVolver = null;

        switch (tagElementoRompible)
        {
            case "Arbol":

                tipoElementoRompibleAVolver = "Arbol";

                break;

            case "Piedra":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Tierra":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Matorral":

                tipoElementoRompibleAVolver = "Matorral";

                break;
        }

        return tipoElementoRompibleAVolver;
    }

    /// <summary>
    /// Reduces a specific element name to its category. The eight tree names give "Arbol", "Piedra
    /// 1" to "Piedra 11" give "Piedra", "Tierra 2" to "Tierra 10" give "Tierra", and "Matorral 1"
    /// to "Matorral 6" give "Matorral". These names match the keys of
    /// DameSonidoElementoSegunNombreSonidoElemento except "Agua", which returns null here.
    /// </summary>
    public static string DimeDeQueTipoElementoRompibleEsSegunNombreElemento(string nombreElementoRompible)
    {
        string tipoElementoRompibleAVolver = null;

        switch (nombreElementoRompible)
        {
            case "Nogal":

                tipoElementoRompibleAVolver = "Arbol";

                break;

            case "Roble":

                tipoElementoRompibleAVolver = "Arbol";

                break;

            case "Pino":

                tipoElementoRompibleAVolver = "Arbol";

                break;

            case "Palmera Cocotera":

                tipoElementoRompibleAVolver = "Arbol";

                break;

            case "Palmera Platanera":

                tipoElementoRompibleAVolver = "Arbol";

                break;

            case "Manzano":

                tipoElementoRompibleAVolver = "Arbol";

                break;

            case "Naranjo":

                tipoElementoRompibleAVolver = "Arbol";

                break;

            case "Encina":

                tipoElementoRompibleAVolver = "Arbol";

                break;


            case "Piedra 1":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 2":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 3":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 4":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 5":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 6":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 7":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 8":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 9":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 10":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            case "Piedra 11":

                tipoElementoRompibleAVolver = "Piedra";

                break;

            // "Arena 1" alone gets the "Arena" category, even though it shares its hit sound with
            // "Tierra 2".
            case "Arena 1":

                tipoElementoRompibleAVolver = "Arena";

                break;

            case "Tierra 2":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Tierra 3":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Tierra 4":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Tierra 5":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Tierra 6":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Tierra 7":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Tierra 8":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Tierra 9":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Tierra 10":

                tipoElementoRompibleAVolver = "Tierra";

                break;

            case "Matorral 1":

                tipoElementoRompibleAVolver = "Matorral";

                break;

            case "Matorral 2":

                tipoElementoRompibleAVolver = "Matorral";

                break;

            case "Matorral 3":

                tipoElementoRompibleAVolver = "Matorral";

                break;

            case "Matorral 4":

                tipoElementoRompibleAVolver = "Matorral";

                break;

            case "Matorral 5":

                tipoElementoRompibleAVolver = "Matorral";

                break;

            case "Matorral 6":

                tipoElementoRompibleAVolver = "Matorral";

                break;
        }

        return tipoElementoRompibleAVolver;
    }

    /// <summary>
    /// Copies arrayPrefabMateriales into its static array by index. Like the other copies, it needs
    /// a static array at least as long as the source and must run before code that reads the static
    /// copy.
    /// </summary>
    public void VolcarArrayPrefabMaterialesToArrayPrefabMaterialesEstatico()
    {
        for (var i = 0; i < arrayPrefabMateriales.Length; i++)
            arrayPrefabMaterialesEstatico[i] = arrayPrefabMateriales[i];
    }
}
