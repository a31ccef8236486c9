/*
 * Relays main-scene UI button presses to a single Kod_AnasahneGui instance. Start finds that
 * instance once, through the object tagged "Arayuz". Every public method then calls the method of
 * the same name on it, with no arguments and nothing added. Because each method is public, void
 * and parameterless, it can be chosen as a Button onClick target in the Unity inspector. All
 * behaviour and state live in Kod_AnasahneGui, and this class keeps only the cached reference.
 */
using UnityEngine;
using UnityEngine.UI;

public class Kod_AnasahneGui_butonlari : MonoBehaviour {

    /// <summary>
    /// The field is public, so it shows in the inspector, but Start overwrites any value assigned
    /// there. Once the scene runs, the tag lookup is the only source that counts.
    /// </summary>
    public Kod_AnasahneGui kod_AnasahneGui;

    /// <summary>
    /// Unity calls this once, before the object's first Update. A relay invoked before Start has
    /// run would still use the inspector value of the field.
    /// </summary>
    public void Start()
    {
        // FindGameObjectWithTag returns null when no active object has the "Arayuz" tag, and
        // GetComponent then throws, leaving the field unset. If the tagged object lacks the
        // component, the field becomes null and every relay below throws NullReferenceException.
        // When several objects share the tag, the one returned is not defined.
        kod_AnasahneGui = GameObject.FindGameObjectWithTag("Arayuz").GetComponent<Kod_AnasahneGui>();
    }

    /// <summary>
    /// Every handler from here to the end makes one call to the same-named method and returns
    /// nothing. Adding a button therefore means adding a method to Kod_AnasahneGui and a one-line
    /// relay here.
    /// </summary>
    public void OyunTipiSecim()
    {
        kod_AnasahneGui.OyunTipiSecim();
    }

    public void Ayarlar()
    {
        kod_AnasahneGui.Ayarlar();
    }

    public void Market()
    {
        kod_AnasahneGui.Market();
    }

    public void Hakkinda()
    {
        kod_AnasahneGui.Hakkinda();
    }

    public void Cikis()
    {
        kod_AnasahneGui.Cikis();
    }

    public void Buton_Twitter()
    {
        kod_AnasahneGui.Buton_Twitter();
    }

    public void Buton_Facebook()
    {
        kod_AnasahneGui.Buton_Facebook();
    }

    public void Serbest_Tipi_Secildi()
    {
        kod_AnasahneGui.Serbest_Tipi_Secildi();
    }

    public void Yaris_Tipi_Secildi()
    {
        kod_AnasahneGui.Yaris_Tipi_Secildi();
    }

    public void Arabayla_Turu_Secildi()
    {
        kod_AnasahneGui.Arabayla_Turu_Secildi();
    }

    public void Helikopterle_Turu_Secildi()
    {
        kod_AnasahneGui.Helikopterle_Turu_Secildi();
    }

    public void Buton_HaritaBolumTamam()
    {
        kod_AnasahneGui.Buton_HaritaBolumTamam();
    }

    public void Buton_HaritaBolumNaatamam()
    {
        kod_AnasahneGui.Buton_HaritaBolumNaatamam();
    }

    public void TurAtma_Turu_Secildi()
    {
        kod_AnasahneGui.TurAtma_Turu_Secildi();
    }

    public void Sureli_Turu_Secildi()
    {
        kod_AnasahneGui.Sureli_Turu_Secildi();
    }

    public void Vitesli_Turu_Secildi()
    {
        kod_AnasahneGui.Vitesli_Turu_Secildi();
    }

    public void Kaydirma_Turu_Secildi()
    {
        kod_AnasahneGui.Kaydirma_Turu_Secildi();
    }

    public void BinaBulma_Turu_Secildi()
    {
        kod_AnasahneGui.BinaBulma_Turu_Secildi();
    }


    public void AraciSectimYarisiBaslat()
    {
        kod_AnasahneGui.AraciSectimYarisiBaslat();
    }

    public void Buton_AracKilit()
    {
        kod_AnasahneGui.Buton_AracKilit();
    }


    public void ilerdekiArac()
    {
        kod_AnasahneGui.ilerdekiArac();
    }

    public void geridekiArac()
    {
        kod_AnasahneGui.geridekiArac();
    }

  

    public void Buton_OzellikArtir_Hiz()
    {
        kod_AnasahneGui.Buton_OzellikArtir_Hiz();
    }

    public void Buton_OzellikArtir_Guc()
    {
        kod_AnasahneGui.Buton_OzellikArtir_Guc();
    }

    public void Buton_OzellikArtir_Donus()
    {
        kod_AnasahneGui.Buton_OzellikArtir_Donus();
    }


    public void Buton_Market_YerliArabaPaketi()
    {
        kod_AnasahneGui.Buton_Market_YerliArabaPaketi();
    }

    public void Buton_Market_TumArabalariAc()
    {
        kod_AnasahneGui.Buton_Market_TumArabalariAc();
    }

    public void Buton_Market_TumBolumleriAc()
    {
        kod_AnasahneGui.Buton_Market_TumBolumleriAc();
    }

    public void Buton_Market_Restore()
    {
        kod_AnasahneGui.Buton_Market_Restore();
    }

    public void Buton_Market_DinarSatisi_1()
    {
        kod_AnasahneGui.Buton_Market_DinarSatisi_1();
    }

    public void Buton_Market_DinarSatisi_2()
    {
        kod_AnasahneGui.Buton_Market_DinarSatisi_2();
    }

    public void Buton_Market_2X_Satisi()
    {
        kod_AnasahneGui.Buton_Market_2X_Satisi();
    }

    public void Buton_Market_KesifAc()
    {
        kod_AnasahneGui.Buton_Market_KesifAc();
    }




    /// <summary>
    /// Each numbered button needs its own relay because these methods take no argument to carry an
    /// index.
    /// </summary>
    public void Buton_Market_UrunBilgisi_1()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_1();
    }

    public void Buton_Market_UrunBilgisi_2()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_2();
    }

    public void Buton_Market_UrunBilgisi_3()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_3();
    }

    public void Buton_Market_UrunBilgisi_4()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_4();
    }

    public void Buton_Market_UrunBilgisi_5()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_5();
    }

    public void Buton_Market_UrunBilgisi_6()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_6();
    }

    public void Buton_Market_UrunBilgisi_7()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_7();
    }

    public void Buton_Market_UrunBilgisi_8()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_8();
    }


    public void Buton_Market_UrunBilgisi_Kapat()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_Kapat();
    }

    public void Buton_Market_UrunBilgisi_SatisButonu()
    {
        kod_AnasahneGui.Buton_Market_UrunBilgisi_SatisButonu();
    }


    public void PaneldenGeriGel()
    {
        kod_AnasahneGui.PaneldenGeriGel();
    }

    public void Buton_MuzikGuncelle()
    {
        kod_AnasahneGui.Buton_MuzikGuncelle();
    }

    public void Buton_SesGuncelle()
    {
        kod_AnasahneGui.Buton_SesGuncelle();
    }


    public void Buton_AyarlariSifirla()
    {
        kod_AnasahneGui.Buton_AyarlariSifirla();
    }

    public void Buton_AyarlariSifirla_PanelAc()
    {
        kod_AnasahneGui.Buton_AyarlariSifirla_PanelAc();
    }

    public void Buton_AyarlariSifirla_Hayir()
    {
        kod_AnasahneGui.Buton_AyarlariSifirla_Hayir();
    }

    public void Buton_videoIzle()
    {
        kod_AnasahneGui.Buton_videoIzle();
    }


    /// <summary>
    /// As with every relay, any exception thrown by the controller passes straight back to the UI
    /// event system.
    /// </summary>
    public void Buton_GenelUyari_Kapat()
    {
        kod_AnasahneGui.Buton_GenelUyari_Kapat();
    }

}
