/*
 * Holds the banaArabaAtandi flag and draws a radius-1 wire-sphere gizmo.
 */
using UnityEngine;

public class Kod_DogmaNoktasi : MonoBehaviour {
	public bool banaArabaAtandi;
	 void OnDrawGizmos()
	{
		Gizmos.DrawWireSphere(transform.position, 1);
	}
}
