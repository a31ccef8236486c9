/*
 * Runs the main-menu scene's NGUI interface. It switches between panels and takes the player from
 * game type to mode, then to a race's map details, then to vehicle choice, and finally starts an
 * async load of scene 1. Nearly all lasting state goes through PlayerPrefs: the chosen mode and
 * race values under Secilen keys, the balance under Miktar_Para, ownership under AlindiMi_ plus
 * the vehicle name, and upgrade levels under ozellik_ keys. PaneleGit and PaneldenGeriGel keep
 * bulundugumuzPanel pointing at the visible panel, so BaslangicPaneliAyarla or OyundanMiGelindi
 * must set it before any navigation. Store buttons broadcast a product index from 0 to 7, and
 * SatinAlinanUrunuAktiflestir grants the item for that same index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Start must have run before any button handler, since most handlers use the sound, store and
/// controller references it looks up.
/// </summary>
public class Kod_AnasahneGui : MonoBehaviour {


	public bool SerbestteHelikopterSecildiMi;
	/// <summary>
	/// Set true when the vehicle screen is reached from a free-mode choice and false when it is
	/// reached from the race map. PaneldenGeriGel reads it to send Back either to the free-type
	/// panel or to the map zoom view.
	/// </summary>
	public bool aracSecmeyeSerbesttenGelindiMi;


	//anasahne butonlar ve paneller

	public GameObject Panel_AnaMenu, Panel_Ayarlar, Panel_Market, Panel_Hakkinda,Panel_OyunTipiSecim;
	public GameObject Panel_SerbestTuruSecim, Panel_YarisTuruSecim,Panel_OynanacakAracSecim, Panel_OyunYukleniyor, Panel_HaritaYaklasma, Panel_UrunBilgisi, Panel_AyarlarSifirlansinMi;
    public GameObject Panel_GenelUyari;
	/// <summary>
	/// bulundugumuzPanel is the one panel that PaneleGit and PaneldenGeriGel treat as visible.
	/// gidilecekPanel holds the Back target chosen by PaneldenGeriGel and keeps its last value when
	/// no case matches.
	/// </summary>
	public GameObject bulundugumuzPanel, gidilecekPanel;
    public List<Texture> yarisTuruResimleri;
	/// <summary>
	/// Indexed by the number stored under SonSecilenYarisTuru: 0 TurAtma, 1 Sureli, 2 Vitesli, 3
	/// Kaydirma, 4 BinaBulma. It therefore needs at least five entries in that order.
	/// </summary>
	public List<GameObject> yarisGruplanmisButonlar;
	//Harita ekraný ve yarýþa yaklaþma panel deðiþkenleri

	public bool haritayaYaklasildiMi;
	/// <summary>
	/// Widgets of the race details panel that Buton_OyunNo fills: route image, weather and
	/// time-of-day icons, reward, road length, mode name and the two corner slots.
	/// </summary>
	public UISprite spt_guzergah,spt_havaDurumu,spt_gunVaktiDurumu;
	public UILabel lbl_altMenu_Ucret,lbl_altMenu_YolUzunlugu,lbl_altMenu_OyunTuru,lbl_altMenu_solUst,lbl_altMenu_sagUst;
	public UISprite spt_altMenu_sagUst, spt_altMenu_solUst;
	public UILabel lbl_altMenu_binaIsmi;

	public GameObject altMenuButonlari, altMenuBilgilendirme;

	public UILabel lbl_paraMiktari_harita;

	//arac secim ekrani deðiþkenleri

	public GameObject ekrandakiArac;
	/// <summary>
	/// Chooses helicopter or car handling across the vehicle screen: which list and pad material
	/// AracSecimEkraniniDuzenle uses, which fill method runs, and which ownership flag the start
	/// and unlock buttons check.
	/// </summary>
	public bool helikopterleMiYarisilacak;
	/// <summary>
	/// secilen_AracListesi is assigned one of the other two list references, so it always refers to
	/// the list of the current vehicle kind.
	/// </summary>
	public List<GameObject> secilen_AracListesi,aracListesi_arabalar,aracListesi_helikopterler;
	/// <summary>
	/// Position of the preview inside secilen_AracListesi. It is stored as SecilenAracNumarasi when
	/// a race starts and as the last index for its kind on every change.
	/// </summary>
	public int ekrandakiAracinIndeksi;
	/// <summary>
	/// Anchor where previews are spawned and parented. The Renderer on its first child's first
	/// child gets the material for the current vehicle kind.
	/// </summary>
	public GameObject aracSabitlemeNoktasi;
	public Material mat_sabitleme_araba,mat_sabitleme_heli;

	public GameObject aracSecim_OzellikAna;

	/// <summary>
	/// Upgrade price labels and level sliders for speed, power and turning, filled by
	/// AracOzellikleriniDoldur and by the three upgrade buttons.
	/// </summary>
	public UILabel lbl_ozArttir_hiz,lbl_ozArttir_guc ,lbl_ozArttir_donus;
	public UISlider sld_arac_hiz, sld_arac_guc,sld_arac_donus;

	public UILabel lbl_paraMiktari_aracSecim, lbl_aracAdi_aracSecim, lbl_aracFiyati_aracSecim;
	/// <summary>
	/// Set by AracOzellikleriniDoldur, HeliOzellikleriniDoldur and Buton_AracKilit;
	/// AraciSectimYarisiBaslat and Buton_AracKilit check them for the displayed vehicle.
	/// </summary>
	public bool arabaylaYarisilabilirMi;
	public bool helikopterleYarisilabilirMi;
	/// <summary>
	/// Start and lock buttons on the vehicle screen; the fill methods swap their sprites and
	/// visibility by ownership.
	/// </summary>
	public UISprite spt_buton_basGaza,spt_buton_aracKilit;

	//ayarlar ekrani

	public UILabel ayar_dilTuru, ayar_kontrolTuru, ayar_HizlanmaTuru,ayar_isimlik_lbl;

	//market paneli
	public UILabel lbl_paraMiktari_market;

	//urun bilgilendirme

	public bool urunBilgisiAcikMi;
	/// <summary>
	/// Widgets of the product info panel, filled by the eight Buton_Market_UrunBilgisi handlers.
	/// </summary>
	public UISprite spt_urunBilgi_resmi;
	public UILabel lbl_urunBilgi_baslik, lbl_urunBilgi_yazisi, lbl_urunBilgi_paraMiktari;
	/// <summary>
	/// Product shown on the info panel, from 1 to 8. Buton_Market_UrunBilgisi_SatisButonu turns it
	/// into a purchase index one lower; the initial 0 buys nothing.
	/// </summary>
	public int secilenUrunNo = 0;

	//ses
	Kod_SesMerkezi kod_SesMerkezi;


	/// <summary>
	/// Set true by OyundanMiGelindi on a return from a game; hidden from the Inspector.
	/// </summary>
	[HideInInspector]
	public bool ilkPanelAcildiMi;

    public Kod_UnityAds kod_UnityAds;

	/// <summary>
	/// Start overwrites any Inspector value with the component found on the object tagged Satis.
	/// </summary>
	public IAPDemo kod_iapDemo;
	Kod_anaSahne_kontrolcu kod_anaSahne_kontrolcu;

	//oyun tanýtým
	public UILabel lbl_oyunAciklama;

    
	/// <summary>
	/// Chooses the first panel when the menu loads without first-run setup. When OyundanGelindiMi
	/// is 1 the player is coming back from a game. An interstitial shows unless
	/// ReklamlarKaldirildiMi is 1, the flag is reset, and the stored SecilenOyunTuru reopens its
	/// panel.
	/// </summary>
	public void OyundanMiGelindi()
	{
		if (PlayerPrefs.GetInt ( "OyundanGelindiMi", 0) == 1) {

            if(PlayerPrefs.GetInt("ReklamlarKaldirildiMi", 0) == 0) //reklamlar kaldýrýlmadýysa
                ReklamScript.InsterstitialGoster();

            System.GC.Collect();



            // Cleared before any panel switch, so this return path runs once per game and the next
            // plain load lands on the main menu.
            PlayerPrefs.SetInt("OyundanGelindiMi", 0);
            ilkPanelAcildiMi = true;

            // Arabayla and Helikopterle both open the free-type panel. The five race modes all
            // open the race map, which HaritaEkraniniDuzenle restores to the last race type.
            switch (PlayerPrefs.GetString("SecilenOyunTuru")) {
				case "Arabayla":
					Serbest_Tipi_Secildi ();
					break;
				case "Helikopterle":
					Serbest_Tipi_Secildi ();
					break;
            case "TurAtma":
                Yaris_Tipi_Secildi();
                break;
            case "Vitesli":
                Yaris_Tipi_Secildi();
                break;
            case "Sureli":
                Yaris_Tipi_Secildi();
                break;
            case "BinaBulma":
                Yaris_Tipi_Secildi();
                break;
            case "Kaydirma":
                Yaris_Tipi_Secildi();
                break;

            default:
					// Reached when SecilenOyunTuru is empty or unknown; the main menu is recorded
					// as current here but not activated.
					bulundugumuzPanel = Panel_AnaMenu;
					break;
			}


		} else {
			// Normal launch: the main menu is shown with a direct SetActive call instead of
			// PaneleGit, since no panel has been recorded as current yet.
			bulundugumuzPanel = Panel_AnaMenu;
			NGUITools.SetActive (Panel_AnaMenu, true);
		}


	}



	// Use this for initialization
	public void Start () {

		// Each lookup needs an object with that tag in the scene. FindGameObjectWithTag returns
		// null when there is none, and GetComponent on it would then throw.
		kod_SesMerkezi = GameObject.FindGameObjectWithTag ("SesMerkezi").GetComponent<Kod_SesMerkezi> ();       

		kod_iapDemo = GameObject.FindGameObjectWithTag ("Satis").GetComponent< IAPDemo> ();

		kod_anaSahne_kontrolcu = GameObject.FindGameObjectWithTag ("kontrolcu").GetComponent<Kod_anaSahne_kontrolcu> ();
	}


	//**************************ANA SAHNE GUI***********************************
	//--------------------------------------------------------------------------
	public void BaslangicPaneliAyarla(bool ilkDefaMiAciliyor)
	{
		// On a first launch the settings panel comes first, and leaving it with Back shows the
		// general warning once (see PaneldenGeriGel). Otherwise OyundanMiGelindi chooses the
		// panel.
		if (ilkDefaMiAciliyor) {
			bulundugumuzPanel = Panel_Ayarlar;
			NGUITools.SetActive (Panel_Ayarlar, true);
		} else {
			OyundanMiGelindi ();
		}
	}
	//--------------------------------------------------------------------------
	public void OyunTipiSecim()
	{
		PaneleGit (Panel_OyunTipiSecim);
	}
	//--------------------------------------------------------------------------
	public void Ayarlar()
	{
		PaneleGit (Panel_Ayarlar);
	}
	//--------------------------------------------------------------------------
	public void Market()
	{      
		// The balance label is refreshed from PlayerPrefs each time the store opens, because
		// purchases and upgrades elsewhere change the stored amount.
		lbl_paraMiktari_market.text = PlayerPrefs.GetInt ("Miktar_Para", 0).ToString ();



		PaneleGit (Panel_Market);
	}
	//--------------------------------------------------------------------------
	public void Hakkinda()
	{
		PaneleGit (Panel_Hakkinda);
	}
	//--------------------------------------------------------------------------
	public void Cikis()
	{
		// Application.Quit has no effect in the Unity editor.
		Application.Quit ();
	}


	//AYARLAR PANELÝ BUTONLARI
		//--------------------------------------------------------------------------
		public void Buton_Twitter()
		{
			// Opens an external social-media page through Application.OpenURL; the Facebook button
			// below works the same way.
			Application.OpenURL ("http://www.twitter.com/examplestudio");
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_Facebook()
		{
			Application.OpenURL ("http://www.facebook.com/examplestudiopage");
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_MuzikGuncelle()
		{
			kod_SesMerkezi.MuzikAyarlariniGuncelle ();
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_SesGuncelle()
		{
			kod_SesMerkezi.SesAyarlariniGuncelle ();
		}
		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void Buton_AyarlariSifirla()
		{
			// The confirmation closes and settings reopen through direct SetActive calls, so
			// bulundugumuzPanel stays on Panel_Ayarlar throughout. The sound and music refreshes
			// come after the reset so that audio follows the reset values.
			NGUITools.SetActive (Panel_AyarlarSifirlansinMi, false);
			kod_anaSahne_kontrolcu.AyarlariSifirla ();
			kod_SesMerkezi.SesAyarlariniGuncelle ();
			kod_SesMerkezi.MuzikAyarlariniGuncelle ();
			NGUITools.SetActive (Panel_Ayarlar, true);
		}
		//--------------------------------------------------------------------------

	
	//MARKET PANELÝ BUTONLARI
		//--------------------------------------------------------------------------
		public void Buton_Market_YerliArabaPaketi()
		{
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_Market_TumArabalariAc()
		{
			// Index 6 is the all-cars product; for the same index SatinAlinanUrunuAktiflestir sets
			// TumArabalarSatinAlindiMi.
			SatinAlmaIsleminiBaslat (6);
		}
		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void Buton_Market_TumBolumleriAc()
		{
			// Index 7 sets TumBolumlerSatinAlindiMi when it is granted.
			SatinAlmaIsleminiBaslat (7);
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_Market_Restore()
		{
		}	
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_Market_DinarSatisi_1()
		{
			// Indices 0 to 4 are the five currency packs, and granting one adds a fixed amount to
			// Miktar_Para.
			SatinAlmaIsleminiBaslat (0);
		}	
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_Market_DinarSatisi_2()
		{
			SatinAlmaIsleminiBaslat (1);
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_Market_DinarSatisi_3()
		{
			SatinAlmaIsleminiBaslat (2);
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_Market_DinarSatisi_4()
		{
			SatinAlmaIsleminiBaslat (3);
		}
		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void Buton_Market_DinarSatisi_5()
		{
			SatinAlmaIsleminiBaslat (4);
		}
		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void Buton_Market_2X_Satisi()
		{
			// Index 5 sets 2xSatinAlindiMi when it is granted.
			SatinAlmaIsleminiBaslat (5);
		}	
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_Market_KesifAc()
		{
        }
		//--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public void Buton_Market_UrunBilgisi_1 (){

		// Each info button records its product number for the buy button and fills the panel from
		// the localization keys urunN_baslik and urunN_aciklama with a fixed price text. It then
		// swaps the store for the info panel without PaneleGit, so bulundugumuzPanel still names
		// Panel_Market.
		urunBilgisiAcikMi = true;
		secilenUrunNo = 1;

		spt_urunBilgi_resmi.spriteName = "1kesedinar";
		// MarkAsChanged flags the NGUI widget for rebuild so the new sprite is drawn.
		spt_urunBilgi_resmi.MarkAsChanged();

		lbl_urunBilgi_baslik.text = Localization.Get ("urun1_baslik");
		lbl_urunBilgi_yazisi.text = Localization.Get ("urun1_aciklama");
		lbl_urunBilgi_paraMiktari.text = "$ 0.99";

		NGUITools.SetActive (Panel_Market, false);
		NGUITools.SetActive (Panel_UrunBilgisi, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_2 (){

		// Same flow as product 1; products 1 and 2 share the same sprite.
		urunBilgisiAcikMi = true;
		secilenUrunNo = 2;

		spt_urunBilgi_resmi.spriteName = "1kesedinar";
		spt_urunBilgi_resmi.MarkAsChanged();

		lbl_urunBilgi_baslik.text = Localization.Get ("urun2_baslik");
		lbl_urunBilgi_yazisi.text = Localization.Get ("urun2_aciklama");
		lbl_urunBilgi_paraMiktari.text = "$ 1.99";


		NGUITools.SetActive (Panel_Market, false);
		NGUITools.SetActive (Panel_UrunBilgisi, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_3 (){

		// Products 3 and 4 share a sprite and reach purchase indices 2 and 3.
		urunBilgisiAcikMi = true;
		secilenUrunNo = 3;

		spt_urunBilgi_resmi.spriteName = "1kazandinar";
		spt_urunBilgi_resmi.MarkAsChanged();

		lbl_urunBilgi_baslik.text = Localization.Get ("urun3_baslik");
		lbl_urunBilgi_yazisi.text = Localization.Get ("urun3_aciklama");
		lbl_urunBilgi_paraMiktari.text = "$ 3.99";


		NGUITools.SetActive (Panel_Market, false);
		NGUITools.SetActive (Panel_UrunBilgisi, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_4 (){

		urunBilgisiAcikMi = true;
		secilenUrunNo = 4;
		spt_urunBilgi_resmi.spriteName = "1kazandinar";
		spt_urunBilgi_resmi.MarkAsChanged();

		lbl_urunBilgi_baslik.text = Localization.Get ("urun4_baslik");
		lbl_urunBilgi_yazisi.text = Localization.Get ("urun4_aciklama");
		lbl_urunBilgi_paraMiktari.text = "$ 5.99";


		NGUITools.SetActive (Panel_Market, false);
		NGUITools.SetActive (Panel_UrunBilgisi, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_5 (){

		// Product 5 is the last currency pack and reaches purchase index 4.
		urunBilgisiAcikMi = true;
		secilenUrunNo = 5;
		spt_urunBilgi_resmi.spriteName = "sandikdolusudinar";
		spt_urunBilgi_resmi.MarkAsChanged();

		lbl_urunBilgi_baslik.text = Localization.Get ("urun5_baslik");
		lbl_urunBilgi_yazisi.text = Localization.Get ("urun5_aciklama");
		lbl_urunBilgi_paraMiktari.text = "$ 9.99";


		NGUITools.SetActive (Panel_Market, false);
		NGUITools.SetActive (Panel_UrunBilgisi, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_6 (){

		// Product 6 reaches purchase index 5 through Buton_Market_2X_Satisi.
		urunBilgisiAcikMi = true;
		secilenUrunNo = 6;
		spt_urunBilgi_resmi.spriteName = "dinarcarpani";
		spt_urunBilgi_resmi.MarkAsChanged();

		lbl_urunBilgi_baslik.text = Localization.Get ("urun6_baslik");
		lbl_urunBilgi_yazisi.text = Localization.Get ("urun6_aciklama");
		lbl_urunBilgi_paraMiktari.text = "$ 0.99";

		NGUITools.SetActive (Panel_Market, false);
		NGUITools.SetActive (Panel_UrunBilgisi, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_7(){

		// Product 7 reaches purchase index 6, the all-cars unlock.
		urunBilgisiAcikMi = true;
		secilenUrunNo = 7;
		spt_urunBilgi_resmi.spriteName = "tumarabalaretkin";
		spt_urunBilgi_resmi.MarkAsChanged();

		lbl_urunBilgi_baslik.text = Localization.Get ("urun7_baslik");
		lbl_urunBilgi_yazisi.text = Localization.Get ("urun7_aciklama");
		lbl_urunBilgi_paraMiktari.text = "$ 3.99";


		NGUITools.SetActive (Panel_Market, false);
		NGUITools.SetActive (Panel_UrunBilgisi, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_8(){

		// Product 8 reaches purchase index 7, the all-levels unlock.
		urunBilgisiAcikMi = true;
		secilenUrunNo = 8;
		spt_urunBilgi_resmi.spriteName = "tumyarislaretkin";
		spt_urunBilgi_resmi.MarkAsChanged();

		lbl_urunBilgi_baslik.text = Localization.Get ("urun8_baslik");
		lbl_urunBilgi_yazisi.text = Localization.Get ("urun8_aciklama");
		lbl_urunBilgi_paraMiktari.text = "$ 3.99";


		NGUITools.SetActive (Panel_Market, false);
		NGUITools.SetActive (Panel_UrunBilgisi, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_Kapat(){

		// Returns from the info panel to the store directly. Back from the store also hides the
		// info panel, so either exit leaves it closed.
		urunBilgisiAcikMi = false;

		NGUITools.SetActive (Panel_UrunBilgisi, false);
		NGUITools.SetActive (Panel_Market, true);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void Buton_Market_UrunBilgisi_SatisButonu(){

		// Maps the 1-based product number to a store button that sends the number minus one: 1 to
		// 5 reach indices 0 to 4, 6 reaches 5, 7 reaches 6 and 8 reaches 7. Zero or any other
		// number does nothing.
		switch (secilenUrunNo) {
		case 1:
			Buton_Market_DinarSatisi_1();
			break;
		case 2:
			Buton_Market_DinarSatisi_2();
			break;
		case 3:
			Buton_Market_DinarSatisi_3();
			break;
		case 4:
			Buton_Market_DinarSatisi_4();
			break;
		case 5:
			Buton_Market_DinarSatisi_5();
			break;
		case 6:
			Buton_Market_2X_Satisi();
			break;
		case 7:
			Buton_Market_TumArabalariAc();
			break;
		case 8:
			Buton_Market_TumBolumleriAc();
			break;

		default:
			break;
		}
	}
	//--------------------------------------------------------------------------


	//OYUN TIPI SECIM PANELÝ BUTONLARI

		//--------------------------------------------------------------------------
		public void Serbest_Tipi_Secildi()
		{
			// Records only the game type. The vehicle kind is stored when Arabayla or Helikopterle
			// is pressed on the next panel.
			PlayerPrefs.SetString ("SecilenOyunTipi", "Serbest");
			PaneleGit(Panel_SerbestTuruSecim);
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Yaris_Tipi_Secildi()
		{
			
		// HaritaEkraniniDuzenle runs before PaneleGit, so the map already shows the buttons of the
		// last chosen race type when it appears.
		PlayerPrefs.SetString ( "SecilenOyunTipi", "Yaris");
		HaritaEkraniniDuzenle ();
			PaneleGit (Panel_YarisTuruSecim);
			// GetInt without a default yields 0 when no balance is stored.
			lbl_paraMiktari_aracSecim.text = PlayerPrefs.GetInt ("Miktar_Para").ToString ();
			

			// Hides any race details left over from an earlier map visit.
			NGUITools.SetActive (altMenuBilgilendirme, false);
		}
		//--------------------------------------------------------------------------


		//--------------------------------------------------------------------------
		public void Arabayla_Turu_Secildi()
		{
		// Free driving stores a fixed game number, zero opponents, an opponent list of "0", a
		// multiplier of 1 and target building 0, overwriting values a race left behind. Keys that
		// only races set, such as Secilen_TURsayisi, are left as they were.
		PlayerPrefs.SetInt ("SecilenOyunNo", 501);
		PlayerPrefs.SetString ("SecilenOyunTuru", "Arabayla");
		PlayerPrefs.SetInt ("Secilen_yapayZekaSayisi", 0);
		PlayerPrefs.SetString ("Secilen_yapayZekaTumNumaralar", "0");
		PlayerPrefs.SetFloat ("Secilen_yapayZekaGucCarpanlari", 1.0f);
		PlayerPrefs.SetInt ("Secilen_hedefBinaNo", 0);

		// Must be set before AracSecimEkraniniDuzenle, which picks the car list, pad material and
		// fill method from it.
		helikopterleMiYarisilacak = false;
		AracSecimEkraniniDuzenle ();
		aracSecmeyeSerbesttenGelindiMi = true;

			PaneleGit (Panel_OynanacakAracSecim);

		// Hides the lock when the displayed car is recorded as bought; AracOzellikleriniDoldur has
		// already handled the lock for the all-cars case.
		VehicleParent kod_anaAracScripti = ekrandakiArac.GetComponent<VehicleParent>();
		if (PlayerPrefs.GetInt ("AlindiMi_" + kod_anaAracScripti.arabaIsmi, 0) == 1) {
			NGUITools.SetActive (spt_buton_aracKilit.gameObject, false);
		}
	}
	//--------------------------------------------------------------------------


	//--------------------------------------------------------------------------
	public void Helikopterle_Turu_Secildi()
	{
		// Same fixed free-mode values as Arabayla, with a different game number and mode name.
		PlayerPrefs.SetInt ("SecilenOyunNo", 601);
		PlayerPrefs.SetString ("SecilenOyunTuru", "Helikopterle");
		PlayerPrefs.SetInt ("Secilen_yapayZekaSayisi", 0);
		PlayerPrefs.SetString ("Secilen_yapayZekaTumNumaralar", "0");
		PlayerPrefs.SetFloat ("Secilen_yapayZekaGucCarpanlari", 1.0f);
		PlayerPrefs.SetInt ("Secilen_hedefBinaNo", 0);

		helikopterleMiYarisilacak = true;
		AracSecimEkraniniDuzenle ();
		aracSecmeyeSerbesttenGelindiMi = true;

		PaneleGit (Panel_OynanacakAracSecim);
			// The upgrade controls work on VehicleParent car names, so they are hidden for
			// helicopters. Back to the free-type panel turns them on again.
			NGUITools.SetActive (aracSecim_OzellikAna, false);
	}

	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------


//HARÝTA EKRANI PANELÝ BUTONLARI


		//--------------------------------------------------------------------------
		public void Buton_HaritaBolumTamam()
		{
		// Confirms the zoomed race and opens the vehicle screen with cars, since Buton_OyunNo left
		// helikopterleMiYarisilacak false. Clearing aracSecmeyeSerbesttenGelindiMi makes Back
		// return to this map zoom.
		haritayaYaklasildiMi = false;
		NGUITools.SetActive (Panel_HaritaYaklasma, false);

		AracSecimEkraniniDuzenle ();
		aracSecmeyeSerbesttenGelindiMi = false;
		PaneleGit (Panel_OynanacakAracSecim);
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_HaritaBolumNaatamam()
		{
		// Cancels the zoomed race: resets the route image, hides the details and shows the map
		// buttons again. It also re-enables the direct children of the group stored under
		// SonSecilenYarisTuru.
		haritayaYaklasildiMi = false;
		spt_guzergah.spriteName = "BinaBulma_0";
		spt_guzergah.MarkAsChanged();

		NGUITools.SetActive (altMenuBilgilendirme, false);
		NGUITools.SetActive (altMenuButonlari, true);
		foreach (Transform butonCocugu in yarisGruplanmisButonlar [PlayerPrefs.GetInt ("SonSecilenYarisTuru", 0)].transform) {
			butonCocugu.gameObject.SetActive (true);
		}
		NGUITools.SetActive (Panel_HaritaYaklasma, false);
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_OyunNo(int oyunNumarasi, string oyunTuru, int yapayZekaSayisi, string yapayZekaTumNumaralar, float yapayZekaGucCarpanlari, int hedefBinaNo, float sayacUstSayisi,int gununHangiVakti, int havaNasil, string hedefBinaIsmi, int odul, int KNsayisi, int TURsayisi, int nitroSayisi, int elFreniSayisi, int yolUzunlugu, int kaymaSayisi)
		{
			// Receives one race's full description. The values needed to play are written under
			// Secilen_ keys; yolUzunlugu, KNsayisi and hedefBinaIsmi only feed the details panel.
			PlayerPrefs.SetInt ("SecilenOyunNo",oyunNumarasi);
			PlayerPrefs.SetString ("SecilenOyunTuru",oyunTuru);
			PlayerPrefs.SetInt ("Secilen_yapayZekaSayisi",yapayZekaSayisi);
			PlayerPrefs.SetString ("Secilen_yapayZekaTumNumaralar",yapayZekaTumNumaralar);
			PlayerPrefs.SetFloat ("Secilen_yapayZekaGucCarpanlari",yapayZekaGucCarpanlari);
			PlayerPrefs.SetInt ("Secilen_hedefBinaNo",hedefBinaNo);
			PlayerPrefs.SetFloat ("Secilen_sayacUstSayisi",sayacUstSayisi);
			PlayerPrefs.SetInt ("Secilen_gunVakti",gununHangiVakti);
			PlayerPrefs.SetInt ("Secilen_havaDurumu",havaNasil);
			PlayerPrefs.SetInt ("Secilen_TURsayisi",TURsayisi);
			PlayerPrefs.SetInt ("Secilen_bolumOdulu",odul);
			PlayerPrefs.SetInt ("Secilen_nitroSayisi", nitroSayisi);
			PlayerPrefs.SetInt ("Secilen_elFreniSayisi", elFreniSayisi);
			PlayerPrefs.SetInt ("Secilen_kaymaSayisi", kaymaSayisi);

			// Races are always run by car here, so the vehicle screen opened by
			// Buton_HaritaBolumTamam loads the car list.
			helikopterleMiYarisilacak = false;

			// The map buttons stay hidden while details are shown; Buton_HaritaBolumNaatamam turns
			// them back on.
			NGUITools.SetActive (altMenuButonlari, false);


			// Weather 0 and 3 both use parcali_bulutlu, 1 uses yagmurlu and 2 uses karli. Any
			// other value leaves the previous icon in place.
			switch (havaNasil) {
			case 0:
				spt_havaDurumu.spriteName = "parcali_bulutlu";
				spt_havaDurumu.MarkAsChanged ();
				break;
			case 1:
				spt_havaDurumu.spriteName = "yagmurlu";
				spt_havaDurumu.MarkAsChanged ();
				break;
			case 2:
				spt_havaDurumu.spriteName = "karli";
				spt_havaDurumu.MarkAsChanged ();
				break;
			case 3:
				spt_havaDurumu.spriteName = "parcali_bulutlu";
				spt_havaDurumu.MarkAsChanged ();
				break;

			default:
				break;

			}

			// Time 0 uses gunesli, and 1 and 2 both use gece. Any other value keeps the previous
			// icon.
			switch (gununHangiVakti) {
			case 0:
				spt_gunVaktiDurumu.spriteName = "gunesli";
				spt_gunVaktiDurumu.MarkAsChanged ();
				break;
			case 1:
				spt_gunVaktiDurumu.spriteName = "gece";
				spt_gunVaktiDurumu.MarkAsChanged ();
				break;
			case 2:
				spt_gunVaktiDurumu.spriteName = "gece"; 
				spt_gunVaktiDurumu.MarkAsChanged ();
				break;
			default:
				break;
			}


			lbl_altMenu_Ucret.text = odul.ToString ();
			lbl_altMenu_YolUzunlugu.text = yolUzunlugu.ToString ();



			// The corner slots change meaning by mode. TurAtma shows laps and opponents, Sureli
			// the time limit with an s suffix and KNsayisi, Vitesli only opponents, Kaydirma only
			// the time, and BinaBulma the time plus the localized prefix and target name. An
			// unknown mode leaves the labels as they were.
			switch (oyunTuru) {
			case "TurAtma":
				lbl_altMenu_OyunTuru.text = Localization.Get ("TurAtma");
				spt_altMenu_solUst.spriteName = "Tur_gosterge1";
				spt_altMenu_solUst.MarkAsChanged ();
				lbl_altMenu_solUst.text = TURsayisi.ToString ();
				spt_altMenu_sagUst.spriteName = "Sira_gosterge1";
				spt_altMenu_sagUst.MarkAsChanged ();
				lbl_altMenu_sagUst.text = yapayZekaSayisi.ToString ();
				lbl_altMenu_binaIsmi.text = " ";
				break;

			case "Sureli":
				lbl_altMenu_OyunTuru.text = Localization.Get ("Sureli");
				spt_altMenu_solUst.spriteName = "Surat_gosterge1";
				spt_altMenu_solUst.MarkAsChanged ();
				lbl_altMenu_solUst.text = sayacUstSayisi.ToString () + "s";
				spt_altMenu_sagUst.spriteName = "Sira_gosterge1";
				spt_altMenu_sagUst.MarkAsChanged ();
				lbl_altMenu_sagUst.text = KNsayisi.ToString ();
				lbl_altMenu_binaIsmi.text = " ";
				break;

			case "Vitesli":
				lbl_altMenu_OyunTuru.text = Localization.Get ("Vitesli");
				spt_altMenu_solUst.spriteName = "Surat_gosterge1";
				spt_altMenu_solUst.MarkAsChanged ();
				lbl_altMenu_solUst.text = " ";
				spt_altMenu_sagUst.spriteName = "Sira_gosterge1";
				spt_altMenu_sagUst.MarkAsChanged ();
				lbl_altMenu_sagUst.text = yapayZekaSayisi.ToString ();
				lbl_altMenu_binaIsmi.text = " ";
				break;

			case "Kaydirma":
				lbl_altMenu_OyunTuru.text = Localization.Get ("Kaydirma");
				spt_altMenu_solUst.spriteName = "Surat_gosterge1";
				spt_altMenu_solUst.MarkAsChanged ();
				lbl_altMenu_solUst.text = sayacUstSayisi.ToString ()+"s";
				spt_altMenu_sagUst.spriteName = "Sira_gosterge1";
				spt_altMenu_sagUst.MarkAsChanged ();
				lbl_altMenu_sagUst.text = " ";
				lbl_altMenu_binaIsmi.text = " ";
				break;

			case "BinaBulma":
				lbl_altMenu_OyunTuru.text = " ";
				spt_altMenu_solUst.spriteName = "Surat_gosterge1";
				spt_altMenu_solUst.MarkAsChanged ();
				lbl_altMenu_solUst.text = sayacUstSayisi.ToString () + "s";
				spt_altMenu_sagUst.spriteName = "bos2";
				spt_altMenu_sagUst.MarkAsChanged ();
				lbl_altMenu_sagUst.text = " ";
				lbl_altMenu_binaIsmi.text = Localization.Get ("BinaBulma")+ ": " + hedefBinaIsmi;
				break;

			default:
				break;
			}


			NGUITools.SetActive (altMenuBilgilendirme, true);

			haritayaYaklasildiMi = true;

			// The route image name is the mode plus the game number; for example TurAtma with game
			// 12 gives TurAtma_12. Every BinaBulma race shares BinaBulma_0.
			if (oyunTuru == "BinaBulma") {
				spt_guzergah.spriteName = "BinaBulma_0";
			} else {
				spt_guzergah.spriteName = oyunTuru + "_" + oyunNumarasi.ToString ();
			}

			spt_guzergah.MarkAsChanged ();

			NGUITools.SetActive(Panel_HaritaYaklasma, true);

		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void TurAtma_Turu_Secildi()
		{
		// Each race-type button stores its index and hides all five groups. It then shows only its
		// own group and re-enables that group's direct children.
		PlayerPrefs.SetInt ("SonSecilenYarisTuru", 0);

			foreach (GameObject grup in yarisGruplanmisButonlar) {
				NGUITools.SetActive (grup, false);
			}

			NGUITools.SetActive (yarisGruplanmisButonlar [0], true);
		foreach (Transform butonCocugu in yarisGruplanmisButonlar [0].transform) {
			if (butonCocugu != yarisGruplanmisButonlar [0].transform)
				butonCocugu.gameObject.SetActive (true);
		}

		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Sureli_Turu_Secildi()
		{
		// Index 1 matches the Sureli case in HaritaEkraniniDuzenle.
		PlayerPrefs.SetInt ("SonSecilenYarisTuru", 1);

			foreach (GameObject grup in yarisGruplanmisButonlar) {
				NGUITools.SetActive (grup, false);
			}

			NGUITools.SetActive (yarisGruplanmisButonlar [1], true);
		foreach (Transform butonCocugu in yarisGruplanmisButonlar [1].transform) {
			if (butonCocugu != yarisGruplanmisButonlar [1].transform)
				butonCocugu.gameObject.SetActive (true);
		}

		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Vitesli_Turu_Secildi()
		{
		// Index 2 matches the Vitesli case in HaritaEkraniniDuzenle.
		PlayerPrefs.SetInt ("SonSecilenYarisTuru", 2);

			foreach (GameObject grup in yarisGruplanmisButonlar) {
				NGUITools.SetActive (grup, false);
			}

			NGUITools.SetActive (yarisGruplanmisButonlar [2], true);
		foreach (Transform butonCocugu in yarisGruplanmisButonlar [2].transform) {
			if (butonCocugu != yarisGruplanmisButonlar [2].transform)
				butonCocugu.gameObject.SetActive (true);
		}
		}
		//--------------------------------------------------------------------------


		//--------------------------------------------------------------------------
		public void Kaydirma_Turu_Secildi()
		{
		// Index 3 matches the Kaydirma case in HaritaEkraniniDuzenle.
		PlayerPrefs.SetInt ("SonSecilenYarisTuru", 3);

			foreach (GameObject grup in yarisGruplanmisButonlar) {
				NGUITools.SetActive (grup, false);
			}

			NGUITools.SetActive (yarisGruplanmisButonlar [3], true);
		foreach (Transform butonCocugu in yarisGruplanmisButonlar [3].transform) {
			if (butonCocugu != yarisGruplanmisButonlar [3].transform)
				butonCocugu.gameObject.SetActive (true);
		}

		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void BinaBulma_Turu_Secildi()
		{
			
			// Index 4 is also the default HaritaEkraniniDuzenle uses when nothing is stored.
			PlayerPrefs.SetInt ("SonSecilenYarisTuru", 4);

			foreach (GameObject grup in yarisGruplanmisButonlar) {
				NGUITools.SetActive (grup, false);
			}

			NGUITools.SetActive (yarisGruplanmisButonlar [4], true);
			foreach (Transform butonCocugu in yarisGruplanmisButonlar [4].transform) {
				if (butonCocugu != yarisGruplanmisButonlar [4].transform)
					butonCocugu.gameObject.SetActive (true);
			}

				
		}
		//--------------------------------------------------------------------------

		

	//ARAÇ SEÇÝM EKRANI BUTONLARI


		//--------------------------------------------------------------------------
		public void AraciSectimYarisiBaslat()
		{
			// A race starts only when the displayed vehicle is usable, as flagged by a fill method
			// or Buton_AracKilit. Otherwise sound 3 plays and nothing changes.
			if (helikopterleMiYarisilacak ) {
				if(helikopterleYarisilabilirMi)
				{
					// arabaSecimEkraniAktifMi returns to 0, undoing the 1 that
					// AracSecimEkraniniDuzenle set, and the preview index is saved as
					// SecilenAracNumarasi.
					PlayerPrefs.SetInt ("arabaSecimEkraniAktifMi", 0);
					PlayerPrefs.SetInt ("SecilenAracNumarasi", ekrandakiAracinIndeksi);
					// The pad is hidden and the description filled before the loading panel
					// becomes visible.
					aracSabitlemeNoktasi.SetActive (false);

				//oyun tanýtým
				OyunAciklamaAyarla();

					PaneleGit (Panel_OyunYukleniyor);

                // Scene build index 1 loads asynchronously while the loading panel stays up.
                SceneManager.LoadSceneAsync(1);
                
				}
				else
				{
					kod_SesMerkezi.IstenenSesiCalistir(3);
				}
			}
			else{
			if (arabaylaYarisilabilirMi) {
				
					PlayerPrefs.SetInt ("arabaSecimEkraniAktifMi", 0);
					PlayerPrefs.SetInt ("SecilenAracNumarasi", ekrandakiAracinIndeksi);
					aracSabitlemeNoktasi.SetActive (false);

				//oyun tanýtým

				OyunAciklamaAyarla();

					PaneleGit (Panel_OyunYukleniyor);

                SceneManager.LoadSceneAsync(1);
                
				} else
				{
					kod_SesMerkezi.IstenenSesiCalistir(3);
				}
			}
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_AracKilit()
		{
			// Buys the displayed vehicle with in-game currency when it is not yet usable. With
			// 12000 stored and a price of 10000, Miktar_Para becomes 2000, AlindiMi_ plus the name
			// becomes 1, the lock and price are cleared and the usable flag is set. A short
			// balance plays sound 3 and saves nothing.
			if (helikopterleMiYarisilacak) {
				if (!helikopterleYarisilabilirMi) {

					// GetInt without a default yields 0 when no balance is stored, so the price
					// check then fails unless the price is 0.
					int miktarPara = PlayerPrefs.GetInt ("Miktar_Para");

					Kod_Helikopter kod_helikopterScripti = ekrandakiArac.GetComponent<Kod_Helikopter> ();
					if (miktarPara >= kod_helikopterScripti.helikopterFiyati) {
					
						PlayerPrefs.SetInt ("Miktar_Para", miktarPara - kod_helikopterScripti.helikopterFiyati);
						PlayerPrefs.SetInt ("AlindiMi_" + kod_helikopterScripti.helikopterIsmi, 1);

						NGUITools.SetActive (spt_buton_aracKilit.gameObject, false);

						lbl_aracFiyati_aracSecim.text = " ";
						lbl_paraMiktari_aracSecim.text = PlayerPrefs.GetInt ("Miktar_Para", 0).ToString ();
						helikopterleYarisilabilirMi = true;

					} else {
						//para yetmiyor uyarýsý getir
						kod_SesMerkezi.IstenenSesiCalistir (3);
					}
				}
			} 
			else{
			// Same flow for cars, using the name and price from VehicleParent.
			if (!arabaylaYarisilabilirMi) {

				int miktarPara = PlayerPrefs.GetInt ("Miktar_Para");

				VehicleParent kod_anaAracScripti = ekrandakiArac.GetComponent<VehicleParent> ();
				if (miktarPara >= kod_anaAracScripti.arabaFiyati) {
					
					PlayerPrefs.SetInt ("Miktar_Para", miktarPara - kod_anaAracScripti.arabaFiyati);
					PlayerPrefs.SetInt ("AlindiMi_" + kod_anaAracScripti.arabaIsmi, 1);
					NGUITools.SetActive (spt_buton_aracKilit.gameObject, false);
						
					lbl_aracFiyati_aracSecim.text = " ";
					lbl_paraMiktari_aracSecim.text = PlayerPrefs.GetInt ("Miktar_Para",0).ToString ();
						arabaylaYarisilabilirMi = true;


				} else {
					//para yetmiyor uyarýsý getir
					kod_SesMerkezi.IstenenSesiCalistir (3);
				}
			}
			}
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void ilerdekiArac()
		{
			// Mode 1 steps forward and mode 2 steps back through the current list, wrapping at
			// both ends; the index argument is not used in these modes.
			AraciEkranaGetir (1, 0);
		}
		//--------------------------------------------------------------------------
		//--------------------------------------------------------------------------
		public void geridekiArac()
		{
			AraciEkranaGetir (2, 0);
		}
		//--------------------------------------------------------------------------

	//ozellik ýcýn ayrýlmýþ butonlar

		//--------------------------------------------------------------------------
		public void Buton_OzellikArtir_Hiz()
		{
			// Buys one speed level for the displayed car. The level is 1 when nothing is stored,
			// and the price is 500 × 2^(level−1): 500 at level 1, 1000 at level 2, up to 8000 at
			// level 5. A purchase needs level ≤ 5, ownership and enough balance; any failed check
			// plays sound 3 and saves nothing.
			int yukseltilecekDeger = 1;

			string aracIsmi = ekrandakiArac.GetComponent<VehicleParent> ().arabaIsmi;
			int oncekiSeviye = PlayerPrefs.GetInt ("ozellik_hiz_" + aracIsmi, yukseltilecekDeger);

			if (oncekiSeviye <= 5) {
				if (PlayerPrefs.GetInt ("TumArabalarSatinAlindiMi", 0) == 1 || PlayerPrefs.GetInt ("AlindiMi_" + aracIsmi, 0) == 1) {


					int fiyat = (int)(500f * Mathf.Pow (2, (oncekiSeviye - 1)));
					int miktarPara = PlayerPrefs.GetInt ("Miktar_Para");
					if (fiyat <= miktarPara) {

						PlayerPrefs.SetInt ("Miktar_Para", miktarPara - fiyat);
						lbl_paraMiktari_aracSecim.text = (miktarPara - fiyat).ToString ();

						yukseltilecekDeger = oncekiSeviye + 1;

						PlayerPrefs.SetInt ("ozellik_hiz_" + aracIsmi, yukseltilecekDeger);
						// The slider shows level/6, so level 3 gives 0.5 and level 6 fills it.
						sld_arac_hiz.value = yukseltilecekDeger / 6f;

						// Buying from level 5 reaches the cap of 6, so the price label is blanked.
						// Otherwise it shows the next price; after reaching level 2 it reads
						// -1000.
						if (oncekiSeviye == 5) {
							lbl_ozArttir_hiz.text = " ";
						} else {
							lbl_ozArttir_hiz.text = "-" + (500f * Mathf.Pow (2, (yukseltilecekDeger - 1))).ToString ();
						}
						kod_SesMerkezi.IstenenSesiCalistir (0);
					} else {
						kod_SesMerkezi.IstenenSesiCalistir (3);
					}
				} else {
					kod_SesMerkezi.IstenenSesiCalistir (3);
				}
			} else {
				kod_SesMerkezi.IstenenSesiCalistir (3);
			}
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_OzellikArtir_Guc()
		{
			// Same rules and prices as the speed upgrade, stored under ozellik_guc_ plus the car
			// name.
			int yukseltilecekDeger = 1;

			string aracIsmi = ekrandakiArac.GetComponent<VehicleParent> ().arabaIsmi;
			int oncekiSeviye = PlayerPrefs.GetInt ("ozellik_guc_" + aracIsmi, yukseltilecekDeger);

			if (oncekiSeviye <= 5) {
				if (PlayerPrefs.GetInt ("TumArabalarSatinAlindiMi", 0) == 1 || PlayerPrefs.GetInt ("AlindiMi_" + aracIsmi, 0) == 1) {


					int fiyat = (int)(500f * Mathf.Pow (2, (oncekiSeviye - 1)));
					int miktarPara = PlayerPrefs.GetInt ("Miktar_Para");
					if (fiyat <= miktarPara) {

						PlayerPrefs.SetInt ("Miktar_Para", miktarPara - fiyat);
						lbl_paraMiktari_aracSecim.text = (miktarPara - fiyat).ToString ();

						yukseltilecekDeger = oncekiSeviye + 1;

						PlayerPrefs.SetInt ("ozellik_guc_" + aracIsmi, yukseltilecekDeger);
						sld_arac_guc.value = yukseltilecekDeger / 6f;

						if (oncekiSeviye == 5) {
							lbl_ozArttir_guc.text = " ";
						} else {
							lbl_ozArttir_guc.text = "-" + (500f * Mathf.Pow (2, (yukseltilecekDeger - 1))).ToString ();
						}
						kod_SesMerkezi.IstenenSesiCalistir (0);
					} else {
						kod_SesMerkezi.IstenenSesiCalistir (3);
					}
				} else {
					kod_SesMerkezi.IstenenSesiCalistir (3);
				}
			} else {
				kod_SesMerkezi.IstenenSesiCalistir (3);
			}
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void Buton_OzellikArtir_Donus()
		{
			// Same rules and prices as the speed upgrade, stored under ozellik_donus_ plus the car
			// name.
			int yukseltilecekDeger = 1;

			string aracIsmi = ekrandakiArac.GetComponent<VehicleParent> ().arabaIsmi;
			int oncekiSeviye = PlayerPrefs.GetInt ("ozellik_donus_" + aracIsmi, yukseltilecekDeger);

			if (oncekiSeviye <= 5) {
				if (PlayerPrefs.GetInt ("TumArabalarSatinAlindiMi", 0) == 1 || PlayerPrefs.GetInt ("AlindiMi_" + aracIsmi, 0) == 1) {

					int fiyat = (int)(500f * Mathf.Pow (2, (oncekiSeviye - 1)));
					int miktarPara = PlayerPrefs.GetInt ("Miktar_Para");

					if (fiyat <= miktarPara) {
						PlayerPrefs.SetInt ("Miktar_Para", miktarPara - fiyat);
						lbl_paraMiktari_aracSecim.text = (miktarPara - fiyat).ToString ();

						yukseltilecekDeger = oncekiSeviye + 1;

						PlayerPrefs.SetInt ("ozellik_donus_" + aracIsmi, yukseltilecekDeger);
						sld_arac_donus.value = yukseltilecekDeger / 6f;

						if (oncekiSeviye == 5) {
							lbl_ozArttir_donus.text = " ";
						} else {
							lbl_ozArttir_donus.text = "-" + (500f * Mathf.Pow (2, (yukseltilecekDeger - 1))).ToString ();
						}
						kod_SesMerkezi.IstenenSesiCalistir (0);
					} else {
						kod_SesMerkezi.IstenenSesiCalistir (3);
					}
				} else {
					kod_SesMerkezi.IstenenSesiCalistir (3);
				}
			} else {
				kod_SesMerkezi.IstenenSesiCalistir (3);
			}
		}
	//--------------------------------------------------------------------------


	//PANEL YÖNETÝMÝ FONKSÝYONLARI
		//--------------------------------------------------------------------------
		public void PaneleGit(GameObject gidilecekPanel)
		{
			// Hides the current panel, shows the target and records the target as current. Passing
			// the current panel leaves it visible, because the show comes after the hide.
			NGUITools.SetActive (bulundugumuzPanel, false);
			NGUITools.SetActive (gidilecekPanel, true);
			bulundugumuzPanel = gidilecekPanel;
		}
		//--------------------------------------------------------------------------


		//--------------------------------------------------------------------------
		public void PaneldenGeriGel()
		{
			// Back is chosen by the current panel's GameObject name, so the panel names in the
			// scene must match these strings exactly.
			switch (bulundugumuzPanel.name) {
			case "Panel_Ayarlar":
				// The first Back from settings shows the general warning once and records
				// GenelUyariYapildiMi; later ones go to the main menu. Every exit from settings
				// saves the name label's text as kullaniciAdi.
				if (PlayerPrefs.GetInt ("GenelUyariYapildiMi", 0) == 1) {
					gidilecekPanel = Panel_AnaMenu;
				} else {
					PlayerPrefs.SetInt ("GenelUyariYapildiMi", 1);
					gidilecekPanel = Panel_GenelUyari;
				}

				PlayerPrefs.SetString ("kullaniciAdi", ayar_isimlik_lbl.text);
				break;
			case "Panel_Hakkinda":
				gidilecekPanel = Panel_AnaMenu;
				break;
			case "Panel_Market":
				gidilecekPanel = Panel_AnaMenu;
				// Also closes the product info overlay, which is shown outside the panel tracking.
				NGUITools.SetActive (Panel_UrunBilgisi, false);
				break;
			case "Panel_OyunTipiSecim":
				gidilecekPanel = Panel_AnaMenu;
				break;
			case "Panel_SerbestTuruSecim":
				gidilecekPanel = Panel_OyunTipiSecim;
				break;
			case "Panel_Harita YarisTuru Secim":
				gidilecekPanel = Panel_OyunTipiSecim;
				break;
			case "Panel_OynanacakAracSecim":

				// From free mode, Back hides the pad and restores the upgrade controls hidden for
				// helicopters. From the race map, Back reopens the zoom view with the map buttons
				// hidden, the same state Buton_OyunNo leaves.
				if (aracSecmeyeSerbesttenGelindiMi) {
					aracSabitlemeNoktasi.SetActive (false);
					gidilecekPanel = Panel_SerbestTuruSecim;
					NGUITools.SetActive (aracSecim_OzellikAna, true);
				} else {

					aracSabitlemeNoktasi.SetActive (false);
					NGUITools.SetActive (altMenuButonlari, false);
					haritayaYaklasildiMi = true;
					NGUITools.SetActive (Panel_HaritaYaklasma, true);
					gidilecekPanel = Panel_YarisTuruSecim;
				}
				break;

			// An unmatched name leaves gidilecekPanel at its previous value, and that panel then
			// becomes current.
			default:
				break;
			}

			NGUITools.SetActive (bulundugumuzPanel, false);
			NGUITools.SetActive (gidilecekPanel, true);
			bulundugumuzPanel = gidilecekPanel;
		}
		//--------------------------------------------------------------------------


		//yönetim uzantýlarý-------
		//--------------------------------------------------------------------------
		public void HaritaEkraniniDuzenle()
		{
			// Refreshes the map's balance and reopens the last race type; with nothing stored it
			// defaults to 4, BinaBulma.
			lbl_paraMiktari_harita.text = PlayerPrefs.GetInt("Miktar_Para", 0).ToString ();

			switch (PlayerPrefs.GetInt("SonSecilenYarisTuru", 4)) {
			case 0:
				TurAtma_Turu_Secildi ();
				break;
			case 1:
				Sureli_Turu_Secildi ();
				break;
			case 2:
				Vitesli_Turu_Secildi ();
				break;
			case 3:
				Kaydirma_Turu_Secildi ();
				break;
			case 4:
				BinaBulma_Turu_Secildi ();
				break;


			default:
				break;
				
			}
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void AracSecimEkraniniDuzenle()
		{
		// Prepares the vehicle screen: marks it active in PlayerPrefs, sets the main camera's
		// orthographic size to 4, shows the pad and refreshes the balance.
		PlayerPrefs.SetInt ("arabaSecimEkraniAktifMi", 1);
		Camera.main.orthographicSize = 4;
		aracSabitlemeNoktasi.SetActive (true);
		lbl_paraMiktari_aracSecim.text = PlayerPrefs.GetInt ("Miktar_Para",0).ToString();
			if (helikopterleMiYarisilacak) {
				// Pad material and list follow helikopterleMiYarisilacak, and the last index saved
				// for that kind is restored, so cars and helicopters each keep their own last
				// choice.
				aracSabitlemeNoktasi.transform.GetChild (0).GetChild (0).GetComponent<Renderer> ().sharedMaterial = mat_sabitleme_heli;


				secilen_AracListesi = aracListesi_helikopterler;
				AraciEkranaGetir (0, PlayerPrefs.GetInt ("EnSonSecilenIndeks_Helikopter", 0));

			} else {
				aracSabitlemeNoktasi.transform.GetChild (0).GetChild (0).GetComponent<Renderer> ().sharedMaterial = mat_sabitleme_araba;


				secilen_AracListesi = aracListesi_arabalar;
				AraciEkranaGetir (0, PlayerPrefs.GetInt ("EnSonSecilenIndeks_Araba", 0));
			}
		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void AraciEkranaGetir(int dogrudanIleriGeri, int aracIndeksi)
		{
			// Replaces the preview: the old instance is destroyed, the index is updated, and a new
			// one is spawned at the pad and parented to it.
			if (ekrandakiArac != null)
				Destroy (ekrandakiArac); //varolan aracý yok et
			
			switch (dogrudanIleriGeri) {
			// Direct mode falls back to 0 when the requested index is past the end; index 5 with a
			// list of 3 gives 0.
			case 0: //dogrudan
				if (aracIndeksi > (secilen_AracListesi.Count - 1))
					ekrandakiAracinIndeksi = 0;
				else
					ekrandakiAracinIndeksi = aracIndeksi;
				
				break;
			case 1: //ileri
				// Forward wraps from the last index to 0; with 4 vehicles, 3 goes to 0.
				if (ekrandakiAracinIndeksi == secilen_AracListesi.Count - 1)
					ekrandakiAracinIndeksi = 0;
				else
					ekrandakiAracinIndeksi++;
				break;
			case 2: //geri
				// Back wraps from 0 to the last index; with 4 vehicles, 0 goes to 3.
				if (ekrandakiAracinIndeksi == 0)
					ekrandakiAracinIndeksi = secilen_AracListesi.Count - 1;
				else
				ekrandakiAracinIndeksi--;
				break;
			default:
				break;
			}

			ekrandakiArac = Instantiate (secilen_AracListesi [ekrandakiAracinIndeksi], aracSabitlemeNoktasi.transform.position, aracSabitlemeNoktasi.transform.rotation);
			ekrandakiArac.transform.parent = aracSabitlemeNoktasi.transform;

			// The index is saved for its kind on every change, then the matching fill method
			// updates labels and flags.
			if (!helikopterleMiYarisilacak) {
				PlayerPrefs.SetInt ("EnSonSecilenIndeks_Araba", ekrandakiAracinIndeksi);
				AracOzellikleriniDoldur ();
			} else {
				PlayerPrefs.SetInt ("EnSonSecilenIndeks_Helikopter", ekrandakiAracinIndeksi);
				HeliOzellikleriniDoldur ();
			}


		}
		//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void AracOzellikleriniDoldur()
		{
			// Fills the car view. Levels default to 1, each slider shows level/6, and each label
			// shows the next upgrade price, blank at level 6. Speed level 3 gives a slider value
			// of 0.5 and a label of -2000.
			VehicleParent kod_anaAracScripti = ekrandakiArac.GetComponent<VehicleParent> ();
			int hizSeviyesi = PlayerPrefs.GetInt ("ozellik_hiz_" + kod_anaAracScripti.arabaIsmi, 1);
			int gucSeviyesi = PlayerPrefs.GetInt ("ozellik_guc_" + kod_anaAracScripti.arabaIsmi, 1);
			int donusSeviyesi = PlayerPrefs.GetInt ("ozellik_donus_" + kod_anaAracScripti.arabaIsmi, 1);

			sld_arac_hiz.value = hizSeviyesi / 6f;
			if (hizSeviyesi < 6) {
				lbl_ozArttir_hiz.text = "-" + (500f * Mathf.Pow (2, (hizSeviyesi - 1))).ToString ();
			} else {
				lbl_ozArttir_hiz.text = " ";
			}

			sld_arac_guc.value = gucSeviyesi / 6f;
			if (gucSeviyesi < 6) {
				lbl_ozArttir_guc.text = "-" + (500f * Mathf.Pow (2, (gucSeviyesi - 1))).ToString ();
			} else {
				lbl_ozArttir_guc.text = " ";
			}

			sld_arac_donus.value = donusSeviyesi / 6f;
			if (donusSeviyesi < 6) {
				lbl_ozArttir_donus.text = "-" + (500f * Mathf.Pow (2, (donusSeviyesi - 1))).ToString ();
			} else {
				lbl_ozArttir_donus.text = " ";
			}
				
			lbl_aracAdi_aracSecim.text = kod_anaAracScripti.arabaIsmi;
		
			// A car counts as owned when the all-cars flag or its own AlindiMi_ flag is 1. Owned
			// cars get the active start sprite with its Animator on and no lock. Other cars show
			// their price, the passive sprite with the Animator off, and the lock.
			if (PlayerPrefs.GetInt ("TumArabalarSatinAlindiMi", 0) == 1 || PlayerPrefs.GetInt ("AlindiMi_" + kod_anaAracScripti.arabaIsmi, 0) == 1) {
				lbl_aracFiyati_aracSecim.text = " ";
				arabaylaYarisilabilirMi = true;
				NGUITools.SetActive (spt_buton_aracKilit.gameObject, false);

				// normalSprite is set along with spriteName so the UIButton's normal state uses
				// the same sprite.
				spt_buton_basGaza.gameObject.GetComponent<UIButton> ().normalSprite = "basgaza_aktif 1";
				spt_buton_basGaza.spriteName = "basgaza_aktif 1";
				spt_buton_basGaza.MarkAsChanged ();
				spt_buton_basGaza.gameObject.GetComponent<Animator> ().enabled = true;
			} else {
				lbl_aracFiyati_aracSecim.text = kod_anaAracScripti.arabaFiyati.ToString ();
				arabaylaYarisilabilirMi = false;

				spt_buton_basGaza.gameObject.GetComponent<UIButton> ().normalSprite = "basgaza_pasif 1";
				spt_buton_basGaza.spriteName = "basgaza_pasif 1";
				spt_buton_basGaza.MarkAsChanged ();
				spt_buton_basGaza.gameObject.GetComponent<Animator> ().enabled = false;
				NGUITools.SetActive (spt_buton_aracKilit.gameObject, true);
			}
			}
			//--------------------------------------------------------------------------

			//--------------------------------------------------------------------------
			public void HeliOzellikleriniDoldur()
			{
				// Helicopter version of the fill. It has no upgrade values and counts ownership
				// from the all-cars flag or AlindiMi_ plus the helicopter name. It swaps the start
				// and lock buttons the same way without touching the Animator.
				Kod_Helikopter kod_Helikopter = ekrandakiArac.GetComponent<Kod_Helikopter>();
			
				lbl_aracAdi_aracSecim.text = kod_Helikopter.helikopterIsmi;
				if (PlayerPrefs.GetInt ("TumArabalarSatinAlindiMi", 0) == 1 || PlayerPrefs.GetInt ("AlindiMi_" + kod_Helikopter.helikopterIsmi, 0) == 1) {
					lbl_aracFiyati_aracSecim.text = " ";
					helikopterleYarisilabilirMi = true;
					NGUITools.SetActive (spt_buton_aracKilit.gameObject, false);

					spt_buton_basGaza.gameObject.GetComponent<UIButton> ().normalSprite = "basgaza_aktif 1";
					spt_buton_basGaza.spriteName = "basgaza_aktif 1";
				} else {
					lbl_aracFiyati_aracSecim.text = kod_Helikopter.helikopterFiyati.ToString ();
					helikopterleYarisilabilirMi = false;

					spt_buton_basGaza.gameObject.GetComponent<UIButton> ().normalSprite = "basgaza_pasif 1";
					spt_buton_basGaza.spriteName = "basgaza_pasif 1";
					NGUITools.SetActive (spt_buton_aracKilit.gameObject, true);
				}

			}
			//--------------------------------------------------------------------------

		//--------------------------------------------------------------------------
		public void GelenParayiGoster(int gelenPara)
		{
		// Re-reads the stored balance, writes it to all three balance labels, then plays sound 2.
		string miktarPara = PlayerPrefs.GetInt ("Miktar_Para", 0).ToString ();
		lbl_paraMiktari_aracSecim.text = miktarPara;
		lbl_paraMiktari_harita.text = miktarPara;
		lbl_paraMiktari_market.text = miktarPara;

		kod_SesMerkezi.IstenenSesiCalistir (2);

		}
	//--------------------------------------------------------------------------


//SATIN ALMA ÝÞLEMLERÝ---
	//--------------------------------------------------------------------------
	public void SatinAlmaIsleminiBaslat(int urunIndeksi)
	{
		// Sends SatinAlmaButonunaBasildi with the product index to every component on this
		// GameObject and its children; DontRequireReceiver keeps the call silent when no component
		// handles it.
		BroadcastMessage ("SatinAlmaButonunaBasildi", urunIndeksi, SendMessageOptions.DontRequireReceiver);
	}
	//--------------------------------------------------------------------------

	//--------------------------------------------------------------------------
	public void SatinAlmaSonucunuGoster(bool sonuc)
	{
		// Plays sound 0 on success and sound 3 on failure, the same pair the upgrade buttons use.
		if (sonuc) {
			kod_SesMerkezi.IstenenSesiCalistir (0);
		} else {
			kod_SesMerkezi.IstenenSesiCalistir (3);
		}
	}
	//--------------------------------------------------------------------------
	public void SatinAlinanUrunuAktiflestir(int indeks)
	{
		// Grants the product for a store index. Indices 0 to 4 add a fixed amount to Miktar_Para
		// and refresh all three labels; index 1 takes 100000 to 700000. Indices 5, 6 and 7 set
		// 2xSatinAlindiMi, TumArabalarSatinAlindiMi and TumBolumlerSatinAlindiMi. Every granted
		// index also sets ReklamlarKaldirildiMi, which stops the interstitial in OyundanMiGelindi.
		string yazdirilacakMetin = " ";
		switch (indeks) {
		case 0:
			PlayerPrefs.SetInt ("Miktar_Para",PlayerPrefs.GetInt ("Miktar_Para",0) + 250000);
			yazdirilacakMetin = PlayerPrefs.GetInt ("Miktar_Para",0).ToString ();
			lbl_paraMiktari_market.text = yazdirilacakMetin;
			lbl_paraMiktari_harita.text = yazdirilacakMetin;
			lbl_paraMiktari_aracSecim.text = yazdirilacakMetin;

			PlayerPrefs.SetInt ("ReklamlarKaldirildiMi", 1);
			break;
		case 1:
			PlayerPrefs.SetInt ("Miktar_Para",PlayerPrefs.GetInt ("Miktar_Para",0) + 600000);
			yazdirilacakMetin = PlayerPrefs.GetInt ("Miktar_Para",0).ToString ();
			lbl_paraMiktari_market.text = yazdirilacakMetin;
			lbl_paraMiktari_harita.text = yazdirilacakMetin;
			lbl_paraMiktari_aracSecim.text = yazdirilacakMetin;

			PlayerPrefs.SetInt ("ReklamlarKaldirildiMi", 1);
			break;
		case 2:
			PlayerPrefs.SetInt ("Miktar_Para",PlayerPrefs.GetInt ("Miktar_Para",0) + 1250000);
			yazdirilacakMetin = PlayerPrefs.GetInt ("Miktar_Para",0).ToString ();
			lbl_paraMiktari_market.text = yazdirilacakMetin;
			lbl_paraMiktari_harita.text = yazdirilacakMetin;
			lbl_paraMiktari_aracSecim.text = yazdirilacakMetin;

			PlayerPrefs.SetInt ("ReklamlarKaldirildiMi", 1);
			break;
		case 3:
			PlayerPrefs.SetInt ("Miktar_Para",PlayerPrefs.GetInt ("Miktar_Para",0) + 2350000);
			yazdirilacakMetin = PlayerPrefs.GetInt ("Miktar_Para",0).ToString ();
			lbl_paraMiktari_market.text = yazdirilacakMetin;
			lbl_paraMiktari_harita.text = yazdirilacakMetin;
			lbl_paraMiktari_aracSecim.text = yazdirilacakMetin;

			PlayerPrefs.SetInt ("ReklamlarKaldirildiMi", 1);
			break;
		case 4:
			PlayerPrefs.SetInt ("Miktar_Para",PlayerPrefs.GetInt ("Miktar_Para",0) + 5500000);
			yazdirilacakMetin = PlayerPrefs.GetInt ("Miktar_Para",0).ToString ();
			lbl_paraMiktari_market.text = yazdirilacakMetin;
			lbl_paraMiktari_harita.text = yazdirilacakMetin;
			lbl_paraMiktari_aracSecim.text = yazdirilacakMetin;

			PlayerPrefs.SetInt ("ReklamlarKaldirildiMi", 1);
			break;
		case 5:
			PlayerPrefs.SetInt ("2xSatinAlindiMi",1);

			PlayerPrefs.SetInt ("ReklamlarKaldirildiMi", 1);
			break;
		case 6:
			PlayerPrefs.SetInt ("TumArabalarSatinAlindiMi",1);

			PlayerPrefs.SetInt ("ReklamlarKaldirildiMi", 1);
			break;
		case 7:
			PlayerPrefs.SetInt ("TumBolumlerSatinAlindiMi", 1);

			PlayerPrefs.SetInt ("ReklamlarKaldirildiMi", 1);
			break;

		default:
			break;
		}
	}
	//--------------------------------------------------------------------------


		//oyun tanýtým
		void OyunAciklamaAyarla()
		{
			// Picks the localized text aciklama_ plus the stored mode, with Arabayla as the
			// default when none is stored; an unknown mode leaves the label unchanged.
			switch (PlayerPrefs.GetString ("SecilenOyunTuru", "Arabayla")) {

			case "Arabayla":
				lbl_oyunAciklama.text = Localization.Get("aciklama_Arabayla");
				break;
			case "Helikopterle":
					lbl_oyunAciklama.text = Localization.Get("aciklama_Helikopterle");
				break;

			case "TurAtma":
					lbl_oyunAciklama.text = Localization.Get("aciklama_TurAtma");
				break;

			case "Vitesli":
					lbl_oyunAciklama.text = Localization.Get("aciklama_Vitesli");
				break;

			case "Sureli":
					lbl_oyunAciklama.text = Localization.Get("aciklama_Sureli");
				break;

			case "BinaBulma":
				lbl_oyunAciklama.text = Localization.Get("aciklama_BinaBulma");
				break;

			case "Kaydirma":
					lbl_oyunAciklama.text = Localization.Get("aciklama_Kaydirma");
				break;


			default:
				break;
			}

		}
	//--------------------------------------------------------------------------



		//--------------------------------------------------------------------------
		public void Buton_videoIzle()
		{
		}
		
		 //--------------------------------------------------------------------------------------------



		 //--------------------------------------------------------------------------------------------
		 //AYARLAR SIFIRLANSIN
		 public void Buton_AyarlariSifirla_PanelAc()
		 {
		 	// The confirmation opens through direct SetActive calls, so bulundugumuzPanel still
		 	// names Panel_Ayarlar and a later Back behaves as if leaving settings.
		 	NGUITools.SetActive (Panel_Ayarlar, false);
		 	NGUITools.SetActive (Panel_AyarlarSifirlansinMi, true);
		 }



		 public void Buton_AyarlariSifirla_Hayir()
		 {
		 	// Cancels the reset and returns to settings with nothing changed.
		 	NGUITools.SetActive (Panel_AyarlarSifirlansinMi, false);
		 	NGUITools.SetActive (Panel_Ayarlar, true);
		 }
		 //--------------------------------------------------------------------------------------------


		 //--------------------------------------------------------------------------------------------
		 //GENEL UYARI
		 public void Buton_GenelUyari_Kapat(){
		 	// Closes the warning shown by the first Back from settings and makes the main menu
		 	// current directly.
		 	NGUITools.SetActive (Panel_GenelUyari, false);

		 	bulundugumuzPanel = Panel_AnaMenu;
		 	NGUITools.SetActive (Panel_AnaMenu, true);
		 }
		 //--------------------------------------------------------------------------------------------
}
