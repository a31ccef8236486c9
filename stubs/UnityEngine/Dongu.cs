// Engine stand-in (UnityEngine): the engine's own part. It holds the loaded scene's objects, loads
// scenes from the build list, and runs frames: Start before a behaviour's first Update, then
// FixedUpdate and the physics step, Update, coroutines, LateUpdate, and last the due Destroys and a
// requested scene load. One frame is 0.02 s of game time. Messages are called by name, private
// ones included; an exception in one is printed and the frame goes on, as the engine does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Dongu
	{
		public const float KareSuresi = 0.02f;
		internal static List<GameObject> nesneler = new List<GameObject> ();
		internal static int hataSayisi;
		internal static long kareNo;
		static readonly List<Coroutine> esYordamlar = new List<Coroutine> ();
		static readonly List<(Object nesne, double zaman)> yokEdilecekler = new List<(Object, double)> ();
		static readonly Dictionary<(Type, string, int), MethodInfo> yontemler = new Dictionary<(Type, string, int), MethodInfo> ();
		static bool kuruluyor;
		internal static int? bekleyenSahne;

		/// <summary>Runs one frame.</summary>
		public static void Kare ()
		{
			foreach (MonoBehaviour mb in Bilesenler<MonoBehaviour> ())
				if (!mb.basladi && Calisir (mb)) {
					mb.basladi = true;
					Mesaj (mb, "Start");
				}
			if (Time.timeScale > 0) {
				Cagir ("FixedUpdate");
				foreach (Rigidbody govde in Bilesenler<Rigidbody> ()) govde.Adim (Time.deltaTime);
			}
			Cagir ("Update");
			foreach (Coroutine c in esYordamlar.ToArray ())
				if (!c.sahip || !c.sahip.gameObject.activeInHierarchy) esYordamlar.Remove (c);
				else if (kareNo >= c.devamKaresi && Time.gecen + 1e-6 >= c.devamZamani) Ilerlet (c);
			Cagir ("LateUpdate");
			Time.gecen += Time.deltaTime;
			kareNo++;
			KareyiBitir ();
		}

		/// <summary>The end of a frame: the due Destroys, then a requested scene load and its first frame.</summary>
		public static void KareyiBitir ()
		{
			foreach (var kayit in yokEdilecekler.ToArray ())
				if (Time.gecen + 1e-6 >= kayit.zaman) {
					yokEdilecekler.Remove (kayit);
					YokEtSimdi (kayit.nesne);
				}
			if (bekleyenSahne is int no) {
				bekleyenSahne = null;
				SahneyiYukle (no);
				Kare ();
			}
		}

		static void SahneyiYukle (int no)
		{
			foreach (GameObject g in nesneler.ToArray ()) Isaretle (g);
			esYordamlar.Clear ();
			yokEdilecekler.Clear ();
			SceneManager.aktif = no;
			kuruluyor = true;
			try {
				SceneManager.sahneler[no].kur ();
			} finally {
				kuruluyor = false;
			}
			foreach (GameObject g in nesneler.ToArray ())
				if (g.transform.parent is null) Uyandir (g);
		}

		/// <summary>Takes a built object and its children out of the scene: a prefab, copied by Instantiate.</summary>
		public static GameObject Varlik (GameObject g)
		{
			g.varlik = true;
			nesneler.Remove (g);
			foreach (Transform cocuk in g.transform.cocuklar) Varlik (cocuk.gameObject);
			return g;
		}

		/// <summary>Calls Awake on the behaviours of an active scene object and its children that have not had it.</summary>
		internal static void Uyandir (GameObject g)
		{
			if (kuruluyor || g.varlik || g.yokEdildi || !g.activeInHierarchy) return;
			foreach (Component c in g.bilesenler.ToArray ())
				if (c is MonoBehaviour mb && !mb.uyandi) {
					mb.uyandi = true;
					Mesaj (mb, "Awake");
				}
			foreach (Transform cocuk in g.transform.cocuklar.ToArray ()) Uyandir (cocuk.gameObject);
		}

		static bool Calisir (MonoBehaviour mb) => !mb.yokEdildi && mb.enabled && mb.gameObject.activeInHierarchy;

		static void Cagir (string yontem)
		{
			foreach (MonoBehaviour mb in Bilesenler<MonoBehaviour> ())
				if (mb.basladi && Calisir (mb)) Mesaj (mb, yontem);
		}

		/// <summary>The components of type T on the active objects of the scene, in the order they were made.</summary>
		internal static List<T> Bilesenler<T> () where T : Component =>
			nesneler.Where (g => g.activeInHierarchy).SelectMany (g => g.bilesenler.OfType<T> ()).Where (c => !c.yokEdildi).ToList ();

		/// <summary>Calls the method of that name and argument count, if the behaviour has one.</summary>
		internal static void Mesaj (MonoBehaviour mb, string yontem, params object[] degerler)
		{
			MethodInfo bulunan = YontemBul (mb, yontem, degerler.Length);
			if (bulunan == null) return;
			try {
				bulunan.Invoke (mb, degerler);
			} catch (TargetInvocationException h) {
				Hata (h.InnerException);
			}
		}

		/// <summary>The behaviour's method of that name and argument count, private ones and its base classes' included.</summary>
		internal static MethodInfo YontemBul (MonoBehaviour mb, string yontem, int sayi)
		{
			var anahtar = (mb.GetType (), yontem, sayi);
			if (!yontemler.TryGetValue (anahtar, out MethodInfo bulunan)) {
				for (Type t = mb.GetType (); bulunan == null && t != typeof (MonoBehaviour); t = t.BaseType)
					bulunan = t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault (m => m.Name == yontem && m.GetParameters ().Length == sayi);
				yontemler[anahtar] = bulunan;
			}
			return bulunan;
		}

		internal static void Hata (Exception h)
		{
			hataSayisi++;
			string yer = (h.StackTrace ?? "").Split ('\n')[0].Trim ();
			Debug.Log ("Hata: " + h.GetType ().Name + ": " + h.Message + " " + yer);
		}

		internal static Coroutine EsYordamBaslat (MonoBehaviour sahip, IEnumerator adimlar, string ad = null)
		{
			Coroutine c = new Coroutine { sahip = sahip, adimlar = adimlar, ad = ad };
			esYordamlar.Add (c);
			Ilerlet (c);
			return c;
		}

		internal static void EsYordamDurdur (IEnumerator adimlar) => esYordamlar.RemoveAll (c => ReferenceEquals (c.adimlar, adimlar));
		internal static void EsYordamDurdur (MonoBehaviour sahip, string ad) => esYordamlar.RemoveAll (c => ReferenceEquals (c.sahip, sahip) && c.ad == ad);

		static void Ilerlet (Coroutine c)
		{
			bool devam;
			try {
				devam = c.adimlar.MoveNext ();
			} catch (Exception h) {
				Hata (h);
				devam = false;
			}
			if (!devam) {
				esYordamlar.Remove (c);
				return;
			}
			c.devamKaresi = kareNo + 1;
			c.devamZamani = Time.gecen + (c.adimlar.Current is WaitForSeconds w ? w.saniye : 0);
		}

		internal static void YokEt (Object nesne, float gecikme)
		{
			if (nesne) yokEdilecekler.Add ((nesne, Time.gecen + gecikme));
		}

		static void YokEtSimdi (Object nesne)
		{
			if (nesne is Component c) {
				c.yokEdildi = true;
				c.gameObject.bilesenler.Remove (c);
			} else if (nesne is GameObject g && !g.yokEdildi) {
				g.transform.ebeveyn?.cocuklar.Remove (g.transform);
				Isaretle (g);
			}
		}

		static void Isaretle (GameObject g)
		{
			g.yokEdildi = true;
			nesneler.Remove (g);
			foreach (Component c in g.bilesenler) c.yokEdildi = true;
			foreach (Transform cocuk in g.transform.cocuklar) Isaretle (cocuk.gameObject);
		}

		internal static GameObject Kopyala (GameObject asil, Vector3 konum, Quaternion donus)
		{
			var es = new Dictionary<object, object> (ReferenceEqualityComparer.Instance);
			Esle (asil, es);
			foreach (object kopya in es.Values) Bagla (kopya, es);
			GameObject yeni = (GameObject)es[asil];
			foreach (GameObject g in es.Values.OfType<GameObject> ()) {
				g.varlik = false;
				nesneler.Add (g);
			}
			yeni.name = asil.name + "(Clone)";
			yeni.transform.position = konum;
			yeni.transform.rotation = donus;
			Uyandir (yeni);
			return yeni;
		}

		static void Esle (GameObject g, Dictionary<object, object> es)
		{
			es[g] = g.Kopya ();
			foreach (Component c in g.bilesenler) es[c] = c.Kopya ();
			foreach (Transform cocuk in g.transform.cocuklar) Esle (cocuk.gameObject, es);
		}

		/// <summary>Points the copy's references into the copy; every list is a list of its own.</summary>
		static void Bagla (object kopya, Dictionary<object, object> es)
		{
			for (Type t = kopya.GetType (); t != null; t = t.BaseType)
				foreach (FieldInfo alan in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					object deger = alan.GetValue (kopya);
					if (deger != null && es.TryGetValue (deger, out object yeni)) {
						alan.SetValue (kopya, yeni);
					} else if (deger is IList liste && alan.FieldType.IsGenericType) {
						IList yeniListe = (IList)Activator.CreateInstance (alan.FieldType);
						foreach (object o in liste) yeniListe.Add (o != null && es.TryGetValue (o, out object oy) ? oy : o);
						alan.SetValue (kopya, yeniListe);
					}
				}
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		internal static double gecen;
		public static float deltaTime => Dongu.KareSuresi * timeScale;
		public static float time => (float)gecen;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float saniye;
		public WaitForSeconds (float seconds) { saniye = seconds; }
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	[AttributeUsage (AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	public static class Debug
	{
		public static void Log (object mesaj) => Console.WriteLine (mesaj);
	}

	public static class Application
	{
		internal static bool kapandi;
		public static void OpenURL (string adres) => Debug.Log ("Adres açılır: " + adres);
		public static void Quit ()
		{
			Debug.Log ("Uygulama kapanır");
			kapandi = true;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
		public int buildIndex;
	}

	/// <summary>The build list: scene 0 AnaSahne, scene 1 Oyun. A load happens at the end of the frame.</summary>
	public static class SceneManager
	{
		internal static readonly (string ad, Action kur)[] sahneler = { ("AnaSahne", AnaSahne.Kur), ("Oyun", OyunSahnesi.Kur) };
		internal static int aktif = -1;
		public static Scene GetActiveScene () => new Scene { name = aktif < 0 ? "" : sahneler[aktif].ad, buildIndex = aktif };
		public static void LoadScene (int no) => Dongu.bekleyenSahne = no;
		public static void LoadScene (string ad) => LoadScene (Array.FindIndex (sahneler, s => s.ad == ad));
		public static void LoadSceneAsync (int no) => LoadScene (no);
	}
}
