/*
 * Checks General's and Lluvia's rules called directly: digit extraction, saving and reloading
 * identifiers, recipes written into Craft's statics, and the rain timer. Only tests that touch
 * PlayerPrefs or the engine start with Preparar.Limpio.
 */
using UnityEngine;
using Xunit;

public class ReglasTest
{
	[Fact]
	public void DigitosDeUnaCadena()
	{
		// Digits come back as a string in order, so leading zeros stay ("a007" gives "007"), and a
		// name with none gives "".
		Assert.Equal("123", General.DameNumeroDeDigitosCadena("Hacha12b3"));
		Assert.Equal("007", General.DameNumeroDeDigitosCadena("a007"));
		Assert.Equal("", General.DameNumeroDeDigitosCadena("Hacha"));
	}

	[Fact]
	public void IdentificadoresGuardadosVuelvenYSeQuitanUnaVez()
	{
		Preparar.Limpio();
		General general = Motor.Prefab("General").AddComponent<General>();
		General.arrayIndentificadores = new string[5];
		General.arrayIndentificadoresElementosRompibles = new string[5];
		general.RellenarArraysIdentificadores();
		General.arrayIndentificadores[0] = "Hoguera123";
		General.arrayIndentificadores[1] = "Hoguera123";
		General.contadorIndentificadores = 2;
		General.GuardarIdentificadores();
		// Refilling the arrays and zeroing the counter before loading means the asserted entries
		// and count can only come from the save.
		general.RellenarArraysIdentificadores();
		General.contadorIndentificadores = 0;

		general.CargarElementoDelArrayDeIdentificadores();
		Assert.Equal(2, General.contadorIndentificadores);
		Assert.Equal(new[] { "Hoguera123", "Hoguera123", "Vacio", "Vacio", "Vacio" }, General.arrayIndentificadores);

		// Of two equal names only the first is cleared; a name not in the array changes nothing.
		General.QuitarNombreIndentificadores("Hoguera123");
		Assert.Equal(new[] { "Vacio", "Hoguera123", "Vacio", "Vacio", "Vacio" }, General.arrayIndentificadores);
		General.QuitarNombreIndentificadores("Cama");
		Assert.Equal("Hoguera123", General.arrayIndentificadores[1]);
	}

	[Fact]
	public void RecetaEnCraft()
	{
		General.AsignarMateriales("Herramienta de Destruccion");
		Assert.Equal(3, Craft.nivelConocimientoElemento);
		Assert.Equal(new[] { "Madera", "Piedra", "Fibra" }, Craft.arrayMateriales);
		Assert.Equal(new[] { 8, 4, 4 }, Craft.arrayNumeroMateriales);
		// An unknown name leaves the previous recipe's level of 3 in place.
		General.AsignarMateriales("No existe");
		Assert.Equal(3, Craft.nivelConocimientoElemento);
	}

	[Fact]
	public void CronometroDeLluviaDaCeroHastaLaEspera()
	{
		Preparar.Limpio();
		Lluvia lluvia = Motor.Prefab("Lluvia").AddComponent<Lluvia>();
		Lluvia.tiempoLluvia = 0f;
		Motor.Fotograma(0.5f);
		// The three calls run in one 0.5 s frame yet give 0, 1 and 1.5, so the timer moves with
		// each call, not only with each frame.
		Assert.Equal(0f, lluvia.CronometroLluvia(1f));
		Assert.Equal(1f, lluvia.CronometroLluvia(1f));
		Assert.Equal(1.5f, lluvia.CronometroLluvia(1f));
	}
}
