using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// Centre of the game scene. From what the menu saved it makes the player's vehicle and the rivals
/// at the spawn points, picks the target building, sets up the HUD and the camera, keeps the race
/// order while a race is played, and ends the game.
/// </summary>
public class Kod_OyunMerkezi : MonoBehaviour {

	public enum OyunDurumu { Hazirlandi, Oynaniyor, Durduruldu, BinaOkunuyor, OyunBitti }
	public enum OyunTuru { Arabayla, Helikopterle, TurAtma, Vitesli, Sureli, BinaBulma, Kaydirma, Multiplayer }
	public enum OyunTipi { Serbest, Yaris, Tek_Kisilik }

	public OyunDurumu oyunDurumu;
	public OyunTuru oyunTuru;
	public OyunTipi oyunTipi;
	public int oyunLapSayisi;
	public Transform istenenDogmaNokPos;
	public GameObject hedefBina;
	public int hedefBinaNo;
	public bool hedefBinaBelirlendiMi;
	public List<Transform> olusturulanTumArabalarListesi;
	public int oyuncuKacinciSirada = 1;
	public bool oyunuKazandikMi;

	//Menüdeki ile aynı sırada araç prefabları
	public List<GameObject> aracListesi_arabalar, aracListesi_helikopterler;

	Kod_Arayuz_Oyunici kod_Arayuz_Oyunici;
	Kod_ArabaTorkCurveleri kod_ArabaTorkCurveleri;

	/// <summary>
	/// The player's vehicle is made here, before any other script's Start looks it up by the
	/// "oyuncu" tag.
	/// </summary>
	void Awake () {
		oyunTipi = (OyunTipi)System.Enum.Parse (typeof(OyunTipi), PlayerPrefs.GetString ("SecilenOyunTipi", "Serbest"));
		oyunTuru = (OyunTuru)System.Enum.Parse (typeof(OyunTuru), PlayerPrefs.GetString ("SecilenOyunTuru", "Arabayla"));
		oyunLapSayisi = PlayerPrefs.GetInt ("Secilen_TURsayisi", 1);
		kod_Arayuz_Oyunici = GameObject.FindGameObjectWithTag ("Arayuz").GetComponent<Kod_Arayuz_Oyunici> ();
		kod_ArabaTorkCurveleri = GetComponent<Kod_ArabaTorkCurveleri> ();
		olusturulanTumArabalarListesi = new List<Transform> ();

		//Oyuncunun aracı
		int aracNo = PlayerPrefs.GetInt ("SecilenAracNumarasi", 0);
		if (oyunTuru == OyunTuru.Helikopterle) {
			AraciDogur (aracListesi_helikopterler [aracNo], "oyuncu");
		} else {
			VehicleParent araba = AraciDogur (aracListesi_arabalar [aracNo], "oyuncu").GetComponent<VehicleParent> ();
			// Upgrade level 1 to 6 picks the car's torque curve.
			araba.GetComponent<GasMotor> ().torqueCurve = kod_ArabaTorkCurveleri.CurveDondur (aracNo + 1, PlayerPrefs.GetInt ("ozellik_guc_" + araba.arabaIsmi, 1));
		}

		//Rakipler: numaralar 1'den başlar, güçleri eğrilerinin çarpanı
		string[] yapayZekaNumaralari = PlayerPrefs.GetString ("Secilen_yapayZekaTumNumaralar", "0").Split (',');
		float gucCarpani = PlayerPrefs.GetFloat ("Secilen_yapayZekaGucCarpanlari", 1f);
		for (int i = 0; i < PlayerPrefs.GetInt ("Secilen_yapayZekaSayisi", 0); i++) {
			int rakipNo = int.Parse (yapayZekaNumaralari [i]);
			VehicleParent rakip = AraciDogur (aracListesi_arabalar [rakipNo - 1], "AI").GetComponent<VehicleParent> ();
			rakip.yapayArabaMiBu = true;
			Keyframe[] anahtarlar = kod_ArabaTorkCurveleri.CurveDondur (rakipNo, 1).keys;
			for (int k = 0; k < anahtarlar.Length; k++) {
				anahtarlar [k].value *= gucCarpani;
			}
			rakip.GetComponent<GasMotor> ().torqueCurve = new AnimationCurve (anahtarlar);
		}

		//Sadece bina bulmada hedef bina belirlenir; diğer turlarda her bina kendini kapatır
		if (oyunTuru == OyunTuru.BinaBulma) {
			hedefBinaNo = PlayerPrefs.GetInt ("Secilen_hedefBinaNo", 0);
			hedefBina = System.Array.Find (FindObjectsOfType<Kod_BinaPrefabi> (), bina => bina.binanumarasi == hedefBinaNo).gameObject;
			hedefBinaBelirlendiMi = true;
		}

		if (oyunTuru == OyunTuru.Vitesli) {
			kod_Arayuz_Oyunici.nitroSayisi = PlayerPrefs.GetInt ("Secilen_nitroSayisi", 0);
		}
	}

	void Start () {
		kod_Arayuz_Oyunici.ArayuzuDuzenle ();
		//Takip kamerası aracın ilk kamera konumuna bakar
		Transform ilkKameraKonumu = kod_Arayuz_Oyunici.kameraTakipNesnesi.GetChild (0);
		if (oyunTuru == OyunTuru.Helikopterle) {
			Camera.main.GetComponent<Kod_Kamera> ().car = ilkKameraKonumu;
		} else {
			Camera.main.GetComponent<CameraControl> ().target = ilkKameraKonumu;
		}
		oyunDurumu = OyunDurumu.Hazirlandi;
	}

	/// <summary>
	/// Runs after the HUD's Update, so the HUD shows the last lap before the race ends. The order is
	/// by checkpoints passed; a car that got to a checkpoint first stays ahead of one that ties it.
	/// </summary>
	void LateUpdate () {
		if (oyunDurumu != OyunDurumu.Oynaniyor || oyunTipi != OyunTipi.Yaris) {
			return;
		}
		olusturulanTumArabalarListesi = olusturulanTumArabalarListesi.OrderByDescending (araba => araba.GetComponent<VehicleParent> ().gecilenCheckPointSayisi).ToList ();
		oyuncuKacinciSirada = olusturulanTumArabalarListesi.FindIndex (araba => araba.tag == "oyuncu") + 1;
		if (kod_Arayuz_Oyunici.lbl_sira) {
			kod_Arayuz_Oyunici.lbl_sira.text = oyuncuKacinciSirada + "/" + olusturulanTumArabalarListesi.Count;
		}

		//Tur atılan yarışlar, turları ilk bitiren araba ile biter
		if (oyunTuru == OyunTuru.TurAtma || oyunTuru == OyunTuru.Vitesli || oyunTuru == OyunTuru.Sureli) {
			foreach (Transform araba in olusturulanTumArabalarListesi) {
				VehicleParent kod_araba = araba.GetComponent<VehicleParent> ();
				if (kod_araba.gecilenLapSayisi >= Mathf.Max (1, oyunLapSayisi)) {
					OyunBitirilsin (!kod_araba.yapayArabaMiBu, kod_araba.yapayArabaMiBu ? 2 : 0, kod_araba.arabaIsmi);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Ends the game: plays general sound sesIndeksi and shows the confetti when won; the HUD shows
	/// the results. In Kaydirma the game is won when the drift target was reached.
	/// </summary>
	public void OyunBitirilsin (bool kazandikMi, int sesIndeksi, string isim) {
		GameObject.FindGameObjectWithTag ("SesMerkezi").GetComponent<Kod_SesMerkezi> ().IstenenSesiCalistir (sesIndeksi);
		oyunuKazandikMi = oyunTuru == OyunTuru.Kaydirma ? kod_Arayuz_Oyunici.kaymaYeterliMi : kazandikMi;
		if (oyunuKazandikMi) {
			NGUITools.SetActive (kod_Arayuz_Oyunici.kazanmaKonfetisi, true);
		}
		Debug.Log ("Oyun bitti: " + isim);
		oyunDurumu = OyunDurumu.OyunBitti;
	}

	/// <summary>
	/// Makes the vehicle at the first spawn point that has none yet and adds it to the list; the
	/// player's spawn point is istenenDogmaNokPos.
	/// </summary>
	GameObject AraciDogur (GameObject prefab, string etiket) {
		Kod_DogmaNoktasi dogmaNoktasi = System.Array.Find (FindObjectsOfType<Kod_DogmaNoktasi> (), nokta => !nokta.banaArabaAtandi);
		dogmaNoktasi.banaArabaAtandi = true;
		if (etiket == "oyuncu") {
			istenenDogmaNokPos = dogmaNoktasi.transform;
		}
		GameObject arac = Instantiate (prefab, dogmaNoktasi.transform.position, dogmaNoktasi.transform.rotation);
		arac.tag = etiket;
		olusturulanTumArabalarListesi.Add (arac.transform);
		return arac;
	}
}
