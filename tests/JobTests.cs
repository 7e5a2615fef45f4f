/*
 * Checks the scripts by building objects by hand in the stub scene and driving them with messages
 * and Update frames. The constructor resets the shared static scene, ad singleton and time values
 * before each test. Frames sends one Update per frame to the whole scene. Ads makes an AdManager
 * and sends Awake to it alone.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class JobTests {
	public JobTests() {
		GameObject.scene.Clear();
		AdManager.Instance = null;
		// Starts at zero, so the fade tests can tell whether a fade sets the time scale back to 1.
		Time.timeScale = 0;
		Time.deltaTime = 0.25f;
	}

	static void Frames(int n) {
		while (n-- > 0) Example.Send("Update");
	}

	static AdManager Ads() {
		var ads = new GameObject("Ads").AddComponent<AdManager>();
		// Only this object gets Awake, so an earlier AdManager is not woken twice.
		ads.gameObject.SendMessage("Awake");
		return ads;
	}

	[Fact]
	public void AlignerScalesFieldAndReparentsMaster() {
		var master = new GameObject("TileMasterField");
		var other = new GameObject("_other");
		var field = new GameObject("Field").transform;
		field.localScale = new Vector3(3, 5, 1);
		field.gameObject.AddComponent<TileFieldAligner>().myscale = 2;
		Example.Send("Start");
		// The expected x is 3 times myscale 2, while y is expected to be 2 although it started at
		// 5.
		Assert.Equal((6f, 2f), (field.localScale.x, field.localScale.y));
		Assert.Same(other.transform, master.transform.parent);
	}

	[Fact]
	public void SecondAdManagerDestroysItsOwnObject() {
		var first = Ads();
		Ads();
		Assert.Same(first, AdManager.Instance);
		Assert.Equal(new[] { first.gameObject }, GameObject.scene);
	}

	[Fact]
	public void InterstitialShowsThenCloses() {
		var ads = Ads();
		ads.ShowInterstitial();
		Assert.True(ads.InterstitialLoaded);
		InterstitialAd.PlayerClose();
		Assert.False(ads.InterstitialLoaded);
		Assert.True(ads.IntersititialClosed);
	}

	[Fact]
	public void RewardVideoRewardsEachShow() {
		var ads = Ads();
		ads.ShowRewardVideo();
		Assert.True(ads.Givehim);
		ads.Givehim = false;
		ads.ShowRewardVideo();
		Assert.True(ads.Givehim);
	}

	[Fact]
	public void FadeOutClearsAndHidesPanel() {
		var panel = new GameObject("Panel");
		var image = panel.AddComponent<Image>();
		panel.AddComponent<PanelFade>().fadeOut();
		Frames(2);
		// Two frames of 0.25 give 0.5 elapsed, and alpha is expected to be halfway down.
		Assert.Equal(0.5f, image.color.a);
		Frames(2);
		Assert.Equal((0f, false, 1f), (image.color.a, panel.activeSelf, Time.timeScale));
	}

	[Fact]
	public void FadeInLoadsOnlyANamedLevel() {
		var panel = new GameObject("Panel");
		var image = panel.AddComponent<Image>();
		var fade = panel.AddComponent<PanelFade>();
		// Five frames of 0.25 are expected to finish the fade, but with an empty name no level
		// loads and the time scale stays at 0.
		fade.fadeIn("");
		Frames(5);
		Assert.Equal((1f, 0f, null), (image.color.a, Time.timeScale, Application.loadedLevelName));
		fade.fadeIn("Level2");
		Frames(5);
		Assert.Equal((1f, 1f, "Level2"), (image.color.a, Time.timeScale, Application.loadedLevelName));
	}
}
