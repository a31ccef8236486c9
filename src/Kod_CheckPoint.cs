/*
 * Checkpoint trigger that acts only while the game is in the Oynaniyor state. It credits the
 * vehicle with this checkpoint's number and points through CheckPointArttir. In Sureli mode it
 * also adds time to the interface countdown and plays sound 0.
 */
using UnityEngine;

public class Kod_CheckPoint : MonoBehaviour {
	public Kod_OyunMerkezi kod_OyunMerkezi;
	public Kod_Arayuz_Oyunici kod_Arayuz_Oyunici;
	public Kod_SesMerkezi kod_SesMerkezi;
	public int checkPointNumarasi;
	public float cp_ArtirilacakSureMiktari;
	public int checkPointPuani;
	// Use this for initialization
	void Start () {
		kod_OyunMerkezi = GameObject.FindGameObjectWithTag ("OyunMerkezi").GetComponent<Kod_OyunMerkezi> ();
		kod_Arayuz_Oyunici = GameObject.FindGameObjectWithTag ("Arayuz").GetComponent<Kod_Arayuz_Oyunici> ();
		kod_SesMerkezi=GameObject.FindGameObjectWithTag("SesMerkezi").GetComponent<Kod_SesMerkezi>();
	}
	void OnTriggerEnter(Collider nesne){
		if (kod_OyunMerkezi.oyunDurumu == Kod_OyunMerkezi.OyunDurumu.Oynaniyor) {
			// Uses the collider's direct parent, not its root, so the VehicleParent must sit one
			// level above the collider. The parent null check skips colliders at the top of a
			// hierarchy.
			if (nesne.transform.parent != null && nesne.transform.parent.GetComponent<VehicleParent> () != null) {
				nesne.transform.parent.GetComponent<VehicleParent> ().CheckPointArttir (checkPointNumarasi, checkPointPuani);
				if (kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Sureli) {
					kod_Arayuz_Oyunici.SayacsureMiktariDegistir (true, cp_ArtirilacakSureMiktari);
					// The warning text is the added amount with a plus sign, e.g. 5 becomes "+5",
					// passed with 0 as its second argument.
					StartCoroutine (kod_Arayuz_Oyunici.Uyarisayaci ("+" + cp_ArtirilacakSureMiktari.ToString (), 0));
					kod_SesMerkezi.IstenenSesiCalistir (0);
				}
			}
		}
	}
}
