/*
 * Flies a Rigidbody helicopter, or a balloon when balonMuBu is set, while the game is in the
 * Oynaniyor state. Each Update pulls the body down by a force that grows with height and sets
 * pitch from the vertical slider. It adds yaw torque from the horizontal slider around its 0.5
 * centre and lift from the throttle slider times guc_Genel. Awake freezes the body on the
 * selection screen, and HelikopterYenile moves it back to the position captured in Start.
 */
using UnityEngine;
using System.Collections.Generic;
public class Kod_Helikopter : MonoBehaviour {
	public float guc_k;
	public float gucCarpani;
	public float guc_Genel = 600f;
	public float guc_YerCekimi = 600f;
	public Vector3 hizVektoru;
	public List<Transform> pervaneler;
	public Kod_Arayuz_Oyunici kod_Arayuz_Oyunici;
	public Kod_OyunMerkezi kod_OyunMerkezi;
	public Vector3 dogdugumYer;
	public Quaternion doguncaDonusRotasyonum;
	public UISlider sl_HelikopterDikey;
	public UISlider sl_HelikopterYatay;
	public float ileriGeriDegeri;
	public float solaSagaDegeri;
	public int helikopterFiyati;
	public string helikopterIsmi;
	public bool balonMuBu=false;
	private float degerMT;
	
	void Awake()
	{
		// When arabaSecimEkraniAktifMi is 1, gravity is off and Update never runs, so the model
		// stays still.
		if(PlayerPrefs.GetInt("arabaSecimEkraniAktifMi")==1)
		{
			GetComponent<Rigidbody>().useGravity=false;
			enabled=false;
		}
	}
	// Use this for initialization
	void Start () {
		kod_Arayuz_Oyunici=GameObject.FindGameObjectWithTag("Arayuz").GetComponent<Kod_Arayuz_Oyunici>();
		kod_OyunMerkezi=GameObject.FindGameObjectWithTag("OyunMerkezi").GetComponent<Kod_OyunMerkezi>();
		sl_HelikopterDikey=GameObject.FindGameObjectWithTag("heliDikey").GetComponent<UISlider>();
		sl_HelikopterYatay=GameObject.FindGameObjectWithTag("heliYatay").GetComponent<UISlider>();
		
		// Needs a child named "Center_of_mass". Its local position becomes the Rigidbody's centre
		// of mass.
		GetComponent<Rigidbody> ().centerOfMass=transform.Find("Center_of_mass").localPosition;
		dogdugumYer=transform.position;
		if(balonMuBu)
		{
			// gucCarpani scales guc_k. The propeller spin divides it back out, so spin depends
			// only on the throttle slider.
			gucCarpani=1.2f;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(kod_OyunMerkezi.oyunDurumu==Kod_OyunMerkezi.OyunDurumu.Oynaniyor)
		{
			if(balonMuBu==false)
			{
			foreach(Transform pervane in pervaneler)
			{
				// Uses the previous frame's guc_k. guc_k/gucCarpani equals the throttle value, so
				// full throttle turns each propeller 60 degrees per frame about local Y.
				pervane.localEulerAngles +=new Vector3(0,(guc_k/gucCarpani)* 60, 0);
			}
			}
			// The downward pull is proportional to height. At y=10 it equals guc_YerCekimi (600 by
			// default), at y=20 it doubles, and below y=0 it pushes upward.
			GetComponent<Rigidbody>().AddForce(Vector3.up*-guc_YerCekimi*(transform.position.y/10));
			// A Lerp with t=1 returns the target directly. Roll is zeroed and yaw kept, while
			// pitch comes from Dikey_X_Degeri for a helicopter and is kept for a balloon.
			transform.localEulerAngles=Vector3.Lerp(transform.localEulerAngles,new Vector3(balonMuBu?transform.localEulerAngles.x:Dikey_X_Degeri(),transform.localEulerAngles.y,0),1);
			
			if(!float.IsNaN(GetComponent<Rigidbody>().velocity.x)||!float.IsNaN(GetComponent<Rigidbody>().velocity.y)||!float.IsNaN(GetComponent<Rigidbody>().velocity.z))
			{
				hizVektoru=GetComponent<Rigidbody>().velocity;
			}
			else
			{
				hizVektoru=Vector3.zero;
			}

			// Positive values call Guc_Ileri, which pushes only a balloon. A helicopter responds
			// to this slider only through the pitch set above.
			ileriGeriDegeri=sl_HelikopterDikey.value;
			if(ileriGeriDegeri!=0f)
			{
				if(ileriGeriDegeri>0f)
				{
					Guc_Ileri(ileriGeriDegeri);
				}
			}
			solaSagaDegeri=sl_HelikopterYatay.value;
			// The horizontal slider is centred at 0.5. A value of 0.8 calls Guc_Saga(0.8), and 0.2
			// calls Guc_Sola(0.8), so any deviation gives at least 0.5 torque.
			if(solaSagaDegeri!=0.5f)
			{
				if(solaSagaDegeri>0.5f)
				{
					Guc_Saga(solaSagaDegeri);
				}
				else
				{
					Guc_Sola(1-solaSagaDegeri);
				}
			}
			if(kod_Arayuz_Oyunici.helikopterGazslider.value!=0)
			{
				guc_k=kod_Arayuz_Oyunici.helikopterGazslider.value*gucCarpani;
			}
			else
			{

				guc_k=0;
			}
			
			Guc_Yukari(guc_Genel*guc_k);
		}
	}
	
	void Guc_Yukari(float force){
		// Converting transform.up to local space gives (0,1,0), and AddRelativeForce applies it in
		// body space. Lift therefore tilts with the body, and pitch redirects it.
		Vector3 yerelYon = transform.worldToLocalMatrix.MultiplyVector (transform.up);
		GetComponent<Rigidbody>().AddRelativeForce(yerelYon * force);
	}
	
	void Guc_Ileri(float force){


		if(balonMuBu==true)
		{
			Vector3 yerelYon = transform.worldToLocalMatrix.MultiplyVector (transform.forward);
			// A balloon's forward push is the slider value times 400.
			GetComponent<Rigidbody>().AddRelativeForce(yerelYon * force*400);
		}
		
	}
	
	void Guc_Geri(float force){

		if(balonMuBu==true)
		{
			Vector3 yerelYon = transform.worldToLocalMatrix.MultiplyVector (transform.forward);
			GetComponent<Rigidbody>().AddRelativeForce(-yerelYon * force);
		}
		else
		{
			Vector3 yerelYon = transform.worldToLocalMatrix.MultiplyVector (transform.right);
			GetComponent<Rigidbody>().AddRelativeTorque(-yerelYon * force);
		}
		
	}
	
	void Guc_Sola(float force){
		Vector3 yerelYon = transform.worldToLocalMatrix.MultiplyVector (transform.up);
		GetComponent<Rigidbody>().AddRelativeTorque(-yerelYon * force );
		
	}
	
	void Guc_Saga(float force){
		Vector3 yerelYon = transform.worldToLocalMatrix.MultiplyVector (transform.up);
		GetComponent<Rigidbody>().AddRelativeTorque(yerelYon * force );
		
	}
	
	public void HelikopterYenile()
	{
		transform.position=dogdugumYer;
		transform.rotation=doguncaDonusRotasyonum;	
	}
float Dikey_X_Degeri()
{
// Moves degerMT toward slider times 45 degrees at 5 degrees per second. A full slider from zero
// reaches 45 after 9 seconds.
degerMT=Mathf.MoveTowards(degerMT,sl_HelikopterDikey.value*45f,5*Time.deltaTime);
		return degerMT;
}
}
