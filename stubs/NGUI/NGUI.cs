// NGUI stand-in: the widgets, tweens, touch state and localization that src/ uses. Localization
// reads Resources/Localization.txt next to the program (header `KEY,Türkçe,English,Français`, one
// key a row) in the saved language "DilTuruAyari".
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = " ";
	public float alpha = 1;
	public Color color = Color.white;
}

public class UISprite : MonoBehaviour
{
	public string spriteName = "";
	public Vector3 worldCenter => transform.position;
	public void MarkAsChanged () { }
}

public class UISlider : MonoBehaviour
{
	public float value;
}

public class UIButton : MonoBehaviour
{
	public string normalSprite, hoverSprite;
}

public static class NGUITools
{
	/// <summary>Does nothing for a missing or destroyed object.</summary>
	public static void SetActive (GameObject go, bool state)
	{
		if (go) go.SetActive (state);
	}
}

public static class UICamera
{
	/// <summary>The touch being handled; -1 is the mouse's left button.</summary>
	public static int currentTouchID = -1;
}

/// <summary>Goes from where it was to the given value over the duration, frame by frame.</summary>
public abstract class UITweener : MonoBehaviour
{
	public float duration;
	float gecen;

	protected void Baslat (float sure)
	{
		duration = sure;
		gecen = 0;
		enabled = true;
		if (sure <= 0) Bitir ();
	}

	protected abstract void Uygula (float oran);

	void Bitir ()
	{
		Uygula (1);
		enabled = false;
	}

	void Update ()
	{
		gecen += Time.deltaTime;
		if (gecen >= duration) Bitir ();
		else Uygula (gecen / duration);
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;

	public static TweenPosition Begin (GameObject go, float duration, Vector3 pos)
	{
		TweenPosition tween = go.GetComponent<TweenPosition> () ?? go.AddComponent<TweenPosition> ();
		tween.from = go.transform.localPosition;
		tween.to = pos;
		tween.Baslat (duration);
		return tween;
	}

	protected override void Uygula (float oran) => transform.localPosition = Vector3.Lerp (from, to, oran);
}

public class TweenAlpha : UITweener
{
	public float from, to;

	public static TweenAlpha Begin (GameObject go, float duration, float alpha)
	{
		TweenAlpha tween = go.GetComponent<TweenAlpha> () ?? go.AddComponent<TweenAlpha> ();
		tween.from = go.GetComponent<UILabel> ().alpha;
		tween.to = alpha;
		tween.Baslat (duration);
		return tween;
	}

	protected override void Uygula (float oran) => GetComponent<UILabel> ().alpha = Mathf.Lerp (from, to, oran);
}

public static class Localization
{
	static string[] diller;
	static Dictionary<string, string[]> metinler;

	public static string language => PlayerPrefs.GetString ("DilTuruAyari", "Türkçe");

	/// <summary>The key's text in the current language, or the key itself where there is none.</summary>
	public static string Get (string key)
	{
		if (metinler == null) {
			metinler = new Dictionary<string, string[]> ();
			string[] satirlar = File.ReadAllLines (Path.Combine (AppContext.BaseDirectory, "Resources", "Localization.txt"));
			diller = satirlar[0].Split (',');
			for (int i = 1; i < satirlar.Length; i++) {
				string[] sutunlar = satirlar[i].Split (',');
				metinler[sutunlar[0]] = sutunlar;
			}
		}
		int dil = Array.IndexOf (diller, language);
		return metinler.TryGetValue (key, out string[] satir) && dil > 0 && dil < satir.Length ? satir[dil] : key;
	}
}
