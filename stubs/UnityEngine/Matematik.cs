// Engine stand-in (UnityEngine): vectors, rotations, colours, curves and the math helpers that src/
// uses. Rotations follow the engine's convention (Euler order Z, X, Y; +Y turns forward to right)
// and are computed with System.Numerics.
using N = System.Numerics;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2 (0, 0);
		public static Vector2 up => new Vector2 (0, 1);
		public float magnitude => (float)System.Math.Sqrt (x * x + y * y);
		public static Vector2 operator + (Vector2 a, Vector2 b) => new Vector2 (a.x + b.x, a.y + b.y);
		public static Vector2 operator - (Vector2 a, Vector2 b) => new Vector2 (a.x - b.x, a.y - b.y);
		public static float Distance (Vector2 a, Vector2 b) => (a - b).magnitude;
		/// <summary>The unsigned angle in degrees, 0 to 180.</summary>
		public static float Angle (Vector2 a, Vector2 b)
		{
			float payda = a.magnitude * b.magnitude;
			if (payda < 1e-15f) return 0;
			return (float)(System.Math.Acos (Mathf.Clamp ((a.x * b.x + a.y * b.y) / payda, -1, 1)) * Mathf.Rad2Deg);
		}
		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0);
		public static implicit operator Vector2 (Vector3 v) => new Vector2 (v.x, v.y);
		public override string ToString () => string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:0.0}, {1:0.0})", x, y);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 zero => new Vector3 (0, 0, 0);
		public static Vector3 up => new Vector3 (0, 1, 0);
		public static Vector3 forward => new Vector3 (0, 0, 1);
		public static Vector3 right => new Vector3 (1, 0, 0);
		public float magnitude => (float)System.Math.Sqrt (x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 1e-5f ? this / magnitude : zero;
		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator - (Vector3 a) => new Vector3 (-a.x, -a.y, -a.z);
		public static Vector3 operator * (Vector3 a, float k) => new Vector3 (a.x * k, a.y * k, a.z * k);
		public static Vector3 operator * (float k, Vector3 a) => a * k;
		public static Vector3 operator / (Vector3 a, float k) => new Vector3 (a.x / k, a.y / k, a.z / k);
		public static float Distance (Vector3 a, Vector3 b) => (a - b).magnitude;
		public static Vector3 Lerp (Vector3 a, Vector3 b, float t) => a + (b - a) * Mathf.Clamp01 (t);
		public static Vector3 Cross (Vector3 a, Vector3 b) => new Vector3 (a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
		internal N.Vector3 Nv => new N.Vector3 (x, y, z);
		internal static Vector3 U (N.Vector3 v) => new Vector3 (v.X, v.Y, v.Z);
		public override string ToString () => string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:0.0}, {1:0.0}, {2:0.0})", x, y, z);
	}

	public struct Quaternion
	{
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
		public static Quaternion identity => new Quaternion (0, 0, 0, 1);
		N.Quaternion Nq => new N.Quaternion (x, y, z, w);
		static Quaternion U (N.Quaternion q) => new Quaternion (q.X, q.Y, q.Z, q.W);

		public static Quaternion Euler (float x, float y, float z) =>
			U (N.Quaternion.CreateFromYawPitchRoll (y * Mathf.Deg2Rad, x * Mathf.Deg2Rad, z * Mathf.Deg2Rad));
		public static Quaternion Euler (Vector3 e) => Euler (e.x, e.y, e.z);
		public static Quaternion AngleAxis (float aci, Vector3 eksen) => U (N.Quaternion.CreateFromAxisAngle (eksen.normalized.Nv, aci * Mathf.Deg2Rad));
		public static Quaternion Inverse (Quaternion q) => U (N.Quaternion.Inverse (q.Nq));
		public static Quaternion LookRotation (Vector3 ileri, Vector3 yukari)
		{
			Vector3 f = ileri.normalized, r = Vector3.Cross (yukari, f).normalized, u = Vector3.Cross (f, r);
			if (f.magnitude < 0.5f) return identity;
			if (r.magnitude < 0.5f) return AngleAxis (f.y > 0 ? -90 : 90, Vector3.right);
			var m = new N.Matrix4x4 (r.x, r.y, r.z, 0, u.x, u.y, u.z, 0, f.x, f.y, f.z, 0, 0, 0, 0, 1);
			return U (N.Quaternion.Normalize (N.Quaternion.CreateFromRotationMatrix (m)));
		}
		public static Quaternion operator * (Quaternion a, Quaternion b) => U (N.Quaternion.Multiply (a.Nq, b.Nq));
		public static Vector3 operator * (Quaternion q, Vector3 v) => Vector3.U (N.Vector3.Transform (v.Nv, q.Nq));

		/// <summary>Angles in degrees, 0 to 360, in the engine's Z, X, Y order.</summary>
		public Vector3 eulerAngles
		{
			get {
				Vector3 ex = this * Vector3.right, ey = this * Vector3.up, ez = this * Vector3.forward;
				float sx = Mathf.Clamp (-ez.y, -1, 1);
				float ax = (float)System.Math.Asin (sx), ay, az;
				if (System.Math.Abs (sx) < 0.9999f) {
					ay = (float)System.Math.Atan2 (ez.x, ez.z);
					az = (float)System.Math.Atan2 (ex.y, ey.y);
				} else {
					ay = (float)System.Math.Atan2 (-ex.z, ex.x);
					az = 0;
				}
				return new Vector3 (Mathf.Repeat (ax * Mathf.Rad2Deg, 360), Mathf.Repeat (ay * Mathf.Rad2Deg, 360), Mathf.Repeat (az * Mathf.Rad2Deg, 360));
			}
		}
	}

	/// <summary>Only the rotation part: this engine stand-in has no scale.</summary>
	public struct Matrix4x4
	{
		internal Quaternion donus;
		public Vector3 MultiplyVector (Vector3 v) => donus * v;
	}

	public static class Mathf
	{
		public const float Deg2Rad = (float)(System.Math.PI / 180), Rad2Deg = (float)(180 / System.Math.PI);
		public static float Abs (float f) => System.Math.Abs (f);
		public static float Max (float a, float b) => System.Math.Max (a, b);
		public static int Max (int a, int b) => System.Math.Max (a, b);
		public static float Sign (float f) => f >= 0 ? 1 : -1;
		public static float Pow (float f, float p) => (float)System.Math.Pow (f, p);
		public static int RoundToInt (float f) => (int)System.Math.Round (f);
		public static float Clamp (float f, float min, float max) => f < min ? min : f > max ? max : f;
		public static int Clamp (int i, int min, int max) => i < min ? min : i > max ? max : i;
		public static float Clamp01 (float f) => Clamp (f, 0, 1);
		public static float Lerp (float a, float b, float t) => a + (b - a) * Clamp01 (t);
		public static float Repeat (float t, float uzunluk) => t - (float)System.Math.Floor (t / uzunluk) * uzunluk;
		public static float LerpAngle (float a, float b, float t)
		{
			float fark = Repeat (b - a, 360);
			if (fark > 180) fark -= 360;
			return a + fark * Clamp01 (t);
		}
		public static float MoveTowards (float simdiki, float hedef, float adim) =>
			Abs (hedef - simdiki) <= adim ? hedef : simdiki + System.Math.Sign (hedef - simdiki) * adim;
		public static bool Approximately (float a, float b) => Abs (b - a) < Max (1e-6f * Max (Abs (a), Abs (b)), float.Epsilon * 8);
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color (float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color white => new Color (1, 1, 1);
		public static Color red => new Color (1, 0, 0);
		public static Color green => new Color (0, 1, 0);
		public static Color blue => new Color (0, 0, 1);
	}

	public struct Rect
	{
		public float x, y, width, height;
	}

	public static class Random
	{
		static readonly System.Random uretec = new System.Random ();
		/// <summary>The integer range leaves out max, as the engine's does.</summary>
		public static int Range (int min, int max) => max <= min ? min : uretec.Next (min, max);
	}

	public struct Keyframe
	{
		public float time, value;
		public Keyframe (float time, float value) { this.time = time; this.value = value; }
	}

	/// <summary>A curve through its keys, straight between them and flat past the ends.</summary>
	public class AnimationCurve
	{
		Keyframe[] anahtarlar;
		public AnimationCurve (params Keyframe[] keys) { anahtarlar = (Keyframe[])keys.Clone (); }
		public Keyframe[] keys => (Keyframe[])anahtarlar.Clone ();
		public float Evaluate (float t)
		{
			if (anahtarlar.Length == 0) return 0;
			if (t <= anahtarlar[0].time) return anahtarlar[0].value;
			for (int i = 1; i < anahtarlar.Length; i++) {
				Keyframe a = anahtarlar[i - 1], b = anahtarlar[i];
				// Unity evaluates each segment as a Hermite curve from the keys' tangents, and its
				// Keyframe (time, value) constructor sets both tangents to zero, so in Unity the
				// value eases out of one key and into the next; here it changes at a constant
				// rate, so values between keys can differ from the engine's.
				if (t <= b.time) return Mathf.Lerp (a.value, b.value, (t - a.time) / (b.time - a.time));
			}
			return anahtarlar[anahtarlar.Length - 1].value;
		}
	}
}
