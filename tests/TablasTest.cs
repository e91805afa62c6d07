using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Preparar;

/// <summary>
/// Jobs 16 and 17 of JOBS.md: General's public calls for the crafting menus and the game's tables, called on
/// the "Isla 1" scene after its Awake, and the rules they rest on.
/// </summary>
public class TablasTest
{
	/// <summary>What a crafting menu does to take a batch it made: asks, then takes it if it fits.</summary>
	internal static bool Tomar(string nombre, int cuantos)
	{
		if (!General.DimeSiSePuedeCogerONo(nombre, cuantos)) return false;
		General.CogerElementoCrafteado(nombre);
		return true;
	}

	/// <summary>What crafting takes, as "amount material" pairs.</summary>
	static string Receta()
	{
		return string.Join(" ", Craft.arrayMateriales.Select((material, i) => Craft.arrayNumeroMateriales[i] + " " + material));
	}

	/// <summary>Each inventory slot as the player sees it: "item count", or the empty bag.</summary>
	static string[] Equipo()
	{
		return Enumerable.Range(0, 8).Select(i => Preparar.Script<Image>("Objeto Equipo " + i).sprite.name
			+ (Motor.Buscar("Numero Objetos " + i).activeSelf ? " " + Preparar.Script<Text>("Numero Objetos " + i).text : "")).ToArray();
	}

	// Crafting.
	[Fact]
	public void RecetaNivelTiempoYCogerLoFabricado()
	{
		Preparar.Abrir("Isla 1");
		General.AsignarMateriales("Hacha de Piedra");
		Assert.Equal("8 Madera 4 Piedra 4 Fibra", Receta());
		Assert.Equal(new[] { "8 Madera 4 Piedra 4 Fibra", "8 Wood 4 Stone 4 Fiber", "8 Bois 4 Pierre 4 Fibre" },
			new[] { 0, 1, 2 }.Select(idioma => General.DimeIngredientesNecesarios("Hacha de Piedra", idioma)));
		Assert.Equal(3, Craft.nivelConocimientoElemento);
		// The shown recipe is the one crafting takes.
		foreach (string nombre in new[] { "Martillo de Metal", "Almacen Mediano" })
		{
			General.AsignarMateriales(nombre);
			Assert.Equal(Receta(), General.DimeIngredientesNecesarios(nombre, 0));
		}
		Assert.Equal("3", General.DameNivelRequeridoSegunNombreElementoCraft("Hacha de Piedra"));
		Assert.Equal(8, General.DameTiempoSegunNombreElemento("Hacha de Piedra"));

		General.AsignarMaterialesSegunNumeroElementosAFabricar("Clavo", 3);
		Assert.Equal(new[] { "Metal" }, CraftHorno.arrayMateriales);
		Assert.Equal(new[] { 6 }, CraftHorno.arrayNumeroMateriales);
		Assert.Equal("6 Metal", General.DimeIngredientesNecesariosSegunElementosAFabricar("Clavo", 3, 1));
		Assert.Equal("3", General.DameNivelRequeridoSegunNombreElementoCraftHorno("Clavo"));
		Assert.Equal(30, General.DameTiempoSegunNombreElementoSegunElementosAFabricar("Clavo", 3));

		Assert.True(Tomar("Clavo", 3));
		Assert.Equal("Clavo 3", Equipo()[0]);
		Visto("imagen de Elemento Seleccionado: Clavo");
	}

	// Game tables.
	[Fact]
	public void TablasDelJuego()
	{
		Preparar.Abrir("Isla 1");
		Assert.Equal(new[] { "Recolectable", "Consumible", "Arma", "ConstruccionC", "ConstruccionO", null },
			new[] { "Piedra", "Coco", "Hacha de Piedra", "Pared de Madera", "Horno", "Nada" }.Select(General.DimeQueTipoElementoEres));
		Assert.Equal(300f, General.DimeVidaMaximaElementoRompible("Nogal"));
		Assert.Equal(new[] { 40, 5 }, new[] { General.DimeCuantoQuitaSegunArma("Palo de Madera"), General.DimeCuantoQuitaAnimalesSegunArma("Palo de Madera") });
		Assert.Equal("Madera", General.DamePrefabMaterilesSegunNombre("Nogal").name);
		Assert.InRange(General.DameRandomNumeroDeMateriales("Nogal"), 10, 21);
		Assert.InRange(General.DameRandomNumeroDeMaterialesAnimales("Muslo de Pollo"), 10, 14);
		Assert.Equal("Particula Madera", General.DameParticulaSegunNombre("Nogal").name);
		Assert.Equal("Cortar Arbol 3 C", General.DameSonidoElementoSegunNombreSonidoElemento("Nogal").name);
		Assert.Equal("Sonido Muerte Gallina", General.DameSonidoSegunNombreSonido("Sonido Muerte Gallina").name);
		Assert.InRange(General.DameValorARecuperarSegunElementoConsumible("Agua", "Sed"), 300, 349);
		Assert.Equal(0, General.DameValorARecuperarSegunElementoConsumible("Agua", "Salud"));
		Assert.Equal(60, General.DameExperienciaPersonajeSegunElemento("Tierra 2"));
		Assert.Equal("Pared_de_Madera", General.DameMeshElementosConstruccion("Pared de Madera").name);
		Assert.Equal("Almacen_Peque__o", General.DameMeshElementosConstruccionObjeto("Almacen Pequeño").name);
		Assert.Equal(new[] { 13, 17 }, new[] { General.DameLayerNomalSegunNombreMesh("Pared_de_Madera_con_Puerta"), General.DameLayerProvisionalSegunNombreMesh("Pared_de_Madera_con_Puerta") });
		Assert.Equal("Hacha de Piedra", General.DameTexturaObjetoSegunNombre("Hacha de Piedra").name);
		Assert.Null(General.DameTexturaObjetoSegunNombre("Nada"));
		Assert.Equal(new[] { 10, 20, 5 }, new[] { AtributosPersonaje.vidaMecanico, AtributosPersonaje.fuerzaMecanico, AtributosPersonaje.agilidadMecanico });
	}

	// Taking what was crafted: the first empty slot, a stack filled to 99 and the rest in a new slot, a full inventory.
	[Fact]
	public void CogerLoFabricadoLlenaHuecosYMontonesDe99()
	{
		Preparar.Abrir("Isla 1");
		Preparar.Ordenes("esperar 1");
		Assert.True(Tomar("Piedra", 90));
		Assert.True(Tomar("Madera", 5));
		Assert.True(Tomar("Piedra", 15));
		Assert.True(Tomar("Madera", 94));
		Assert.Equal(new[] { "Piedra 99", "Madera 99", "Piedra 6", "Vacio Bolsa" }, Equipo().Take(4));
		foreach (string material in new[] { "Carbon", "Metal", "Oro", "Tierra", "Arena" }) Assert.True(Tomar(material, 1));
		Assert.False(Tomar("Piedra", 95));
		Assert.Equal(new[] { "Piedra 99", "Madera 99", "Piedra 6", "Carbon 1", "Metal 1" }, Equipo().Take(5));
		// A refused check does not spoil the next one, once a slot is freed.
		Preparar.Ordenes("enviar \"Botones Barra Vida\" ArrastrarParaEliminar \"Objeto Equipo 7\"", "enviar \"Menu Eliminar Elemento\" PulsaEnBotonConfirmar");
		Assert.True(Tomar("Fibra", 3));
		Assert.Equal("Fibra 3", Equipo()[7]);
		Assert.Empty(Motor.Errores);
	}

	// Taking what was crafted: an item that no slot takes (a weapon) leaves the empty slot empty, and the call returns.
	[Fact]
	public void ArmaFabricadaNoSeQuedaEnElBucleDelHuecoVacio()
	{
		Preparar.Abrir("Isla 1");
		Preparar.Ordenes("esperar 1");
		Assert.True(System.Threading.Tasks.Task.Run(() => Tomar("Hacha de Piedra", 1)).Wait(5000));
		Assert.True(Tomar("Piedra", 2));
		Assert.Equal(new[] { "Piedra 2", "Vacio Bolsa" }, Equipo().Take(2));
		// The same when a batch overflows a weapon already held into the empty slot.
		sincronizarEquipo.objetosEquipo[1].sprite = General.DameTexturaObjetoSegunNombre("Hacha de Piedra");
		Assert.True(System.Threading.Tasks.Task.Run(() => Tomar("Hacha de Piedra", 100)).Wait(5000));
		Assert.Equal("Vacio Bolsa", Equipo()[2]);
	}

	// Crafting recipes: each language and batch size, and the calls' empty answers.
	[Fact]
	public void RecetasPorIdiomaYPorTanda()
	{
		Preparar.Abrir("Isla 1");
		// One unit in Spanish, then a batch of 4 in English and in French.
		Assert.Equal(new[] { "20 Piedra", "80 Stone", "80 Pierre" },
			new[] { 1, 4, 4 }.Select((tanda, idioma) => General.DimeIngredientesNecesariosSegunElementosAFabricar("Tejado de Piedra", tanda, idioma)));
		Assert.Null(General.DimeIngredientesNecesariosSegunElementosAFabricar("Tejado de Piedra", 1, 3));
		Assert.Null(General.DimeIngredientesNecesarios("Hacha de Piedra", 3));
		Assert.Null(General.DimeIngredientesNecesariosSegunElementosAFabricar("Hacha de Piedra", 1, 0));
		Assert.Null(General.DimeIngredientesNecesarios("Tejado de Piedra", 0));
		General.AsignarMaterialesSegunNumeroElementosAFabricar("Tejado de Piedra", 4);
		General.AsignarMaterialesSegunNumeroElementosAFabricar("Nada", 2);
		Assert.Equal(new[] { 80 }, CraftHorno.arrayNumeroMateriales);
		Assert.Equal(12, CraftHorno.nivelConocimientoElemento);
		Assert.Equal(new[] { 4, 0 }, new[] { General.DameTiempoSegunNombreElementoSegunElementosAFabricar("Tejado de Piedra", 4), General.DameTiempoSegunNombreElemento("Tejado de Piedra") });
	}

	// The craft timers. Each slot's timer counts on its own; a saved time comes back only under its flag.
	[Fact]
	public void TemporizadoresDeCrafteoCuentanCadaUnoLoSuyo()
	{
		Preparar.Limpio();
		PlayerPrefs.SetInt("HaGuardadoTiempoCamas1", 1);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoCamas1", 4f);
		PlayerPrefs.SetFloat("tiempoElementoCrafteandoCamas2", 4f);
		Motor.Cargar("Isla 1");
		float[] camas1 = new float[20], camas2 = new float[20], construccion0 = new float[20];
		for (int i = 0; i < 20; i++)
		{
			Motor.Fotograma(0.1f);
			camas1[i] = General.CronometroCraftE1(5f);
			camas2[i] = General.CronometroCraftE2(5f);
			construccion0[i] = General.CronometroCraftF0(1f);
		}
		Assert.Equal(0f, camas1[8]);
		Assert.InRange(camas1[10], 5f, 5.2f);
		Assert.All(camas2, t => Assert.Equal(0f, t));
		Assert.Equal(0f, construccion0[8]);
		Assert.InRange(construccion0[19], 1.9f, 2.1f);
	}

	// Game tables: the tool that suits a breakable takes health from it.
	[Fact]
	public void HerramientaAdecuadaParaUnRompibleLeQuitaVida()
	{
		Preparar.Abrir("Isla 1");
		foreach (string[] par in new[] { new[] { "Arbol", "Hacha de Piedra" }, new[] { "Piedra", "Pico de Piedra" }, new[] { "Matorral", "Cuchillo de Piedra" }, new[] { "Tierra", "Pala de Madera" } })
		{
			Assert.True(General.DiSiEsArmaCorrecta(par[0], par[1]));
			Assert.True(General.DimeCuantoQuitaSegunArma(par[1]) > 0, par[1]);
		}
		Assert.False(General.DiSiEsArmaCorrecta("Tierra", "Arma Principal"));
		Assert.False(General.DiSiEsArmaCorrecta("Matorral", "Hacha de Piedra"));
	}
}
