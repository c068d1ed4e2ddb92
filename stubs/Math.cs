// Stand-in for Unity's math types: Vector2, Vector3, Quaternion, Color and Mathf.
// System.Numerics does the rotation math; Euler angles turn about Z, then X, then Y, as in Unity.
using N = System.Numerics;

namespace UnityEngine
{
	public record struct Vector2(float x, float y);

	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 up => new Vector3(0, 1, 0);
		public float magnitude => ((N.Vector3)this).Length();
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public static implicit operator N.Vector3(Vector3 v) => new N.Vector3(v.x, v.y, v.z);
		public static implicit operator Vector3(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion Euler(float x, float y, float z) =>
			AngleAxis(y, new Vector3(0, 1, 0)) * AngleAxis(x, new Vector3(1, 0, 0)) * AngleAxis(z, new Vector3(0, 0, 1));

		internal static N.Quaternion AngleAxis(float degrees, Vector3 axis) =>
			N.Quaternion.CreateFromAxisAngle(N.Vector3.Normalize(axis), degrees * (float)System.Math.PI / 180f);

		public static implicit operator N.Quaternion(Quaternion q) => new N.Quaternion(q.x, q.y, q.z, q.w);
		public static implicit operator Quaternion(N.Quaternion q) => new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };
	}

	public record struct Color(float r, float g, float b, float a)
	{
		public static Color white => new Color(1, 1, 1, 1);
	}

	public static class Mathf
	{
		public static float Floor(float f) => (float)System.Math.Floor(f);
		public static float Round(float f) => (float)System.Math.Round(f);
		public static float Sign(float f) => f >= 0 ? 1 : -1;
	}
}
