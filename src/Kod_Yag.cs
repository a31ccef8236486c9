/*
 * Only stores an inspector integer and a float defaulting to 2.
 */
using UnityEngine;

public class Kod_Yag : MonoBehaviour {
    Kod_Tekerlek kod_tekerlek;
    public int eksiltilecekPuan;
    public float saniyesi = 2;
}
