// Plain stand-in for the Google Mobile Ads plugin: with no ad network, a load fills at once.
using System;

namespace GoogleMobileAds.Api {
	public class AdRequest {
		public class Builder {
			public AdRequest Build() => new AdRequest();
		}
	}

	public class Reward {}

	public class InterstitialAd {
		static InterstitialAd onScreen;
		string adUnitId;
		bool loaded;
		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd(string adUnitId) => this.adUnitId = adUnitId;
		public void LoadAd(AdRequest request) => loaded = adUnitId != "";
		public bool IsLoaded() => loaded;

		public void Show() {
			loaded = false;
			onScreen = this;
		}

		// The player closes the ad on screen.
		public static void PlayerClose() {
			onScreen?.OnAdClosed?.Invoke(onScreen, EventArgs.Empty);
			onScreen = null;
		}
	}

	public class RewardBasedVideoAd {
		public static RewardBasedVideoAd Instance { get; } = new();
		bool loaded;
		public event EventHandler<Reward> OnAdRewarded;

		public void LoadAd(AdRequest request, string adUnitId) => loaded = adUnitId != "";
		public bool IsLoaded() => loaded;

		// Watched to the end.
		public void Show() {
			loaded = false;
			OnAdRewarded?.Invoke(this, new Reward());
		}
	}
}
