// Engine stand-in (UnityEngine): the built-in components and services that src/ uses: camera,
// rigid body with a ground at y = 0, collider, renderer and material, audio, animator, textures,
// input (set by the player), saved options kept in a file, screen and gizmos.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60, orthographicSize = 5;
		/// <summary>The first enabled camera on an active object tagged MainCamera.</summary>
		public static Camera main => Dongu.Bilesenler<Camera> ().Find (k => k.enabled && k.tag == "MainCamera");
	}

	/// <summary>Forces and torques gathered over a frame move the body in the physics step.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity, centerOfMass;
		public bool useGravity = true;
		public float mass = 1, drag, angularDrag = 0.05f;
		Vector3 kuvvet, tork;

		public void AddForce (Vector3 k) => kuvvet += k;
		public void AddRelativeForce (Vector3 k) => kuvvet += transform.rotation * k;
		public void AddRelativeTorque (Vector3 t) => tork += transform.rotation * t;

		internal void Adim (float dt)
		{
			if (useGravity) velocity += new Vector3 (0, -9.81f, 0) * dt;
			velocity = (velocity + kuvvet / mass * dt) * Mathf.Clamp01 (1 - drag * dt);
			// Torque is divided by the mass here, not by Unity's inertia tensor, and centerOfMass
			// is never read.
			angularVelocity = (angularVelocity + tork / mass * dt) * Mathf.Clamp01 (1 - angularDrag * dt);
			kuvvet = tork = Vector3.zero;
			Vector3 konum = transform.position + velocity * dt;
			if (konum.y < 0) {
				konum.y = 0;
				if (velocity.y < 0) velocity.y = 0;
			}
			transform.position = konum;
			if (angularVelocity.magnitude > 1e-6f)
				transform.rotation = Quaternion.AngleAxis (angularVelocity.magnitude * dt * Mathf.Rad2Deg, angularVelocity) * transform.rotation;
		}
	}

	public class Collider : Behaviour { }

	public class Material : Object
	{
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		Material malzeme;
		/// <summary>
		/// Unity's material getter clones the shared material on first use. Here material and
		/// sharedMaterial share one object.
		/// </summary>
		public Material material { get => malzeme ??= new Material (); set => malzeme = value; }
		public Material sharedMaterial { get => malzeme; set => malzeme = value; }
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class AudioClip : Object { }
	public class Animator : Behaviour { }

	/// <summary>Reports what it plays.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
			Debug.Log ("Müzik çalar: " + clip.name);
		}

		public void Stop ()
		{
			if (isPlaying) Debug.Log ("Müzik durur");
			isPlaying = false;
		}

		public void PlayOneShot (AudioClip ses) => Debug.Log ("Ses: " + ses.name);
	}

	public static class Gizmos
	{
		public static void DrawWireSphere (Vector3 merkez, float yaricap) { }
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
	}

	/// <summary>What the screen, mouse, keyboard and accelerometer report; the player sets it.</summary>
	public static class Input
	{
		public static Vector3 mousePosition, acceleration;
		public static Touch[] touches = new Touch[0];
		internal static readonly Dictionary<string, float> eksenler = new Dictionary<string, float> ();
		/// <summary>
		/// An axis that was never set gives 0 here; Unity throws an ArgumentException for an axis
		/// missing from its input settings.
		/// </summary>
		public static float GetAxis (string eksen) => eksenler.TryGetValue (eksen, out float deger) ? deger : 0;
	}

	/// <summary>Saved options, kept between runs in PlayerPrefs.txt next to the program.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> degerler;
		static string Dosya => Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");

		static Dictionary<string, string> Degerler {
			get {
				if (degerler == null) {
					degerler = new Dictionary<string, string> ();
					if (File.Exists (Dosya))
						foreach (string satir in File.ReadAllLines (Dosya)) {
							int ayrac = satir.IndexOf ('\t');
							if (ayrac > 0) degerler[satir.Substring (0, ayrac)] = satir.Substring (ayrac + 1);
						}
				}
				return degerler;
			}
		}

		static void Yaz (string anahtar, string deger)
		{
			Degerler[anahtar] = deger;
			// Each Set rewrites the whole file at once, while Unity holds changes until
			// PlayerPrefs.Save or quitting.
			File.WriteAllLines (Dosya, Degerler.Select (d => d.Key + "\t" + d.Value));
		}

		public static bool HasKey (string anahtar) => Degerler.ContainsKey (anahtar);
		public static int GetInt (string anahtar, int varsayilan = 0) =>
			Degerler.TryGetValue (anahtar, out string d) && int.TryParse (d, NumberStyles.Integer, CultureInfo.InvariantCulture, out int sayi) ? sayi : varsayilan;
		public static float GetFloat (string anahtar, float varsayilan = 0) =>
			Degerler.TryGetValue (anahtar, out string d) && float.TryParse (d, NumberStyles.Float, CultureInfo.InvariantCulture, out float sayi) ? sayi : varsayilan;
		public static string GetString (string anahtar, string varsayilan = "") => Degerler.TryGetValue (anahtar, out string d) ? d : varsayilan;
		public static void SetInt (string anahtar, int deger) => Yaz (anahtar, deger.ToString (CultureInfo.InvariantCulture));
		public static void SetFloat (string anahtar, float deger) => Yaz (anahtar, deger.ToString (CultureInfo.InvariantCulture));
		public static void SetString (string anahtar, string deger) => Yaz (anahtar, deger);

		public static void DeleteAll ()
		{
			Degerler.Clear ();
			File.Delete (Dosya);
		}
	}
}

namespace UnityEngine.Audio
{
	public class AudioMixer : Object
	{
		readonly Dictionary<string, float> parametreler = new Dictionary<string, float> ();

		public bool SetFloat (string ad, float deger)
		{
			parametreler[ad] = deger;
			// Any name is stored and true is returned; Unity returns false for a parameter the
			// mixer does not expose.
			return true;
		}

		public bool GetFloat (string ad, out float deger) => parametreler.TryGetValue (ad, out deger);
	}
}

namespace UnityEngine.UI
{
}
