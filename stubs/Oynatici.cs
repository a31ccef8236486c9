// The player: the engine's and the touch screen's part, and no more. It loads scene 0 (AnaSahne),
// then reads one command a line and prints what happens; what a touch screen, keyboard or physics
// would report is typed (README.md lists the commands).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Oynatici
{
	/// <summary>The saved options that the settings' popups and toggles set; nothing else is typed in.</summary>
	static readonly string[] ayarlar = { "MuzikAyari", "SesAyari", "KontrolTuruAyari", "DilTuruAyari", "HizlanmaTuruAyari" };

	public static void Main ()
	{
		Basla ();
		string satir;
		while (!Application.kapandi && (satir = Console.ReadLine ()) != null) Komut (satir);
	}

	/// <summary>Loads the first scene of the build list and runs its first frame.</summary>
	public static void Basla ()
	{
		Application.kapandi = false;
		SceneManager.LoadScene (0);
		Dongu.KareyiBitir ();
	}

	public static void Komut (string satir)
	{
		List<string> p = Regex.Matches (satir, "\"([^\"]*)\"|(\\S+)").Select (m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value).ToList ();
		if (p.Count == 0) return;
		try {
			switch (p[0]) {
			case "tikla": Tikla (p[1], p.Skip (2).ToArray ()); break;
			case "bas": Mesaj (Bul (p[1]), "OnPress", true); break;
			case "birak": Mesaj (Bul (p[1]), "OnPress", false); break;
			case "surukle":
				Vector3 fare = new Vector3 (Sayi (p[2]), Sayi (p[3]), 0);
				Vector2 fark = fare - Input.mousePosition;
				Input.mousePosition = fare;
				UICamera.currentTouchID = -1;
				Mesaj (Bul (p[1]), "OnDrag", fark);
				break;
			case "surukle-bitir": Mesaj (Bul (p[1]), "OnDragEnd"); break;
			case "kaydir": Bul (p[1]).GetComponent<UISlider> ().value = Sayi (p[2]); break;
			case "yaz": Bul (p[1]).GetComponent<UILabel> ().text = string.Join (" ", p.Skip (2)); break;
			case "tercih":
				if (!ayarlar.Contains (p[1])) throw new ArgumentException ("ayarlarda yok: " + p[1]);
				PlayerPrefs.SetString (p[1], string.Join (" ", p.Skip (2)));
				break;
			case "tus": Input.eksenler[p[1]] = Sayi (p[2]); break;
			case "egim": Input.acceleration = new Vector3 (Sayi (p[1]), 0, 0); break;
			case "dokun": Temas (p, "OnTriggerEnter"); break;
			case "ayril": Temas (p, "OnTriggerExit"); break;
			case "bekle":
				for (int i = Mathf.RoundToInt (Sayi (p[1]) / Dongu.KareSuresi); i > 0 && !Application.kapandi; i--) Dongu.Kare ();
				break;
			case "goster": Goster (); break;
			case "cik": Application.kapandi = true; break;
			default: Console.WriteLine ("Bilinmeyen komut: " + p[0]); break;
			}
		} catch (Exception h) when (h is ArgumentException || h is FormatException || h is InvalidCastException) {
			Console.WriteLine ("Komut yapılamadı: " + h.Message);
		}
		Dongu.KareyiBitir ();
	}

	static float Sayi (string yazi) => float.Parse (yazi, CultureInfo.InvariantCulture);

	/// <summary>An active object of the scene by name; a copy made by Instantiate answers to its prefab's name too.</summary>
	static GameObject Bul (string ad) =>
		Dongu.nesneler.Find (g => g.activeInHierarchy && (g.name == ad || g.name == ad + "(Clone)")) ?? throw new ArgumentException ("nesne yok: " + ad);

	static void Mesaj (GameObject nesne, string yontem, params object[] degerler)
	{
		foreach (MonoBehaviour mb in nesne.bilesenler.OfType<MonoBehaviour> ().ToArray ()) Dongu.Mesaj (mb, yontem, degerler);
	}

	/// <summary>A button press: the public method of the UI object's relay, else of its controller.</summary>
	static void Tikla (string yontem, string[] degerler)
	{
		foreach (Component bilesen in GameObject.FindGameObjectWithTag ("Arayuz").bilesenler.ToArray ()) {
			MethodInfo m = bilesen.GetType ().GetMethods ().FirstOrDefault (y => y.Name == yontem && y.GetParameters ().Length == degerler.Length);
			if (m == null) continue;
			object[] argumanlar = m.GetParameters ().Select ((p, i) => Convert.ChangeType (degerler[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray ();
			try {
				m.Invoke (bilesen, argumanlar);
			} catch (TargetInvocationException h) {
				Dongu.Hata (h.InnerException);
			}
			return;
		}
		throw new ArgumentException ("düğme yok: " + yontem);
	}

	/// <summary>The vehicle (the player's by default) touches or leaves a trigger; a switched-off collider feels nothing.</summary>
	static void Temas (List<string> p, string yontem)
	{
		GameObject hedef = Bul (p[1]);
		GameObject arac = p.Count > 2 ? Bul (p[2]) : GameObject.FindGameObjectWithTag ("oyuncu");
		Collider tetik = hedef.GetComponent<Collider> ();
		if (!tetik || !tetik.enabled) {
			Console.WriteLine ("Temas yok: " + p[1] + " kapalı");
			return;
		}
		Mesaj (hedef, yontem, arac.GetComponentInChildren<Collider> ());
	}

	/// <summary>The screen: scene, active panels, labels, sprites, sliders, textures, bodies, cameras, music, time and the state of the tagged objects.</summary>
	static void Goster ()
	{
		CultureInfo k = CultureInfo.InvariantCulture;
		Console.WriteLine ("sahne: " + SceneManager.GetActiveScene ().name);
		foreach (GameObject g in Dongu.nesneler.Where (g => g.activeInHierarchy && g.name.StartsWith ("Panel_", StringComparison.OrdinalIgnoreCase)))
			Console.WriteLine ("panel: " + g.name);
		foreach (UILabel l in Dongu.Bilesenler<UILabel> ().Where (l => l.text.Trim () != "")) Console.WriteLine ("etiket " + l.name + ": " + l.text);
		foreach (UISprite s in Dongu.Bilesenler<UISprite> ()) Console.WriteLine ("resim " + s.name + ": " + s.spriteName);
		foreach (UISlider s in Dongu.Bilesenler<UISlider> ()) Console.WriteLine ("kaydirici " + s.name + ": " + s.value.ToString ("0.00", k));
		foreach (Renderer r in Dongu.Bilesenler<Renderer> ().Where (r => r.sharedMaterial))
			Console.WriteLine ("doku " + r.name + " (" + r.sharedMaterial.name + "): kayma " + r.sharedMaterial.mainTextureOffset.x.ToString ("0.0", k));
		foreach (Rigidbody r in Dongu.Bilesenler<Rigidbody> ())
			Console.WriteLine ("govde " + r.name + " (" + r.tag + "): konum " + r.transform.position + " yon " + r.transform.eulerAngles.y.ToString ("0", k) + " hiz " + r.velocity.magnitude.ToString ("0.0", k));
		foreach (Camera c in Dongu.Bilesenler<Camera> ())
			Console.WriteLine ("kamera " + c.name + ": konum " + c.transform.position + " gorus " + c.fieldOfView.ToString ("0", k));
		foreach (AudioSource a in Dongu.Bilesenler<AudioSource> ()) Console.WriteLine ("muzik: " + (a.isPlaying ? a.clip.name : "yok"));
		foreach (Kod_SesMerkezi s in Dongu.Bilesenler<Kod_SesMerkezi> ())
			if (s.masterMixer != null && s.masterMixer.GetFloat ("volume", out float db)) Console.WriteLine ("ses seviyesi: " + db.ToString ("0", k) + " dB");
		Console.WriteLine ("zaman: " + Time.time.ToString ("0.00", k) + " (hiz " + Time.timeScale.ToString (k) + ")");
		foreach (MonoBehaviour mb in Dongu.Bilesenler<MonoBehaviour> ().Where (m => m.tag != "Untagged"))
			foreach (FieldInfo alan in mb.GetType ().GetFields ().Where (a => a.FieldType.IsEnum))
				Console.WriteLine ("durum " + alan.Name + ": " + alan.GetValue (mb));
	}
}
