/*
 * Removes its attached game object seven seconds after Start runs.
 */
using UnityEngine;

public class Kod_SureliYokEtme : MonoBehaviour {

	void Start () {
		Destroy(gameObject,7f);
	}
}
