/*
 * Keeps the player's saved settings and progress in PlayerPrefs for the main scene. Awake finds
 * the interface component and seeds first-run defaults once. It also tells the interface whether
 * to show the starting panel. AyarlariSifirla later resets vehicle purchases and upgrades, level
 * flags and settings. It reads the vehicle lists from the component found in Awake, so it must not
 * run before Awake.
 */
using System.Collections.Generic;
using UnityEngine;

public class Kod_anaSahne_kontrolcu : MonoBehaviour {

	private Kod_AnasahneGui kod_AnasahneGui;

	List<GameObject> aracIcinListe;
	string aracIsim;

	void Awake(){

		kod_AnasahneGui = GameObject.FindGameObjectWithTag("Arayuz").GetComponent<Kod_AnasahneGui>();

		// The marker key is written at the end of the seeding branch, so every later launch skips
		// the seeding and hides the starting panel.
		if(PlayerPrefs.HasKey("ilkKontrollerYapildi"))	//Eğer daha önce sırfırlanmış ise...
		{
			//Giriş paneli kapat
			kod_AnasahneGui.BaslangicPaneliAyarla(false);
		}
		else{	//Eğer sırfırlanmamış ise 
			//Resetlemesini söylüyoruz..
			PlayerPrefs.SetInt("SesAyari" , 1);
			PlayerPrefs.SetInt("MuzikAyari" , 1);
			PlayerPrefs.SetString("KontrolTuruAyari" , "Butonlar");
			PlayerPrefs.SetString("DilTuruAyari" , "Türkçe");
			PlayerPrefs.SetString("HizlanmaTuruAyari" , "Gaz Pedalı");
			
			// This starting balance matches the floor that AyarlariSifirla restores.
			PlayerPrefs.SetInt("Miktar_Para" , 25000);
			PlayerPrefs.SetInt("Miktar_Puan" , 0);

			PlayerPrefs.SetInt("TumBolumlerSatinAlindiMi" , 0);
			PlayerPrefs.SetInt("TumArabalarSatinAlindiMi" ,0);
			PlayerPrefs.SetInt("2xSatinAlindiMi" , 0);

			PlayerPrefs.SetInt("arabaSecimEkraniAktifMi", 0);

			PlayerPrefs.SetInt("EnSonSecilenIndeks_Helikopter" , 0);

			PlayerPrefs.SetInt("EnSonSecilenIndeks_Araba" , 0);

			PlayerPrefs.SetString("kullaniciAdi", "Oyuncu");

			PlayerPrefs.SetInt("ReklamlarKaldirildiMi", 0);

			kod_AnasahneGui.BaslangicPaneliAyarla(true);
			//Sıfırlandığını gösteriyoruz..
			PlayerPrefs.SetInt("ilkKontrollerYapildi" , 1);
		}//Eğer sırfırlanmamış ise 

	}//Awake 



	public void AyarlariSifirla()
	{
				// Keys are built from each car's arabaIsmi, so two cars with the same name share
				// one set of purchase and upgrade flags.
				aracIcinListe = kod_AnasahneGui.aracListesi_arabalar;

				for(int i=0;i<aracIcinListe.Count;i++)
				{
					aracIsim = aracIcinListe[i].GetComponent<VehicleParent>().arabaIsmi;
					PlayerPrefs.SetInt("AlindiMi_"+aracIsim , 0);
					PlayerPrefs.SetInt("ozellik_guc_"+aracIsim, 1);
					PlayerPrefs.SetInt("ozellik_donus_"+aracIsim, 1);
					PlayerPrefs.SetInt("ozellik_hiz_"+aracIsim, 1);
				}

				aracIcinListe = kod_AnasahneGui.aracListesi_helikopterler;

				for(int i=0;i<aracIcinListe.Count;i++)
				{
					// Helicopters have only a purchase flag to clear; they have no upgrade levels
					// here.
					PlayerPrefs.SetInt("AlindiMi_"+aracIcinListe[i].GetComponent<Kod_Helikopter>().helikopterIsmi , 0);
				}

				
				// These names form the level keys, for example Buton_Sureli_3 and
				// Sureli_3_gecildiMi.
				string[] yarisTurIsimleri = {"TurAtma" , "Sureli", "Vitesli", "Kaydirma" ,"BinaBulma"};
			
				// Five race types with ten levels each give 50 button flags and 50 passed flags.
				for(int i=0; i<yarisTurIsimleri.Length; i++)
				{
					for(int j=1; j<=10; j++)
					{
						PlayerPrefs.SetInt("Buton_" + yarisTurIsimleri[i] + "_" + j.ToString() , 0);
						//Bölüm geçtiyse...
						PlayerPrefs.SetInt (yarisTurIsimleri[i] + "_" + j.ToString() +"_gecildiMi", 0);
					
					}//for
				}//for

				// Language, the purchase flags for all levels, all cars and 2x, and the ad-removal
				// flag are left as they are.
				PlayerPrefs.SetInt("SonSecilenYarisTuru" , 4);
				PlayerPrefs.SetInt("SesAyari" , 1);
				PlayerPrefs.SetInt("MuzikAyari" , 1);
				PlayerPrefs.SetString("KontrolTuruAyari" , "Butonlar");
				PlayerPrefs.SetString("HizlanmaTuruAyari" , "Gaz Pedalı");
				
				// Money is only ever raised: a balance of 40000 stays, while 10000 becomes 25000
				// and the three money labels are set to match.
				if(PlayerPrefs.GetInt("Miktar_Para") < 25000)
				{
					PlayerPrefs.SetInt("Miktar_Para" , 25000);

					kod_AnasahneGui.lbl_paraMiktari_market.text = "25000";
					kod_AnasahneGui.lbl_paraMiktari_harita.text = "25000";
					kod_AnasahneGui.lbl_paraMiktari_aracSecim.text = "25000";
				}
				
				PlayerPrefs.SetInt("Miktar_Puan" , 0);

				PlayerPrefs.SetInt("arabaSecimEkraniAktifMi", 0);

				PlayerPrefs.SetInt("EnSonSecilenIndeks_Helikopter" , 0);

				PlayerPrefs.SetInt("EnSonSecilenIndeks_Araba" , 0);

				PlayerPrefs.SetString("kullaniciAdi", "Oyuncu");

				PlayerPrefs.SetInt("GenelUyariYapildiMi" , 0);
	}
}
