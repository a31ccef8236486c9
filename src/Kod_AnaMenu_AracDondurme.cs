using UnityEngine;

public class Kod_AnaMenu_AracDondurme : MonoBehaviour {

	public float donusDegeri;

	// Update is called once per frame
	void Update () {

		// Turns donusDegeri degrees per second about the Y axis, whatever the frame rate.
		this.transform.Rotate (new Vector3 (0,135, 0), donusDegeri * Time.deltaTime);

	}
}
