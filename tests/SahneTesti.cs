using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts the program as the player does, from empty saved data, and types its commands;
/// what is printed is kept. An exception inside the game's scripts fails the test.
/// </summary>
public abstract class SahneTesti : IDisposable
{
	readonly StringWriter cikti = new StringWriter ();
	readonly TextWriter eskiCikti = Console.Out;

	protected SahneTesti ()
	{
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		Input.eksenler.Clear ();
		Input.acceleration = Vector3.zero;
		IAPDemo.odendi = false;
		Dongu.hataSayisi = 0;
		Console.SetOut (cikti);
		Oynatici.Basla ();
	}

	protected static void Oyna (params string[] komutlar)
	{
		foreach (string komut in komutlar) Oynatici.Komut (komut);
	}

	/// <summary>What was printed since the last call.</summary>
	protected string Cikti ()
	{
		string yazilan = cikti.ToString ();
		cikti.GetStringBuilder ().Clear ();
		return yazilan;
	}

	/// <summary>The component on the scene's object of that name (a copy answers to its prefab's name).</summary>
	protected static T Bul<T> (string ad) =>
		Dongu.nesneler.First (g => g.name == ad || g.name == ad + "(Clone)").GetComponent<T> ();

	protected static bool Acik (string ad) => Dongu.nesneler.Any (g => g.name == ad && g.activeInHierarchy);
	protected static string Yazi (string ad) => Bul<UILabel> (ad).text;

	public void Dispose ()
	{
		Console.SetOut (eskiCikti);
		Assert.Equal (0, Dongu.hataSayisi);
	}
}
