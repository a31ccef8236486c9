// Ad SDK stand-in (GoogleMobileAds.iOS.Externs): the native bridge. Each request it creates is kept,
// with all that is set on it, so that it can be read back (Istek).
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.iOS
{
	internal class Externs
	{
		internal class YerelIstek
		{
			public List<string> anahtarKelimeler = new List<string> (), testCihazlari = new List<string> ();
			public DateTime? dogumGunu;
			public int? cinsiyet;
			public bool? cocugaYonelik;
			public Dictionary<string, string> ekstralar = new Dictionary<string, string> ();
			public string ajan;
		}

		internal static readonly List<YerelIstek> istekler = new List<YerelIstek> ();

		internal static YerelIstek Istek (IntPtr istek) => istekler[(int)istek - 1];

		/// <summary>
		/// Each new request gets its place in istekler, counted from 1, as its handle, rather than
		/// a pointer to a native request as the iOS plugin's native calls return; Istek maps the
		/// handle back, so the first request is 1.
		/// </summary>
		internal static IntPtr GADUCreateRequest ()
		{
			istekler.Add (new YerelIstek ());
			return (IntPtr)istekler.Count;
		}

		internal static void GADUAddKeyword (IntPtr istek, string keyword) => Istek (istek).anahtarKelimeler.Add (keyword);
		internal static void GADUAddTestDevice (IntPtr istek, string deviceId) => Istek (istek).testCihazlari.Add (deviceId);
		internal static void GADUSetBirthday (IntPtr istek, int year, int month, int day) => Istek (istek).dogumGunu = new DateTime (year, month, day);
		internal static void GADUSetGender (IntPtr istek, int genderCode) => Istek (istek).cinsiyet = genderCode;
		internal static void GADUTagForChildDirectedTreatment (IntPtr istek, bool childDirectedTreatment) => Istek (istek).cocugaYonelik = childDirectedTreatment;
		internal static void GADUSetExtra (IntPtr istek, string key, string value) => Istek (istek).ekstralar[key] = value;
		internal static void GADUSetRequestAgent (IntPtr istek, string requestAgent) => Istek (istek).ajan = requestAgent;
	}
}
