/*
 * Stores torque curves for each car, filled in through the inspector, and returns one by car
 * number and power level. CurveDondur picks the car's list through a switch, keeps it in
 * istenenListe, and indexes that list with the power level minus one.
 */
using System.Collections.Generic;
using UnityEngine;

public class Kod_ArabaTorkCurveleri : MonoBehaviour {

	//Listeler
	List<AnimationCurve> istenenListe;	
	/// <summary>
	/// Car N's curves live in lst_curve_araba_N, ordered by power level, with level 1 at element 0.
	/// </summary>
	public List <AnimationCurve> lst_curve_araba_1;
	public List <AnimationCurve> lst_curve_araba_2;
	public List <AnimationCurve> lst_curve_araba_3;
	public List <AnimationCurve> lst_curve_araba_4;
	public List <AnimationCurve> lst_curve_araba_5;
	public List <AnimationCurve> lst_curve_araba_6;
	public List <AnimationCurve> lst_curve_araba_7;
	public List <AnimationCurve> lst_curve_araba_8;
	public List <AnimationCurve> lst_curve_araba_9;
	public List <AnimationCurve> lst_curve_araba_10;
	public List <AnimationCurve> lst_curve_araba_11;
	public List <AnimationCurve> lst_curve_araba_12;
	public List <AnimationCurve> lst_curve_araba_13;
	public List <AnimationCurve> lst_curve_araba_14;




	/// <summary>
	/// gucNo is 1-based: car 2 with gucNo 3 returns lst_curve_araba_2[2]. A gucNo of 0, or one
	/// above the list's count, throws ArgumentOutOfRangeException.
	/// </summary>
	public AnimationCurve CurveDondur(int arabaNo, int gucNo)
	{
		//İstenen listeyi buluyoruz
		switch (arabaNo) {
    	case 1:
    		istenenListe = lst_curve_araba_1;
    		break;
    	case 2:
    		istenenListe = lst_curve_araba_2;
    		break;
    	case 3:
    		istenenListe = lst_curve_araba_3;
    		break;
    	case 4:
    		istenenListe = lst_curve_araba_4;
    		break;
    	case 5:
    		istenenListe = lst_curve_araba_5;
    		break;
    	case 6:
    		istenenListe = lst_curve_araba_6;
    		break;
    	case 7:
    		istenenListe = lst_curve_araba_7;
    		break;	
    	case 8:
    		istenenListe = lst_curve_araba_8;
    		break;	
    	case 9:
    		istenenListe = lst_curve_araba_9;
    		break;
    	case 10:
    		istenenListe = lst_curve_araba_10;
    		break;
    	case 11:
    		istenenListe = lst_curve_araba_11;
    		break;
    	case 12:
    		istenenListe = lst_curve_araba_12;
    		break;
    	case 13:
    		istenenListe = lst_curve_araba_13;
    		break;
    	case 14:
    		istenenListe = lst_curve_araba_14;
    		break;
    	// Any arabaNo outside 1 to 14, including 0 or a negative number, quietly uses car 1's
    	// curves.
    	default:
    		istenenListe = lst_curve_araba_1;
    		break; 
		}
		//Eğriyi döndürüyoruz.
		return istenenListe[(gucNo-1)];
	}
}
