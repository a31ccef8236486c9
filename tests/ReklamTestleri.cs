/*
 * Checks that every field set on an AdRequest reaches the native request read back through
 * Externs, and that an empty AdRequest leaves the optional fields unset.
 */
using System;
using GoogleMobileAds.Api;
using GoogleMobileAds.iOS;
using Xunit;

public class ReklamTestleri
{
	[Fact]
	public void ReklamIsteginHerParcasiYerelIstegeGecer ()
	{
		AdRequest istek = new AdRequest {
			Keywords = { "araba", "helikopter" },
			TestDevices = { "cihaz-1" },
			Birthday = new DateTime (1990, 5, 17, 14, 30, 0),
			Gender = Gender.Female,
			TagForChildDirectedTreatment = true,
			Extras = { ["renk"] = "mavi", ["mod"] = "gece" }
		};

		Externs.YerelIstek yerel = Externs.Istek (Utils.BuildAdRequest (istek));

		Assert.Equal (new[] { "araba", "helikopter" }, yerel.anahtarKelimeler);
		Assert.Equal (new[] { "cihaz-1" }, yerel.testCihazlari);
		// Only the date is compared, so the 14:30 time of day set above is expected to be dropped.
		Assert.Equal (new DateTime (1990, 5, 17), yerel.dogumGunu);
		Assert.Equal ((int)Gender.Female, yerel.cinsiyet);
		Assert.True (yerel.cocugaYonelik);
		Assert.Equal ("mavi", yerel.ekstralar["renk"]);
		Assert.Equal ("gece", yerel.ekstralar["mod"]);
		Assert.Equal ("unity-3.0.2", yerel.ajan);

		// Counting before and after the call shows that InsterstitialGoster adds exactly one
		// request.
		int istekSayisi = Externs.istekler.Count;
		ReklamScript.InsterstitialGoster ();
		Assert.Equal (istekSayisi + 1, Externs.istekler.Count);
	}

	[Fact]
	public void BosIstekteSecimliAlanlarGecmez ()
	{
		// An empty request gives an empty keyword list but null birthday, gender and child flag.
		Externs.YerelIstek yerel = Externs.Istek (Utils.BuildAdRequest (new AdRequest ()));

		Assert.Empty (yerel.anahtarKelimeler);
		Assert.Null (yerel.dogumGunu);
		Assert.Null (yerel.cinsiyet);
		Assert.Null (yerel.cocugaYonelik);
		Assert.Equal ("unity-3.0.2", yerel.ajan);
	}
}
