/*
 * Plays the main menu as a user would and checks the outcome: each test feeds Oyna step strings
 * (clicks, typed text, preference changes, waits), then checks which panels are open, what labels
 * and sprites show, the values saved in PlayerPrefs and the text gathered by Cikti. Money, owned
 * cars, upgrade levels and settings are read back from PlayerPrefs, so a test can buy or upgrade
 * and then check the saved totals. Store purchases go through only when IAPDemo.odendi is set.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>The menu scene, AnaSahne.</summary>
public class MenuTestleri : SahneTesti
{

	/// <summary>
	/// Settings open on the first start with the defaults already saved; Oynatici.Basla starts the
	/// menu again with those preferences present, and this time the main menu opens instead.
	/// </summary>
	[Fact]
	public void IlkAcilistaVarsayilanlarYazilirSonrakindeAnaMenuAcilir ()
	{
		Assert.True (Acik ("Panel_Ayarlar"));
		Assert.Equal (25000, PlayerPrefs.GetInt ("Miktar_Para"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SesAyari"));
		Assert.Equal (1, PlayerPrefs.GetInt ("MuzikAyari"));
		Assert.Equal ("Butonlar", PlayerPrefs.GetString ("KontrolTuruAyari"));
		Assert.Equal ("Türkçe", PlayerPrefs.GetString ("DilTuruAyari"));
		Assert.Equal ("Gaz Pedalı", PlayerPrefs.GetString ("HizlanmaTuruAyari"));
		Assert.Equal ("Oyuncu", PlayerPrefs.GetString ("kullaniciAdi"));

		Oynatici.Basla ();
		Assert.True (Acik ("Panel_AnaMenu"));
		Assert.False (Acik ("Panel_Ayarlar"));
	}

	/// <summary>
	/// Leaving a helicopter free-mode game returns to that mode's selection panel and shows an
	/// interstitial ad. After a paid all-levels purchase, a whole race round trip outputs no ad
	/// text at all, so that purchase is expected to stop the ads too.
	/// </summary>
	[Fact]
	public void OyundanDonuslesonModunEkraniAcilirReklamKaldirilmadikcaGosterilir ()
	{
		Oyna ("tikla Helikopterle_Turu_Secildi", "tikla Buton_AracKilit", "tikla AraciSectimYarisiBaslat", "tikla Buton_AnaSahneyeGit");
		Assert.Equal ("AnaSahne", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);
		Assert.True (Acik ("Panel_SerbestTuruSecim"));
		Assert.Contains ("Reklam: geçiş reklamı gösterildi", Cikti ());

		IAPDemo.odendi = true;
		Oyna ("tikla Buton_Market_TumBolumleriAc", "tikla Yaris_Tipi_Secildi", "tikla Buton_OyunNo 1 Kaydirma 0 0 1.0 0 15 0 0 \"\" 2500 0 1 0 0 450 40",
			"tikla Buton_HaritaBolumTamam", "tikla Buton_AracKilit", "tikla AraciSectimYarisiBaslat", "tikla Buton_AnaSahneyeGit");
		Assert.True (Acik ("Panel_Harita YarisTuru Secim"));
		Assert.DoesNotContain ("Reklam", Cikti ());
	}

	/// <summary>
	/// The first exit from settings shows the general warning; the loop leaves settings again, and
	/// three other panels, without it coming back, so the warning appears once only.
	/// </summary>
	[Fact]
	public void PanellerAcilipGeriDonerAyarlardanIlkCikistaUyariGosterilir ()
	{
		Oyna ("yaz ayar_isimlik_lbl Ali", "tikla PaneldenGeriGel");
		Assert.True (Acik ("Panel_GenelUyari"));
		Assert.Equal ("Ali", PlayerPrefs.GetString ("kullaniciAdi"));
		Oyna ("tikla Buton_GenelUyari_Kapat");
		Assert.True (Acik ("Panel_AnaMenu"));

		foreach (string panel in new[] { "Ayarlar", "Market", "Hakkinda", "OyunTipiSecim" }) {
			Oyna ("tikla " + panel);
			Assert.True (Acik ("Panel_" + panel));
			Assert.False (Acik ("Panel_AnaMenu"));
			Oyna ("tikla PaneldenGeriGel");
			Assert.True (Acik ("Panel_AnaMenu"));
		}
		Assert.False (Acik ("Panel_GenelUyari"));

		Oyna ("tikla Cikis");
		Assert.Contains ("Uygulama kapanır", Cikti ());
	}

	/// <summary>
	/// Music and sound are switched by setting the preference and then pressing the matching update
	/// button; sound off is read back as a mixer volume of -80 or lower.
	/// </summary>
	[Fact]
	public void AyarlarMuzikSesBaglantilarVeSifirlama ()
	{
		Oyna ("tercih MuzikAyari 0", "tikla Buton_MuzikGuncelle", "tercih SesAyari 0", "tikla Buton_SesGuncelle");
		Assert.False (Bul<AudioSource> ("SesMerkezi").isPlaying);
		Assert.True (Bul<Kod_SesMerkezi> ("SesMerkezi").masterMixer.GetFloat ("volume", out float seviye) && seviye <= -80);
		Oyna ("tikla Buton_AyarlariSifirla_PanelAc", "tikla Buton_AyarlariSifirla_Hayir", "tikla Buton_Twitter", "tikla Buton_Facebook");
		Assert.True (Acik ("Panel_Ayarlar"));
		string cikti = Cikti ();
		Assert.Contains ("Müzik durur", cikti);
		Assert.Contains ("Adres açılır: http://www.twitter.com/examplestudio", cikti);
		Assert.Contains ("Adres açılır: http://www.facebook.com/examplestudiopage", cikti);

		// Worked case: Serce costs 5000 and its first speed step 500, leaving 19500; confirming
		// the reset lifts money back to 25000, unbuys the car, drops its speed level to 1 and
		// turns sound and music back on.
		Oyna ("tikla Arabayla_Turu_Secildi", "tikla Buton_AracKilit", "tikla Buton_OzellikArtir_Hiz", "tikla Buton_AyarlariSifirla_PanelAc");
		Assert.True (Acik ("Panel_AyarlarSifirlansinMi"));
		Oyna ("tikla Buton_AyarlariSifirla");
		Assert.Equal (25000, PlayerPrefs.GetInt ("Miktar_Para"));
		Assert.Equal (0, PlayerPrefs.GetInt ("AlindiMi_Serce"));
		Assert.Equal (1, PlayerPrefs.GetInt ("ozellik_hiz_Serce"));
		Assert.Equal (1, PlayerPrefs.GetInt ("SesAyari"));
		Assert.True (Bul<AudioSource> ("SesMerkezi").isPlaying);
		Assert.True (Acik ("Panel_Ayarlar"));

		// More money than 25000 stays as it is.
		PlayerPrefs.SetInt ("Miktar_Para", 40000);
		Oyna ("tikla Buton_AyarlariSifirla");
		Assert.Equal (40000, PlayerPrefs.GetInt ("Miktar_Para"));
	}

	[Fact]
	public void MarkettekiUrunlerGosterilirSatinAlmaOdenmez ()
	{
		string[] resimler = { "1kesedinar", "1kesedinar", "1kazandinar", "1kazandinar", "sandikdolusudinar", "dinarcarpani", "tumarabalaretkin", "tumyarislaretkin" };
		string[] fiyatlar = { "$ 0.99", "$ 1.99", "$ 3.99", "$ 5.99", "$ 9.99", "$ 0.99", "$ 3.99", "$ 3.99" };
		Oyna ("tikla Market");
		for (int i = 1; i <= 8; i++) {
			Oyna ("tikla Buton_Market_UrunBilgisi_" + i);
			Assert.True (Acik ("Panel_UrunBilgisi"));
			Assert.False (Acik ("Panel_Market"));
			Assert.Equal (resimler[i - 1], Bul<UISprite> ("spt_urunBilgi_resmi").spriteName);
			Assert.Equal (Localization.Get ("urun" + i + "_baslik"), Yazi ("lbl_urunBilgi_baslik"));
			// A title that only repeats its own key fails here, so each product needs a real
			// translation entry.
			Assert.NotEqual ("urun" + i + "_baslik", Yazi ("lbl_urunBilgi_baslik"));
			Assert.Equal (Localization.Get ("urun" + i + "_aciklama"), Yazi ("lbl_urunBilgi_yazisi"));
			Assert.Equal (fiyatlar[i - 1], Yazi ("lbl_urunBilgi_paraMiktari"));
			Oyna ("tikla Buton_Market_UrunBilgisi_Kapat");
			Assert.True (Acik ("Panel_Market"));
		}

		Cikti ();
		// With IAPDemo.odendi unset the purchase is reported unpaid (button 5 appears as product
		// 4), the failure sound genel_3 plays, and neither money nor the ad flag changes.
		Oyna ("tikla Buton_Market_UrunBilgisi_5", "tikla Buton_Market_UrunBilgisi_SatisButonu");
		string cikti = Cikti ();
		Assert.Contains ("Mağaza: ürün 4 ödenmedi", cikti);
		Assert.Contains ("Ses: genel_3", cikti);
		Assert.Equal (25000, PlayerPrefs.GetInt ("Miktar_Para"));
		Assert.Equal (0, PlayerPrefs.GetInt ("ReklamlarKaldirildiMi"));
	}

	[Fact]
	public void OdenmisSatinAlmaUrunuVerirReklamlariKaldirir ()
	{
		// Paid product 1 adds 250000 to the starting 25000, refreshes both money labels and
		// removes ads; products 6 to 8 each set only their own flag and leave the money at 275000.
		IAPDemo.odendi = true;
		Oyna ("tikla Market", "tikla Buton_Market_UrunBilgisi_1", "tikla Buton_Market_UrunBilgisi_SatisButonu");
		Assert.Equal (275000, PlayerPrefs.GetInt ("Miktar_Para"));
		Assert.Equal ("275000", Yazi ("lbl_paraMiktari_market"));
		Assert.Equal ("275000", Yazi ("lbl_paraMiktari_aracSecim"));
		Assert.Equal (1, PlayerPrefs.GetInt ("ReklamlarKaldirildiMi"));
		Assert.Contains ("Ses: genel_0", Cikti ());

		Oyna ("tikla Buton_Market_UrunBilgisi_6", "tikla Buton_Market_UrunBilgisi_SatisButonu",
			"tikla Buton_Market_UrunBilgisi_7", "tikla Buton_Market_UrunBilgisi_SatisButonu",
			"tikla Buton_Market_UrunBilgisi_8", "tikla Buton_Market_UrunBilgisi_SatisButonu");
		Assert.Equal (1, PlayerPrefs.GetInt ("2xSatinAlindiMi"));
		Assert.Equal (1, PlayerPrefs.GetInt ("TumArabalarSatinAlindiMi"));
		Assert.Equal (1, PlayerPrefs.GetInt ("TumBolumlerSatinAlindiMi"));
		Assert.Equal (275000, PlayerPrefs.GetInt ("Miktar_Para"));
	}

	/// <summary>
	/// Cars start from Serce with the feature panel shown; helicopters start from Ari at 10000 with
	/// no feature panel. The chosen type is saved in SecilenOyunTuru.
	/// </summary>
	[Fact]
	public void SerbestModArabaVeHelikopterListesiniAcar ()
	{
		Oyna ("tikla OyunTipiSecim", "tikla Serbest_Tipi_Secildi", "tikla Arabayla_Turu_Secildi");
		Assert.True (Acik ("Panel_OynanacakAracSecim"));
		Assert.Equal ("Serce", Yazi ("lbl_aracAdi_aracSecim"));
		Assert.True (Acik ("aracSecim_OzellikAna"));
		Assert.Equal ("Arabayla", PlayerPrefs.GetString ("SecilenOyunTuru"));

		Oyna ("tikla PaneldenGeriGel", "tikla Helikopterle_Turu_Secildi");
		Assert.Equal ("Ari", Yazi ("lbl_aracAdi_aracSecim"));
		Assert.Equal ("10000", Yazi ("lbl_aracFiyati_aracSecim"));
		Assert.False (Acik ("aracSecim_OzellikAna"));
		Assert.Equal ("Helikopterle", PlayerPrefs.GetString ("SecilenOyunTuru"));
	}

	[Fact]
	public void YarisHaritasiTurlerinButonlariniVeBolumBilgisiniGosterir ()
	{
		string[] turler = { "TurAtma", "Sureli", "Vitesli", "Kaydirma", "BinaBulma" };
		Oyna ("tikla Yaris_Tipi_Secildi");
		Assert.True (Acik ("Panel_Harita YarisTuru Secim"));
		Assert.True (Acik ("Grup_BinaBulma"));
		// For each type, only that type's first level button is open; every other type's is
		// closed.
		foreach (string tur in turler) {
			Oyna ("tikla " + tur + "_Turu_Secildi");
			foreach (string digeri in turler) Assert.Equal (digeri == tur, Acik (digeri + "_1"));
		}

		// The approach panel reads the level values back: 3000 as the fee, 600 as road length, 45
		// as the 45s timer (also saved as Secilen_sayacUstSayisi), 4 at top right, and the leading
		// 2 in the Sureli_2 route sprite.
		Oyna ("tikla Sureli_Turu_Secildi", "tikla Buton_OyunNo 2 Sureli 0 0 1.0 0 45 1 1 \"\" 3000 4 1 0 0 600 0");
		Assert.True (Acik ("Panel_HaritaYaklasma"));
		Assert.False (Acik ("altMenuButonlari"));
		Assert.Equal ("3000", Yazi ("lbl_altMenu_Ucret"));
		Assert.Equal ("600", Yazi ("lbl_altMenu_YolUzunlugu"));
		Assert.Equal ("Süreli", Yazi ("lbl_altMenu_OyunTuru"));
		Assert.Equal ("45s", Yazi ("lbl_altMenu_solUst"));
		Assert.Equal ("4", Yazi ("lbl_altMenu_sagUst"));
		Assert.Equal ("Surat_gosterge1", Bul<UISprite> ("spt_altMenu_solUst").spriteName);
		Assert.Equal ("Sureli_2", Bul<UISprite> ("spt_guzergah").spriteName);
		Assert.Equal ("yagmurlu", Bul<UISprite> ("spt_havaDurumu").spriteName);
		Assert.Equal ("gece", Bul<UISprite> ("spt_gunVaktiDurumu").spriteName);
		Assert.Equal (45f, PlayerPrefs.GetFloat ("Secilen_sayacUstSayisi"));

		Oyna ("tikla Buton_HaritaBolumNaatamam");
		Assert.False (Acik ("Panel_HaritaYaklasma"));
		Assert.True (Acik ("altMenuButonlari"));
		Assert.True (Acik ("Sureli_3"));

		Oyna ("tikla Buton_OyunNo 3 TurAtma 1 2 1.0 0 0 0 0 \"\" 3000 3 2 0 0 450 0", "tikla Buton_HaritaBolumTamam");
		Assert.True (Acik ("Panel_OynanacakAracSecim"));
		Oyna ("tikla PaneldenGeriGel");
		Assert.True (Acik ("Panel_Harita YarisTuru Secim"));
		Assert.True (Acik ("Panel_HaritaYaklasma"));
	}

	[Fact]
	public void AracSecimiDonerSatinAlirYukseltirVeOyunuBaslatir ()
	{
		Oyna ("tikla Arabayla_Turu_Secildi", "tikla geridekiArac");
		Assert.Equal ("Kartal", Yazi ("lbl_aracAdi_aracSecim"));
		Oyna ("tikla ilerdekiArac");
		Assert.Equal ("Serce", Yazi ("lbl_aracAdi_aracSecim"));
		Oyna ("tikla geridekiArac");
		Cikti ();

		// Kartal, reached by wrapping back from Serce, is not affordable with 25000: its unlock,
		// upgrade and start each play genel_3 and the scene stays AnaSahne.
		Oyna ("tikla Buton_AracKilit", "tikla Buton_OzellikArtir_Hiz", "tikla AraciSectimYarisiBaslat");
		Assert.Equal (3, Regex.Matches (Cikti (), "Ses: genel_3").Count);
		Assert.Equal (25000, PlayerPrefs.GetInt ("Miktar_Para"));
		Assert.Equal ("AnaSahne", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);

		Oyna ("tikla ilerdekiArac", "tikla Buton_AracKilit");
		Assert.Equal (20000, PlayerPrefs.GetInt ("Miktar_Para"));
		Assert.Equal ("20000", Yazi ("lbl_paraMiktari_aracSecim"));
		Assert.False (Acik ("spt_buton_aracKilit"));
		// Power steps cost 500, 1000, 2000, 4000, 8000, each double the last, and the label shows
		// the next price; from 20000 after buying Serce the five spend 15500, leaving 4500, and a
		// sixth press at level 6 costs nothing.
		foreach (int fiyat in new[] { 500, 1000, 2000, 4000, 8000 }) {
			Assert.Equal ("-" + fiyat, Yazi ("lbl_ozArttir_guc"));
			int para = PlayerPrefs.GetInt ("Miktar_Para");
			Oyna ("tikla Buton_OzellikArtir_Guc");
			Assert.Equal (para - fiyat, PlayerPrefs.GetInt ("Miktar_Para"));
		}
		Assert.Equal (6, PlayerPrefs.GetInt ("ozellik_guc_Serce"));
		Assert.Equal (1f, Bul<UISlider> ("sld_arac_guc").value, 3);
		Cikti ();
		Oyna ("tikla Buton_OzellikArtir_Guc");
		Assert.Contains ("Ses: genel_3", Cikti ());
		Assert.Equal (4500, PlayerPrefs.GetInt ("Miktar_Para"));

		Oyna ("tikla AraciSectimYarisiBaslat");
		Assert.Equal ("Oyun", UnityEngine.SceneManagement.SceneManager.GetActiveScene ().name);
		Assert.Equal (0, PlayerPrefs.GetInt ("SecilenAracNumarasi"));
		Assert.NotNull (GameObject.FindGameObjectWithTag ("OyunMerkezi"));
	}

	/// <summary>
	/// Features are priced separately: after 500 and 1000 on one feature, its third press costs
	/// 2000 whatever the others cost.
	/// </summary>
	[Fact]
	public void YukseltmeEtiketiSonrakiBasisinFiyatiniGosterir ()
	{
		Oyna ("tikla Arabayla_Turu_Secildi", "tikla Buton_AracKilit");
		foreach (string ozellik in new[] { "Hiz", "Guc", "Donus" }) {
			Oyna ("tikla Buton_OzellikArtir_" + ozellik, "tikla Buton_OzellikArtir_" + ozellik);
			Assert.Equal ("-2000", Yazi ("lbl_ozArttir_" + ozellik.ToLowerInvariant ()));
			int para = PlayerPrefs.GetInt ("Miktar_Para");
			Oyna ("tikla Buton_OzellikArtir_" + ozellik);
			Assert.Equal (para - 2000, PlayerPrefs.GetInt ("Miktar_Para"));
		}
	}

	/// <summary>
	/// The background camera follows no car at 4.9 s but an AI-tagged one at 5.1 s, so it switches
	/// between those times.
	/// </summary>
	[Fact]
	public void DonerStandAraciCevirirArkaPlanKamerasiAIArabasiniIzler ()
	{
		Oyna ("tikla Arabayla_Turu_Secildi");
		Transform stand = Bul<Transform> ("aracSabitlemeNoktasi");
		float ilkAci = stand.eulerAngles.y;
		Kod_Kamera arkaPlanKamerasi = Bul<Kod_Kamera> ("ArkaPlanKamerasi");
		Oyna ("bekle 4.9");
		Assert.Null (arkaPlanKamerasi.car);
		Assert.NotEqual (ilkAci, stand.eulerAngles.y);
		Oyna ("bekle 0.2");
		Assert.Equal ("AI", arkaPlanKamerasi.car.tag);
	}
}
