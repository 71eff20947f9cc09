// Stand-in for the UI components of Unity (namespace UnityEngine.UI) that src/ uses: plain fields, nothing drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class ScrollRect : Behaviour
	{
		public RectTransform content;
	}
}
