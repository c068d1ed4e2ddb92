/*
 * Applies a vortex distortion to the rendered frame using angle, center and radius, through
 * ImageEffects.RenderDistortion. It uses the same normalised screen units as the twirl effect,
 * with a wider default radius of 0.4 per axis.
 */
using UnityEngine;
using UnityStandardAssets.ImageEffects;

[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Displacement/Vortex")]
public class VortexEffect : ImageEffectBase
{
	public Vector2 radius = new Vector2(0.4f, 0.4f);

	public float angle = 50;

	public Vector2 center = new Vector2(0.5f, 0.5f);

	void OnRenderImage(RenderTexture source, RenderTexture destination)
	{
		ImageEffects.RenderDistortion(material, source, destination, angle, center, radius);
	}
}
