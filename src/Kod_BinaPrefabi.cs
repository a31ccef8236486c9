/*
 * Makes a building's trigger react when a vehicle or helicopter reaches it. Start keeps the
 * component only in the Multiplayer, Helikopterle and BinaBulma modes. After kod_OyunMerkezi
 * reports a chosen target building, Update turns off every building whose binanumarasi differs. In
 * Multiplayer and Helikopterle, entering hands the building to kod_Arayuz_Oyunici so its info can
 * be shown. In BinaBulma, the non-AI car reaching the building ends the game.
 */
using UnityEngine;

public class Kod_BinaPrefabi : MonoBehaviour {
	public Kod_OyunMerkezi kod_OyunMerkezi;
	public Kod_Arayuz_Oyunici kod_Arayuz_Oyunici;
	public int binanumarasi;
	public bool kontrolYapildiMi;

	void Start () {
		kod_OyunMerkezi = GameObject.FindGameObjectWithTag ("OyunMerkezi").GetComponent<Kod_OyunMerkezi> ();
		if (kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Multiplayer || kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Helikopterle || kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.BinaBulma) {
			kod_Arayuz_Oyunici = GameObject.FindGameObjectWithTag ("Arayuz").GetComponent<Kod_Arayuz_Oyunici> ();
		} else {
			// Turning off the collider stops trigger events for this building, and disabling the
			// script stops Update.
			gameObject.GetComponent<Collider> ().enabled = false;
			enabled = false;
		}
	}

	// Update is called once per frame
	void Update () {
		// Until hedefBinaBelirlendiMi is true the check repeats every frame. Once this building
		// matches the target, kontrolYapildiMi latches and the comparison is never made again.
		if (!kontrolYapildiMi) {
			if (kod_OyunMerkezi.hedefBinaBelirlendiMi) {
				if (kod_OyunMerkezi.hedefBinaNo != binanumarasi) {
					gameObject.GetComponent<Collider> ().enabled = false;
					enabled = false;
				} else {
					kontrolYapildiMi = true;
				}
			}
		}
	}
	void OnTriggerEnter(Collider nesne) {
		if (kod_OyunMerkezi.oyunDurumu == Kod_OyunMerkezi.OyunDurumu.Oynaniyor) {
			// The root of the entering collider must carry a VehicleParent or a Kod_Helikopter, so
			// colliders on any child of a vehicle count.
			if (nesne.transform.root.GetComponent<VehicleParent> () != null || nesne.transform.root.GetComponent<Kod_Helikopter> () != null) {
				if (kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Multiplayer || kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.Helikopterle) {
					kod_Arayuz_Oyunici.dokundugumuzBinaNo = binanumarasi;
					kod_Arayuz_Oyunici.dokundugumuzBina = transform;
					kod_Arayuz_Oyunici.binaBilgigorulebilirMi = true;
				}else if(kod_OyunMerkezi.oyunTuru == Kod_OyunMerkezi.OyunTuru.BinaBulma){
					// Only a car with yapayArabaMiBu false finishes the round. OyunBitirilsin
					// receives true, 0 and the player's car name, and the main camera's radar
					// arrows are switched off.
					if (nesne.transform.root.GetComponent<VehicleParent> ().yapayArabaMiBu == false) {
						kod_Arayuz_Oyunici.dokundugumuzBinaNo = binanumarasi;
						kod_Arayuz_Oyunici.dokundugumuzBina = transform;

						kod_OyunMerkezi.OyunBitirilsin(true,0,kod_Arayuz_Oyunici.kod_Araba_GercekveYapay.arabaIsmi);
						Camera.main.GetComponent<LegacyRadarArrows>().enabled=false;
					}
							}
			}
		}
	}
	void OnTriggerExit(Collider nesne) {
		if (nesne.transform.root.GetComponent<VehicleParent> () != null  || nesne.transform.root.GetComponent<Kod_Helikopter> () != null) {
			// The info flag is cleared on exit only in the Tek_Kisilik game type. In other types
			// it stays set after the vehicle leaves.
			if (kod_OyunMerkezi.oyunTipi == Kod_OyunMerkezi.OyunTipi.Tek_Kisilik) {
				kod_Arayuz_Oyunici.binaBilgigorulebilirMi = false;
			}
		}
	}
}
