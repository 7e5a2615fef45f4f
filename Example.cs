// The start: plays the Unity engine's part for the three scripts, and a player's taps.
using System;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public static class Example {
	public static void Send(string message) {
		// Loops over a copy of the scene, so objects that a message adds or destroys do not
		// disturb the pass.
		foreach (var g in GameObject.scene.ToArray()) g.SendMessage(message);
	}

	static void Main() {
		var master = new GameObject("TileMasterField");
		new GameObject("_other");
		var field = new GameObject("Field");
		field.AddComponent<TileFieldAligner>().myscale = 2;
		new GameObject("Ads").AddComponent<AdManager>();
		var panel = new GameObject("Panel");
		var image = panel.AddComponent<Image>();
		var fade = panel.AddComponent<PanelFade>();
		// Every object gets Awake before any object gets Start, as in the engine.
		Send("Awake");
		Send("Start");
		Console.WriteLine($"TileMasterField under {master.transform.parent.gameObject.name}; field scale {field.transform.localScale.x} x {field.transform.localScale.y}");

		// Sends Update frames until the panel's tween finishes and removes itself, then prints the
		// panel's state.
		void Frames(string after) {
			while (fade.GetComponent<ATween>() != null) Send("Update");
			Console.WriteLine($"after {after}: alpha {image.color.a}, active {panel.activeSelf}");
		}
		Time.deltaTime = 0.1f;
		fade.fadeOut();
		Frames("fadeOut");
		// The fade-out left the panel inactive, so it is shown again before fading in.
		panel.SetActive(true);
		fade.fadeIn("Level2");
		Frames("fadeIn");
		Console.WriteLine("level loaded: " + Application.loadedLevelName);

		AdManager.Instance.ShowInterstitial();
		// Closes the interstitial shown just above, which raises its closed event.
		InterstitialAd.PlayerClose();
		AdManager.Instance.ShowRewardVideo();
		Send("Update");
	}
}
