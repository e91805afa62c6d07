/*
 * Maps a tip number and a language index to one fixed tip string through two nested switches: the
 * outer one on the tip, the inner one on the language. The class holds no state, and its Start and
 * Update do nothing, so the static method works without any instance in the scene.
 */
using UnityEngine;

/// <summary>
/// Texts of the game. The loading screen's tips are numbered 0 to 5, each in language 0 Spanish,
/// 1 English and 2 French.
/// </summary>
[System.Serializable]
public class LibreriaTextos : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Tip number consejo in language idioma. Any other number or language gives an empty text.
	/// </summary>
	public static string DameTextosConsejos(int consejo, int idioma){
		// Starting from the empty string is what makes an unknown tip or language return empty: no
		// case assigns it, so the value reaches the return untouched.
		string textoConsejo = string.Empty;
		switch (consejo){
		case 0:
			// Each inner switch picks the language. For example, DameTextosConsejos(2, 1) enters
			// case 2 of the outer switch and then case 1 here, giving the English zombie tip.
			switch (idioma){
			case 0:
				textoConsejo = "Cuando cae la noche, busca refugio: la isla se vuelve peligrosa.";
				break;
			case 1:
				textoConsejo = "When night falls, find shelter: the island turns dangerous.";
				break;
			case 2:
				textoConsejo = "Quand la nuit tombe, trouve un abri : l'île devient dangereuse.";
				break;
			}
			// This break leaves the outer switch; C# requires it, since a case section may not
			// fall through into the next one.
			break;
		case 1:
			switch (idioma){
			case 0:
				textoConsejo = "Cuando llueve, las cuevas te protegen de la tormenta.";
				break;
			case 1:
				textoConsejo = "When it rains, caves shelter you from the storm.";
				break;
			case 2:
				textoConsejo = "Quand il pleut, les grottes te protègent de l'orage.";
				break;
			}
			break;
		case 2:
			switch (idioma){
			case 0:
				textoConsejo = "Los zombis solo salen de noche. Ten un arma a mano antes de que oscurezca.";
				break;
			case 1:
				textoConsejo = "Zombies only come out at night. Keep a weapon at hand before dark.";
				break;
			case 2:
				textoConsejo = "Les zombies ne sortent que la nuit. Garde une arme sous la main avant le soir.";
				break;
			}
			break;
		case 3:
			switch (idioma){
			case 0:
				textoConsejo = "Recoge madera, piedra y fibra para fabricar herramientas y armas.";
				break;
			case 1:
				textoConsejo = "Gather wood, stone and fiber to craft tools and weapons.";
				break;
			case 2:
				textoConsejo = "Ramasse du bois, de la pierre et des fibres pour fabriquer des outils et des armes.";
				break;
			}
			break;
		case 4:
			switch (idioma){
			case 0:
				textoConsejo = "Usa el banco de construcción para levantar paredes, suelos y tejados.";
				break;
			case 1:
				textoConsejo = "Use the construction bench to build walls, floors and roofs.";
				break;
			case 2:
				textoConsejo = "Utilise l'établi de construction pour bâtir des murs, des sols et des toits.";
				break;
			}
			break;
		case 5:
			switch (idioma){
			case 0:
				textoConsejo = "Guarda la partida desde el menú de pausa para no perder tu progreso.";
				break;
			case 1:
				textoConsejo = "Save the game from the pause menu so you do not lose your progress.";
				break;
			case 2:
				textoConsejo = "Sauvegarde la partie depuis le menu pause pour ne pas perdre ta progression.";
				break;
			}
			break;
		}
		// Never null: every path either assigns a literal or keeps the initial empty string.
		return textoConsejo;
	}

	public void Start ()
	{
	}

	/// <summary>
	/// Empty Unity callback; the texts are served only through the static method.
	/// </summary>
	public void Update ()
	{
	}
}
