/*
 * Turns the string names of breakable world objects, materials, tools, foods and buildings into
 * game data: which material and particle prefab a breakable yields, how many pieces it gives, its
 * life, a tool's damage, whether a tool suits a tag, how much a food restores, and which category
 * a name falls in. Every lookup is an exact, case-sensitive string switch, so a name with no case
 * falls back to null, 0, 0f or false. The prefab lookups first shorten a breakable name to a
 * material or particle name, then scan a static GameObject array for the first entry with that
 * name. VolcarArraySistemaParticulasToArraySistemaParticulasEstatico copies the instance particle
 * array into the static one that DameParticulaSegunNombre scans. Random amounts use
 * UnityEngine.Random.Range with integer bounds, whose upper bound is exclusive.
 */
using UnityEngine;

public partial class General : MonoBehaviour {

	/// <summary>
	/// Maps a breakable or animal name to the name of the material it drops, then returns the first
	/// prefab in arrayPrefabMaterialesEstatico whose name equals it. Many names share one material:
	/// all eight trees give Madera, Piedra 1 to 11 give Piedra, Arena 1 gives Arena, Matorral 1 to
	/// 6 give Fibra, and Gallina and Cerdo give their meat. Raw material and fruit names map to
	/// themselves. A name with no case leaves nombreDelObjeto null, and that null is what gets
	/// compared against each prefab name.
	/// </summary>
	public static GameObject DamePrefabMaterilesSegunNombre (string nombreElementoRompible){

		string nombreDelObjeto = null;
			
		switch (nombreElementoRompible) {
		
			case "Nogal":
				// Each of the eight tree names lands on the same Madera prefab, so they differ
				// only in count and life, not in drop.
				nombreDelObjeto = "Madera";
				break;

			case "Roble":
				nombreDelObjeto = "Madera";
				break;

			case "Pino":
				nombreDelObjeto = "Madera";
				break;

			case "Palmera Cocotera":
				nombreDelObjeto = "Madera";
				break;

			case "Palmera Platanera":
				nombreDelObjeto = "Madera";
				break;

			case "Manzano":
				nombreDelObjeto = "Madera";
				break;

			case "Naranjo":
				nombreDelObjeto = "Madera";
				break;

			case "Encina":
				nombreDelObjeto = "Madera";
				break;
		
			// From here material and fruit names map to themselves, so callers can pass either a
			// breakable name or a material name.
			case "Carbon":
				nombreDelObjeto = "Carbon";
				break;
			case "Metal":
				nombreDelObjeto = "Metal";
				break;
			case "Oro":
				nombreDelObjeto = "Oro";			
				break;
			
			case "Fibra":
				nombreDelObjeto = "Fibra";		
				break;

			case "Hoja":
				nombreDelObjeto = "Hoja";		
				break;

			case "Platano":
				nombreDelObjeto = "Platano";		
				break;

			case "Manzana":
				nombreDelObjeto = "Manzana";		
				break;		
			
			case "Naranja":
				nombreDelObjeto = "Naranja";		
				break;		

			case "Coco":
				nombreDelObjeto = "Coco";		
				break;

			case "Piedra 1":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 2":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 3":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 4":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 5":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 6":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 7":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 8":
				nombreDelObjeto = "Piedra";
				break;		

			case "Piedra 9":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 10":
				nombreDelObjeto = "Piedra";
				break;

			case "Piedra 11":
				nombreDelObjeto = "Piedra";
				break;

			case "Arena 1":
				nombreDelObjeto = "Arena";
				break;

			case "Tierra 2":
				nombreDelObjeto = "Tierra";
				break;

			case "Tierra 3":
				nombreDelObjeto = "Tierra";
				break;

			case "Tierra 4":
				nombreDelObjeto = "Tierra";
				break;

			case "Tierra 5":
				nombreDelObjeto = "Tierra";
				break;

			case "Tierra 6":
				nombreDelObjeto = "Tierra";
				break;

			case "Tierra 7":
				nombreDelObjeto = "Tierra";
				break;

			case "Tierra 8":
				nombreDelObjeto = "Tierra";
				break;		

			case "Tierra 9":
				nombreDelObjeto = "Tierra";
				break;

			case "Tierra 10":
				nombreDelObjeto = "Tierra";
				break;
		
			// Bushes drop Fibra, the same material as the Fibra key above, not a material named
			// Matorral.
			case "Matorral 1":
				nombreDelObjeto = "Fibra";
				break;

			case "Matorral 2":
				nombreDelObjeto = "Fibra";
				break;

			case "Matorral 3":
				nombreDelObjeto = "Fibra";
				break;

			case "Matorral 4":
				nombreDelObjeto = "Fibra";
				break;

			case "Matorral 5":
				nombreDelObjeto = "Fibra";
				break;

			case "Matorral 6":
				nombreDelObjeto = "Fibra";
				break;

			// Animal names resolve to meat names, which are also the keys
			// DameRandomNumeroDeMaterialesAnimales uses for the count.
			case "Gallina":
				nombreDelObjeto = "Muslo de Pollo";
				break;	
			
			case "Cerdo":
				nombreDelObjeto = "Chuleta de Cerdo";
				break;
		}

		GameObject partReturned = null;
		bool inputValidated = false;

		int j = 0;
		// j advances only on a mismatch, so after a hit it still points at the found prefab. After
		// a miss on the last element, j reaches Length and the loop ends with partReturned still
		// null. With prefabs Madera, Piedra, Fibra and target Piedra, j goes from 0 to 1, matches,
		// and the second entry is returned.
		do{

			// Element j is read before the length test at the bottom, so the scan expects at least
			// one prefab in the array. If names repeat, the first match wins.
			if(arrayPrefabMaterialesEstatico[j].name == nombreDelObjeto){
				inputValidated = true;
				partReturned = arrayPrefabMaterialesEstatico[j];
			
			}
			else j++;

			// True only after a mismatch on the last element, since a match leaves j inside the
			// array.
			if (j >= arrayPrefabMaterialesEstatico.Length)
				inputValidated = true;
				
		}while(!inputValidated);
		
		return partReturned;
	}

	/// <summary>
	/// Same first-match scan as DamePrefabMaterilesSegunNombre, but without the name mapping: the
	/// caller passes the material name itself. Madera finds the wood prefab, while a breakable name
	/// such as Nogal finds nothing unless a prefab carries exactly that name.
	/// </summary>
	public static GameObject DameMateriales (string nombreMaterial){

		GameObject partReturned = null;
		bool inputValidated = false;
		
		int j = 0;
		do{
			
			if(arrayPrefabMaterialesEstatico[j].name == nombreMaterial){

				inputValidated = true;
				partReturned = arrayPrefabMaterialesEstatico[j];
			}

			else j++;
			
			// Reached as true only when j has stepped past the last index, leaving partReturned
			// null.
			if (j >= arrayPrefabMaterialesEstatico.Length)
				inputValidated = true;
			
		}while(!inputValidated);
			
		return partReturned;
	}

	/// <summary>
	/// Copies each entry of arraySistemasParticulasElementosRompibles into the static array by
	/// index, so that the static DameParticulaSegunNombre, which has no instance to read from, can
	/// search it. The static array must be at least as long as the instance one, or the copy throws
	/// IndexOutOfRangeException. Entries past the source length keep what they held.
	/// </summary>
	public virtual void VolcarArraySistemaParticulasToArraySistemaParticulasEstatico (){

		for (int j = 0; j < arraySistemasParticulasElementosRompibles.Length; j++){
			
			arraySistemasParticulasElementosRompiblesEstatico[j] = arraySistemasParticulasElementosRompibles[j];
		}
		
		
	}

	/// <summary>
	/// Maps a breakable name to a particle prefab name, then scans
	/// arraySistemasParticulasElementosRompiblesEstatico with the same first-match loop as the
	/// material lookups. Trees share Particula Madera and stones share Particula Piedra. Arena 1
	/// and Tierra 2 to 10 share Particula Tierra, and the bushes share Particula Matorral. Names
	/// with no case, such as the fruits or Carbon, leave nombreDelObjeto null.
	/// </summary>
	public static GameObject DameParticulaSegunNombre(string nombreElementoRompible){

		string nombreDelObjeto = null;
		
		switch (nombreElementoRompible) {
			
		case "Nogal":
			nombreDelObjeto = "Particula Madera";
			break;
			
		case "Roble":
			nombreDelObjeto = "Particula Madera";
			break;
			
		case "Pino":
			nombreDelObjeto = "Particula Madera";
			break;
			
		case "Palmera Cocotera":
			nombreDelObjeto = "Particula Madera";
			break;
			
		case "Palmera Platanera":
			nombreDelObjeto = "Particula Madera";
			break;
			
		case "Manzano":
			nombreDelObjeto = "Particula Madera";
			break;
			
		case "Naranjo":
			nombreDelObjeto = "Particula Madera";
			break;
			
		case "Encina":
			nombreDelObjeto = "Particula Madera";
			break;
		
		case "Piedra 1":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 2":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 3":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 4":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 5":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 6":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 7":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 8":
			nombreDelObjeto = "Particula Piedra";
			break;		
			
		case "Piedra 9":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 10":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		case "Piedra 11":
			nombreDelObjeto = "Particula Piedra";
			break;
			
		// Arena 1 is grouped with the soil entries and gets Particula Tierra, while the plain
		// Arena key further down picks Particula Arena.
		case "Arena 1":
			nombreDelObjeto = "Particula Tierra";
			break;
			
		case "Tierra 2":
			nombreDelObjeto = "Particula Tierra";
			break;
			
		case "Tierra 3":
			nombreDelObjeto = "Particula Tierra";
			break;
			
		case "Tierra 4":
			nombreDelObjeto = "Particula Tierra";
			break;
			
		case "Tierra 5":
			nombreDelObjeto = "Particula Tierra";
			break;
			
		case "Tierra 6":
			nombreDelObjeto = "Particula Tierra";
			break;
			
		case "Tierra 7":
			nombreDelObjeto = "Particula Tierra";
			break;
			
		case "Tierra 8":
			nombreDelObjeto = "Particula Tierra";
			break;		
			
		case "Tierra 9":
			nombreDelObjeto = "Particula Tierra";
			break;
			
		case "Tierra 10":
			nombreDelObjeto = "Particula Tierra";
			break;			

		case "Matorral 1":
			nombreDelObjeto = "Particula Matorral";
			break;
			
		case "Matorral 2":
			nombreDelObjeto = "Particula Matorral";
			break;
			
		case "Matorral 3":
			nombreDelObjeto = "Particula Matorral";
			break;
			
		case "Matorral 4":
			nombreDelObjeto = "Particula Matorral";
			break;
			
		case "Matorral 5":
			nombreDelObjeto = "Particula Matorral";
			break;
			
		case "Matorral 6":
			nombreDelObjeto = "Particula Matorral";
			break;

		// Arena, Agua and Sangre are not breakable names in DimeSiEsElementoRompible, so these
		// cases match only when a caller passes those strings as they stand.
		case "Arena":
			nombreDelObjeto = "Particula Arena";
			break;	

		case "Agua":
			nombreDelObjeto = "Particula Agua";
			break;	

		case "Sangre":
			nombreDelObjeto = "Particula Sangre";
			break;		
		}

		GameObject partReturned = null;
		bool inputValidated = false;

		// Same scan as the material lookups: x advances only on a mismatch, and a full miss
		// returns null. Index 0 is read first, so the array must hold at least one element. The
		// array is the one VolcarArraySistemaParticulasToArraySistemaParticulasEstatico copies
		// into, so that copy has to run before this lookup can find anything it copied.
		int x = 0;
		do{

			if(arraySistemasParticulasElementosRompiblesEstatico[x].name == nombreDelObjeto){
				inputValidated = true;
				partReturned = arraySistemasParticulasElementosRompiblesEstatico[x];
			}
			else x++;

			if (x >= arraySistemasParticulasElementosRompiblesEstatico.Length)
				inputValidated = true;

		}while(!inputValidated);

		return partReturned;
	}

	/// <summary>
	/// Picks how many pieces a breakable or material source yields, using the integer Random.Range,
	/// whose upper bound is exclusive. For Nogal, Random.Range(10, 22) gives 10 to 21. For Encina,
	/// Random.Range(40, 60) gives 40 to 59. For the fruits, Random.Range(5, 8) gives 5, 6 or 7.
	/// Animal names such as Gallina or Cerdo have no case and return 0; meat counts come from
	/// DameRandomNumeroDeMaterialesAnimales.
	/// </summary>
	public static int DameRandomNumeroDeMateriales (string nombreElementoRompible){

		// new int() is 0, which is the value returned for any name without a case.
		int numeroMateriales =  new int();
		
		switch (nombreElementoRompible) {

			case "Nogal":
				// 20+2 makes the exclusive bound 22, so the largest Nogal count is 21.
				numeroMateriales = Random.Range (10, 20+2);
				break;
			
			case "Roble":
				numeroMateriales = Random.Range (15, 15+5);
				break;
			
			case "Pino":
				numeroMateriales = Random.Range (20, 20+5);
				break;

			case "Palmera Cocotera":
				numeroMateriales = Random.Range (15, 15+5);
				break;

			case "Palmera Platanera":
				numeroMateriales = Random.Range (15, 15+5);
				break;

			case "Manzano":
				numeroMateriales = Random.Range (10, 10+5);
				break;

			case "Naranjo":
				numeroMateriales = Random.Range (10, 10+5);
				break;

			case "Encina":
				numeroMateriales = Random.Range (40, 60);
				break;

			case "Piedra 1":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Piedra 2":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Piedra 3":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Piedra 4":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Piedra 5":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Piedra 6":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Piedra 7":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Piedra 8":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			// Piedra 9 and 10 draw 40 to 59, the widest stone spread. Piedra 11 and Arena 1 draw
			// 30 to 39.
			case "Piedra 9":
				numeroMateriales = Random.Range (40, 40+20);
				break;
			
			case "Piedra 10":
				numeroMateriales = Random.Range (40, 40+20);
				break;
			
			case "Piedra 11":
				numeroMateriales = Random.Range (30, 30+10);
				break;
		
			case "Arena 1":
				numeroMateriales = Random.Range (30, 30+10);
				break;
		
			case "Tierra 2":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Tierra 3":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Tierra 4":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Tierra 5":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Tierra 6":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Tierra 7":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Tierra 8":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Tierra 9":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			case "Tierra 10":
				numeroMateriales = Random.Range (25, 25+5);
				break;
			
			// Bush counts differ per variant: Matorral 1 gives 23 to 29, Matorral 2 and 3 give 30
			// to 34, Matorral 4 gives 10 to 14, and Matorral 5 and 6 give 18 to 22.
			case "Matorral 1":
				numeroMateriales = Random.Range (23, 23+7);
				break;
			
			case "Matorral 2":
				numeroMateriales = Random.Range (30, 30+5);
				break;
			
			case "Matorral 3":
				numeroMateriales = Random.Range (30, 30+5);
				break;
			
			case "Matorral 4":
				numeroMateriales = Random.Range (10, 10+5);
				break;
			
			case "Matorral 5":
				numeroMateriales = Random.Range (18, 18+5);
				break;
			
			case "Matorral 6":
				numeroMateriales = Random.Range (18, 18+5);
				break;

			// The keys from here on are material names rather than breakable names. Raw materials
			// draw 25 to 29 and fruits draw 5 to 7.
			case "Carbon":

				numeroMateriales = Random.Range (25, 30);
				break;

			case "Metal":

				numeroMateriales = Random.Range (25, 30);
				break;			

			case "Oro":

				numeroMateriales = Random.Range (25, 30);
				break;			

			case "Arena":

				numeroMateriales = Random.Range (25, 30);
				break;			
			
			case "Fibra":
				
				numeroMateriales = Random.Range (25, 30);
				break;
			
			case "Lana":
				
				numeroMateriales = Random.Range (25, 30);
				break;
			
			case "Hoja":
				
				numeroMateriales = Random.Range (25, 30);
				break;

			case "Platano":
				
				numeroMateriales = Random.Range (5, 8);
				break;
			
			case "Manzana":
				
				numeroMateriales = Random.Range (5, 8);
				break;
			
			case "Naranja":
				
				numeroMateriales = Random.Range (5, 8);
				break;
			
			case "Coco":
				
				numeroMateriales = Random.Range (5, 8);
				break;

		}

		return numeroMateriales;

	}

	/// <summary>
	/// Returns the maximum life of each breakable name as a float, from 100 for Tierra 2 to 10 up
	/// to 500 for Encina and Piedra 11. Any other name, including fruits, materials and animals,
	/// returns 0f because vidaMaxima starts at the float default. Animal life values come from
	/// DameVidaSegunNombreAnimal as an int.
	/// </summary>
	public static float DimeVidaMaximaElementoRompible (string nombreElementoRompible){
		
		float vidaMaxima =  new float();
		
		switch (nombreElementoRompible) {
		
		case "Nogal":
			vidaMaxima = 300;
			break;
			
		case "Roble":
			vidaMaxima = 200;
			break;
			
		case "Pino":
			vidaMaxima = 250;
			break;
			
		case "Palmera Cocotera":
			vidaMaxima = 250;
			break;
			
		case "Palmera Platanera":
			vidaMaxima = 300;
			break;
			
		case "Manzano":
			vidaMaxima = 200;
			break;
			
		case "Naranjo":
			vidaMaxima = 200;
			break;
			
		case "Encina":
			vidaMaxima = 500;
			break;
			
		// Piedra 1 has 400, double the 200 of Piedra 2 to 8. Piedra 9 and 10 have 300.
		case "Piedra 1":
			vidaMaxima = 400;
			break;
			
		case "Piedra 2":
			vidaMaxima = 200;
			break;
			
		case "Piedra 3":
			vidaMaxima = 200;
			break;
			
		case "Piedra 4":
			vidaMaxima = 200;
			break;
			
		case "Piedra 5":
			vidaMaxima = 200;
			break;
			
		case "Piedra 6":
			vidaMaxima = 200;
			break;
			
		case "Piedra 7":
			vidaMaxima = 200;
			break;
			
		case "Piedra 8":
			vidaMaxima = 200;
			break;
			
		case "Piedra 9":
			vidaMaxima = 300;
			break;
			
		case "Piedra 10":
			vidaMaxima = 300;
			break;
			
		case "Piedra 11":
			vidaMaxima = 500;
			break;
			
		case "Arena 1":
			vidaMaxima = 350;
			break;
			
		case "Tierra 2":
			vidaMaxima = 100;
			break;
			
		case "Tierra 3":
			vidaMaxima = 100;
			break;
			
		case "Tierra 4":
			vidaMaxima = 100;
			break;
			
		case "Tierra 5":
			vidaMaxima = 100;
			break;
			
		case "Tierra 6":
			vidaMaxima = 100;
			break;
			
		case "Tierra 7":
			vidaMaxima = 100;
			break;
			
		case "Tierra 8":
			vidaMaxima = 100;
			break;
			
		case "Tierra 9":
			vidaMaxima = 100;
			break;
			
		case "Tierra 10":
			vidaMaxima = 100;
			break;
			
		case "Matorral 1":
			vidaMaxima = 300;
			break;
			
		case "Matorral 2":
			vidaMaxima = 350;
			break;
			
		case "Matorral 3":
			vidaMaxima = 350;
			break;
			
		case "Matorral 4":
			vidaMaxima = 150;
			break;
			
		case "Matorral 5":
			vidaMaxima = 200;
			break;
			
		case "Matorral 6":
			vidaMaxima = 250;
			break;
		}
		
		return vidaMaxima;
		
	}

	/// <summary>
	/// Accepts exactly the breakable names that DimeVidaMaximaElementoRompible gives a life to:
	/// eight trees, Piedra 1 to 11, Arena 1, Tierra 2 to 10 and Matorral 1 to 6. Material names
	/// such as Piedra or Madera, plain Arena, animals and fruits all reach the default and return
	/// false. Unlike most lookups here, it is a virtual instance method, so it needs a General
	/// instance.
	/// </summary>
	public virtual bool DimeSiEsElementoRompible (string nombreElemento){

		bool devolver = new bool();

		switch (nombreElemento) {

		case "Nogal":
			devolver = true;
			break;
			
		case "Roble":
			devolver = true;
			break;
			
		case "Pino":
			devolver = true;
			break;
			
		case "Palmera Cocotera":
			devolver = true;
			break;
			
		case "Palmera Platanera":
			devolver = true;
			break;
			
		case "Manzano":
			devolver = true;
			break;
			
		case "Naranjo":
			devolver = true;
			break;
			
		case "Encina":
			devolver = true;
			break;
			
		case "Piedra 1":
			devolver = true;
			break;
			
		case "Piedra 2":
			devolver = true;
			break;
			
		case "Piedra 3":
			devolver = true;
			break;
			
		case "Piedra 4":
			devolver = true;
			break;
			
		case "Piedra 5":
			devolver = true;
			break;
			
		case "Piedra 6":
			devolver = true;
			break;
			
		case "Piedra 7":
			devolver = true;
			break;
			
		case "Piedra 8":
			devolver = true;
			break;
			
		case "Piedra 9":
			devolver = true;
			break;
			
		case "Piedra 10":
			devolver = true;
			break;
			
		case "Piedra 11":
			devolver = true;
			break;
			
		case "Arena 1":
			devolver = true;
			break;
			
		case "Tierra 2":
			devolver = true;
			break;
			
		case "Tierra 3":
			devolver = true;
			break;
			
		case "Tierra 4":
			devolver = true;
			break;
			
		case "Tierra 5":
			devolver = true;
			break;
			
		case "Tierra 6":
			devolver = true;
			break;
			
		case "Tierra 7":
			devolver = true;
			break;
			
		case "Tierra 8":
			devolver = true;
			break;
			
		case "Tierra 9":
			devolver = true;
			break;
			
		case "Tierra 10":
			devolver = true;
			break;
			
		case "Matorral 1":
			devolver = true;
			break;
			
		case "Matorral 2":
			devolver = true;
			break;
			
		case "Matorral 3":
			devolver = true;
			break;
			
		case "Matorral 4":
			devolver = true;
			break;
			
		case "Matorral 5":
			devolver = true;
			break;
			
		case "Matorral 6":
			devolver = true;
			break;

		default:
			
			devolver = false;

			break;
	}

		return devolver;

	}

	/// <summary>
	/// The keys are material names (Madera, Piedra...), not breakable names, so "Nogal" returns
	/// false. The meat that animals drop counts too, so a saved drop comes back.
	/// </summary>
	public virtual bool DimeSiEsMaterial (string nombreElemento){

		bool devolver = new bool();

		// Exact, case-sensitive match: Piedra is a material but Piedra 1 is not. Pescado and Agua,
		// which DimeQueTipoElementoEres calls Consumible, are not listed and return false here.
		switch (nombreElemento) {

		case "Madera":
			devolver = true;
			break;
			
		case "Fibra":
			devolver = true;
			break;
			
		case "Carbon":
			devolver = true;
			break;
			
		case "Piedra":
			devolver = true;
			break;
			
		case "Tierra":
			devolver = true;
			break;
			
		case "Matorral":
			devolver = true;
			break;
			
		case "Metal":
			devolver = true;
			break;

		case "Oro":
			devolver = true;
			break;
			
		case "Arena":
			devolver = true;
			break;

			
		case "Lana":
			devolver = true;
			break;

		case "Hoja":
			devolver = true;
			break;

		case "Platano":
			devolver = true;
			break;

		case "Manzana":
			devolver = true;
			break;		
			
		case "Naranja":
			devolver = true;
			break;		

		case "Coco":
			devolver = true;
			break;

		case "Muslo de Pollo":
			devolver = true;
			break;

		case "Chuleta de Cerdo":
			devolver = true;
			break;
			
		default:
			
			devolver = false;
			
			break;
		}
		
		return devolver;
		
	}

	/// <summary>
	/// Checks whether a tool may damage an object, switching first on the object's tag and then on
	/// the tool name. Arbol accepts axes, Piedra accepts picks and Matorral accepts knives, and
	/// each of these three also accepts Arma Principal. Tierra accepts only the two shovels. A tag
	/// outside these four returns false, because devolver starts at the bool default and the outer
	/// switch has no default case.
	/// </summary>
	public static bool DiSiEsArmaCorrecta (string tagElementoRompible, string nombreArma){
		
		bool devolver = new bool();
		
		switch (tagElementoRompible) {
			
		case "Arbol":
			
			switch(nombreArma){

			case "Arma Principal":
				devolver = true;
				break;

			case "Hacha de Piedra":
				devolver = true;
				break;
			
			case "Hacha de Metal":
				devolver = true;
				break;

			default:
				devolver = false;
				break;
			}
		

			// This break ends the outer case; the inner break only leaves the inner switch.
			break;
			
		case "Piedra":

			switch(nombreArma){
				
			case "Arma Principal":
				devolver = true;
				break;
				
			case "Pico de Piedra":
				devolver = true;
				break;
				
			case "Pico de Metal":
				devolver = true;
				break;
				
			default:
				devolver = false;
				break;
			}


			break;
			
		case "Matorral":

			switch(nombreArma){
				
			case "Arma Principal":
				devolver = true;
				break;
				
			case "Cuchillo de Piedra":
				devolver = true;
				break;
				
			case "Cuchillo de Metal":
				devolver = true;
				break;
				
			default:
				devolver = false;
				break;
			}


			break;
			
		// There is no Arma Principal case here, so Tierra can be damaged only with a shovel.
		case "Tierra":


			switch(nombreArma){
				
			case "Pala de Madera":
				devolver = true;
				break;
				
			case "Pala de Metal":
				devolver = true;
				break;			
			default:
				devolver = false;
				break;
			}

			break;
		}
		
		return devolver;
		
	}

	/// <summary>
	/// Damage per hit against breakables for each tool name. Metal tools deal 70, twice the 35 of
	/// their stone versions, while Arma Principal deals 8 and Palo de Pesca deals 1. Unlisted
	/// names, including bows, spears, buckets and Martillo de Metal, deal 0. Whether the tool may
	/// hit the object at all is decided separately by DiSiEsArmaCorrecta.
	/// </summary>
	public static int DimeCuantoQuitaSegunArma (string nombreArma){
		
		int cuantoQuita = new int ();
		
		switch (nombreArma) {
			
			case "Arma Principal":
				cuantoQuita = 8;
				break;
				
			case "Herramienta de Destruccion":
				cuantoQuita = 2;
				break;
				
			case "Palo de Madera":
				cuantoQuita = 40;
				break;
				
			case "Espada Corta":
				cuantoQuita = 40;
				break;
			
			case "Palo de Pesca":
				cuantoQuita = 1;
				break;

			case "Hacha de Piedra":
				cuantoQuita = 35;
				break;
			
			case "Hacha de Metal":
				cuantoQuita = 70;
				break;

			case "Pico de Piedra":
				cuantoQuita = 35;
				break;
				
			case "Pico de Metal":
				cuantoQuita = 70;
				break;

			case "Martillo de Piedra":
				cuantoQuita = 12;
				break;

			case "Pala de Madera":
				cuantoQuita = 35;
				break;
			
			case "Pala de Metal":
				cuantoQuita = 70;
				break;

			case "Cuchillo de Piedra":
				cuantoQuita = 35;
				break;
				
			case "Cuchillo de Metal":
				cuantoQuita = 70;
				break;


		}
		
		return cuantoQuita;
		
		
	}


	/// <summary>
	/// Meat count for an animal drop, keyed by the meat name rather than the animal name. Muslo de
	/// Pollo draws 10 to 14 and Chuleta de Cerdo draws 15 to 19, since the integer Random.Range
	/// excludes its upper bound. Any other name returns 0.
	/// </summary>
	public static int DameRandomNumeroDeMaterialesAnimales (string nombreMaterialAnimal){
		
		int numeroMateriales =  new int();
		
		switch (nombreMaterialAnimal) {
		
		case "Muslo de Pollo":
			numeroMateriales = Random.Range (10, 15);
			break;
			
		case "Chuleta de Cerdo":
			numeroMateriales = Random.Range (15, 20);
			break;
			
		}
		
		return numeroMateriales;

	}
	
	/// <summary>
	/// Life for the two animals, 60 each, as an int. Any other name returns 0. Breakable life comes
	/// from DimeVidaMaximaElementoRompible as a float.
	/// </summary>
	public static int DameVidaSegunNombreAnimal(string nombreAnimal){
		
		int vidaAnimalDevuelto = new int();
		
		switch (nombreAnimal){
		
		case "Gallina":
			vidaAnimalDevuelto = 60;
			break;

		case "Cerdo":
			vidaAnimalDevuelto = 60;
			break;
		
		
		}
		
		return vidaAnimalDevuelto;
	}
		
	/// <summary>
	/// Damage per hit against animals, kept apart from DimeCuantoQuitaSegunArma so that one tool
	/// can score differently. Espada Corta deals 60 here against 40 on breakables, Hacha de Metal
	/// 50 against 70, and Cuchillo de Metal 15 against 70. Buckets are listed here at 1 and 3.
	/// Unlisted names still deal 0.
	/// </summary>
	public static int DimeCuantoQuitaAnimalesSegunArma (string nombreArma){
		
		int cuantoQuita = new int ();
		
		switch (nombreArma) {
			
		case "Arma Principal":
			cuantoQuita = 8;
			break;
			
		case "Herramienta de Destruccion":
			cuantoQuita = 2;
			break;
			
		case "Palo de Madera":
			cuantoQuita = 5;
			break;
			
		case "Espada Corta":
			cuantoQuita = 60;
			break;
			
		case "Palo de Pesca":
			cuantoQuita = 1;
			break;
			
		case "Hacha de Piedra":
			cuantoQuita = 25;
			break;
			
		case "Hacha de Metal":
			cuantoQuita = 50;
			break;
			
		case "Pico de Piedra":
			cuantoQuita = 25;
			break;
			
		case "Pico de Metal":
			cuantoQuita = 50;
			break;
			
		case "Cuchillo de Piedra":
			cuantoQuita = 10;
			break;
			
		case "Cuchillo de Metal":
			cuantoQuita = 15;
			break;
			
		case "Martillo de Piedra":
			cuantoQuita = 12;
			break;			
			
		case "Pala de Madera":
			cuantoQuita = 5;
			break;
			
		case "Pala de Metal":
			cuantoQuita = 8;
			break;
			
		case "Cubo de Madera":
			cuantoQuita = 1;
			break;
			
		case "Cubo de Metal":
			cuantoQuita = 3;
			break;


		}
		
		return cuantoQuita;
		
		
	}

	/// <summary>
	/// Restore amount for a consumable, chosen first by the stat to restore (Salud, Hambre or Sed)
	/// and then by item name, with the integer Random.Range excluding its upper bound. Platano
	/// restores 50 to 69 Salud or 60 to 69 Hambre, Chuleta de Cerdo restores 300 to 349 of either,
	/// and Agua restores 300 to 349 Sed. Any pairing without a case, such as Agua for Salud or
	/// Platano for Sed, returns 0.
	/// </summary>
	public static int DameValorARecuperarSegunElementoConsumible (string nombreElemento, string nombreTipoARecuperar){
		
		int cuantoTeRecupero = new int ();
		
		switch (nombreTipoARecuperar) {
			
		case "Salud":
			
			switch (nombreElemento){

			case "Platano":
				cuantoTeRecupero = Random.Range (50, 70);
				break;

			case "Manzana":
				cuantoTeRecupero = Random.Range (15, 20);
				break;
			
			case "Naranja":
				cuantoTeRecupero = Random.Range (10, 15);
				break;

			case "Coco":
				cuantoTeRecupero = Random.Range (30, 40);
				break;

			case "Chuleta de Cerdo":
				cuantoTeRecupero = Random.Range (300, 350);
				break;
				
			case "Muslo de Pollo":
				cuantoTeRecupero = Random.Range (250, 300);
				break;
			
			case "Pescado":
				cuantoTeRecupero = Random.Range (30, 40);
				break;

			}
			
			
			break;
			
		case "Hambre":
			
			switch (nombreElemento){
				
			case "Platano":
				cuantoTeRecupero = Random.Range (60, 70);
				break;
				
			case "Manzana":
				cuantoTeRecupero = Random.Range (15, 20);
				break;
				
			case "Naranja":
				cuantoTeRecupero = Random.Range (10, 15);
				break;
				
			case "Coco":
				cuantoTeRecupero = Random.Range (30, 40);
				break;
				
			case "Chuleta de Cerdo":
				cuantoTeRecupero = Random.Range (300, 350);
				break;
				
			case "Muslo de Pollo":
				cuantoTeRecupero = Random.Range (250, 300);
				break;
				
			// A fixed 2 rather than a random range, unlike every other Hambre entry.
			case "Pescado":
				cuantoTeRecupero = 2;
				break;

				}
			
			
			break;

		// Agua is the only item with a Sed case, so every other item restores 0 thirst.
		case "Sed":
			
			switch (nombreElemento){
				
			case "Agua":
				cuantoTeRecupero = Random.Range (300, 350);
				break;

				
				}
			
			
			break;
			
			
			
		}
		
		return cuantoTeRecupero;
		
		
	}


	/// <summary>
	/// True only for the five exact names Cama, Hoguera, Horno, BancoConstruccion and Almacen.
	/// Longer names that DimeQueTipoElementoEres uses, such as Almacen Pequeño or Banco de
	/// Construccion, do not match and return false.
	/// </summary>
	public static bool DimeSiEsElementoConstruccionOSegunTag (string nombreElemento){

		bool devolver = new bool();
		
		switch (nombreElemento) {
			
		case "Cama":
			devolver = true;
			break;
			
		case "Hoguera":
			devolver = true;
			break;
			
		case "Horno":
			devolver = true;
			break;
			
		case "BancoConstruccion":
			devolver = true;
			break;
			
		case "Almacen":
			devolver = true;
			break;

		default:
			devolver = false;

			break;

		}

		return devolver;

	}


	/// <summary>
	/// Sorts an item name into a category string: Recolectable for raw materials plus Clavo and
	/// Tela, Consumible for food and Agua, and Arma for tools and weapons. ConstruccionC covers
	/// blocks, walls, pillars, floors, roofs and stairs, and ConstruccionO covers beds, storage,
	/// benches, fires and other placed objects. An unlisted name, including breakable names such as
	/// Nogal or Piedra 1, returns null, so callers comparing the result must allow for null.
	/// </summary>
	static public string DimeQueTipoElementoEres (string nombreElemento){

		string devolver = null;

		switch (nombreElemento) {
		
		case "Piedra":
			
			devolver = "Recolectable";
			break;

			
		case "Madera":
			
			devolver = "Recolectable";
			break;

			
		case "Carbon":
			
			devolver = "Recolectable";
			break;
			
		case "Metal":
			
			devolver = "Recolectable";
			break;
			
		case "Oro":
			
			devolver = "Recolectable";
			break;
			
		case "Tierra":
			
			devolver = "Recolectable";
			break;
			
		case "Arena":
			
			devolver = "Recolectable";
			break;
			
		case "Fibra":
			
			devolver = "Recolectable";
			break;
			
		case "Lana":
			
			devolver = "Recolectable";
			break;

		case "Hoja":
			
			devolver = "Recolectable";
			break;

		case "Agua":
			
			devolver = "Consumible";
			break;	

		case "Platano":
			
			devolver = "Consumible";
			break;		

		case "Manzana":
			
			devolver = "Consumible";
			break;		
			
		case "Naranja":
			
			devolver = "Consumible";
			break;		
			
		case "Coco":
			
			devolver = "Consumible";
			break;		

		case "Chuleta de Cerdo":
			
			devolver = "Consumible";
			break;		

		case "Muslo de Pollo":
			
			devolver = "Consumible";
			break;					

		case "Pescado":
			
			devolver = "Consumible";
			break;	

		case "Clavo":
			
			devolver = "Recolectable";
			break;		

		case "Tela":
			
			devolver = "Recolectable";
			break;		

		case "Arma Principal":
			
			devolver = "Arma";
			break;	

		case "Herramienta de Destruccion":
			
			devolver = "Arma";
			break;	

		case "Palo de Madera":
			
			devolver = "Arma";
			break;	
			
		case "Espada Corta":
			
			devolver = "Arma";
			break;	

		case "Palo de Pesca":
			
			devolver = "Arma";
			break;	

		case "Hacha de Piedra":
			
			devolver = "Arma";
			break;	
			
		case "Hacha de Metal":
			
			devolver = "Arma";
			break;	

		case "Pico de Piedra":
			
			devolver = "Arma";
			break;	
			
		case "Pico de Metal":
			
			devolver = "Arma";
			break;	

		case "Martillo de Piedra":
			
			devolver = "Arma";
			break;	
			
		case "Martillo de Metal":
			
			devolver = "Arma";
			break;	

		case "Lanza de Piedra":
			
			devolver = "Arma";
			break;	

		case "Lanza de Metal":
			
			devolver = "Arma";
			break;	

		case "Antorcha Corta":
			
			devolver = "Arma";
			break;	

		case "Antorcha Larga":
			
			devolver = "Arma";
			break;	

		// Buckets are classed as Arma, although no tag in DiSiEsArmaCorrecta accepts them and
		// DimeCuantoQuitaSegunArma gives them 0.
		case "Cubo de Madera":
			
			devolver = "Arma";
			break;

		case "Cubo de Metal":
			
			devolver = "Arma";
			break;

		case "Pala de Madera":
			
			devolver = "Arma";
			break;

		case "Pala de Metal":
			
			devolver = "Arma";
			break;
	

		case "Cuchillo de Piedra":
			
			devolver = "Arma";
			break;	

		case "Cuchillo de Metal":
			
			devolver = "Arma";
			break;	

		case "Arco":
			
			devolver = "Arma";
			break;		

		case "Ballesta":
			
			devolver = "Arma";
			break;		

		case "Cerbatana":
			
			devolver = "Arma";
			break;		

		case "Bloque de Construccion Base de Madera":
			
			devolver = "ConstruccionC";
			break;	

		case "Bloque de Construccion Andamio":
			
			devolver = "ConstruccionC";
			break;	

		case "Bloque de Construccion Planta de Madera":
			
			devolver = "ConstruccionC";
			break;	

		case "Bloque de Construccion Escalera de Madera":
			
			devolver = "ConstruccionC";
			break;	

		case "Bloque de Construccion Balcon de Madera":
			
			devolver = "ConstruccionC";
			break;	

		case "Bloque de Construccion Base de Piedra":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Bloque de Construccion Planta de Piedra":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Bloque de Construccion Escalera de Piedra":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Bloque de Construccion Balcon de Piedra":
			
			devolver = "ConstruccionC";
			break;	

		case "Pared de Madera":
			
			devolver = "ConstruccionC";
			break;	

		case "Pared de Madera con Ventana":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Pared de Madera con Puerta":
			
			devolver = "ConstruccionC";
			break;	
			
		case "SemiPared de Madera":
			
			devolver = "ConstruccionC";
			break;	

		case "Pared de Piedra":
			
			devolver = "ConstruccionC";
			break;	

		case "Pared de Piedra con Ventana":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Pared de Piedra con Puerta":
			
			devolver = "ConstruccionC";
			break;	
			
		case "SemiPared de Piedra":
			
			devolver = "ConstruccionC";
			break;

		case "Pilar de Madera":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Pilar Corto de Madera":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Pilar de Piedra":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Pilar Corto de Piedra":
			
			devolver = "ConstruccionC";
			break;	

		case "Suelo de Madera":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Suelo de Piedra":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Tejado de Madera":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Tejado de Piedra":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Escalera de Madera 1":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Escalera de Madera 2":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Escalera de Piedra 1":
			
			devolver = "ConstruccionC";
			break;	
			
		case "Escalera de Piedra 2":
			
			devolver = "ConstruccionC";
			break;	


		case "Cama de Hojas":
			
			devolver = "ConstruccionO";
			break;	

		case "Hamaca":
			
			devolver = "ConstruccionO";
			break;	

		case "Cama de Hojas y Fibra":
			
			devolver = "ConstruccionO";
			break;	

		case "Almacen Pequeño":
			
			devolver = "ConstruccionO";
			break;	

		case "Almacen Mediano":
			
			devolver = "ConstruccionO";
			break;	

		case "Almacen Grande":
			
			devolver = "ConstruccionO";
			break;	
			
		case "Banco de Trabajo":
			
			devolver = "ConstruccionO";
			break;	
			
		case "Banco de Construccion":
			
			devolver = "ConstruccionO";
			break;	
			
		// Horno and Hoguera are spelled the same here as in DimeSiEsElementoConstruccionOSegunTag,
		// while Banco de Construccion is a different string from BancoConstruccion there.
		case "Horno":
			
			devolver = "ConstruccionO";
			break;	
			
		case "Hoguera":
			
			devolver = "ConstruccionO";
			break;	

		case "Espejo":
			
			devolver = "ConstruccionO";
			break;	
			
		case "Pozo":
			
			devolver = "ConstruccionO";
			break;	
			
		case "Totem":
			
			devolver = "ConstruccionO";
			break;	

		// Vacio Bolsa returns its own name as the category, separate from every other group.
		case "Vacio Bolsa":
			
			devolver = "Vacio Bolsa";
			break;

	}
		
		return devolver;

}


}
