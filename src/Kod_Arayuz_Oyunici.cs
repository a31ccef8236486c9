using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

public class Kod_Arayuz_Oyunici : MonoBehaviour {
    public Kod_OyunMerkezi kod_OyunMerkezi;			//Oyun ba­programý
    public Kod_BinaBilgi kod_BinaBilgi; 			//Bina bilgilerini getiren program
	private Kod_SesMerkezi kod_SesMerkezi;					//Ses merkezi programý

	public VehicleParent kod_Araba_GercekveYapay; 						//Arabamýzýn kod þekli
	public GameObject arabamiz;			
	public GameObject panel_BinaBilgiGoruntule,panel_BinaBilgiAcar;
	public GameObject panel_ArabaKontrol_Butonlar,panel_Durdur,panel_DurdurMenusu,panel_Sayac,panel_VitesArtir,panel_VitesGostergeleri,panel_YarisBaslatmaSayaci,panel_hizGostergesi,panel_siraGostergesi,panel_turGostergesi,panel_BittiButonlari,panel_BittiSiraListesi,panel_BittiPuanlama,panel_HelikopterKontrol,panel_ArabaKontrol_Direksiyon;
	public GameObject panel_Gaz_Butonu,panel_Fren_Butonu,panel_Respawn_Butonu,panel_Kaydirma_Gostergeleri,panel_BinaBulma_Gostergeleri,panel_Nitro,panel_OrtaUyari;
	public GameObject secilmisKontrolTuru;
	public UILabel binaBilgi_baslik,binaBilgi_aciklama;					//Bina bilgi arayuzundeki yazýlar
	public bool binaBilgigorulebilirMi;			//Bina bilgisinin bakýlmaya hazýr olduðunu belirtiyor
	public bool binaBilgiAcikMi = false;				//Eðer bina bilgisi gösteriliyorsa true oluyor
    public GameObject binaBilgiArkaGovde;
	
	public List<string> binaGelenBilgiler;               //Bilgi programýndan getirilen Bina bilgileri
	
	public int dokundugumuzBinaNo;						//Eðer dokunulmuþ bir bina varsa dokunulan binanýn no'su
	public Transform dokundugumuzBina;					//Eðer dokunulmuþ bir bina varsa dokunulan binanýn transformu 
	
	//Sayac ile ilgili deðiþkenler
	public bool sayacAktiflessinMi = false; 				//Sayacýn oynamasý gerekiyorsa bu true deðer alýyor
	public float sayacUstSayisi; 							//Baþlama zamanýmýz
	public float kalanSure; 								//Sayacýyorsak kalan Zaman
	public UILabel lbl_kalanSure; 							//Kalan zamaný Göstereceðimiz lbl
	public bool sayaciArtiriyorMuyuz; 						//Sayacý artýrýyor muyuz eksiltiyor muyuz
	public bool sayacUyariGosterdiMi = false; 				//Eðer sayac azalýyorsa ve 5sn kaldýysa kalan sürenin azaldýðýna dair bir yazýyý göstersin mi göstermesin mi
	
	//Yarýþ baþlatma ve bitirme ile ilgili deðiþkenler
	public bool startCalistiMi = false;
	public bool bittiCalistiMi = false;
	public UILabel lbl_yarisBaslama;
	public UISprite spt_yarisBaslaArka;
	
	//Ekranda sýrayý ve hýzý gösteren ayarlar
	public UILabel lbl_hiz,lbl_sira,lbl_tur;		//Hizinin ve sýranýn yazýldýðý lbl
	public bool turAtmaOyunuMuBu = false;
	public List<UILabel> lblListeSiralama;
	
	//Helikopterde gerekli deðiþkenler
	public UISlider helikopterGazslider;
	
	//Puanlama kazanma parasýyla ilgili deðiþkenler
	public int puanCarpani,paraCarpani,kalanSureCarpani;
	public UILabel lbl_puan,lbl_para,lbl_SonucYazi;
	
	//Vitesli oyun için deðiþkenler
	public UISlider vitesDolumSlider;
	public UILabel lbl_vitesSimdiki,lbl_nitroSayisi;
	public UILabel lbl_vitesDegistirmeMesaji;
	public UISprite spt_nitroResmi;
	public int nitroSayisi;
	public UISlider nitroSlider;
	
	//Kaydýrma oyunu ile ilgili deðiþkenler
	public UILabel lbl_kaydirmaPuani;
	public UILabel lbl_kaydirmaAnlikPuani;
	public UISlider kaydirmaDolumSlider;
	public UILabel lbl_elFreniSayisi;
	public UISprite spt_elFreniResmi;
	public int elFreniSayisi;
	public bool kaymaYeterliMi = false;
	public float kaymaGerekSayisi;
	
	//Bina Bulma oyunu ile ilgili
	public UILabel lbl_binayaUzaklik;
	
	//Kamera yani ile ilgili deðiþkenler
	public Transform kameraTakipNesnesi; 						//Kameranýn takip edeceði nesne
	public int kameraKonumNo = 0;								//Kameranýn hangi konumda olduðunu belirliyor
	private GearboxTransmission gearbox;
	private Motor engine;
	private StuntDetect stuntDetect;
	
	//Kullanýcý ile ilgili ayarlar
	public bool accelerometreAktifMi = false;
	public bool otomatikHizlaniyormu = false;
	public bool freneBasiliyorMu = false;
	public float otoHizlanmaDegeri = 0f;
	
	public UILabel lbl_ortaUyari;
	
	public GameObject kazanmaKonfetisi;
	
	public void Start_Baslasin ()
	{
		// The screen is kept awake during play, because touch or tilt driving can go a long time
		// without the touches that would reset the sleep timer.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		kod_OyunMerkezi = GameObject.FindGameObjectWithTag("OyunMerkezi").GetComponent<Kod_OyunMerkezi>();
		kod_BinaBilgi = GameObject.FindGameObjectWithTag("BinaBilgi").GetComponent<Kod_BinaBilgi>();
		kod_SesMerkezi = GameObject.FindGameObjectWithTag("SesMerkezi").GetComponent<Kod_SesMerkezi>();
		arabamiz = GameObject.FindGameObjectWithTag("oyuncu");
		// The helicopter object has no VehicleParent, gearbox, motor or stunt detector. Only the
		// camera anchor name differs for it.
		if(kod_OyunMerkezi.oyunTuru != Kod_OyunMerkezi.OyunTuru.Helikopterle)
		{
			kod_Araba_GercekveYapay = arabamiz.GetComponent<VehicleParent>();
			kameraTakipNesnesi = arabamiz.transform.Find("araba kamera icin");
			gearbox = arabamiz.GetComponentInChildren<GearboxTransmission>();
			engine = arabamiz.GetComponentInChildren<GasMotor>();
			stuntDetect = arabamiz.GetComponent<StuntDetect>();
		}
		else
		{ 
			kameraTakipNesnesi = arabamiz.transform.Find("heli kamera icin");
		}
	}
	void Update() 
	{
		//Eger oyun oynaniyor durumundaysa
		if(kod_OyunMerkezi.oyunDurumu == Kod_OyunMerkezi.OyunDurumu.Oynaniyor)
		{
		
			//##############BÝNA BÝLGÝ ARAYUZÜ###################
			if(kod_OyunMerkezi.oyunTipi == Kod_OyunMerkezi.OyunTipi.Serbest)
			{
				//Eðer bina bilgisi gösterilebilirse ve bina bilgi paneli açýlmamýþsa
				if(binaBilgigorulebilirMi == true && binaBilgiAcikMi == false)
				{
					NGUITools.SetActive(panel_BinaBilgiAcar,true);
				}
				//Eðer baktýðýmýz gökdelen yoksa
				else
				{
					NGUITools.SetActive(panel_BinaBilgiAcar,false);
				}
				
				if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Arabayla)
				{
					// velMag is multiplied by 2.23694, which turns metres per second into miles
					// per hour. For example, 20 m/s becomes 44.74 and the label shows "45".
					lbl_hiz.text = (kod_Araba_GercekveYapay.velMag * 2.23694f).ToString("0");

					// The check against maxBoost keeps the slider from dividing by zero when the
					// engine has no boost.
					if(engine.maxBoost > 0)
						nitroSlider.value = engine.boost/engine.maxBoost;

					if(accelerometreAktifMi == true)
					{
						float horzInput = Mathf.Clamp(Input.acceleration.x, -1.0f, 1.0f);
						kod_Araba_GercekveYapay.SetSteer(horzInput);
					}

					if(otomatikHizlaniyormu == true)
					{
						if(freneBasiliyorMu == false)
						{
							// The automatic throttle climbs toward 1 by Time.deltaTime each frame,
							// so it goes from 0 to full in about one second of game time. Braking
							// sends 0 to the car but leaves otoHizlanmaDegeri as it was, so after
							// the brake is released the throttle picks up from that held value.
							otoHizlanmaDegeri = Mathf.MoveTowards(otoHizlanmaDegeri,1f,Time.deltaTime);
							kod_Araba_GercekveYapay.SetAccel(otoHizlanmaDegeri);
						}
						else
						{
							kod_Araba_GercekveYapay.SetAccel(0f);
						}
					}
				}

			}
			else
			{
				//Eðer sayac aktifse eðer ayarlanmýþsa
				if(sayacAktiflessinMi == true)
				{
					//Sayaç geri sayýyorsa
					if(sayaciArtiriyorMuyuz == false)
					{
						//Kalan Süreden zaman düþürlür
						kalanSure -= Time.deltaTime;

						// The low-time warning is re-armed only when the remaining time rises back
						// above 5 seconds, for example after SayacsureMiktariDegistir adds time.
						// This lets it show again on a later drop.
						if(kalanSure > 5 && sayacUyariGosterdiMi == true)
						{
						//Süre ikaz bayraðýný kaldýrýyoruz
							sayacUyariGosterdiMi = false;
						}
						//Eðer süremiz 5 sn deðerinin altýna indiyse ve daha önce ikazý bir kez yapmadýysak
						if(kalanSure < 5 && sayacUyariGosterdiMi == false)
						{
							StartCoroutine(Uyarisayaci(Localization.Get("sureBitiyor"),1));
							sayacUyariGosterdiMi = true;
						}

						//Eðer kalan süremiz ustsayýdan küçükse
						if(kalanSure < sayacUstSayisi)
						{
							//Oyunu bitiriyoruz
							kod_OyunMerkezi.OyunBitirilsin(false,2,string.Empty);
						}

						lbl_kalanSure.text = kalanSure.ToString("0.0");
					}
					else
					{
						kalanSure += Time.deltaTime;

						// In count-up mode sayacUstSayisi is the upper limit instead, and passing
						// it ends the game the same way.
						if(kalanSure > sayacUstSayisi)
						{
							kod_OyunMerkezi.OyunBitirilsin(false,2,string.Empty);
						}

						lbl_kalanSure.text = kalanSure.ToString("0.0");
					}
				}
				
				// This is the same m/s to mph readout as in free mode. It needs
				// kod_Araba_GercekveYapay and engine, which are only set for modes other than
				// Helikopterle.
				lbl_hiz.text = (kod_Araba_GercekveYapay.velMag * 2.23694f).ToString("0");
				if(engine.maxBoost > 0)
					nitroSlider.value = engine.boost/engine.maxBoost;

				if(turAtmaOyunuMuBu == true)
					lbl_tur.text = kod_Araba_GercekveYapay.gecilenLapSayisi.ToString() + "/" + kod_OyunMerkezi.oyunLapSayisi.ToString();
				if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.BinaBulma)
					lbl_binayaUzaklik.text = Vector3.Distance(kod_Araba_GercekveYapay.transform.position,kod_OyunMerkezi.hedefBina.transform.position).ToString("0.0") + "m";

				if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Kaydirma && kaymaYeterliMi == false)
				{
					lbl_kaydirmaPuani.text = stuntDetect.score.ToString("0") + " / " + kaymaGerekSayisi;
					//Eðer ki dönme anlýk puanýmýz gözüktü ise ekranda gösteriyoruz
					lbl_kaydirmaAnlikPuani.text = stuntDetect.driftScore.ToString("0.0") == "0.0" ? " " : ("+ " + stuntDetect.driftScore.ToString("0.0"));
					// The fill is the fraction of the required drift score reached so far. For
					// example, 450 out of 900 gives 0.5.
					kaydirmaDolumSlider.value = stuntDetect.score / kaymaGerekSayisi;
					// Once the target is reached, kaymaYeterliMi stops this whole block from
					// running again. The "tamam" message then stays on the label.
					if(kaymaGerekSayisi <= stuntDetect.score)
					{
						string messageText = Localization.Get("tamam");
						lbl_kaydirmaPuani.text = messageText;
						StartCoroutine(Uyarisayaci(messageText,0));
						lbl_kaydirmaAnlikPuani.text = " ";
						kaymaYeterliMi = true;
					}	
				} 

				if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Vitesli)
				{
					// The gear fill is the engine's target pitch divided by its pitch range.
					// VitesYukseltmeSonucMesaji later reads this value to judge the shift timing.
					vitesDolumSlider.value = engine.targetPitch / (engine.maxPitch - engine.minPitch);
					if(gearbox)
					{
						// Gear indices map as 0 = R, 1 = N, and any n from 2 up shows n-1. For
						// example, currentGear 3 shows "2".
						lbl_vitesSimdiki.text = (gearbox.currentGear == 0) ? "R" : (gearbox.currentGear == 1) ? "N" :(gearbox.currentGear-1).ToString();	
					}
					// The shift-up button is shown only while the gearbox allows a shift.
					// VitesYukselt clears that flag again after each shift.
					if(gearbox.vitesDegistirilebilirMi == true)
					{
						VitesKullanilacak();
					}
				}

				if(accelerometreAktifMi == true)
				{
					float horzInput = Mathf.Clamp(Input.acceleration.x, -1.0f, 1.0f);
					kod_Araba_GercekveYapay.SetSteer(horzInput);
				}

				if(otomatikHizlaniyormu == true)
				{
					if(freneBasiliyorMu == false)
					{
						otoHizlanmaDegeri = Mathf.MoveTowards(otoHizlanmaDegeri,1f,Time.deltaTime);
						kod_Araba_GercekveYapay.SetAccel(otoHizlanmaDegeri);
					}
					else
					{
						kod_Araba_GercekveYapay.SetAccel(0f);
					}
				}
			}
		}
		//Eðer oyun hazýrlandý ise ve henüz start çalýþmadýysa
		else if(startCalistiMi == false && kod_OyunMerkezi.oyunDurumu == Kod_OyunMerkezi.OyunDurumu.Hazirlandi)
		{
			startCalistiMi = true;
			//Eðer oyun yarýþ ise
			if(kod_OyunMerkezi.oyunTipi == Kod_OyunMerkezi.OyunTipi.Yaris)
			{
				if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.TurAtma)
				{
					turAtmaOyunuMuBu = true;
					lbl_tur.text = kod_Araba_GercekveYapay.gecilenLapSayisi.ToString() + "/" + kod_OyunMerkezi.oyunLapSayisi.ToString();
				}
				// Race modes stay out of Oynaniyor until YarisBaslatmaSayaci switches the state
				// when the countdown reaches "1". Other modes start playing at once.
				StartCoroutine(YarisBaslatmaSayaci());
			}
			else
			{
				//Yarýþ baþlatma sayacýný kapatýyoruz
				NGUITools.SetActive(panel_YarisBaslatmaSayaci,false);
				//Oyunu direk oynamaya baþlatýyoruz
				kod_OyunMerkezi.oyunDurumu = Kod_OyunMerkezi.OyunDurumu.Oynaniyor;
			}
		}
		//Eðer oyun bittiyse ve henüz ekran'a bitmiþ halini vermediyse
		else if(bittiCalistiMi == false && kod_OyunMerkezi.oyunDurumu == Kod_OyunMerkezi.OyunDurumu.OyunBitti)
		{
			// The flag is set before the end-of-game work so that OyunBittiIslemleri, which adds
			// points and money to PlayerPrefs, runs only once per game.
			bittiCalistiMi = true;
			OyunBittiIslemleri();
		}
		
		
	}

	IEnumerator YarisBaslatmaSayaci()
	{
		if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.BinaBulma )
		{
			//Yarýþ baþlatma sayacýna PANEL_BOÞ
			spt_yarisBaslaArka.spriteName = "bos2";
			//2 saniye bekle ve hedef peþinde koþ
			yield return new WaitForSeconds(2);
			Camera.main.GetComponent<OrbitCamera>().enabled = false;
			Camera.main.GetComponent<CameraControl>().enabled = true;
		}
		else if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Sureli || kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Kaydirma)
		{
			Camera.main.GetComponent<OrbitCamera>().enabled = false;
			//Yarýþ baþlatma sayacýmýz PANEL_BOÞ
			spt_yarisBaslaArka.spriteName = "bos2";
			Transform yolGrubu = GameObject.FindGameObjectWithTag("gidYolGrubu").transform;
			// The intro camera flies from the first to the last child of the road group, 25 units
			// above each. The group must have at least one child.
			Vector3 baslangic = yolGrubu.GetChild(0).position + new Vector3(0,25,0);
			Vector3 bitis = yolGrubu.GetChild(yolGrubu.childCount - 1).position + new Vector3(0,25,0);
			Camera.main.transform.position = baslangic;
			Camera.main.transform.LookAt(bitis);
			
			yield return new WaitForSeconds(0.1f);
			// The camera is moved 0.1 s after being placed and aimed, and the move takes 3 s. The
			// wait that follows matches it, so CameraControl takes over only when the fly-through
			// ends.
			TweenPosition.Begin(Camera.main.gameObject,3,bitis);

			yield return new WaitForSeconds(3);
			Camera.main.GetComponent<CameraControl>().enabled = true;
		}
		//Eðer yarýþ araba ve helikopter ile oynanýyorsa
		else
		{
			// Race modes not handled above get a slow orbit around the spawn point for 3 seconds
			// before the follow camera is turned back on.
			Transform istenenDogmaNoktasi = kod_OyunMerkezi.istenenDogmaNokPos;
			//Kamera ayarlarýný yapýyoruz
			Camera.main.GetComponent<OrbitCamera>().target = istenenDogmaNoktasi;
			Camera.main.GetComponent<OrbitCamera>().distanceMin = 5;
			Camera.main.GetComponent<OrbitCamera>().distance = 5;
			Camera.main.GetComponent<OrbitCamera>().yMinLimit = 15;
			Camera.main.GetComponent<OrbitCamera>().autoRotateSpeed = 5;
			Camera.main.GetComponent<CameraControl>().enabled = false;
			Camera.main.GetComponent<OrbitCamera>().enabled = true;
			//Yarýþ baþlatma sayacýmýz PANEL_BOÞ
			spt_yarisBaslaArka.spriteName = "bos2";
			yield return new WaitForSeconds(3);
			Camera.main.GetComponent<OrbitCamera>().enabled = false;
			Camera.main.GetComponent<CameraControl>().enabled = true;
		}
		yield return new WaitForSeconds(1);
		//Yarýþ baþlatma sayacýmýz 3
		spt_yarisBaslaArka.spriteName = "Gerisayim3";
		kod_SesMerkezi.IstenenSesiCalistir(3);
		yield return new WaitForSeconds(1);
		//Yarýþ baþlatma sayacýmýz 2
		spt_yarisBaslaArka.spriteName = "Gerisayim2";
		kod_SesMerkezi.IstenenSesiCalistir(3);
		yield return new WaitForSeconds(1);
		//Yarýþ baþlatma sayacýmýz 1
		spt_yarisBaslaArka.spriteName = "Gerisayim1";
		kod_SesMerkezi.IstenenSesiCalistir(4);
		StartCoroutine(Uyarisayaci("Başla",0));
		// Play begins at the same moment "1" and "Başla" appear. The countdown panel is hidden one
		// second later, while the race is already running.
		kod_OyunMerkezi.oyunDurumu = Kod_OyunMerkezi.OyunDurumu.Oynaniyor;
		yield return new WaitForSeconds(1);
		//Yarýþ baþlatma sayacýmýz PANEL_BOÞ
		NGUITools.SetActive(panel_YarisBaslatmaSayaci,false);		
	}

	void OyunBittiIslemleri()
	{
		//Ekrandaki unusurlarý kapatýyoruz
		NGUITools.SetActive(panel_Durdur,false);
		NGUITools.SetActive(panel_Nitro,false);
		
		NGUITools.SetActive(panel_Respawn_Butonu,false);
		
		NGUITools.SetActive(secilmisKontrolTuru,false);
		
		NGUITools.SetActive(panel_Gaz_Butonu,false);
		NGUITools.SetActive(panel_Fren_Butonu,false);
		
		lbl_SonucYazi.text = kod_OyunMerkezi.oyunuKazandikMi == true? Localization.Get("kazan") : Localization.Get("kaybet");
		
		//Diðer oyun modlarýnda farklý iþlemler yapýlacaðý için oyun tipine göre switch ims kullanýyoruz
		switch(kod_OyunMerkezi.oyunTuru)
		{
			case Kod_OyunMerkezi.OyunTuru.TurAtma:
				//Ekrandaki hereyi kapatýyoruz turdan baþka
				NGUITools.SetActive(panel_hizGostergesi,false);
				NGUITools.SetActive(panel_siraGostergesi,false);
				NGUITools.SetActive(panel_turGostergesi,false);
				
				//Sonuç ekranýný düzenliyoruz
				SiralamaListesiDuzenle();
				
				//Kaz)nýlan Puan ve miktarý  ekranda gösteriyoruz
				int turAtmaPuani = kod_Araba_GercekveYapay.arabaPuani + ((kod_OyunMerkezi.olusturulanTumArabalarListesi.Count - kod_OyunMerkezi.oyuncuKacinciSirada + 1) * puanCarpani);
				// Rewards are doubled when the "2xSatinAlindiMi" preference is 1. Any other value,
				// including a missing key, leaves them unchanged.
				turAtmaPuani *= PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
				// The earned amount is added to the running total stored in PlayerPrefs, so the
				// saved total grows across games.
				PlayerPrefs.SetInt("Miktar_Puan",PlayerPrefs.GetInt("Miktar_Puan",0) + turAtmaPuani);
				lbl_puan.text = turAtmaPuani.ToString();
				
				//Ayný miktar önce bölüm sonusundaki - killediðimiz arabaya daðýt o miktarý topladýðýmýz için 18 bölümde belirli bir miktar parayý alacaðýz
				int turAtmaPara = (PlayerPrefs.GetInt("Secilen_bolumOdulu") / kod_OyunMerkezi.oyuncuKacinciSirada) ;
				turAtmaPara += kod_Araba_GercekveYapay.arabaParasi;
				turAtmaPara *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
				PlayerPrefs.SetInt("Miktar_Para",PlayerPrefs.GetInt("Miktar_Para",0) + turAtmaPara);
				lbl_para.text = turAtmaPara.ToString();
				
				NGUITools.SetActive(panel_BittiSiraListesi,true);
				NGUITools.SetActive(panel_BittiPuanlama,true);
				NGUITools.SetActive(panel_BittiButonlari,true);
				
				
			break;
			case Kod_OyunMerkezi.OyunTuru.Vitesli:
				//Ekrandaki hereyi kapatýyoruz vites haricinde
				NGUITools.SetActive(panel_hizGostergesi,false);
				NGUITools.SetActive(panel_siraGostergesi,false);
				NGUITools.SetActive(panel_VitesGostergeleri,false);
				NGUITools.SetActive(panel_VitesArtir,false);
				
				//Sonuç ekranýný düzenliyoruz
				SiralamaListesiDuzenle();
				
				//Kazanýlan Puan ve miktarý  ekranda gösteriyoruz
				int vitesliPuan = kod_Araba_GercekveYapay.arabaPuani + ((kod_OyunMerkezi.olusturulanTumArabalarListesi.Count - kod_OyunMerkezi.oyuncuKacinciSirada + 1) * puanCarpani);
				vitesliPuan *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
				PlayerPrefs.SetInt("Miktar_Puan",PlayerPrefs.GetInt("Miktar_Puan",0) + vitesliPuan);
				lbl_puan.text = vitesliPuan.ToString();
				
				//Önce bölüm sonusundaki - killediðimiz arabaya daðýt o miktarý topladýðýmýz için 18 bölümde belirli bir miktar parayý alacaðýz
				int vitesliPara = (PlayerPrefs.GetInt("Secilen_bolumOdulu") / kod_OyunMerkezi.oyuncuKacinciSirada) ;
				vitesliPara += kod_Araba_GercekveYapay.arabaParasi;
				vitesliPara *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
				PlayerPrefs.SetInt("Miktar_Para",PlayerPrefs.GetInt("Miktar_Para",0) + vitesliPara);
				lbl_para.text = vitesliPara.ToString();
				
				NGUITools.SetActive(panel_BittiSiraListesi,true);
				NGUITools.SetActive(panel_BittiPuanlama,true);
				NGUITools.SetActive(panel_BittiButonlari,true);
			break;
			case Kod_OyunMerkezi.OyunTuru.Sureli:
				//Ekrandaki hereyi kapatýyoruz sayaç vs. haricinde
				NGUITools.SetActive(panel_hizGostergesi,false);
				NGUITools.SetActive(panel_Sayac,false);
				
				//Kazanýlan Puan ve miktarý  ekranda gösteriyoruz
				int sureliPuan = kod_Araba_GercekveYapay.arabaPuani + (Mathf.RoundToInt(kalanSure) * kalanSureCarpani);
				sureliPuan *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
				PlayerPrefs.SetInt("Miktar_Puan",PlayerPrefs.GetInt("Miktar_Puan",0) + sureliPuan);
				lbl_puan.text = sureliPuan.ToString();
				
				int sureliPara = 0;
				//Eðer oyunu kazandýysak verilen parayý göstereceðiz eðer kazanamadýysak 0 göstereceðiz
				if(kod_OyunMerkezi.oyunuKazandikMi)
				{
					sureliPara = kod_Araba_GercekveYapay.arabaParasi + (PlayerPrefs.GetInt("Secilen_bolumOdulu"));
					sureliPara *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
					PlayerPrefs.SetInt("Miktar_Para",PlayerPrefs.GetInt("Miktar_Para",0) + sureliPara);
				}
				lbl_para.text = sureliPara.ToString();

				NGUITools.SetActive(panel_BittiPuanlama,true);
				NGUITools.SetActive(panel_BittiButonlari,true);
				
			break;
			case Kod_OyunMerkezi.OyunTuru.BinaBulma:

				//Ekrandaki hereyi kapatýyoruz sayaç vs. haricinde
				NGUITools.SetActive(panel_hizGostergesi,false);
				NGUITools.SetActive(panel_Sayac,false);
				
				NGUITools.SetActive(panel_BinaBulma_Gostergeleri,false);
				
				//Kamera üzerindeki binalarý göstergeyi kapatýyoruz
				LegacyRadarArrows legacRadar = Camera.main.GetComponent<LegacyRadarArrows>();
				// The radar arrows on the main camera are turned off so they no longer point at
				// the target building after the game ends.
				legacRadar.enabled = false;

				//Kazanýlan Puan ve miktarý  ekranda gösteriyoruz
				int binaBulmaPuani = kod_Araba_GercekveYapay.arabaPuani + (Mathf.RoundToInt(kalanSure) * kalanSureCarpani);
				binaBulmaPuani *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
				PlayerPrefs.SetInt("Miktar_Puan",PlayerPrefs.GetInt("Miktar_Puan",0) + binaBulmaPuani);
				lbl_puan.text = binaBulmaPuani.ToString();
				
				int binaBulmaPara = 0;
				//Eðer oyunu kazandýysak verilen parayý göstereceðiz eðer kazanamadýysak 0 göstereceðiz
				if(kod_OyunMerkezi.oyunuKazandikMi)
				{
					binaBulmaPara = kod_Araba_GercekveYapay.arabaParasi +  (PlayerPrefs.GetInt("Secilen_bolumOdulu"));
					binaBulmaPara *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
					PlayerPrefs.SetInt("Miktar_Para",PlayerPrefs.GetInt("Miktar_Para",0) + binaBulmaPara);
				}
				lbl_para.text = binaBulmaPara.ToString();
				
				NGUITools.SetActive(panel_BittiPuanlama,true);
				NGUITools.SetActive(panel_BittiButonlari,true);

			break;
			case Kod_OyunMerkezi.OyunTuru.Kaydirma:
				//Ekrandaki hereyi kapatýyoruz sayaç vs. haricinde
				NGUITools.SetActive(panel_hizGostergesi,false);
				NGUITools.SetActive(panel_Sayac,false);
				
				NGUITools.SetActive(panel_Kaydirma_Gostergeleri,false);

				//Kazanýlan Puan ve miktarý  ekranda gösteriyoruz
				int kaydirmaPuani = kod_Araba_GercekveYapay.arabaPuani + (Mathf.RoundToInt(kalanSure) * kalanSureCarpani);
				kaydirmaPuani *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
				PlayerPrefs.SetInt("Miktar_Puan",PlayerPrefs.GetInt("Miktar_Puan",0) + kaydirmaPuani);
				lbl_puan.text = kaydirmaPuani.ToString();
				
				int kaydirmaPara = 0;
				//Eðer oyunu kazandýysak verilen parayý göstereceðiz eðer kazanamadýysak 0 göstereceðiz
				if(kod_OyunMerkezi.oyunuKazandikMi)
				{
					kaydirmaPara = kod_Araba_GercekveYapay.arabaParasi +  (PlayerPrefs.GetInt("Secilen_bolumOdulu"));
					kaydirmaPara *=  PlayerPrefs.GetInt("2xSatinAlindiMi",0) == 1? 2: 1;
					PlayerPrefs.SetInt("Miktar_Para",PlayerPrefs.GetInt("Miktar_Para",0) + kaydirmaPara );
				}
					
				lbl_para.text = kaydirmaPara.ToString();

				NGUITools.SetActive(panel_BittiPuanlama,true);
				NGUITools.SetActive(panel_BittiButonlari,true);

			break;
		}
	}
	//Durdur Butonuna basýnca
	public void Buton_Durdur ()
	{
		kod_OyunMerkezi.oyunDurumu = Kod_OyunMerkezi.OyunDurumu.Durduruldu;
		// A timeScale of 0 freezes physics, Time.deltaTime-based timers and WaitForSeconds
		// coroutines until Buton_DevamEt sets it back to 1.
		Time.timeScale = 0;
		//Ekranda gösterilen durdur butonunu kapatýyoruz
		NGUITools.SetActive(panel_Durdur,false);
		//Kontrol Tipiyle ilgili arayüzü kapatýyoruz
		if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Helikopterle)
		{
			NGUITools.SetActive(panel_HelikopterKontrol,false);
		}
		else
		{
			NGUITools.SetActive(secilmisKontrolTuru,false);
		}
		//memoryi rahatlatmak icin
		System.GC.Collect();
		//Biz Durdur panelini aktif hale getiriyoruz
		NGUITools.SetActive(panel_DurdurMenusu,true);
	}
	//Oyuna devam etme butonuna basýyoruz
	public void Buton_DevamEt()
	{
		//Biz Durdur panelini kapatýyoruz
		NGUITools.SetActive(panel_DurdurMenusu,false);
		Time.timeScale = 1;
		if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Helikopterle)
		{
			NGUITools.SetActive(panel_HelikopterKontrol,true);
		}
		else
		{
			NGUITools.SetActive(secilmisKontrolTuru,true);
		}
		//Durdur butonunu aktif hale getiriyoruz
		NGUITools.SetActive(panel_Durdur,true);
		kod_OyunMerkezi.oyunDurumu = Kod_OyunMerkezi.OyunDurumu.Oynaniyor;
	}
	//Anasayfaya git butonuna basýyoruz
	public void Buton_AnaSahneyeGit()
	{
		// Time.timeScale carries over between scenes, so it is reset to 1 here. Without this,
		// leaving from the pause menu would load a frozen scene.
		Time.timeScale = 1;
		// This flag tells AnaSahne that the player came back from a game.
		PlayerPrefs.SetInt("OyundanGelindiMi",1);
		SceneManager.LoadScene("AnaSahne");
	}
	//Yeniden Oyna butonuna basýyoruz
	public void Buton_YenidenOyna()
	{
		//memoryi rahatlatmak icin
		System.GC.Collect();
		Time.timeScale = 1;
		// Reloading the active scene by name restarts the same mode. The settings are read again
		// from PlayerPrefs.
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);
	}
	//Araba Respawn butonuna basýyoruz
	public void Buton_Respawn()
	{
		if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Helikopterle)
		{
			Buton_Helikopter_Yenile();
		}
		else
		{
			kod_Araba_GercekveYapay.RespawnEt();
		}
	}
	//Araba El freni butonuna basýyoruz
	public void Buton_ElFreni()
	{
		// The count never goes below 0. The handbrake icon is hidden when the last one is used.
		if(elFreniSayisi > 0)
		{
			elFreniSayisi--;
			if(elFreniSayisi <= 0)
				spt_elFreniResmi.gameObject.SetActive(false);
		}
	}
    //Helikopter ileri butonuna basýyoruz
	public void Buton_Helikopter_Ileri()
	{
		
	}
    //Helikopter geri butonuna basýyoruz
	public void Buton_Helikopter_Geri()
	{
	}
    //Helikopter sola butonuna basýyoruz
	public void Buton_Helikopter_Sola()
	{
	}
    //Helikopter saga butonuna basýyoruz
	public void Buton_Helikopter_Saga()
	{
	}
	//Helikopter yenile butonuna basýyoruz
	public void Buton_Helikopter_Yenile()
	{
		helikopterGazslider.value = 0;
		//Bu oyuncularýn listedeki 1. elemandaki Arabama ait olan Helikopter programýna giriyoruz
		kod_OyunMerkezi.olusturulanTumArabalarListesi[0].GetComponent<Kod_Helikopter>().HelikopterYenile();
	}
	//Bina bilgi paneli açmaya tetikleyen butona basýyoruz
	public void Buton_BinaBilgiAc()
	{
		binaBilgiAcikMi = true;
		//Bina bilgisi oynanýyor durumuna geçtiði için oyun arayüzünü de deðiþtiriyoruz
		kod_OyunMerkezi.oyunDurumu = Kod_OyunMerkezi.OyunDurumu.BinaOkunuyor;
		if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Helikopterle)
		{
			NGUITools.SetActive(panel_HelikopterKontrol,false);
			NGUITools.SetActive(panel_Respawn_Butonu,false);
		}
		else
		{
			NGUITools.SetActive(secilmisKontrolTuru,false);
			// With keyboard control the throttle and brake buttons were never shown, so they are
			// left alone here and again when the panel closes.
			if(PlayerPrefs.GetString("KontrolTuruAyari") != "Klavye")
			{
				NGUITools.SetActive(panel_Gaz_Butonu,false);
				NGUITools.SetActive(panel_Fren_Butonu,false);
			}
			NGUITools.SetActive(panel_Nitro,false);
			NGUITools.SetActive(panel_hizGostergesi,false);
			NGUITools.SetActive(panel_Respawn_Butonu,false);
			
		}
		NGUITools.SetActive(panel_BinaBilgiAcar,false);
		StopCoroutine("BilgiPaneliKapat");
		NGUITools.SetActive(panel_BinaBilgiGoruntule,true);

		// Only Türkçe, English and Français are handled. With any other language,
		// binaGelenBilgiler keeps whatever it held before.
		if(Localization.language == "Türkçe")
		{
			//binadaki bilgi ekran'a yazýyoruz
			binaGelenBilgiler = kod_BinaBilgi.BinaBilgileriDondur_Turkce(dokundugumuzBinaNo);
		}
		else if(Localization.language == "English")
		{
			binaGelenBilgiler = kod_BinaBilgi.BinaBilgileriDondur_English(dokundugumuzBinaNo);
		}
		else if(Localization.language == "Français")
		{
			binaGelenBilgiler = kod_BinaBilgi.BinaBilgileriDondur_Francais(dokundugumuzBinaNo);
		}
		
		// The returned list is read as [0] = title and [1] = description, so it must hold at least
		// two entries.
		binaBilgi_baslik.text = binaGelenBilgiler[0];
		binaBilgi_aciklama.text = binaGelenBilgiler[1];
		
		// The info body slides to x 430 over 0.3 s. Buton_BinaBilgiGeriye slides it back to x 800.
		TweenPosition.Begin(binaBilgiArkaGovde,0.3f, new Vector3(430f, binaBilgiArkaGovde.transform.position.y, binaBilgiArkaGovde.transform.position.z ));
		
		//Kameranýn odaðýný dokunduðumuz binanýn transformu yapýyoruz
		Camera.main.GetComponent<OrbitCamera>().target = dokundugumuzBina;
		Camera.main.GetComponent<CameraControl>().enabled = false;
		Camera.main.GetComponent<OrbitCamera>().enabled = true;
		
	}
	//Bina bilgi panelini kapatmaya çalýþtýðýmýzda kullandýðýmýz fonksiyon
	public void Buton_BinaBilgiGeriye()
	{
		binaBilgiAcikMi = false;
		//Arka gövdeyi eski yerine kaydýrýyoruz
		TweenPosition.Begin(binaBilgiArkaGovde,0.3f, new Vector3(800, binaBilgiArkaGovde.transform.position.y, binaBilgiArkaGovde.transform.position.z ));
		if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Helikopterle)
		{
			NGUITools.SetActive(panel_HelikopterKontrol,true);
			NGUITools.SetActive(panel_Respawn_Butonu,true);
		}
		else
		{
			NGUITools.SetActive(secilmisKontrolTuru,true);
			if(PlayerPrefs.GetString("KontrolTuruAyari") != "Klavye")
			{
				NGUITools.SetActive(panel_Gaz_Butonu,true);
				NGUITools.SetActive(panel_Fren_Butonu,true);
			}
			NGUITools.SetActive(panel_Nitro,true);
			NGUITools.SetActive(panel_hizGostergesi,true);
			NGUITools.SetActive(panel_Respawn_Butonu,true);
		}
		
		Camera.main.GetComponent<OrbitCamera>().enabled = false;
		Camera.main.GetComponent<CameraControl>().enabled = true;
		//Bina bilgisi bakýlmasý bittiði için oyunu oynanýyor durumuna tekrar atýyoruz
		kod_OyunMerkezi.oyunDurumu = Kod_OyunMerkezi.OyunDurumu.Oynaniyor;
		
		StopCoroutine("BilgiPaneliKapat");
		// The display panel is turned off only after 0.3 s, the same length as the slide-out
		// tween, so it disappears once it has moved off-screen.
		StartCoroutine("BilgiPaneliKapat");
	}

	IEnumerator BilgiPaneliKapat()
	{
		yield return new WaitForSeconds(0.3f);
		NGUITools.SetActive(panel_BinaBilgiGoruntule,false);
	}
	//Vites kullanýlabilir mi true yapýyoruz
	public void VitesKullanilsin()
	{
		// The gear label starts at "1", which in the gearbox index means currentGear 2.
		kod_Araba_GercekveYapay.VitesDegistirilebilirMi = true;
		//0=R 1=N 2=1 3=2 4=3 5=4 6=5 
		if(gearbox)
		{
			lbl_vitesSimdiki.text = "1";
		}
	}
	//Vites panelini kullanýlabilir hala getiriyoruz
	public void VitesKullanilacak()
	{
		NGUITools.SetActive(panel_VitesArtir,true);
	}
	//Vites artýrým butonuna basýyoruz
	public void VitesYukselt()
	{
		NGUITools.SetActive(panel_VitesArtir,false);
		gearbox.Shift(1);
		gearbox.vitesDegistirilebilirMi = false;

		StopCoroutine("VitesYukseltmeSonucMesaji");
		StartCoroutine ("VitesYukseltmeSonucMesaji");
	}

	IEnumerator VitesYukseltmeSonucMesaji( )
	{
		lbl_vitesDegistirmeMesaji.text = " ";
		int sonuc= 0; 
		// Shift timing is judged from the gear fill. Below 0.6 counts as early, strictly between
		// 0.6 and 0.9 as on time, and above 0.9 as late. A value of exactly 0.6 or 0.9 matches no
		// branch and is treated as early.
		if(vitesDolumSlider.value < 0.6f)
		{
			sonuc = 0;
		}
		else if(vitesDolumSlider.value > 0.6f && vitesDolumSlider.value < 0.9f)
		{
			sonuc = 1;
		}
		else if(vitesDolumSlider.value > 0.9f)
		{ 
			sonuc = 2;
		}
		
		// Languages other than the three listed leave the message blank. The message is then
		// cleared one second later anyway.
		switch (Localization.language)
        {
            case "Türkçe":
                switch (sonuc)
				{
					case 0:
						lbl_vitesDegistirmeMesaji.text = "Erken!";
					break;
					case 1:
						lbl_vitesDegistirmeMesaji.text = "Tam Zamanında!";
					break;
					case 2:
						lbl_vitesDegistirmeMesaji.text = "Geç!";
					break;
				}
                break;
            case "English":
                  switch (sonuc)
				{
					case 0:
						lbl_vitesDegistirmeMesaji.text = "Early!";
					break;
					case 1:
						lbl_vitesDegistirmeMesaji.text = "Just in Time!";
					break;
					case 2:
						lbl_vitesDegistirmeMesaji.text = "Late!";
					break;
				}
                break;
            case "Français":
                   switch (sonuc)
				{
					case 0:
						lbl_vitesDegistirmeMesaji.text = "Le Erken!";
					break;
					case 1:
						lbl_vitesDegistirmeMesaji.text = "Le Tam Zamanında!";
					break;
					case 2:
						lbl_vitesDegistirmeMesaji.text = "Le Geç!";
					break;
				}
                break;
            default:
                break;
        }
		
		yield return new WaitForSeconds(1);
		lbl_vitesDegistirmeMesaji.text = " ";
		
	}

	//Vites azaltý butonuna basýyoruz
	public void VitesAlcalt()
	{
		// Shifting down has no timing check and does not hide the shift-up panel.
		gearbox.Shift(-1);

		//0=R 1=N 2=1 3=2 4=3 5=4 6=5 
		if(gearbox)
		{
			lbl_vitesSimdiki.text = (gearbox.currentGear == 0) ? "R" : (gearbox.currentGear == 1) ? "N" :(gearbox.currentGear-1).ToString();
		}
	}
	//vitesli oyun nitro butonu
	public void Buton_VitesliNitro()
	{
		// The count never goes below 0. The nitro icon is hidden when the last charge is used.
		if(nitroSayisi > 0)
		{
			nitroSayisi--;
			if(nitroSayisi <= 0)
				spt_nitroResmi.gameObject.SetActive(false);
			
		}
	}
	public void VitesTusunuPasifle()
	{
		//Vites tuþunu kapayadýklayee kapatýyoruz yoksa çalýþmaya devam ediyor
		NGUITools.SetActive(panel_VitesArtir,false);
	}
	//Kamera konumunu deðiþtiren buton
	public void Buton_KameraDegistir()
	{
		//Eðer kameraKonumNo eðer ona ait çocuklardan birine gidebiliyorsa
		if(kameraKonumNo + 1 < kameraTakipNesnesi.childCount)
		{
			kameraKonumNo++;
		}	
		else 
		{
			kameraKonumNo = 0;
		}
		//Eðer oyun tipimiz helikopterle deðilse
		if(kod_OyunMerkezi.oyunTuru != Kod_OyunMerkezi.OyunTuru.Helikopterle)
		{
			// Cars use CameraControl.target, while the helicopter camera uses Kod_Kamera.car. The
			// anchor itself was picked in Start_Baslasin by mode.
			Camera.main.gameObject.GetComponent<CameraControl>().target = kameraTakipNesnesi.GetChild(kameraKonumNo);
		}
		else
		{
			Camera.main.gameObject.GetComponent<Kod_Kamera>().car = kameraTakipNesnesi.GetChild(kameraKonumNo);
		}		
	}
	//Sayacı baslangic'tan geri saydırıyoruz; bitis'in altına inince oyun biter
	public void SayacGeri(int baslangic,int bitis)
	{
		kalanSure = baslangic;
		sayacUstSayisi = bitis;
		sayaciArtiriyorMuyuz = false;
		sayacAktiflessinMi = true;
	}
	
	//Sayacı baslangic'tan ileri saydırıyoruz; bitis'i geçince oyun biter
	public void SayacIleri(int baslangic,int bitis)
	{
		kalanSure = baslangic;
		sayacUstSayisi = bitis;
		sayaciArtiriyorMuyuz = true;
		sayacAktiflessinMi = true;
	}
	//Kalan süreyi artýrma veya azaltma iþlemi için kullandýðýmýz fonksiyon
	public void SayacsureMiktariDegistir(bool artirilacakMi,float miktar)
	{
		if(artirilacakMi)
		{
			// Adding time pushes kalanSure back above 5 s, which re-arms the low-time warning in
			// Update.
			kalanSure += miktar;
		}
		else
		{
			kalanSure -= miktar;
		}
	}
	
	//Arayüz'ü kullanýcýnýn verdiði ayarlara göre þekillendirdiðimiz fonksiyon
	public void ArayuzuDuzenle ()
	{
		

		// Start_Baslasin is not Unity's Start, so it runs only from here. All the references it
		// finds must exist before the switches below use them.
		Start_Baslasin();
		//Oyuncunun seçmiþ olduðu Kontrol panelini ön'e getiriyoruz
		switch (PlayerPrefs.GetString("KontrolTuruAyari"))
		{
			case "Butonlar":
				NGUITools.SetActive(panel_ArabaKontrol_Butonlar,true);
				secilmisKontrolTuru = panel_ArabaKontrol_Butonlar;
			break;
			case "Direksiyon":
				NGUITools.SetActive(panel_ArabaKontrol_Direksiyon,true);
				secilmisKontrolTuru = panel_ArabaKontrol_Direksiyon;
			break;
			case "Accelerometer":
				accelerometreAktifMi = true;
			break;
			case "Klavye":
				// The car input component is switched on only when not flying, because the
				// helicopter object is not set up with BasicInput here.
				if(PlayerPrefs.GetString("SecilenOyunTuru") != "Helikopterle")
					arabamiz.GetComponent<BasicInput>().enabled = true;
				
				NGUITools.SetActive(panel_Gaz_Butonu,false);
				NGUITools.SetActive(panel_Fren_Butonu,false);

			break;
		}

		switch(PlayerPrefs.GetString("HizlanmaTuruAyari"))
		{
			case "Gaz Pedalı":
				NGUITools.SetActive(panel_Gaz_Butonu,true);
			break;
			case "Otomatik":
				otomatikHizlaniyormu = true;
			break;
			case "Klavye":
				NGUITools.SetActive(panel_Gaz_Butonu,false);
			break;
		}
		
		//Oyuncunun seçmiþ olduðu oyun moduna göre gösterge panelini ön'e getirme ve silme iþlemlerini gerçekleþtiriyoruz
		switch (PlayerPrefs.GetString("SecilenOyunTuru"))
		{
			case "Arabayla":
				Destroy(panel_turGostergesi);
				Destroy(panel_siraGostergesi);
				Destroy(panel_VitesArtir);
				Destroy(panel_VitesGostergeleri);
				Destroy(panel_Kaydirma_Gostergeleri);
				Destroy(panel_Sayac);
				Destroy(panel_BittiPuanlama);
				Destroy(panel_BittiSiraListesi);
				Destroy(panel_BittiButonlari);
				Destroy(panel_BinaBulma_Gostergeleri);
				Destroy(panel_HelikopterKontrol);
				Destroy(panel_YarisBaslatmaSayaci);
				Destroy(panel_OrtaUyari);
				Destroy(kazanmaKonfetisi);


			break;
			case "Helikopterle":

				Destroy(panel_Fren_Butonu);
				Destroy(panel_Gaz_Butonu);
					
				Destroy(panel_ArabaKontrol_Direksiyon);
				Destroy(panel_ArabaKontrol_Butonlar);
				Destroy(panel_Nitro);
				Destroy(panel_Sayac);
				Destroy(panel_hizGostergesi);
				Destroy(panel_turGostergesi);
				Destroy(panel_siraGostergesi);
				Destroy(panel_VitesArtir);
				Destroy(panel_VitesGostergeleri);
				Destroy(panel_Kaydirma_Gostergeleri);
				Destroy(panel_BinaBulma_Gostergeleri);
				Destroy(panel_BittiPuanlama);
				Destroy(panel_BittiSiraListesi);
				Destroy(panel_BittiButonlari);
				Destroy(panel_YarisBaslatmaSayaci);
				Destroy(panel_OrtaUyari);
				Destroy(kazanmaKonfetisi);	

				NGUITools.SetActive(panel_HelikopterKontrol,true);

			break;
			case "TurAtma":
				Destroy(panel_VitesArtir);
				Destroy(panel_VitesGostergeleri);
				Destroy(panel_Kaydirma_Gostergeleri);
				Destroy(panel_Sayac);
				Destroy(panel_BinaBulma_Gostergeleri);
				Destroy(panel_BinaBilgiAcar);
				Destroy(panel_BinaBilgiGoruntule);
				Destroy(panel_HelikopterKontrol);
				
				NGUITools.SetActive(panel_siraGostergesi,true);
				NGUITools.SetActive(panel_turGostergesi,true);
			break;
			case "Vitesli":
				Destroy(panel_turGostergesi);
				Destroy(panel_Kaydirma_Gostergeleri);
				Destroy(panel_Sayac);
				Destroy(panel_BinaBulma_Gostergeleri);
				Destroy(panel_BinaBilgiAcar);
				Destroy(panel_BinaBilgiGoruntule);
				Destroy(panel_HelikopterKontrol);
				
				NGUITools.SetActive(panel_siraGostergesi,true);
				NGUITools.SetActive(panel_VitesGostergeleri,true);
				VitesKullanilsin();
			break;
			case "Sureli":
				Destroy(panel_turGostergesi);
				Destroy(panel_siraGostergesi);
				Destroy(panel_VitesArtir);
				Destroy(panel_VitesGostergeleri);
				Destroy(panel_Kaydirma_Gostergeleri);
				Destroy(panel_BinaBulma_Gostergeleri);
				Destroy(panel_BinaBilgiAcar);
				Destroy(panel_BinaBilgiGoruntule);
				Destroy(panel_HelikopterKontrol);
				
				// Timed modes start their countdown from the saved upper count. Read with no
				// default, a missing key gives 0.
				kalanSure = PlayerPrefs.GetFloat("Secilen_sayacUstSayisi");
				NGUITools.SetActive(panel_Sayac,true);
				lbl_kalanSure.text = kalanSure.ToString("0.0");
				sayacAktiflessinMi = true;
			break;
			case "BinaBulma":

				Destroy(panel_turGostergesi);
				Destroy(panel_siraGostergesi);
				Destroy(panel_VitesArtir);
				Destroy(panel_VitesGostergeleri);
				Destroy(panel_Kaydirma_Gostergeleri);
				Destroy(panel_BinaBilgiAcar);
				Destroy(panel_BinaBilgiGoruntule);
				Destroy(panel_HelikopterKontrol);

				// Building-search mode opens with an orbit around the target building.
				// YarisBaslatmaSayaci later switches back to the follow camera.
				Camera.main.GetComponent<OrbitCamera>().target = kod_OyunMerkezi.hedefBina.transform;
				Camera.main.GetComponent<CameraControl>().enabled = false;
				Camera.main.GetComponent<OrbitCamera>().enabled = true;
				Camera.main.GetComponent<OrbitCamera>().yMaxLimit = 25f;

				kalanSure = PlayerPrefs.GetFloat("Secilen_sayacUstSayisi");
				NGUITools.SetActive(panel_Sayac,true);
				NGUITools.SetActive(panel_BinaBulma_Gostergeleri,true);
				lbl_kalanSure.text = kalanSure.ToString("0.0");
				sayacAktiflessinMi = true;
			break;
			case "Kaydirma":

				Destroy(panel_turGostergesi);
				Destroy(panel_siraGostergesi);
				Destroy(panel_VitesArtir);
				Destroy(panel_VitesGostergeleri);
				Destroy(panel_BinaBulma_Gostergeleri);
				Destroy(panel_BinaBilgiAcar);
				Destroy(panel_BinaBilgiGoruntule);
				Destroy(panel_HelikopterKontrol);
				
				// The drift mode's defaults are used when the keys are missing: 5 s of time, 0
				// handbrakes and a target of 999.
				kalanSure = PlayerPrefs.GetFloat("Secilen_sayacUstSayisi",5);
				elFreniSayisi = PlayerPrefs.GetInt("Secilen_elFreniSayisi",0);
				kaymaGerekSayisi = PlayerPrefs.GetInt("Secilen_kaymaSayisi",999);
				NGUITools.SetActive(panel_Sayac,true);
				NGUITools.SetActive(panel_Kaydirma_Gostergeleri,true);
				if(elFreniSayisi <= 0)
				{
					spt_elFreniResmi.gameObject.SetActive(false);
				}
				lbl_kalanSure.text = kalanSure.ToString("0.0");
				sayacAktiflessinMi = true;
			break;
		}
	}

	//Ekrandaki sýralama listesini arabalarýn isimleriyle dolduruyoruz
	public void SiralamaListesiDuzenle()
	{
		List<Transform> siraDegiskeni = kod_OyunMerkezi.olusturulanTumArabalarListesi;
		for (int i = 0; i < siraDegiskeni.Count; i ++)
		{
			// lblListeSiralama needs at least as many labels as there are cars, and each car needs
			// a VehicleParent.
			string arabaAdi = siraDegiskeni[i].GetComponent<VehicleParent>().arabaIsmi;
			lblListeSiralama[i].text = arabaAdi;
		}
	}

	public IEnumerator Uyarisayaci(string uyariYazisi,int uyariRengi)
	{
		// Each warning resets the label to the centre at full opacity. It then drifts 100 units up
		// and fades over 2 s, and its text is cleared after 1 s.
		panel_OrtaUyari.transform.localPosition = Vector3.zero;
		lbl_ortaUyari.alpha = 1;
		// Colour codes are 0 = green, 1 = red and 2 = blue. Any other value keeps the previous
		// colour.
		switch(uyariRengi)
		{
			case 0:
				lbl_ortaUyari.color = Color.green;
			break;
			case 1:
				lbl_ortaUyari.color = Color.red;
			break;
			case 2:
				lbl_ortaUyari.color = Color.blue;
			break;
		}
		lbl_ortaUyari.text = uyariYazisi;

		TweenPosition.Begin(panel_OrtaUyari,2,new Vector3(0,100,0));
		TweenAlpha.Begin(lbl_ortaUyari.gameObject,2,0f);
		
		yield return new WaitForSeconds(1f);
		lbl_ortaUyari.text = " ";
		
	}

	public void Buton_MuzikGuncelle()
	{
		kod_SesMerkezi.MuzikAyarlariniGuncelle();
	}
	public void Buton_SesGuncelle()
	{
		kod_SesMerkezi.SesAyarlariniGuncelle();
	}

}
