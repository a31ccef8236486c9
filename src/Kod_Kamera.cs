/*
 * Chase camera for the car transform. FixedUpdate chooses the target yaw and sets the field of
 * view from speed. LateUpdate damps yaw and height toward those targets and places the camera
 * distance behind the car, looking at it. KameraNitroEfekti raises nitroAktif for a given number
 * of seconds, which makes the view widen with speed.
 */
using UnityEngine;
using System.Collections;

public class Kod_Kamera : MonoBehaviour {
	private Vector3 rotationVector;
	public Transform car;
	public float distance = 6.4f;
	public float height = 1.4f;
	public float rotationDamping = 3.0f;
	public float heightDamping = 2.0f;
	public float zoomRatio = 0.5f;
	public float DefaultFOV = 60f;
	public bool rotate = true;
	public bool nitroAktif=false;
	void LateUpdate()
	{
		if (car!= null)
		{
			float wantedRotationAngle = rotationVector.y;
			float wantedHeight = car.position.y + height;
			float currentRotationAngle = transform.eulerAngles.y;
			float currentHeight = transform.position.y;
			currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
			currentHeight = Mathf.Lerp (currentHeight, wantedHeight,heightDamping * Time.deltaTime);
			
			Quaternion currentRotation = Quaternion.Euler(0, currentRotationAngle, 1f);
			transform.position = car.position;
			// The offset uses yaw only, so the camera trails horizontally, and the damped height
			// then replaces y.
			transform.position -= currentRotation * Vector3.forward * distance;
			transform.position = new Vector3(transform.position.x, currentHeight, transform.position.z);
			transform.LookAt (car);
			
		}
	}
	
	void FixedUpdate()
	{
		
		if (car!= null)
		{
			// Reads the Rigidbody on the car's root. Reversing faster than 0.5 along the car's
			// local forward, with rotate on, aims the camera at the car's front.
			if (car.InverseTransformDirection(car.root.GetComponent<Rigidbody> ().velocity).z < -0.5 && rotate)
			{
				rotationVector.y= car.eulerAngles.y+180;
			}else
			{
				rotationVector.y= car.eulerAngles.y;
			}
			
			float currentSpeed=car.root.GetComponent<Rigidbody> ().velocity.magnitude;
			
			if(nitroAktif==true)
			{
				zoomRatio= Mathf.Lerp(zoomRatio,0.5f,Time.deltaTime * 1f);
			}
			else
			{
				// Lerp toward 0 never reaches it, so values below 0.02 snap to zero.
				if(zoomRatio>0.02f)
				{
					zoomRatio= Mathf.Lerp(zoomRatio,0,Time.deltaTime * 2.5f);
				}
				else
				{
					zoomRatio= 0;
				}
			}
			// Example: speed 40 with zoomRatio 0.5 gives a field of view of 60 + 20 = 80.
			GetComponent<Camera>().fieldOfView = DefaultFOV + (currentSpeed * zoomRatio);
		}
	}
	public void KameraNitroEfekti(float saniye){
		StartCoroutine(NitroEfekti(saniye));
	}

	IEnumerator NitroEfekti(float suresi){
			nitroAktif=true;
			yield return new WaitForSeconds (suresi);
			nitroAktif=false;
	}
}
