using System;
using UnityEngine;
using GoogleMobileAds.Api;


public class AdManager : MonoBehaviour {
	//General Variables
	public bool InterstitialLoaded;
	public bool IntersititialClosed;
	public bool Givehim;

    const string InterstitialAdId = "ca-app-pub-0000000000000000/0000000000";
	const string RewardVideoAdId = "ca-app-pub-0000000000000000/0000000000";
	public static AdManager Instance { get; set; }


	//No need to edit anything after
	InterstitialAd interstitialAd;
	RewardBasedVideoAd rewardBasedVideo;
	AdRequest request;
	AdRequest videoRequest;


	void Awake() 
	{
		// Only the first instance survives scene loads; a later copy is destroyed and returns
		// early, so it never loads ads or adds a reward handler.
		if (Instance == null) {
			Instance = this;
		} 
		else 
		{
			Destroy (gameObject);
			return;
		}

		//Dont destory it on load 
		DontDestroyOnLoad (gameObject);

		//Create an interstitial Ad
		interstitialAd = new InterstitialAd (InterstitialAdId);

        //Create an Ad Request
        request = new AdRequest.Builder ().Build ();

        //load the Interstitial Ad
        interstitialAd.LoadAd (request);

		//Create an Reward Based Video Ad
		rewardBasedVideo = RewardBasedVideoAd.Instance;

        //Create an Ad Request
        videoRequest = new AdRequest.Builder().Build ();

        //load the Reward Based Video Ad
        rewardBasedVideo.LoadAd (videoRequest, RewardVideoAdId);

		//Handle Reward  
		rewardBasedVideo.OnAdRewarded += HandleRewardBasedVideoRewarded;

	}

	void Update()
	{
		// Nothing here clears Givehim, so once set this logs every frame.
		if (Givehim == true) 
		{
			print("player is rewarded");
		}
	}



	//if the Ad gets rewarded it sets Givehim to true, you can add freebies/powerups
	public void HandleRewardBasedVideoRewarded(object sender, Reward args)
	{
		Givehim = true;
	}

	public void HandleRewardBasedVideoClosed(object sender, EventArgs args)
	{

	}




	public void ShowRewardVideo()
	{
		// When the video is not loaded the call does nothing, and no new load is requested.
		if (rewardBasedVideo.IsLoaded ()) 
		{
			rewardBasedVideo.Show ();
			rewardBasedVideo.LoadAd (videoRequest, RewardVideoAdId);
		
		}
	}

	public void ShowInterstitial()
	{
		if(interstitialAd.IsLoaded()) {
			// Set only when an ad is actually shown; cleared on close.
			InterstitialLoaded = true;

			interstitialAd.Show();

			print ("Interstitial Loaded and Showed");

            //Create an Ad Request
            request = new AdRequest.Builder().Build ();

            //load the Interstitial Ad
            interstitialAd.LoadAd (request);

		}else
		{
			print ("not Loaded yet");
		}

		// Remove before adding so repeated calls keep only one close handler attached; the handler
		// exists only after the first call here.
		interstitialAd.OnAdClosed -= Interstitial_onAdClosed;
		interstitialAd.OnAdClosed += Interstitial_onAdClosed;
   }



  private void Interstitial_onAdClosed(object sender,EventArgs e)
  {
   //load the Interstitial Ad
   interstitialAd.LoadAd(request);

    print ("interstitial is closed");

    InterstitialLoaded = false;
    IntersititialClosed = true;

  }


}
