// Ad service stand-in: the interstitial. It builds an ad request, turns it into the native request
// through GoogleMobileAds.iOS.Utils, and reports that the interstitial was shown.
using GoogleMobileAds.Api;
using UnityEngine;

public static class ReklamScript
{
	public static void InsterstitialGoster ()
	{
		GoogleMobileAds.iOS.Utils.BuildAdRequest (new AdRequest ());
		Debug.Log ("Reklam: geçiş reklamı gösterildi");
	}
}
