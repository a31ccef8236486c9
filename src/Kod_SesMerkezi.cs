using UnityEngine;
using UnityEngine.Audio;
using System.Collections.Generic;

public class Kod_SesMerkezi : MonoBehaviour {

	public List<AudioClip> sesListesi_Genel, sesListesi_arkaPlan; 
	
	public bool anaMenudeMiyiz;
	
	public bool sesAcikMi; //bu ses acik mi kapali mi?

	public AudioMixer masterMixer;

	void  Start ()
	{	
		MuzikAyarlariniGuncelle();
		SesAyarlariniGuncelle();
	}

	public void IstenenSesiCalistir(int sesIndeksi)   //genel sesleri burdan getirelim! KULLANIMI ===  GetComponent (Kod_SesMerkezi).IstenenSesiCalistir ( indeks kacsa o sesi calistir )  
	{
		// An out-of-range index throws only when sound is on.
		if (sesAcikMi)
		{
			// Shares the music AudioSource; PlayOneShot adds the effect without replacing the
			// music clip.
			GetComponent<AudioSource>().PlayOneShot(sesListesi_Genel[sesIndeksi]);
		}
	}

	/// <summary>
	/// A missing "SesAyari" key reads as 0, so sound stays off until 1 is saved.
	/// </summary>
	public void SesAyarlariniGuncelle()
	{
		//eger sesler acik ise:
		if(PlayerPrefs.GetInt("SesAyari",0) == 1){
			sesAcikMi = true;
				if (masterMixer != null) {
					masterMixer.SetFloat("volume",1f);		
				}
		}
		else{ //--yoksa	
			sesAcikMi = false;
				if (masterMixer != null) {masterMixer.SetFloat("volume",-80f);		}
		}
	}

	public void MuzikAyarlariniGuncelle()
	{
		//eger muzik  aciksa:
		if(PlayerPrefs.GetInt("MuzikAyari",0) == 1){
			// The menu needs at least two background clips; the integer Random.Range never returns
			// Count.
			if (anaMenudeMiyiz) {
				//eger ana menudeysek backgroundda calanlarin ikincisi olan menu muzigi calsin (index1 tir)
				GetComponent<AudioSource>().clip = sesListesi_arkaPlan[1];
			} else {
				//menude degilsek backgroundda rastgele bir sarki calsin
				GetComponent<AudioSource>().clip = sesListesi_arkaPlan[UnityEngine.Random.Range(0,sesListesi_arkaPlan.Count)];				
			}
				
				//hangi halde olursa olsun sesi kis ve calistir
				GetComponent<AudioSource>().volume = 0.1f;
				GetComponent<AudioSource>().Play();
		}else{ //--yoksa	
				//muzik gitsin gitsin
				GetComponent<AudioSource>().Stop();
		}
	}
}
