using UnityEngine;

public class Kod_Su : MonoBehaviour {

	private Kod_Arayuz_Oyunici kod_Arayuz_Oyunici;
	private Kod_OyunMerkezi kod_OyunMerkezi;

	/// <summary>
	/// Needs objects tagged "Arayuz" and "OyunMerkezi" in the scene, or these lookups fail.
	/// </summary>
	void Start () {
		kod_Arayuz_Oyunici = GameObject.FindGameObjectWithTag("Arayuz").GetComponent<Kod_Arayuz_Oyunici>();
		kod_OyunMerkezi = GameObject.FindGameObjectWithTag("OyunMerkezi").GetComponent<Kod_OyunMerkezi>();
	}

	/// <summary>
	/// Reacts only while the round is being played. The root object of the collider decides the
	/// outcome.
	/// </summary>
	void OnTriggerEnter (Collider nesne) {
		
		//Eğer oyun halen devam ediyor ise..
		if(kod_OyunMerkezi.oyunDurumu == Kod_OyunMerkezi.OyunDurumu.Oynaniyor)
		{
			//Eğer arabaysa yeniden doğur...
			if(nesne.transform.root.GetComponent<VehicleParent>() != null && nesne.transform.root.GetComponent<VehicleParent>().yapayArabaMiBu == false)
			{	
				//Bina bulma turunda ise oyunu bitir..
				if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.BinaBulma)
				{
					kod_OyunMerkezi.OyunBitirilsin(false, 5, " ");
				}
				else
				{
					//Önceki pozisyonuna yeniden doğur.. 
					kod_Arayuz_Oyunici.Buton_Respawn();
				}
			}else
			{
				// AI cars and other objects also land here, so only a helicopter gets reset.
				if(nesne.transform.root.GetComponent<Kod_Helikopter>() != null)
				{
					//Helikopteri yenile
					kod_Arayuz_Oyunici.Buton_Helikopter_Yenile();
				}
			}
		}//Eğer oyun devam ediyor ise..
		
	}//ontriggerenter
	
}
