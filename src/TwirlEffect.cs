/*
 * Swirls the rendered frame by angle degrees around center, within radius, through
 * ImageEffects.RenderDistortion and the base-class material. Center and radius are fractions of
 * the screen, so (0.5, 0.5) is the middle. It runs in edit mode as well.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Displacement/Twirl")]
public class TwirlEffect : ImageEffectBase
{
	public Vector2 radius = new Vector2(0.3f, 0.3f);

	public float angle = 50;

	public Vector2 center = new Vector2(0.5f, 0.5f);

	void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
		ImageEffects.RenderDistortion(material, source, destination, angle, center, radius);
	}
}
