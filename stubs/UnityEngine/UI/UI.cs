// Stand-in for Unity 4.6's UnityEngine.UI: not the game. Each widget keeps its state and says what a
// player would see change.
using UnityEngine;

namespace UnityEngine.UI
{
	public class Graphic : MonoBehaviour
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Image : Graphic
	{
		[SerializeField] Sprite imagen;
		public float fillAmount = 1f;

		public Sprite sprite
		{
			get { return imagen; }
			set
			{
				// Unlike Unity's Image, which only redraws, setting a different sprite here also
				// prints a line through Motor.Registrar.
				if (imagen != value) Motor.Registrar("imagen de " + name + ": " + (value == null ? "ninguna" : value.name));
				imagen = value;
			}
		}
	}

	public class Text : Graphic
	{
		[SerializeField] string texto = string.Empty;

		public string text
		{
			get { return texto; }
			set
			{
				if (texto != value) Motor.Registrar("texto de " + name + ": " + value);
				texto = value;
			}
		}
	}

	public struct SpriteState
	{
		public Sprite highlightedSprite;
		public Sprite pressedSprite;
		public Sprite disabledSprite;
	}

	public class Button : MonoBehaviour
	{
		public Image image;
		public SpriteState spriteState;
		public bool interactable = true;
	}

	public class Slider : MonoBehaviour
	{
		public float minValue, maxValue = 1f;
		[SerializeField] float valor;

		public float value
		{
			get { return valor; }
			set { valor = value < minValue ? minValue : value > maxValue ? maxValue : value; }
		}
	}
}
