/*
 * STAND-IN for Unity's UI components (UnityEngine.UI): plain holders of the values the game sets;
 * the start's `show` command prints them in place of drawing.
 */
namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite;
		public bool enabled = true;
		public Color color = new Color(1f, 1f, 1f, 1f);
	}

	public class Text : Component
	{
		public string text;
		public int fontSize = 14;
	}

	public class Slider : Component
	{
		public float value;
	}
}
