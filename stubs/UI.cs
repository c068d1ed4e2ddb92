// Stand-in for Unity's UI components (UnityEngine.UI): Image, Text, Button and Scrollbar hold
// their values; fillAmount and value are clamped to 0..1 as Unity clamps them.
namespace UnityEngine.UI
{
	public class Image : MonoBehaviour
	{
		float fill = 1;
		public float fillAmount { get => fill; set => fill = System.Math.Clamp(value, 0f, 1f); }
	}

	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Button : MonoBehaviour
	{
		public bool interactable = true;
	}

	public class Scrollbar : MonoBehaviour
	{
		float v;
		public float value { get => v; set => v = System.Math.Clamp(value, 0f, 1f); }
	}
}
