/*
 * Converts an AdRequest into a native iOS request handle. BuildAdRequest creates the native
 * request and copies keywords, test devices, any birthday, gender and child-directed flag that are
 * set, and the extras onto it. It then sets the request agent string and returns the handle to the
 * caller.
 */
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.iOS
{
	internal class Utils
	{
		public static IntPtr BuildAdRequest(AdRequest request)
		{
			IntPtr requestPtr = Externs.GADUCreateRequest();

			foreach (string keyword in request.Keywords)
			{
				Externs.GADUAddKeyword(requestPtr, keyword);
			}

			foreach (string deviceId in request.TestDevices)
			{
				Externs.GADUAddTestDevice(requestPtr, deviceId);
			}

			if (request.Birthday.HasValue)
			{
				DateTime birthday = request.Birthday.Value;
				// Only the calendar date crosses over, as three integers; the time of day is
				// dropped.
				Externs.GADUSetBirthday(requestPtr, birthday.Year, birthday.Month, birthday.Day);
			}

			if (request.Gender.HasValue)
			{
				Externs.GADUSetGender(requestPtr, (int)request.Gender.Value);
			}

			if (request.TagForChildDirectedTreatment.HasValue)
			{
				Externs.GADUTagForChildDirectedTreatment(requestPtr, request.TagForChildDirectedTreatment.Value);
			}

			foreach (KeyValuePair<string, string> entry in request.Extras)
			{
				Externs.GADUSetExtra(requestPtr, entry.Key, entry.Value);
			}

			Externs.GADUSetRequestAgent(requestPtr, "unity-3.0.2");
			return requestPtr;
		}
	}
}
