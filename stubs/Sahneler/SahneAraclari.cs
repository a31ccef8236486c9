// Engine stand-in (scenes): helpers that put a scene's objects in place as the engine loads them,
// and the vehicle prefabs that both scenes hold. Art is blank: clips, materials and textures are
// empty and named only.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

public static class SahneAraclari
{
	public static readonly (string isim, int fiyat)[] arabalar = { ("Serce", 5000), ("Sahin", 15000), ("Kartal", 40000) };
	public static readonly (string isim, int fiyat)[] helikopterler = { ("Ari", 10000), ("Yusufcuk", 30000) };

	public static GameObject Nesne (string ad, GameObject ebeveyn = null, bool aktif = true, string etiket = "Untagged")
	{
		GameObject nesne = new GameObject (ad) { tag = etiket };
		if (ebeveyn) nesne.transform.parent = ebeveyn.transform;
		nesne.SetActive (aktif);
		return nesne;
	}

	public static T Ekle<T> (string ad, GameObject ebeveyn = null, bool aktif = true, string etiket = "Untagged") where T : Component, new () =>
		Nesne (ad, ebeveyn, aktif, etiket).AddComponent<T> ();

	public static UILabel Etiket (string ad, GameObject ebeveyn, string yazi = " ")
	{
		UILabel etiket = Ekle<UILabel> (ad, ebeveyn);
		etiket.text = yazi;
		return etiket;
	}

	public static UISprite Resim (string ad, GameObject ebeveyn, string resim = "")
	{
		UISprite sprite = Ekle<UISprite> (ad, ebeveyn);
		sprite.spriteName = resim;
		return sprite;
	}

	public static UISlider Kaydirici (string ad, GameObject ebeveyn, float deger = 0, string etiket = "Untagged")
	{
		UISlider kaydirici = Ekle<UISlider> (ad, ebeveyn, etiket: etiket);
		kaydirici.value = deger;
		return kaydirici;
	}

	public static Kod_SesMerkezi SesMerkezi (bool anaMenudeMiyiz)
	{
		GameObject nesne = Nesne ("SesMerkezi", etiket: "SesMerkezi");
		nesne.AddComponent<AudioSource> ();
		Kod_SesMerkezi ses = nesne.AddComponent<Kod_SesMerkezi> ();
		ses.anaMenudeMiyiz = anaMenudeMiyiz;
		// Unity gives AudioMixer and AudioClip no public constructor; clips come from assets or
		// AudioClip.Create. This stub lets empty, named ones be made with new.
		ses.masterMixer = new AudioMixer { name = "MasterMixer" };
		ses.sesListesi_arkaPlan = new List<AudioClip> ();
		ses.sesListesi_Genel = new List<AudioClip> ();
		for (int i = 0; i < 2; i++) ses.sesListesi_arkaPlan.Add (new AudioClip { name = "arkaPlan_" + i });
		for (int i = 0; i < 6; i++) ses.sesListesi_Genel.Add (new AudioClip { name = "genel_" + i });
		return ses;
	}

	/// <summary>Car number no's torque curve at upgrade level 1 to 6: acceleration in m/s² by speed in m/s.</summary>
	public static AnimationCurve TorkEgrisi (int no, int seviye) =>
		new AnimationCurve (new Keyframe (0, 3 + no + 1.5f * seviye), new Keyframe (50, 1 + 0.5f * seviye));

	public static GameObject Araba (string isim, int fiyat, int no)
	{
		GameObject araba = Nesne (isim);
		VehicleParent kod_araba = araba.AddComponent<VehicleParent> ();
		kod_araba.arabaIsmi = isim;
		kod_araba.arabaFiyati = fiyat;
		araba.AddComponent<GasMotor> ().torqueCurve = TorkEgrisi (no, 1);
		araba.AddComponent<GearboxTransmission> ();
		araba.AddComponent<StuntDetect> ();
		araba.AddComponent<Rigidbody> ().mass = 1000;
		araba.AddComponent<BasicInput> ().enabled = false;
		Ekle<Collider> ("Govde", araba);
		KameraKonumlari ("araba kamera icin", araba);
		return araba;
	}

	static GameObject Helikopter (string isim, int fiyat)
	{
		GameObject heli = Nesne (isim);
		Kod_Helikopter kod_heli = heli.AddComponent<Kod_Helikopter> ();
		kod_heli.helikopterIsmi = isim;
		kod_heli.helikopterFiyati = fiyat;
		kod_heli.gucCarpani = 1;
		kod_heli.doguncaDonusRotasyonum = Quaternion.identity;
		Rigidbody govde = heli.AddComponent<Rigidbody> ();
		govde.mass = 10;
		govde.drag = 2;
		govde.angularDrag = 0.5f;
		Nesne ("Center_of_mass", heli);
		Ekle<Collider> ("Govde", heli);
		kod_heli.pervaneler = new List<Transform> { Nesne ("Pervane", heli).transform };
		KameraKonumlari ("heli kamera icin", heli);
		return heli;
	}

	static void KameraKonumlari (string ad, GameObject arac)
	{
		GameObject konumlar = Nesne (ad, arac);
		for (int i = 1; i <= 3; i++) Nesne ("KameraKonumu_" + i, konumlar).transform.localPosition = new Vector3 (0, 1 + i, -2 - 3 * i);
	}

	public static List<GameObject> ArabaPrefablari ()
	{
		List<GameObject> liste = new List<GameObject> ();
		// Unity keeps a prefab as an asset outside the scene. Here each vehicle, and each
		// helicopter below, is first built as scene objects. Varlik then marks it and its children
		// and drops them from the scene list, so they get no Awake or Update and serve only as
		// originals for Instantiate.
		for (int i = 0; i < arabalar.Length; i++) liste.Add (Dongu.Varlik (Araba (arabalar[i].isim, arabalar[i].fiyat, i + 1)));
		return liste;
	}

	public static List<GameObject> HelikopterPrefablari ()
	{
		List<GameObject> liste = new List<GameObject> ();
		foreach (var (isim, fiyat) in helikopterler) liste.Add (Dongu.Varlik (Helikopter (isim, fiyat)));
		return liste;
	}
}
