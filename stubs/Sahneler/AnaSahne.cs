// Engine stand-in (scenes): scene 0, the menu, put in place as the engine loads it: only the objects,
// tags, names and Inspector values that the scripts look up, read or bind. Panels start inactive.
using System.Collections.Generic;
using UnityEngine;
using static SahneAraclari;

public static class AnaSahne
{
	static readonly string[] yarisTurleri = { "TurAtma", "Sureli", "Vitesli", "Kaydirma", "BinaBulma" };

	public static void Kur ()
	{
		GameObject arayuz = Nesne ("Arayuz", etiket: "Arayuz");
		arayuz.AddComponent<Kod_AnasahneGui_butonlari> ();
		Kod_AnasahneGui gui = arayuz.AddComponent<Kod_AnasahneGui> ();
		Ekle<IAPDemo> ("Satis", arayuz, etiket: "Satis");
		Ekle<Kod_anaSahne_kontrolcu> ("kontrolcu", etiket: "kontrolcu");
		SesMerkezi (true);
		Ekle<Camera> ("Main Camera", etiket: "MainCamera");

		gui.Panel_AnaMenu = Nesne ("Panel_AnaMenu", arayuz, false);
		gui.Panel_Ayarlar = Nesne ("Panel_Ayarlar", arayuz, false);
		gui.ayar_dilTuru = Etiket ("ayar_dilTuru", gui.Panel_Ayarlar);
		gui.ayar_kontrolTuru = Etiket ("ayar_kontrolTuru", gui.Panel_Ayarlar);
		gui.ayar_HizlanmaTuru = Etiket ("ayar_HizlanmaTuru", gui.Panel_Ayarlar);
		gui.ayar_isimlik_lbl = Etiket ("ayar_isimlik_lbl", gui.Panel_Ayarlar, "Oyuncu");
		gui.Panel_Market = Nesne ("Panel_Market", arayuz, false);
		gui.lbl_paraMiktari_market = Etiket ("lbl_paraMiktari_market", gui.Panel_Market);
		gui.Panel_Hakkinda = Nesne ("Panel_Hakkinda", arayuz, false);
		gui.Panel_OyunTipiSecim = Nesne ("Panel_OyunTipiSecim", arayuz, false);
		gui.Panel_SerbestTuruSecim = Nesne ("Panel_SerbestTuruSecim", arayuz, false);
		gui.Panel_AyarlarSifirlansinMi = Nesne ("Panel_AyarlarSifirlansinMi", arayuz, false);
		gui.Panel_GenelUyari = Nesne ("Panel_GenelUyari", arayuz, false);

		//Harita
		gui.Panel_YarisTuruSecim = Nesne ("Panel_Harita YarisTuru Secim", arayuz, false);
		gui.lbl_paraMiktari_harita = Etiket ("lbl_paraMiktari_harita", gui.Panel_YarisTuruSecim);
		gui.yarisGruplanmisButonlar = new List<GameObject> ();
		foreach (string tur in yarisTurleri) {
			GameObject grup = Nesne ("Grup_" + tur, gui.Panel_YarisTuruSecim, false);
			for (int no = 1; no <= 3; no++) Resim (tur + "_" + no, grup, "bolum_" + no);
			gui.yarisGruplanmisButonlar.Add (grup);
		}
		gui.yarisTuruResimleri = new List<Texture> ();
		gui.altMenuButonlari = Nesne ("altMenuButonlari", gui.Panel_YarisTuruSecim);
		gui.altMenuBilgilendirme = Nesne ("altMenuBilgilendirme", gui.Panel_YarisTuruSecim, false);
		gui.lbl_altMenu_Ucret = Etiket ("lbl_altMenu_Ucret", gui.altMenuBilgilendirme);
		gui.lbl_altMenu_YolUzunlugu = Etiket ("lbl_altMenu_YolUzunlugu", gui.altMenuBilgilendirme);
		gui.lbl_altMenu_OyunTuru = Etiket ("lbl_altMenu_OyunTuru", gui.altMenuBilgilendirme);
		gui.lbl_altMenu_solUst = Etiket ("lbl_altMenu_solUst", gui.altMenuBilgilendirme);
		gui.lbl_altMenu_sagUst = Etiket ("lbl_altMenu_sagUst", gui.altMenuBilgilendirme);
		gui.spt_altMenu_solUst = Resim ("spt_altMenu_solUst", gui.altMenuBilgilendirme);
		gui.spt_altMenu_sagUst = Resim ("spt_altMenu_sagUst", gui.altMenuBilgilendirme);
		gui.lbl_altMenu_binaIsmi = Etiket ("lbl_altMenu_binaIsmi", gui.altMenuBilgilendirme);
		gui.Panel_HaritaYaklasma = Nesne ("Panel_HaritaYaklasma", arayuz, false);
		gui.spt_guzergah = Resim ("spt_guzergah", gui.Panel_HaritaYaklasma);
		gui.spt_havaDurumu = Resim ("spt_havaDurumu", gui.Panel_HaritaYaklasma);
		gui.spt_gunVaktiDurumu = Resim ("spt_gunVaktiDurumu", gui.Panel_HaritaYaklasma);

		//Araç seçimi
		gui.Panel_OynanacakAracSecim = Nesne ("Panel_OynanacakAracSecim", arayuz, false);
		gui.aracSecim_OzellikAna = Nesne ("aracSecim_OzellikAna", gui.Panel_OynanacakAracSecim);
		gui.lbl_ozArttir_hiz = Etiket ("lbl_ozArttir_hiz", gui.aracSecim_OzellikAna);
		gui.lbl_ozArttir_guc = Etiket ("lbl_ozArttir_guc", gui.aracSecim_OzellikAna);
		gui.lbl_ozArttir_donus = Etiket ("lbl_ozArttir_donus", gui.aracSecim_OzellikAna);
		gui.sld_arac_hiz = Kaydirici ("sld_arac_hiz", gui.aracSecim_OzellikAna);
		gui.sld_arac_guc = Kaydirici ("sld_arac_guc", gui.aracSecim_OzellikAna);
		gui.sld_arac_donus = Kaydirici ("sld_arac_donus", gui.aracSecim_OzellikAna);
		gui.lbl_paraMiktari_aracSecim = Etiket ("lbl_paraMiktari_aracSecim", gui.Panel_OynanacakAracSecim);
		gui.lbl_aracAdi_aracSecim = Etiket ("lbl_aracAdi_aracSecim", gui.Panel_OynanacakAracSecim);
		gui.lbl_aracFiyati_aracSecim = Etiket ("lbl_aracFiyati_aracSecim", gui.Panel_OynanacakAracSecim);
		gui.spt_buton_basGaza = Resim ("spt_buton_basGaza", gui.Panel_OynanacakAracSecim);
		gui.spt_buton_basGaza.gameObject.AddComponent<UIButton> ();
		gui.spt_buton_basGaza.gameObject.AddComponent<Animator> ();
		gui.spt_buton_aracKilit = Resim ("spt_buton_aracKilit", gui.Panel_OynanacakAracSecim, "kilit");
		gui.Panel_OyunYukleniyor = Nesne ("Panel_OyunYukleniyor", arayuz, false);
		gui.lbl_oyunAciklama = Etiket ("lbl_oyunAciklama", gui.Panel_OyunYukleniyor);

		//Ürün bilgisi
		gui.Panel_UrunBilgisi = Nesne ("Panel_UrunBilgisi", arayuz, false);
		gui.spt_urunBilgi_resmi = Resim ("spt_urunBilgi_resmi", gui.Panel_UrunBilgisi);
		gui.lbl_urunBilgi_baslik = Etiket ("lbl_urunBilgi_baslik", gui.Panel_UrunBilgisi);
		gui.lbl_urunBilgi_yazisi = Etiket ("lbl_urunBilgi_yazisi", gui.Panel_UrunBilgisi);
		gui.lbl_urunBilgi_paraMiktari = Etiket ("lbl_urunBilgi_paraMiktari", gui.Panel_UrunBilgisi);

		//Dönen araç standı, torunu standın yüzeyi
		gui.aracSabitlemeNoktasi = Nesne ("aracSabitlemeNoktasi", aktif: false);
		gui.aracSabitlemeNoktasi.AddComponent<Kod_AnaMenu_AracDondurme> ().donusDegeri = 30;
		Ekle<Renderer> ("StandYuzeyi", Nesne ("Stand", gui.aracSabitlemeNoktasi));
		gui.mat_sabitleme_araba = new Material { name = "mat_sabitleme_araba" };
		gui.mat_sabitleme_heli = new Material { name = "mat_sabitleme_heli" };
		gui.aracListesi_arabalar = ArabaPrefablari ();
		gui.aracListesi_helikopterler = HelikopterPrefablari ();
		gui.secilen_AracListesi = new List<GameObject> ();

		//Arka planda "AI" arabaları izleyen kamera
		GameObject arkaPlanKamerasi = Nesne ("ArkaPlanKamerasi");
		arkaPlanKamerasi.AddComponent<Camera> ();
		arkaPlanKamerasi.AddComponent<Kod_Kamera> ();
		arkaPlanKamerasi.AddComponent<Kod_Kamera_Degistirici> ().yapayZekalilar = new List<GameObject> ();
		for (int i = 0; i < 2; i++) {
			GameObject araba = Araba (arabalar[i].isim, arabalar[i].fiyat, i + 1);
			araba.tag = "AI";
			araba.name = "ArkaPlanArabasi_" + (i + 1);
			araba.transform.position = new Vector3 (30 * i - 15, 0, 40);
		}
	}
}
