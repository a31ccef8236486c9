using UnityEngine;

/// <summary>
/// Wheel component; Kod_Yag keeps a reference to it and nothing reads it yet.
/// </summary>
public class Kod_Tekerlek : MonoBehaviour {
}
