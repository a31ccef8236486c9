// Vehicle physics stand-in (VehicleParent, Motor, GasMotor, GearboxTransmission, StuntDetect,
// BasicInput): plain, computed from the inputs. Each physics step the car goes along its heading:
// the engine's torque curve (times the throttle) and boost speed it up, the brakes slow it, steering
// turns it. VehicleParent also holds the game's own members: name, price, scores, laps, manual
// gears, checkpoints and respawn.
using UnityEngine;

public class VehicleParent : MonoBehaviour
{
	public string arabaIsmi;
	public int arabaFiyati;
	public bool yapayArabaMiBu;
	public int arabaPuani, arabaParasi, gecilenLapSayisi;
	public bool VitesDegistirilebilirMi;
	/// <summary>The checkpoints passed in order, over all laps.</summary>
	public int gecilenCheckPointSayisi;

	public float accelInput, brakeInput, steerInput, ebrakeInput;
	public bool boostButton;
	public float velMag;
	public float donusHizi = 60;
	float hiz;
	Vector3 baslangicKonumu;
	Quaternion baslangicDonusu;
	Transform sonCheckPoint;

	public void SetAccel (float deger) => accelInput = deger;
	public void SetBrake (float deger) => brakeInput = deger;
	public void SetSteer (float deger) => steerInput = deger;
	public void SetEbrake (float deger) => ebrakeInput = deger;
	public void SetBoost (bool deger) => boostButton = deger;

	void Start ()
	{
		baslangicKonumu = transform.position;
		baslangicDonusu = transform.rotation;
	}

	void FixedUpdate ()
	{
		GasMotor motor = GetComponent<GasMotor> ();
		GearboxTransmission vites = GetComponent<GearboxTransmission> ();
		hiz += motor.Ivme (this, hiz) * vites.Yon * Time.deltaTime;
		// Brakes and rolling slow it down without turning it back.
		hiz = Mathf.MoveTowards (hiz, 0, (brakeInput * 15 + ebrakeInput * 8 + 0.5f) * Time.deltaTime);
		hiz = Mathf.Clamp (hiz, -vites.VitesAzamiHizi, vites.VitesAzamiHizi);
		velMag = Mathf.Abs (hiz);
		transform.Rotate (Vector3.up, steerInput * donusHizi * Time.deltaTime * Mathf.Clamp01 (velMag / 5) * Mathf.Sign (hiz));
		Rigidbody govde = GetComponent<Rigidbody> ();
		govde.velocity = transform.forward * hiz + new Vector3 (0, govde.velocity.y, 0);
	}

	/// <summary>Counts checkpoint no only when it is the next one (1, 2, … the last, then 1 again);
	/// the last one ends a lap.</summary>
	public void CheckPointArttir (int no, int puan)
	{
		Kod_CheckPoint[] checkPointler = FindObjectsOfType<Kod_CheckPoint> ();
		if (no != gecilenCheckPointSayisi % checkPointler.Length + 1) return;
		gecilenCheckPointSayisi++;
		arabaPuani += puan;
		sonCheckPoint = System.Array.Find (checkPointler, c => c.checkPointNumarasi == no).transform;
		if (no == checkPointler.Length) gecilenLapSayisi++;
	}

	/// <summary>Back to the last checkpoint passed, or to the start, standing still.</summary>
	public void RespawnEt ()
	{
		transform.position = sonCheckPoint ? sonCheckPoint.position : baslangicKonumu;
		transform.rotation = sonCheckPoint ? sonCheckPoint.rotation : baslangicDonusu;
		hiz = velMag = 0;
		GetComponent<Rigidbody> ().velocity = Vector3.zero;
	}
}

public class Motor : MonoBehaviour
{
	public float boost = 3, maxBoost = 3;
	public float targetPitch, minPitch = 0, maxPitch = 1;
}

public class GasMotor : Motor
{
	public AnimationCurve torqueCurve;
	public float boostIvmesi = 8;

	/// <summary>The acceleration at this speed: the torque curve times the throttle, plus boost while
	/// it is held and lasts.</summary>
	internal float Ivme (VehicleParent arac, float hiz)
	{
		float ivme = arac.accelInput * torqueCurve.Evaluate (Mathf.Abs (hiz));
		if (arac.boostButton && boost > 0) {
			boost = Mathf.Max (0, boost - Time.deltaTime);
			ivme += boostIvmesi;
		}
		return ivme;
	}

	/// <summary>The pitch rises with the speed through the current gear's range.</summary>
	void FixedUpdate ()
	{
		float oran = GetComponent<VehicleParent> ().velMag / GetComponent<GearboxTransmission> ().VitesAzamiHizi;
		targetPitch = minPitch + (maxPitch - minPitch) * Mathf.Clamp01 (oran);
	}
}

/// <summary>Gears: 0 reverse, 1 neutral, 2 first and up. It shifts by itself unless the car has
/// manual gears; then it allows a shift once the engine is past half its pitch range.</summary>
public class GearboxTransmission : MonoBehaviour
{
	public int currentGear = 2;
	public bool vitesDegistirilebilirMi;
	public int ileriVitesSayisi = 5;
	public float azamiHiz = 50;

	internal float Yon => currentGear == 0 ? -1 : currentGear == 1 ? 0 : 1;
	internal float VitesAzamiHizi => currentGear == 1 ? azamiHiz : azamiHiz * Mathf.Max (1, currentGear - 1) / ileriVitesSayisi;

	public void Shift (int yon) => currentGear = Mathf.Clamp (currentGear + yon, 0, ileriVitesSayisi + 1);

	void FixedUpdate ()
	{
		VehicleParent arac = GetComponent<VehicleParent> ();
		Motor motor = GetComponent<Motor> ();
		if (!arac.VitesDegistirilebilirMi) {
			if (currentGear >= 2)
				currentGear = Mathf.Clamp (2 + (int)(arac.velMag * ileriVitesSayisi / azamiHiz), 2, ileriVitesSayisi + 1);
		} else if (currentGear >= 2 && currentGear <= ileriVitesSayisi && motor.targetPitch > (motor.minPitch + motor.maxPitch) / 2) {
			vitesDegistirilebilirMi = true;
		}
	}
}

/// <summary>The drift score grows while the car turns hard at speed; when the drift ends it goes
/// into the score.</summary>
public class StuntDetect : MonoBehaviour
{
	public float score, driftScore;

	void FixedUpdate ()
	{
		VehicleParent arac = GetComponent<VehicleParent> ();
		if (Mathf.Abs (arac.steerInput) >= 0.5f && arac.velMag > 5) {
			driftScore += arac.velMag * Mathf.Abs (arac.steerInput) * Time.deltaTime;
		} else {
			score += driftScore;
			driftScore = 0;
		}
	}
}

/// <summary>While enabled, drives the car from the keyboard's axes.</summary>
public class BasicInput : MonoBehaviour
{
	void Update ()
	{
		VehicleParent arac = GetComponent<VehicleParent> ();
		float dikey = Input.GetAxis ("Vertical");
		arac.SetAccel (Mathf.Clamp01 (dikey));
		arac.SetBrake (Mathf.Clamp01 (-dikey));
		arac.SetSteer (Input.GetAxis ("Horizontal"));
	}
}
