// Engine stand-in (scenes): scene 1, the game, put in place as the engine loads it: the game centre,
// the HUD with its panels and touch controls, sound, building info, the camera, and the world's
// spawn points, checkpoints, buildings, water, road, direction arrow and confetti.
using System.Collections.Generic;
using UnityEngine;
using static SahneAraclari;

public static class OyunSahnesi
{
	public static void Kur ()
	{
		GameObject merkez = Nesne ("OyunMerkezi", etiket: "OyunMerkezi");
		// While Kur runs, the stub holds back Awake and wakes the active root objects only after
		// the whole scene is built. So every field set after an AddComponent here is already in
		// place when Awake runs. Unity's AddComponent on an active object calls Awake at once.
		Kod_OyunMerkezi kod_OyunMerkezi = merkez.AddComponent<Kod_OyunMerkezi> ();
		kod_OyunMerkezi.aracListesi_arabalar = ArabaPrefablari ();
		kod_OyunMerkezi.aracListesi_helikopterler = HelikopterPrefablari ();
		Kod_ArabaTorkCurveleri tork = merkez.AddComponent<Kod_ArabaTorkCurveleri> ();
		tork.lst_curve_araba_1 = TorkEgrileri (1);
		tork.lst_curve_araba_2 = TorkEgrileri (2);
		tork.lst_curve_araba_3 = TorkEgrileri (3);

		//Dokunmatik kontroller; sağ ve sol, gaz ve fren birbirinin kardeşi. Arayuz'dan önce
		//konur ki ilk karede HUD oyunu başlatmadan önce güncellensinler.
		GameObject ui = Nesne ("UI Root");
		GameObject butonlar = Nesne ("panel_ArabaKontrol_Butonlar", ui, false);
		Kardes (Buton ("Buton_Sola", butonlar, Kod_TekrarliButon.ButonGorevi.Araba_Sola), Buton ("Buton_Saga", butonlar, Kod_TekrarliButon.ButonGorevi.Araba_Saga));
		Buton ("Buton_ElFreni", butonlar, Kod_TekrarliButon.ButonGorevi.elFreni);
		GameObject direksiyonPaneli = Nesne ("panel_ArabaKontrol_Direksiyon", ui, false);
		UISprite direksiyon = Resim ("Direksiyon", direksiyonPaneli, "direksiyon");
		direksiyon.transform.position = new Vector3 (100, 100, 0);
		direksiyon.gameObject.AddComponent<Kod_Direksiyon> ().fareIleKullaniliyorMu = true;
		GameObject gaz = Nesne ("panel_Gaz_Butonu", ui, false), fren = Nesne ("panel_Fren_Butonu", ui), nitro = Nesne ("panel_Nitro", ui);
		Kardes (Buton ("Buton_Gaz", gaz, Kod_TekrarliButon.ButonGorevi.Araba_Gaz), Buton ("Buton_Fren", fren, Kod_TekrarliButon.ButonGorevi.Araba_Fren));
		Buton ("Buton_Nitro", nitro, Kod_TekrarliButon.ButonGorevi.nitro);

		GameObject arayuz = Nesne ("Arayuz", ui, etiket: "Arayuz");
		arayuz.AddComponent<Kod_Arayuz_Oyunici_Butonlari> ();
		Kod_Arayuz_Oyunici hud = arayuz.AddComponent<Kod_Arayuz_Oyunici> ();
		hud.puanCarpani = 100;
		hud.paraCarpani = 100;
		hud.kalanSureCarpani = 10;
		hud.binaGelenBilgiler = new List<string> ();
		hud.panel_ArabaKontrol_Butonlar = butonlar;
		hud.panel_ArabaKontrol_Direksiyon = direksiyonPaneli;
		hud.panel_Gaz_Butonu = gaz;
		hud.panel_Fren_Butonu = fren;
		hud.panel_Nitro = nitro;
		hud.nitroSlider = Kaydirici ("nitroSlider", nitro);

		hud.panel_BinaBilgiAcar = Nesne ("panel_BinaBilgiAcar", arayuz, false);
		hud.panel_BinaBilgiGoruntule = Nesne ("panel_BinaBilgiGoruntule", arayuz, false);
		hud.binaBilgiArkaGovde = Nesne ("binaBilgiArkaGovde", hud.panel_BinaBilgiGoruntule);
		hud.binaBilgiArkaGovde.transform.localPosition = new Vector3 (800, 0, 0);
		hud.binaBilgi_baslik = Etiket ("binaBilgi_baslik", hud.binaBilgiArkaGovde);
		hud.binaBilgi_aciklama = Etiket ("binaBilgi_aciklama", hud.binaBilgiArkaGovde);
		hud.panel_HelikopterKontrol = Nesne ("panel_HelikopterKontrol", arayuz, false);
		hud.helikopterGazslider = Kaydirici ("sl_HelikopterGaz", hud.panel_HelikopterKontrol);
		Kaydirici ("sl_HelikopterDikey", hud.panel_HelikopterKontrol, 0, "heliDikey");
		Kaydirici ("sl_HelikopterYatay", hud.panel_HelikopterKontrol, 0.5f, "heliYatay");

		hud.panel_Durdur = Nesne ("panel_Durdur", arayuz);
		hud.panel_DurdurMenusu = Nesne ("panel_DurdurMenusu", arayuz, false);
		hud.panel_Respawn_Butonu = Nesne ("panel_Respawn_Butonu", arayuz);
		hud.panel_hizGostergesi = Nesne ("panel_hizGostergesi", arayuz);
		hud.lbl_hiz = Etiket ("lbl_hiz", hud.panel_hizGostergesi, "0");
		hud.panel_siraGostergesi = Nesne ("panel_siraGostergesi", arayuz, false);
		hud.lbl_sira = Etiket ("lbl_sira", hud.panel_siraGostergesi);
		hud.panel_turGostergesi = Nesne ("panel_turGostergesi", arayuz, false);
		hud.lbl_tur = Etiket ("lbl_tur", hud.panel_turGostergesi);
		hud.panel_Sayac = Nesne ("panel_Sayac", arayuz, false);
		hud.lbl_kalanSure = Etiket ("lbl_kalanSure", hud.panel_Sayac);
		hud.panel_YarisBaslatmaSayaci = Nesne ("panel_YarisBaslatmaSayaci", arayuz);
		hud.spt_yarisBaslaArka = Resim ("spt_yarisBaslaArka", hud.panel_YarisBaslatmaSayaci);
		hud.lbl_yarisBaslama = Etiket ("lbl_yarisBaslama", hud.panel_YarisBaslatmaSayaci);
		hud.panel_OrtaUyari = Nesne ("panel_OrtaUyari", arayuz);
		hud.lbl_ortaUyari = Etiket ("lbl_ortaUyari", hud.panel_OrtaUyari);

		hud.panel_VitesArtir = Nesne ("panel_VitesArtir", arayuz, false);
		hud.panel_VitesGostergeleri = Nesne ("panel_VitesGostergeleri", arayuz, false);
		hud.vitesDolumSlider = Kaydirici ("vitesDolumSlider", hud.panel_VitesGostergeleri);
		hud.lbl_vitesSimdiki = Etiket ("lbl_vitesSimdiki", hud.panel_VitesGostergeleri);
		hud.lbl_vitesDegistirmeMesaji = Etiket ("lbl_vitesDegistirmeMesaji", hud.panel_VitesGostergeleri);
		hud.lbl_nitroSayisi = Etiket ("lbl_nitroSayisi", hud.panel_VitesGostergeleri);
		hud.spt_nitroResmi = Resim ("spt_nitroResmi", hud.panel_VitesGostergeleri, "nitro");
		hud.panel_Kaydirma_Gostergeleri = Nesne ("panel_Kaydirma_Gostergeleri", arayuz, false);
		hud.lbl_kaydirmaPuani = Etiket ("lbl_kaydirmaPuani", hud.panel_Kaydirma_Gostergeleri);
		hud.lbl_kaydirmaAnlikPuani = Etiket ("lbl_kaydirmaAnlikPuani", hud.panel_Kaydirma_Gostergeleri);
		hud.kaydirmaDolumSlider = Kaydirici ("kaydirmaDolumSlider", hud.panel_Kaydirma_Gostergeleri);
		hud.lbl_elFreniSayisi = Etiket ("lbl_elFreniSayisi", hud.panel_Kaydirma_Gostergeleri);
		hud.spt_elFreniResmi = Resim ("spt_elFreniResmi", hud.panel_Kaydirma_Gostergeleri, "elFreni");
		hud.panel_BinaBulma_Gostergeleri = Nesne ("panel_BinaBulma_Gostergeleri", arayuz, false);
		hud.lbl_binayaUzaklik = Etiket ("lbl_binayaUzaklik", hud.panel_BinaBulma_Gostergeleri);

		hud.panel_BittiButonlari = Nesne ("panel_BittiButonlari", arayuz, false);
		hud.panel_BittiSiraListesi = Nesne ("panel_BittiSiraListesi", arayuz, false);
		hud.lblListeSiralama = new List<UILabel> ();
		for (int i = 1; i <= 4; i++) hud.lblListeSiralama.Add (Etiket ("lbl_siralama_" + i, hud.panel_BittiSiraListesi));
		hud.panel_BittiPuanlama = Nesne ("panel_BittiPuanlama", arayuz, false);
		hud.lbl_SonucYazi = Etiket ("lbl_SonucYazi", hud.panel_BittiPuanlama);
		hud.lbl_puan = Etiket ("lbl_puan", hud.panel_BittiPuanlama);
		hud.lbl_para = Etiket ("lbl_para", hud.panel_BittiPuanlama);
		hud.kazanmaKonfetisi = Ekle<Kod_SureliYokEtme> ("KazanmaKonfetisi", aktif: false).gameObject;
		// Unity's Material has no parameterless constructor and needs a shader or another
		// material. The stub's takes none, so here a blank material carries only the name konfeti.
		hud.kazanmaKonfetisi.AddComponent<Renderer> ().material = new Material { name = "konfeti" };

		SesMerkezi (false);
		Ekle<Kod_BinaBilgi> ("BinaBilgi", etiket: "BinaBilgi").bilgiListesi = new List<string> ();
		GameObject kamera = Nesne ("Main Camera", etiket: "MainCamera");
		kamera.AddComponent<Camera> ();
		kamera.AddComponent<CameraControl> ();
		kamera.AddComponent<Kod_Kamera> ();
		kamera.AddComponent<OrbitCamera> ().enabled = false;
		kamera.AddComponent<LegacyRadarArrows> ();

		//Dünya
		for (int i = 1; i <= 4; i++) Ekle<Kod_DogmaNoktasi> ("DogmaNoktasi_" + i).transform.position = new Vector3 (5 * i, 0, 0);
		Vector3[] checkPointYerleri = { new Vector3 (0, 0, 150), new Vector3 (150, 0, 150), new Vector3 (150, 0, 0) };
		for (int i = 1; i <= 3; i++) {
			Kod_CheckPoint checkPoint = Ekle<Kod_CheckPoint> ("CheckPoint_" + i);
			checkPoint.gameObject.AddComponent<Collider> ();
			checkPoint.transform.position = checkPointYerleri[i - 1];
			checkPoint.checkPointNumarasi = i;
			checkPoint.checkPointPuani = 50;
			checkPoint.cp_ArtirilacakSureMiktari = 10;
		}
		for (int i = 1; i <= 5; i++) {
			Kod_BinaPrefabi bina = Ekle<Kod_BinaPrefabi> ("Bina_" + i);
			bina.gameObject.AddComponent<Collider> ();
			bina.transform.position = new Vector3 (60 * i, 0, 300);
			bina.binanumarasi = i;
		}
		Ekle<Kod_Su> ("Su").gameObject.AddComponent<Collider> ();
		GameObject yolGrubu = Nesne ("gidYolGrubu", etiket: "gidYolGrubu");
		for (int i = 0; i < 3; i++) Nesne ("Yol_" + (i + 1), yolGrubu).transform.position = checkPointYerleri[i];
		Kod_YonGosterici yonGosterici = Ekle<Kod_YonGosterici> ("YonGosterici");
		yonGosterici.gameObject.AddComponent<Renderer> ().material = new Material { name = "ok" };
		yonGosterici.hareketlensinMi = true;
		yonGosterici.hareketHizi = 1.5f;
	}

	static List<AnimationCurve> TorkEgrileri (int arabaNo)
	{
		List<AnimationCurve> egriler = new List<AnimationCurve> ();
		for (int seviye = 1; seviye <= 6; seviye++) egriler.Add (TorkEgrisi (arabaNo, seviye));
		return egriler;
	}

	static Kod_TekrarliButon Buton (string ad, GameObject panel, Kod_TekrarliButon.ButonGorevi gorev)
	{
		Kod_TekrarliButon buton = Ekle<Kod_TekrarliButon> (ad, panel);
		buton.butonGorevi = gorev;
		return buton;
	}

	static void Kardes (Kod_TekrarliButon a, Kod_TekrarliButon b)
	{
		a.kardesTekrarliButon = b.gameObject;
		b.kardesTekrarliButon = a.gameObject;
	}
}
