/*
 * Forwards each parameterless public call to the same-named method on a Kod_Arayuz_Oyunici
 * component, so callers here need no reference to it. Start looks the target up once, and each
 * relay then calls through the cached field without adding logic.
 */
using UnityEngine;

public class Kod_Arayuz_Oyunici_Butonlari : MonoBehaviour
{
    /// <summary>
    /// Public, so it can be set in the Inspector, but Start overwrites it; calls made before Start
    /// runs use the Inspector value.
    /// </summary>
    public Kod_Arayuz_Oyunici kod_Arayuz_Oyunici;

    // Start is called before the first frame update
    void Start()
    {
        // Needs an active object tagged Arayuz; without one, FindGameObjectWithTag returns null
        // and GetComponent then throws.
        kod_Arayuz_Oyunici = GameObject.FindGameObjectWithTag("Arayuz").GetComponent<Kod_Arayuz_Oyunici>();
    }
    public void Buton_Durdur()
    {
        kod_Arayuz_Oyunici.Buton_Durdur();
    }
    public void Buton_DevamEt()
    {
        kod_Arayuz_Oyunici.Buton_DevamEt();
    }
    public void Buton_AnaSahneyeGit()
    {
        kod_Arayuz_Oyunici.Buton_AnaSahneyeGit();
    }
    public void Buton_YenidenOyna()
    {
        kod_Arayuz_Oyunici.Buton_YenidenOyna();
    }
    public void Buton_Respawn()
    {
        kod_Arayuz_Oyunici.Buton_Respawn();
    }

    public void Buton_ElFreni()
    {
        kod_Arayuz_Oyunici.Buton_ElFreni();
    }

    public void Buton_Helikopter_Ileri()
    {
        kod_Arayuz_Oyunici.Buton_Helikopter_Ileri();
    }


    public void Buton_Helikopter_Geri()
    {
        kod_Arayuz_Oyunici.Buton_Helikopter_Geri();
    }


    public void Buton_Helikopter_Sola()
    {
        kod_Arayuz_Oyunici.Buton_Helikopter_Sola();
    }


    public void Buton_Helikopter_Saga()
    {
        kod_Arayuz_Oyunici.Buton_Helikopter_Saga();
    }
    public void Buton_Helikopter_Yenile()
    {
        kod_Arayuz_Oyunici.Buton_Helikopter_Yenile();
    }

    public void Buton_BinaBilgiAc()
    {
        kod_Arayuz_Oyunici.Buton_BinaBilgiAc();
    }
    public void Buton_BinaBilgiGeriye()
    {
        kod_Arayuz_Oyunici.Buton_BinaBilgiGeriye();
    }

    /// <summary>
    /// The gear methods are relays like the Buton_ ones, despite their naming.
    /// </summary>
    public void VitesYukselt()
    {
        kod_Arayuz_Oyunici.VitesYukselt();
    }

    public void VitesAlcalt()
    {
        kod_Arayuz_Oyunici.VitesAlcalt();
    }

    public void Buton_KameraDegistir()
    {
        kod_Arayuz_Oyunici.Buton_KameraDegistir();
    }

    public void Buton_MuzikGuncelle()
    {
        kod_Arayuz_Oyunici.Buton_MuzikGuncelle();
    }

    /// <summary>
    /// Every relay depends on a matching public method existing on Kod_Arayuz_Oyunici.
    /// </summary>
    public void Buton_SesGuncelle()
    {
        kod_Arayuz_Oyunici.Buton_SesGuncelle();
    }
}
