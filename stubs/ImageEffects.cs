// Stand-in for Unity's standard image-effect helpers (UnityStandardAssets.ImageEffects):
// the effect base class with its material, and the distortion helper that sends the effect's
// values to the material and draws the frame through it. Nothing is rendered.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class ImageEffectBase : MonoBehaviour
	{
		Material m;
		protected Material material => m ??= new Material();
	}

	public static class ImageEffects
	{
		public static void RenderDistortion(Material material, RenderTexture source, RenderTexture destination, float angle, Vector2 center, Vector2 radius)
		{
			material.values["_Angle"] = angle;
			material.values["_Center"] = center;
			material.values["_Radius"] = radius;
			Graphics.Blit(source, destination, material);
		}
	}
}
