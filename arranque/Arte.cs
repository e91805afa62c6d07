// Blank placeholder art for the start's scenes: each asset is empty and named as the game's lookups
// search for it (General's tables).
using UnityEngine;

public static class Arte
{
	/// <summary>
	/// Item names, passed whole and in this order to General's item sprite tables. Escenas builds
	/// two tables from them. One comes from its per-scene sprite cache and the other from Lista, so
	/// the two tables hold different objects with equal names. The last entry, Vacio Bolsa, is also
	/// the sprite Escenas puts in every empty inventory and chest slot.
	/// </summary>
	public static readonly string[] Objetos = {
		"Piedra", "Madera", "Carbon", "Metal", "Oro", "Tierra", "Arena", "Fibra", "Lana", "Hoja", "Agua", "Platano",
		"Manzana", "Naranja", "Coco", "Chuleta de Cerdo", "Muslo de Pollo", "Pescado", "Clavo", "Tela", "Arma Principal",
		"Herramienta de Destruccion", "Palo de Madera", "Espada Corta", "Palo de Pesca", "Hacha de Piedra", "Hacha de Metal",
		"Pico de Piedra", "Pico de Metal", "Martillo de Piedra", "Martillo de Metal", "Lanza de Piedra", "Lanza de Metal",
		"Antorcha Corta", "Antorcha Larga", "Cubo de Madera", "Cubo de Metal", "Pala de Madera", "Pala de Metal",
		"Cuchillo de Piedra", "Cuchillo de Metal", "Arco", "Ballesta", "Cerbatana", "Bloque de Construccion Base de Madera",
		"Bloque de Construccion Andamio", "Bloque de Construccion Planta de Madera", "Bloque de Construccion Escalera de Madera",
		"Bloque de Construccion Balcon de Madera", "Bloque de Construccion Base de Piedra", "Bloque de Construccion Planta de Piedra",
		"Bloque de Construccion Escalera de Piedra", "Bloque de Construccion Balcon de Piedra", "Pared de Madera",
		"Pared de Madera con Ventana", "Pared de Madera con Puerta", "SemiPared de Madera", "Pared de Piedra",
		"Pared de Piedra con Ventana", "Pared de Piedra con Puerta", "SemiPared de Piedra", "Pilar de Madera",
		"Pilar Corto de Madera", "Pilar de Piedra", "Pilar Corto de Piedra", "Suelo de Madera", "Suelo de Piedra",
		"Tejado de Madera", "Tejado de Piedra", "Escalera de Madera 1", "Escalera de Madera 2", "Escalera de Piedra 1",
		"Escalera de Piedra 2", "Cama de Hojas", "Hamaca", "Cama de Hojas y Fibra", "Almacen Pequeño", "Almacen Mediano",
		"Almacen Grande", "Banco de Trabajo", "Banco de Construccion", "Horno", "Hoguera", "Espejo", "Pozo", "Totem", "Vacio Bolsa" };

	/// <summary>
	/// Menu button sprites: a pressed and a not-pressed name for each button, plus a single
	/// disabled state. General receives them in this order as arrayTexturasObjetosMenus.
	/// </summary>
	public static readonly string[] Menus = {
		"Boton Camara Pulsado", "Boton Camara Sin Pulsar", "Boton Colocar Pulsado", "Boton Colocar Sin Pulsar",
		"Boton Construccion Pulsado", "Boton Construccion Sin Pulsar", "Boton Desactivado", "Boton Golpe Pulsado",
		"Boton Golpe Sin Pulsar", "Boton Saltar Pulsado", "Boton Saltar Sin Pulsar" };

	/// <summary>
	/// Animal clip names for General's arraySonidosAnimales. The shared hit sound comes first, then
	/// idle, running and death for the hen, then the same three for the pig.
	/// </summary>
	public static readonly string[] SonidosAnimales = {
		"Golpear Animal", "Sonido Idle Gallina", "Sonido Corriendo Gallina", "Sonido Muerte Gallina",
		"Sonido Idle Cerdo", "Sonido Corriendo Cerdo", "Sonido Muerte Cerdo" };

	/// <summary>
	/// Clip names for General's arraySonidosGolpeElemento. Wood, stone, water, sand and bush sounds
	/// come in runs of three, with one water clip and four sand clips.
	/// </summary>
	public static readonly string[] SonidosGolpeElemento = {
		"Cortar Arbol 3 A", "Cortar Arbol 3 B", "Cortar Arbol 3 C", "Picar Piedra 1 A", "Picar Piedra 1 B", "Picar Piedra 1 C",
		"Sonido Agua", "Sonido Coger Arena 1", "Sonido Coger Arena 2", "Sonido Coger Arena 3", "Sonido Coger Arena 4",
		"Sonido Matorral 1", "Sonido Matorral 2", "Sonido Matorral 3" };

	/// <summary>
	/// Each name becomes one particle prefab through Escenas.Prefab, in this order, for General's
	/// breakable elements.
	/// </summary>
	public static readonly string[] Particulas = {
		"Particula Agua", "Particula Arena", "Particula Madera", "Particula Matorral", "Particula Piedra", "Particula Sangre",
		"Particula Tierra" };

	/// <summary>
	/// Names of materials that can lie loose in the world. Escenas makes each one a prefab with a
	/// pickup script. Madera gets the tree mesh at index 2 of MallasArboles (Elemento_Madera_Nogal)
	/// instead of a blank mesh of its own.
	/// </summary>
	public static readonly string[] Materiales = {
		"Arena", "Carbon", "Chuleta de Cerdo", "Coco", "Fibra", "Hoja", "Madera", "Manzana", "Metal", "Muslo de Pollo",
		"Naranja", "Oro", "Piedra", "Platano", "Tierra" };

	/// <summary>
	/// Mesh names are joined with underscores, unlike the spaced item names. Index 2 is also lent
	/// to the loose Madera material.
	/// </summary>
	public static readonly string[] MallasArboles = {
		"Elemento_Madera_Encina", "Elemento_Madera_Manzano", "Elemento_Madera_Nogal", "Elemento_Madera_Palmera_Cocotera",
		"Elemento_Madera_Palmera_Platanera", "Elemento_Madera_Pino", "Elemento_Madera_Roble" };

	public static readonly string[] MallasConstruccionObjeto = {
		"Almacen_Peque__o", "Almacen_Mediano", "Almacen_Grande", "Banco_de_Construccion", "Banco_de_Trabajo", "Cama_de_Hojas",
		"Hamaca", "Cama_de_Fibras_y_Hojas", "Hoguera", "Horno" };

	/// <summary>
	/// Mesh names for General's arrayMeshElementosConstruccion, one per placeable building piece.
	/// </summary>
	public static readonly string[] MallasConstruccion = {
		"Bloque_de_Construccion_Andamio", "Bloque_de_Construccion_Base_de_Madera", "Bloque_de_Construccion_Planta_de_Madera",
		"Bloque_de_Construccion_Escalera_de_Madera", "Bloque_de_Construccion_Balcon_de_Madera", "Bloque_de_Construccion_Base_de_Piedra",
		"Bloque_de_Construccion_Planta_de_Piedra", "Bloque_de_Construccion_Escalera_de_Piedra", "Bloque_de_Construccion_Balcon_de_Piedra",
		"Pared_de_Madera", "Pared_de_Madera_con_Ventana", "Pared_de_Madera_con_Puerta", "SemiPared_de_Madera", "Pared_de_Piedra",
		"Pared_de_Piedra_con_Ventana", "Pared_de_Piedra_con_Puerta", "SemiPared_de_Piedra", "Pilar_de_Madera", "Pilar_Corto_de_Madera",
		"Pilar_de_Piedra", "Pilar_Corto_de_Piedra", "Suelo_de_Madera", "Suelo_de_Piedra", "Tejado_de_Madera", "Tejado_de_Piedra",
		"Escalera_de_Madera_1", "Escalera_de_Madera_2", "Escalera_de_Piedra_1", "Escalera_de_Piedra_2" };

	/// <summary>
	/// Creates one new blank object per name, in the same order, each named after its entry. Every
	/// call creates fresh objects, so two calls with the same names give two sets of distinct
	/// objects. An empty call returns an empty array.
	/// </summary>
	public static T[] Lista<T>(params string[] nombres) where T : Object, new()
	{
		T[] lista = new T[nombres.Length];
		for (int i = 0; i < nombres.Length; i++) lista[i] = new T { name = nombres[i] };
		return lista;
	}

	/// <summary>
	/// Single-name form of Lista; each call also creates a fresh object.
	/// </summary>
	public static T Uno<T>(string nombre) where T : Object, new()
	{
		return new T { name = nombre };
	}
}
