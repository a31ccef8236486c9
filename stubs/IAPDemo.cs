// Store stand-in (in-app purchases), on the menu's "Satis" object under "Arayuz". The store answers
// every purchase as unpaid; only a test may mark it as paid (odendi).
using UnityEngine;

public class IAPDemo : MonoBehaviour
{
	internal static bool odendi;

	/// <summary>Receives the menu's purchase broadcast and gives the store's answer back to it.</summary>
	void SatinAlmaButonunaBasildi (int urunIndeksi)
	{
		Kod_AnasahneGui kod_AnasahneGui = transform.parent.GetComponent<Kod_AnasahneGui> ();
		if (!odendi) {
			Debug.Log ("Mağaza: ürün " + urunIndeksi + " ödenmedi");
			kod_AnasahneGui.SatinAlmaSonucunuGoster (false);
			return;
		}
		Debug.Log ("Mağaza: ürün " + urunIndeksi + " ödendi");
		kod_AnasahneGui.SatinAlinanUrunuAktiflestir (urunIndeksi);
		// Ürün 0-4 para paketleri
		if (urunIndeksi <= 4) kod_AnasahneGui.GelenParayiGoster (PlayerPrefs.GetInt ("Miktar_Para", 0));
		kod_AnasahneGui.SatinAlmaSonucunuGoster (true);
	}
}
