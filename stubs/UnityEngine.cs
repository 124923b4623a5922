// A stand-in for the Unity engine, with the math of System.Numerics.
global using System.Numerics;
global using Mathf = System.Math;

namespace UnityEngine;

public static class Engine
{
	extension(Vector3 v)
	{
		public float y => v.Y;
		public static Vector3 forward => Vector3.UnitZ;
	}

	extension(Quaternion)
	{
		public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(float.DegreesToRadians(y), float.DegreesToRadians(x), float.DegreesToRadians(z));
		public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.Transform(v, q);
	}

	extension(Mathf)
	{
		// One 1/60 s frame of a critically damped spring.
		public static float SmoothDampAngle(float current, float target, ref float velocity, float smoothTime)
		{
			float omega = 2 / smoothTime;
			velocity -= (2 * omega * velocity + omega * omega * float.Ieee754Remainder(current - target, 360)) / 60;
			return current + velocity / 60;
		}
	}
}

public class Camera { public float fieldOfView; }

public class Transform
{
	public Vector3 position, eulerAngles;
	/// <summary>
	/// Unlike Unity's Transform.rotation, which can also be set, this one is read-only and is
	/// rebuilt from eulerAngles on every read.
	/// </summary>
	public Quaternion rotation => Quaternion.Euler(eulerAngles.X, eulerAngles.Y, eulerAngles.Z);
}

public class MonoBehaviour
{
	public Transform transform = new();
	public Camera camera = new();
}
