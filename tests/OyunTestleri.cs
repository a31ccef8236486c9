/*
 * Plays the game scene after reaching it through the menu clicks a player would make: Yaris picks
 * a race level on the map and starts it with the first car, Serbest starts free driving or flying.
 * Further Oyna steps press and release HUD buttons, drag the wheel, tilt, move sliders, touch
 * triggers and wait game time; the tests then check the vehicle, the HUD, the game centre's state,
 * the cameras, saved rewards and collected output. Races wait about 6.5 s before driving because
 * the start countdown runs first.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The game scene, Oyun, reached from the menu as a player goes.</summary>
public class OyunTestleri : SahneTesti
{
	/// <summary>
	/// Looked up by tag on every read, so after a restart or Buton_YenidenOyna these give the new
	/// scene's objects, not the old ones.
	/// </summary>
	static Kod_OyunMerkezi Merkez => GameObject.FindGameObjectWithTag ("OyunMerkezi").GetComponent<Kod_OyunMerkezi> ();
	static Kod_Arayuz_Oyunici Hud => GameObject.FindGameObjectWithTag ("Arayuz").GetComponent<Kod_Arayuz_Oyunici> ();
	static VehicleParent Oyuncu => GameObject.FindGameObjectWithTag ("oyuncu").GetComponent<VehicleParent> ();

	/// <summary>A level from the race map, with the first car bought and started; the seventeen values of Buton_OyunNo.</summary>
	static void Yaris (string bolum) =>
		Oyna ("tikla Yaris_Tipi_Secildi", "tikla Buton_OyunNo " + bolum, "tikla Buton_HaritaBolumTamam", "tikla Buton_AracKilit", "tikla AraciSectimYarisiBaslat");

	/// <summary>
	/// The type's button, Arabayla or Helikopterle, opens its vehicle list; the first vehicle is
	/// then bought and the game started.
	/// </summary>
	static void Serbest (string arac) => Oyna ("tikla " + arac + "_Turu_Secildi", "tikla Buton_AracKilit", "tikla AraciSectimYarisiBaslat");

	/// <summary>
	/// Serce stands on DogmaNoktasi_1 and the computer-driven rivals Sahin and Kartal follow; the
	/// 1.5 in the level string appears as the factor on Sahin's torque curve. Panels of other modes
	/// are never created, not merely hidden, hence the search of Dongu.nesneler.
	/// </summary>
	[Fact]
	public void SahneAraciRakipleriVeModunPanelleriniKurar ()
	{
		Yaris ("1 TurAtma 2 2,3 1.5 0 0 0 0 \"\" 3000 3 2 0 0 450 0");

		Assert.Equal ("Oyun", SceneManager.GetActiveScene ().name);
		Assert.Equal ("Serce", Oyuncu.arabaIsmi);
		Assert.Equal (Bul<Transform> ("DogmaNoktasi_1").position, Oyuncu.transform.position);
		GameObject[] rakipler = GameObject.FindGameObjectsWithTag ("AI");
		Assert.Equal (new[] { "Sahin", "Kartal" }, rakipler.Select (r => r.GetComponent<VehicleParent> ().arabaIsmi));
		Assert.All (rakipler, r => Assert.True (r.GetComponent<VehicleParent> ().yapayArabaMiBu));
		Assert.Equal (Bul<Transform> ("DogmaNoktasi_3").position, rakipler[1].transform.position);
		Assert.Equal (1.5f * SahneAraclari.TorkEgrisi (2, 1).Evaluate (0), rakipler[0].GetComponent<GasMotor> ().torqueCurve.Evaluate (0), 3);
		Assert.Same (Oyuncu.transform, Merkez.olusturulanTumArabalarListesi[0]);

		foreach (string panel in new[] { "panel_siraGostergesi", "panel_turGostergesi", "panel_ArabaKontrol_Butonlar", "panel_Gaz_Butonu", "panel_YarisBaslatmaSayaci" })
			Assert.True (Acik (panel), panel);
		foreach (string panel in new[] { "panel_Sayac", "panel_VitesGostergeleri", "panel_HelikopterKontrol", "panel_BinaBilgiAcar" })
			Assert.DoesNotContain (Dongu.nesneler, g => g.name == panel);
		Assert.Equal ("0/2", Yazi ("lbl_tur"));
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.Hazirlandi, Merkez.oyunDurumu);
	}

	/// <summary>
	/// Hizlan restarts the menu each run so both start from the same money and a fresh Serce; two
	/// power steps must add more than 2 to the speed after 2 s of gas.
	/// </summary>
	[Fact]
	public void IkiKezGucYukseltilenArabaDahaCokHizlanir ()
	{
		float Hizlan (int yukseltme)
		{
			Oynatici.Basla ();
			Oyna ("tikla Arabayla_Turu_Secildi", "tikla Buton_AracKilit");
			for (int i = 0; i < yukseltme; i++) Oyna ("tikla Buton_OzellikArtir_Guc");
			Oyna ("tikla AraciSectimYarisiBaslat", "bas Buton_Gaz", "bekle 2");
			return Oyuncu.velMag;
		}

		float yukseltilmemis = Hizlan (0);
		Assert.True (Hizlan (2) > yukseltilmemis + 2);
	}

	/// <summary>
	/// The speed label is velMag times 2.23694, matched within half a unit for rounding. Releasing
	/// right steer returns steerInput to 0 after 0.02 s; steering left wraps the yaw to 270 to 360,
	/// as euler angles read 0 to 360.
	/// </summary>
	[Fact]
	public void ArabaDokunmatikButonlarlaSurulur ()
	{
		Serbest ("Arabayla");
		Oyna ("bas Buton_Gaz", "bekle 2");
		int hiz = int.Parse (Yazi ("lbl_hiz"));
		Assert.InRange (hiz, 10, 100);
		Assert.InRange (Oyuncu.velMag * 2.23694f, hiz - 0.5f, hiz + 0.5f);

		Oyna ("birak Buton_Gaz", "bas Buton_Saga", "bekle 1", "birak Buton_Saga", "bekle 0.02");
		Assert.InRange (Oyuncu.transform.eulerAngles.y, 5, 90);
		Assert.Equal (0, Oyuncu.steerInput);
		Oyna ("bas Buton_Sola", "bekle 1.5", "birak Buton_Sola");
		Assert.InRange (Oyuncu.transform.eulerAngles.y, 270, 360);

		Oyna ("bas Buton_Fren", "bekle 0.5", "birak Buton_Fren");
		Assert.True (int.Parse (Yazi ("lbl_hiz")) < hiz);
		Oyna ("bas Buton_Nitro", "bekle 1", "birak Buton_Nitro", "bekle 0.02");
		Assert.InRange (Bul<UISlider> ("nitroSlider").value, 0.6f, 0.7f);
	}

	/// <summary>
	/// One start per control type: wheel with automatic gas, keyboard axes, then tilt. Dragging the
	/// wheel from 100 to 200 gives full right steer of 1; ending the drag returns it to 0.
	/// </summary>
	[Fact]
	public void DireksiyonKlavyeVeEgimleSurulurOtomatikGazIler ()
	{
		PlayerPrefs.SetString ("KontrolTuruAyari", "Direksiyon");
		PlayerPrefs.SetString ("HizlanmaTuruAyari", "Otomatik");
		Serbest ("Arabayla");
		Assert.True (Acik ("panel_ArabaKontrol_Direksiyon"));
		Assert.False (Acik ("panel_Gaz_Butonu"));
		Oyna ("bekle 2");
		Assert.True (Oyuncu.velMag > 5);
		Oyna ("surukle Direksiyon 100 200", "bekle 0.1", "surukle Direksiyon 200 100", "bekle 0.5");
		Assert.Equal (1, Oyuncu.steerInput);
		Oyna ("surukle-bitir Direksiyon", "bekle 1");
		Assert.Equal (0, Oyuncu.steerInput);

		Oynatici.Basla ();
		Oyna ("tercih KontrolTuruAyari Klavye", "tercih HizlanmaTuruAyari Klavye", "tikla Arabayla_Turu_Secildi", "tikla AraciSectimYarisiBaslat");
		Assert.True (Oyuncu.GetComponent<BasicInput> ().enabled);
		Assert.False (Acik ("panel_Fren_Butonu"));
		Oyna ("tus Vertical 1", "tus Horizontal -1", "bekle 2");
		Assert.True (Oyuncu.velMag > 5);
		Assert.InRange (Oyuncu.transform.eulerAngles.y, 270, 360);

		Oynatici.Basla ();
		// Vertical 0 clears the axis set in the keyboard run before the tilt run; a tilt of 0.6
		// becomes a steer input of 0.6.
		Oyna ("tus Vertical 0", "tercih KontrolTuruAyari Accelerometer", "tikla Arabayla_Turu_Secildi", "tikla AraciSectimYarisiBaslat", "egim 0.6", "bekle 0.1");
		Assert.True (Hud.accelerometreAktifMi);
		Assert.Equal (0.6f, Oyuncu.steerInput, 3);
	}

	/// <summary>
	/// Full throttle climbs above 5 in 3 s; the pitch and turn sliders then tilt the nose 10 to 23
	/// degrees and carry it more than 5 away. Respawn and touching water both return it to the
	/// start, and respawn zeroes the throttle slider.
	/// </summary>
	[Fact]
	public void HelikopterKaydiricilarlaUcarYenilemeVeSuBaslangicaGetirir ()
	{
		Serbest ("Helikopterle");
		Transform heli = GameObject.FindGameObjectWithTag ("oyuncu").transform;
		Vector3 baslangic = heli.position;
		Assert.True (Acik ("panel_HelikopterKontrol"));

		Oyna ("kaydir sl_HelikopterGaz 1", "bekle 3");
		Assert.True (heli.position.y > 5);
		Oyna ("kaydir sl_HelikopterDikey 0.5", "kaydir sl_HelikopterYatay 0.9", "bekle 3");
		Assert.InRange (heli.localEulerAngles.x, 10, 23);
		Assert.InRange (heli.eulerAngles.y, 5, 180);
		Assert.True (Vector3.Distance (new Vector3 (heli.position.x, 0, heli.position.z), baslangic) > 5);

		Oyna ("tikla Buton_Respawn");
		Assert.Equal (baslangic, heli.position);
		Assert.Equal (0, Bul<UISlider> ("sl_HelikopterGaz").value);
		Oyna ("kaydir sl_HelikopterGaz 1", "bekle 2", "dokun Su");
		Assert.Equal (baslangic, heli.position);
	}

	/// <summary>
	/// Reading a building puts the orbit camera at its distance from Bina_3 and hides flight
	/// controls; going back resumes play near the helicopter. The English setting takes effect at
	/// the next opening without a restart.
	/// </summary>
	[Fact]
	public void BinaBilgisiKayitliDildeAcilirKapanincaOyunSurer ()
	{
		Serbest ("Helikopterle");
		Oyna ("dokun Bina_3", "bekle 0.1");
		Assert.True (Acik ("panel_BinaBilgiAcar"));

		Oyna ("tikla Buton_BinaBilgiAc", "bekle 1");
		Assert.Equal ("Bursa Yeşil Türbe", Yazi ("binaBilgi_baslik"));
		Assert.StartsWith ("Bursa'nın sembolü", Yazi ("binaBilgi_aciklama"));
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.BinaOkunuyor, Merkez.oyunDurumu);
		Assert.True (Camera.main.GetComponent<OrbitCamera> ().enabled);
		Assert.Equal (Camera.main.GetComponent<OrbitCamera> ().distance, Vector3.Distance (Camera.main.transform.position, Bul<Transform> ("Bina_3").position), 3);
		Assert.False (Acik ("panel_HelikopterKontrol"));

		Oyna ("tikla Buton_BinaBilgiGeriye", "bekle 1");
		Assert.InRange (Vector3.Distance (Camera.main.transform.position, GameObject.FindGameObjectWithTag ("oyuncu").transform.position), 0, 12);
		Assert.False (Acik ("panel_BinaBilgiGoruntule"));
		Assert.True (Acik ("panel_HelikopterKontrol"));
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.Oynaniyor, Merkez.oyunDurumu);

		Oyna ("tercih DilTuruAyari English", "tikla Buton_BinaBilgiAc");
		Assert.Equal ("Bursa Yeşil Tomb", Yazi ("binaBilgi_baslik"));
	}

	/// <summary>
	/// Timeline in total seconds waited: orbit camera at 2.9, blank sprite at 3.9, Gerisayim3 with
	/// the follow camera at 4.1, Gerisayim2 still Hazirlandi at 5.1, Gerisayim1 and play at 6.1,
	/// panel gone at 7.2.
	/// </summary>
	[Fact]
	public void YarisGeriSayimdanSonraBaslar ()
	{
		Yaris ("1 TurAtma 0 0 1.0 0 0 0 0 \"\" 3000 3 1 0 0 450 0");
		Cikti ();
		Oyna ("bekle 2.9");
		Assert.True (Camera.main.GetComponent<OrbitCamera> ().enabled);
		Oyna ("bekle 1");
		Assert.Equal ("bos2", Bul<UISprite> ("spt_yarisBaslaArka").spriteName);
		Oyna ("bekle 0.2");
		Assert.Equal ("Gerisayim3", Bul<UISprite> ("spt_yarisBaslaArka").spriteName);
		Assert.True (Camera.main.GetComponent<CameraControl> ().enabled);
		Oyna ("bekle 1");
		Assert.Equal ("Gerisayim2", Bul<UISprite> ("spt_yarisBaslaArka").spriteName);
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.Hazirlandi, Merkez.oyunDurumu);
		Oyna ("bekle 1");
		Assert.Equal ("Gerisayim1", Bul<UISprite> ("spt_yarisBaslaArka").spriteName);
		Assert.Equal ("Başla", Yazi ("lbl_ortaUyari"));
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.Oynaniyor, Merkez.oyunDurumu);
		Assert.Equal (new[] { "Ses: genel_3", "Ses: genel_3", "Ses: genel_4" }, Cikti ().Split ('\n').Select (s => s.Trim ()).Where (s => s.StartsWith ("Ses")));
		Oyna ("bekle 1.1");
		Assert.False (Acik ("panel_YarisBaslatmaSayaci"));
	}

	/// <summary>
	/// CheckPoint_3 before CheckPoint_2 scores 50 but ends no lap; only 2 then 3 gives 1/2. Sahin
	/// leads, yet the player ends both laps first and wins: 3000 doubled by 2x is 6000, and 20000
	/// left after Serce plus 6000 saves 26000.
	/// </summary>
	[Fact]
	public void TurAtmaIlkBitirenleBiterSonucSirayaGoreVeIkiKat ()
	{
		IAPDemo.odendi = true;
		Oyna ("tikla Buton_Market_2X_Satisi");
		Yaris ("1 TurAtma 1 2 1.0 0 0 0 0 \"\" 3000 3 2 0 0 450 0");
		Oyna ("bekle 6.5", "dokun CheckPoint_1", "dokun CheckPoint_3", "bekle 0.1");
		Assert.Equal (50, Oyuncu.arabaPuani);
		Assert.Equal ("1/2", Yazi ("lbl_sira"));
		Oyna ("dokun CheckPoint_2", "dokun CheckPoint_3", "bekle 0.1");
		Assert.Equal ("1/2", Yazi ("lbl_tur"));

		Oyna ("dokun CheckPoint_1 Sahin", "dokun CheckPoint_2 Sahin", "dokun CheckPoint_3 Sahin", "dokun CheckPoint_1 Sahin", "bekle 0.1");
		Assert.Equal ("2/2", Yazi ("lbl_sira"));
		Oyna ("dokun CheckPoint_1", "bekle 0.1");
		Assert.Equal ("2/2", Yazi ("lbl_sira"));
		Oyna ("dokun CheckPoint_2", "dokun CheckPoint_3", "bekle 0.1");
		Assert.Equal ("2/2", Yazi ("lbl_tur"));
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.OyunBitti, Merkez.oyunDurumu);

		Oyna ("bekle 0.1");
		Assert.True (Merkez.oyunuKazandikMi);
		Assert.Equal ("Kazandın!", Yazi ("lbl_SonucYazi"));
		Assert.Equal ("Serce", Yazi ("lbl_siralama_1"));
		Assert.Equal ("Sahin", Yazi ("lbl_siralama_2"));
		Assert.Equal ("1000", Yazi ("lbl_puan"));
		Assert.Equal ("6000", Yazi ("lbl_para"));
		Assert.Equal (1000, PlayerPrefs.GetInt ("Miktar_Puan"));
		Assert.Equal (26000, PlayerPrefs.GetInt ("Miktar_Para"));
		Assert.True (Acik ("KazanmaKonfetisi"));
		Assert.True (Acik ("panel_BittiButonlari"));
	}

	/// <summary>
	/// The rival ends the single lap first, so the player loses in second place: genel_2, not
	/// genel_0, and the 3000 reward divided by the place gives 1500.
	/// </summary>
	[Fact]
	public void RakipOnceBitirinceKaybedilirOdulSirayaBolunur ()
	{
		Yaris ("1 TurAtma 1 2 1.0 0 0 0 0 \"\" 3000 3 1 0 0 450 0");
		Oyna ("bekle 6.5", "dokun CheckPoint_1");
		Cikti ();
		Oyna ("dokun CheckPoint_1 Sahin", "dokun CheckPoint_2 Sahin", "dokun CheckPoint_3 Sahin", "bekle 0.2");

		Assert.False (Merkez.oyunuKazandikMi);
		Assert.Equal (2, Merkez.oyuncuKacinciSirada);
		Assert.Equal ("Kaybettin!", Yazi ("lbl_SonucYazi"));
		string sesler = Cikti ();
		Assert.Contains ("Ses: genel_2", sesler);
		Assert.DoesNotContain ("Ses: genel_0", sesler);
		Assert.Equal ("Sahin", Yazi ("lbl_siralama_1"));
		Assert.Equal ("Serce", Yazi ("lbl_siralama_2"));
		Assert.Equal ("150", Yazi ("lbl_puan"));
		Assert.Equal ("1500", Yazi ("lbl_para"));
		Assert.False (Acik ("KazanmaKonfetisi"));
	}

	/// <summary>
	/// With 8 s, 6.5 s in leaves 7 to 8; a checkpoint adds 10. 12.7 s later the red warning shows,
	/// and when time runs out the race is lost unpaid, so the saved money stays 20000 after buying
	/// Serce.
	/// </summary>
	[Fact]
	public void SureliSayacDuserCheckPointSureEklerSureBitinceKaybedilir ()
	{
		Yaris ("2 Sureli 0 0 1.0 0 8 0 0 \"\" 2000 3 1 0 0 450 0");
		Oyna ("bekle 6.5");
		Assert.InRange (Hud.kalanSure, 7, 8);
		Cikti ();
		Oyna ("dokun CheckPoint_1", "bekle 0.1");
		Assert.InRange (Hud.kalanSure, 17, 18);
		Assert.Equal ("+10", Yazi ("lbl_ortaUyari"));
		Assert.Equal (Color.green, Bul<UILabel> ("lbl_ortaUyari").color);
		Assert.Contains ("Ses: genel_0", Cikti ());

		Oyna ("bekle 12.7");
		Assert.Equal ("Süre bitiyor!", Yazi ("lbl_ortaUyari"));
		Assert.Equal (Color.red, Bul<UILabel> ("lbl_ortaUyari").color);
		Oyna ("bekle 5");
		Assert.Equal ("Kaybettin!", Yazi ("lbl_SonucYazi"));
		Assert.Equal ("0", Yazi ("lbl_para"));
		Assert.Contains ("Ses: genel_2", Cikti ());
		Assert.Equal (20000, PlayerPrefs.GetInt ("Miktar_Para"));
	}

	/// <summary>
	/// Finishing in time pays 2000 (22000 saved) and scores 150 plus 10 for each remaining second,
	/// rounded.
	/// </summary>
	[Fact]
	public void SureliTuruBitirenKazanirOdulAlir ()
	{
		Yaris ("2 Sureli 0 0 1.0 0 20 0 0 \"\" 2000 3 1 0 0 450 0");
		Oyna ("bekle 6.5", "dokun CheckPoint_1", "dokun CheckPoint_2", "dokun CheckPoint_3", "bekle 0.2");
		Assert.Equal ("Kazandın!", Yazi ("lbl_SonucYazi"));
		Assert.Equal ("2000", Yazi ("lbl_para"));
		Assert.Equal (150 + Mathf.RoundToInt (Hud.kalanSure) * 10, int.Parse (Yazi ("lbl_puan")));
		Assert.Equal (22000, PlayerPrefs.GetInt ("Miktar_Para"));
	}

	/// <summary>
	/// The shift panel is awaited in 0.02 s steps, at most 150 (3 s). Every up click raises the
	/// gear whatever its timing, so three up and one down leave 3; one nitro press leaves 1, and a
	/// third keeps 0.
	/// </summary>
	[Fact]
	public void VitesliZamanlamaMesajiVitesGostergesiVeNitroSayisi ()
	{
		PlayerPrefs.SetString ("DilTuruAyari", "English");
		Yaris ("3 Vitesli 0 0 1.0 0 0 0 0 \"\" 2500 3 1 2 0 450 0");
		Oyna ("bekle 6.5");
		Assert.Equal ("1", Yazi ("lbl_vitesSimdiki"));
		Assert.False (Acik ("panel_VitesArtir"));

		Oyna ("bas Buton_Gaz");
		for (int kare = 0; kare < 150 && !Acik ("panel_VitesArtir"); kare++) Oyna ("bekle 0.02");
		Assert.True (Acik ("panel_VitesArtir"));
		Oyna ("tikla VitesYukselt", "bekle 0.02");
		Assert.Equal ("Early!", Yazi ("lbl_vitesDegistirmeMesaji"));
		Assert.Equal ("2", Yazi ("lbl_vitesSimdiki"));
		Assert.False (Acik ("panel_VitesArtir"));
		Oyna ("bekle 4", "tikla VitesYukselt");
		Assert.Equal ("Late!", Yazi ("lbl_vitesDegistirmeMesaji"));
		Oyna ("bekle 0.1", "tikla VitesYukselt");
		Assert.Equal ("Just in Time!", Yazi ("lbl_vitesDegistirmeMesaji"));
		Oyna ("tikla VitesAlcalt");
		Assert.Equal ("3", Yazi ("lbl_vitesSimdiki"));

		Oyna ("tikla Buton_VitesliNitro");
		Assert.Equal (1, Hud.nitroSayisi);
		Assert.True (Acik ("spt_nitroResmi"));
		Oyna ("tikla Buton_VitesliNitro", "tikla Buton_VitesliNitro");
		Assert.Equal (0, Hud.nitroSayisi);
		Assert.False (Acik ("spt_nitroResmi"));
	}

	/// <summary>
	/// Drifting scores 1 to 39 of the target 40, shown as score / 40 and as that fraction on the
	/// slider; reaching 40 shows Tamam! and the race is won, paying 2500, when time runs out.
	/// </summary>
	[Fact]
	public void KaydirmaHedefeUlasilincaTamamSureBitinceKazanilir ()
	{
		Yaris ("4 Kaydirma 0 0 1.0 0 15 0 0 \"\" 2500 0 1 0 0 450 40");
		Oyna ("bekle 6.5", "bas Buton_Gaz", "bekle 2", "bas Buton_Saga", "bekle 1.5", "birak Buton_Saga", "bekle 0.1");
		StuntDetect kayma = Oyuncu.GetComponent<StuntDetect> ();
		Assert.InRange (kayma.score, 1, 39);
		Assert.Equal (kayma.score.ToString ("0") + " / 40", Yazi ("lbl_kaydirmaPuani"));
		Assert.Equal (kayma.score / 40, Bul<UISlider> ("kaydirmaDolumSlider").value, 3);

		Oyna ("bas Buton_Saga", "bekle 4", "birak Buton_Saga", "bekle 0.1");
		Assert.Equal ("Tamam!", Yazi ("lbl_kaydirmaPuani"));
		Assert.True (Hud.kaymaYeterliMi);
		Oyna ("bekle 10");
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.OyunBitti, Merkez.oyunDurumu);
		Assert.Equal ("Kazandın!", Yazi ("lbl_SonucYazi"));
		Assert.Equal ("2500", Yazi ("lbl_para"));
	}

	/// <summary>
	/// A target of 999 is not reached in the 3 s, so the timer's end loses the race.
	/// </summary>
	[Fact]
	public void KaydirmaHedefeUlasilmadanSureBiterseKaybedilir ()
	{
		Yaris ("4 Kaydirma 0 0 1.0 0 3 0 0 \"\" 2500 0 1 0 0 450 999");
		Oyna ("bekle 10");
		Assert.Equal ("Kaybettin!", Yazi ("lbl_SonucYazi"));
		Assert.Equal ("0", Yazi ("lbl_para"));
		Assert.False (Acik ("KazanmaKonfetisi"));
	}

	/// <summary>
	/// One press leaves 1, so the count starts at 2; the image hides at 0 and a third press keeps
	/// 0.
	/// </summary>
	[Fact]
	public void ElFreniHerBasistaBirAzalirSonuncuylaResmiGider ()
	{
		Yaris ("4 Kaydirma 0 0 1.0 0 15 0 0 \"\" 2500 0 1 0 2 450 40");
		Assert.True (Acik ("spt_elFreniResmi"));
		Oyna ("tikla Buton_ElFreni");
		Assert.Equal (1, Hud.elFreniSayisi);
		Assert.True (Acik ("spt_elFreniResmi"));
		Oyna ("tikla Buton_ElFreni", "tikla Buton_ElFreni");
		Assert.Equal (0, Hud.elFreniSayisi);
		Assert.False (Acik ("spt_elFreniResmi"));
	}

	/// <summary>
	/// The orbit camera circles Bina_3 before the start; then the HUD shows the distance to it with
	/// one decimal and m. Touching Bina_2 only reports it closed; Bina_3 switches the radar off and
	/// wins 4000.
	/// </summary>
	[Fact]
	public void BinaBulmaHedefeDokununcaKazanilirRadarKapanir ()
	{
		Yaris ("5 BinaBulma 0 0 1.0 3 30 0 0 \"Yeşil Türbe\" 4000 0 1 0 0 450 0");
		Assert.True (Camera.main.GetComponent<OrbitCamera> ().enabled);
		Assert.Same (Bul<Transform> ("Bina_3"), Camera.main.GetComponent<OrbitCamera> ().target);
		Oyna ("bekle 5.5");
		Assert.True (Camera.main.GetComponent<CameraControl> ().enabled);
		Assert.Equal (Vector3.Distance (Oyuncu.transform.position, Bul<Transform> ("Bina_3").position).ToString ("0.0") + "m", Yazi ("lbl_binayaUzaklik"));

		Oyna ("dokun Bina_2");
		Assert.Contains ("Temas yok: Bina_2 kapalı", Cikti ());
		Oyna ("dokun Bina_3", "bekle 0.1");
		Assert.False (Camera.main.GetComponent<LegacyRadarArrows> ().enabled);
		Assert.Equal ("Kazandın!", Yazi ("lbl_SonucYazi"));
		Assert.Equal ("4000", Yazi ("lbl_para"));
	}

	[Fact]
	public void BinaBulmadaSuyaDusenKaybeder ()
	{
		Yaris ("5 BinaBulma 0 0 1.0 3 30 0 0 \"Yeşil Türbe\" 4000 0 1 0 0 450 0");
		Oyna ("bekle 5.5");
		Cikti ();
		Oyna ("dokun Su", "bekle 0.1");
		Assert.Contains ("Ses: genel_5", Cikti ());
		Assert.Equal ("Kaybettin!", Yazi ("lbl_SonucYazi"));
		Assert.Equal ("0", Yazi ("lbl_para"));
	}

	/// <summary>
	/// Respawn goes to the start before any checkpoint and to the one touched after, with speed 0.
	/// Pause freezes Time.time and the car; restart reloads Oyun with no checkpoints passed, and
	/// leaving restores timeScale 1.
	/// </summary>
	[Fact]
	public void DurdurDevamYenidenOynaAnaMenuVeCheckPointtenDogma ()
	{
		Yaris ("1 TurAtma 0 0 1.0 0 0 0 0 \"\" 3000 3 2 0 0 450 0");
		Vector3 baslangic = Oyuncu.transform.position;
		Oyna ("bekle 6.5", "bas Buton_Gaz", "bekle 1", "tikla Buton_Respawn");
		Assert.Equal (baslangic, Oyuncu.transform.position);
		Oyna ("bekle 1", "dokun CheckPoint_1", "bekle 1", "tikla Buton_Respawn");
		Assert.Equal (Bul<Transform> ("CheckPoint_1").position, Oyuncu.transform.position);
		Assert.Equal (0, Oyuncu.velMag);

		Oyna ("tikla Buton_Durdur");
		Assert.True (Acik ("panel_DurdurMenusu"));
		Assert.False (Acik ("panel_ArabaKontrol_Butonlar"));
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.Durduruldu, Merkez.oyunDurumu);
		float zaman = Time.time;
		Vector3 konum = Oyuncu.transform.position;
		Oyna ("bekle 1");
		Assert.Equal (zaman, Time.time);
		Assert.Equal (konum, Oyuncu.transform.position);

		Oyna ("tikla Buton_DevamEt", "bekle 0.5");
		Assert.Equal (1, Time.timeScale);
		Assert.False (Acik ("panel_DurdurMenusu"));
		Assert.True (Acik ("panel_Durdur"));
		Assert.NotEqual (konum, Oyuncu.transform.position);

		Oyna ("tikla Buton_YenidenOyna");
		Assert.Equal ("Oyun", SceneManager.GetActiveScene ().name);
		Assert.Equal (baslangic, Oyuncu.transform.position);
		Assert.Equal (0, Oyuncu.gecilenCheckPointSayisi);

		Oyna ("tikla Buton_Durdur", "tikla Buton_AnaSahneyeGit");
		Assert.Equal ("AnaSahne", SceneManager.GetActiveScene ().name);
		Assert.Equal (1, Time.timeScale);
		Assert.True (Acik ("Panel_Harita YarisTuru Secim"));
	}

	/// <summary>
	/// The camera button steps through the three children of araba kamera icin and back to the
	/// first; the nitro effect widens the view past 62 within 1 s and settles back to 60 within 5
	/// s.
	/// </summary>
	[Fact]
	public void KameraKonumlariArasindaDolasirHelikopterKamerasiIzlerNitroGorusuGenisletir ()
	{
		Serbest ("Arabayla");
		Transform konumlar = Oyuncu.transform.Find ("araba kamera icin");
		CameraControl takip = Camera.main.GetComponent<CameraControl> ();
		foreach (int no in new[] { 0, 1, 2, 0 }) {
			Assert.Same (konumlar.GetChild (no), takip.target);
			Oyna ("tikla Buton_KameraDegistir");
		}

		Oynatici.Basla ();
		Serbest ("Helikopterle");
		Transform heli = GameObject.FindGameObjectWithTag ("oyuncu").transform;
		Kod_Kamera kamera = Camera.main.GetComponent<Kod_Kamera> ();
		Assert.Same (heli.Find ("heli kamera icin").GetChild (0), kamera.car);
		Oyna ("kaydir sl_HelikopterGaz 1", "kaydir sl_HelikopterDikey 0.5", "bekle 4");
		Assert.True (Vector3.Distance (Camera.main.transform.position, heli.position) < 15);
		Assert.Equal (60, Camera.main.fieldOfView, 1);

		kamera.KameraNitroEfekti (1);
		Oyna ("bekle 1");
		Assert.True (Camera.main.fieldOfView > 62);
		Oyna ("bekle 4");
		Assert.Equal (60, Camera.main.fieldOfView, 1);
	}

	/// <summary>
	/// Clearing MuzikAyari stops the music, and setting it to 1 with the button restarts it.
	/// </summary>
	[Fact]
	public void OyunIciMuzikVeSesButonlariKayitliAyaraUyar ()
	{
		Serbest ("Arabayla");
		Kod_SesMerkezi ses = Bul<Kod_SesMerkezi> ("SesMerkezi");
		Assert.True (ses.GetComponent<AudioSource> ().isPlaying);
		Oyna ("tercih MuzikAyari 0", "tikla Buton_MuzikGuncelle", "tercih SesAyari 0", "tikla Buton_SesGuncelle");
		Assert.False (ses.GetComponent<AudioSource> ().isPlaying);
		Assert.False (ses.sesAcikMi);
		Oyna ("tercih MuzikAyari 1", "tikla Buton_MuzikGuncelle");
		Assert.True (ses.GetComponent<AudioSource> ().isPlaying);
	}

	/// <summary>
	/// Counting up to 3, the race is still on at 2.9 s and over at 3.1 s, and that end is not a
	/// win.
	/// </summary>
	[Fact]
	public void SayacIleriBitisiGecinceOyunuBitirir ()
	{
		Yaris ("1 TurAtma 0 0 1.0 0 0 0 0 \"\" 3000 3 1 0 0 450 0");
		Oyna ("bekle 6.5", "tikla SayacIleri 0 3", "bekle 2.9");
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.Oynaniyor, Merkez.oyunDurumu);
		Oyna ("bekle 0.2");
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.OyunBitti, Merkez.oyunDurumu);
		Assert.False (Merkez.oyunuKazandikMi);
	}

	/// <summary>
	/// Counting down from 10, the label shows 10.0 at once, about 5 remains after 5 s, and the race
	/// is over by 10.1 s.
	/// </summary>
	[Fact]
	public void SayacGeriBaslangictanDuserBitisinAltindaBitirir ()
	{
		Yaris ("2 Sureli 0 0 1.0 0 60 0 0 \"\" 2000 3 1 0 0 450 0");
		Oyna ("bekle 6.5", "tikla SayacGeri 10 0", "bekle 0.02");
		Assert.Equal ((10f).ToString ("0.0"), Yazi ("lbl_kalanSure"));
		Oyna ("bekle 5");
		Assert.InRange (Hud.kalanSure, 4.5f, 5.5f);
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.Oynaniyor, Merkez.oyunDurumu);
		Oyna ("bekle 5.1");
		Assert.Equal (Kod_OyunMerkezi.OyunDurumu.OyunBitti, Merkez.oyunDurumu);
	}

	/// <summary>
	/// Win confetti is still there 6.9 s after the finish and destroyed by 7.2 s, so it is gone
	/// from Dongu.nesneler.
	/// </summary>
	[Fact]
	public void YonOkuKayarKonfetiYediSaniyeSonraGider ()
	{
		Yaris ("1 TurAtma 0 0 1.0 0 0 0 0 \"\" 3000 3 1 0 0 450 0");
		Material ok = Bul<Renderer> ("YonGosterici").material;
		float ilk = ok.mainTextureOffset.x;
		Oyna ("bekle 0.1");
		Assert.NotEqual (ilk, ok.mainTextureOffset.x);

		Oyna ("bekle 6.5", "dokun CheckPoint_1", "dokun CheckPoint_2", "dokun CheckPoint_3", "bekle 0.1");
		Assert.True (Acik ("KazanmaKonfetisi"));
		Oyna ("bekle 6.8");
		Assert.True (Acik ("KazanmaKonfetisi"));
		Oyna ("bekle 0.3");
		Assert.DoesNotContain (Dongu.nesneler, g => g.name == "KazanmaKonfetisi");
	}
}
