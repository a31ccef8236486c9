using UnityEngine;
using System.Collections.Generic;
public class Kod_Kamera_Degistirici : MonoBehaviour {
	public List<GameObject> yapayZekalilar;
	public float sayac;
	// Start is called before the first frame update
	void Start () {
		GameObject[] sahnedekiArabalar=GameObject.FindGameObjectsWithTag("AI");
		foreach(GameObject arabalar in sahnedekiArabalar)
		{
			yapayZekalilar.Add(arabalar);
		}
	}
	
	// Update is called once per frame
	void Update () {
		sayac+=Time.deltaTime;
		if(sayac>=5)
		{
			// Every 5 seconds a random car tagged AI is followed. An empty list would throw here.
			transform.GetComponent<Kod_Kamera>().car=yapayZekalilar[Random.Range(0,yapayZekalilar.Count)].transform;
			sayac=0;
		}
	}
}
