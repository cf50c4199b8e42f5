using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using GoogleMobileAds.Api;


/*
   This Script : +++++++++++++++++++
   1..Load banner at Start
   2..Show/hide banner when called
   3..Show_Interstitial when called
   ++++++++++++++++++++++++++++++++++++
   Retry loading banner and interstitial after a failure
*/

public class myAdMobController : MonoBehaviour {

	//	ADMOB VARIABLES  //////////////////
	private BannerView bannerView;
	
	// CONST  ADMOB ID's
    private string adBannerUnitId = "YOUR_ADMOB_BANNER_UNIT_ID";
	
	public static bool adMob_Interstitial_IsAvailable ;
	private InterstitialAd interstitial;
	
	private bool isOff;
	private bool isHide;

	//true while waiting before request Again
	private bool quest1Started; 
	
	public void removeBannerAd(){
		bannerView.Destroy();
	}	
	/// <summary>
	/// isOff guards against hiding twice; showBannerAd only acts after a hide, so both calls are
	/// safe to repeat.
	/// </summary>
	public void hideBannerAd(){
		if(isOff){
		}else{
			isOff = true;
			bannerView.Hide();
		}
	}	
	public void showBannerAd(){
		if(isOff){
			isOff = false;
			bannerView.Show();	
		}
	}
	
	void Start(){
		Debug.Log ("Admob Start Function" );
		///remove banner
		if(PlayerPrefs.GetInt("isAdsRemoved")==0 ){
			load_adMob_Banner();
		}
	}
	
	// Load Banner Admob
	public void load_adMob_Banner(){
	   Debug.Log ("load_adMob_Banner" );
		bannerView = new BannerView(adBannerUnitId,AdSize.SmartBanner, AdPosition.Top);
	   Debug.Log (" adMob Request Sent1" );
		bannerView.AdLoaded += HandleAdLoaded;
		Debug.Log (" adMob Request Sent2" );
		bannerView.AdFailedToLoad += HandleAdFailedToLoad;
		Debug.Log (" adMob Request Sent3" );
		bannerView.AdOpened += HandleAdOpened;
		Debug.Log (" adMob Request Sent4" );
		bannerView.AdClosed += HandleAdClosed;
		Debug.Log (" adMob Request Sent5" );
		bannerView.AdLeftApplication += HandleAdLeftApplication;
		Debug.Log (" adMob Request Sent6" );
		// Handlers are attached before LoadAd so the loaded and failed events are not missed.
		bannerView.LoadAd(createAdRequest());
	}
	
	private AdRequest createAdRequest(){
		
		return new AdRequest.Builder () 				
		.AddExtra("color_bg", "9B30FF")
		.Build ();
	}
	
	private void manageHideShow(){
	}
	
	// **************************  BANNER EVENTS **************************//
	
	public void HandleAdLoaded(object sender, EventArgs args)
	{
		Debug.Log ("adMob - HandleBannerAdLoaded event received 222222." );
		// The banner is shown as soon as it loads, unless hideBannerAd was called earlier.
		if(isOff){
			bannerView.Hide();
		}else{
			bannerView.Show();
		}
	}

	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		Debug.Log ("adMob banner Failed" );
		Debug.Log(
				"adMob - HandleFailedToReceiveAd event received with message: "+args.Message);

		//keepTry
		StartCoroutine( requestBannerAgain());	
	}
	IEnumerator requestBannerAgain(){
			quest1Started = true;
		yield return new WaitForSeconds(600);
		quest1Started = false;
		load_adMob_Banner();	
	}
	public void HandleAdOpened(object sender, EventArgs args)
	{
		Debug.Log(
				"adMob - HandleAdOpened event received");
	}

	void HandleAdClosing(object sender, EventArgs args)
	{
		Debug.Log("adMob - HandleAdClosing event received");
	}

	public void HandleAdClosed(object sender, EventArgs args)
	{
		Debug.Log("adMob - HandleAdClosed event received");
	}

	public void HandleAdLeftApplication(object sender, EventArgs args)
	{
		Debug.Log(
				"adMob - HandleAdLeftApplication event received");
	}
	
	// Cashe Interstitial Adss
	public void cache_AdMob_Interstitial(){
		 //create new interstitial
		string testInterstitialId = "";
		interstitial = new InterstitialAd(testInterstitialId);


		// Called when an ad request has successfully loaded.
		interstitial.AdLoaded += HandleInterstitialLoaded;
		// Called when an ad request failed to load.
		interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
		// Called when an ad is shown.
		interstitial.AdOpened += HandleInterstitialOpened;
		// Called before the ad is closed and control is returned to the application.
		interstitial.AdClosing += HandleInterstitialClosing;
		// Called when the ad is closed.
		interstitial.AdClosed += HandleInterstitialClosed;
		// Called when the ad click caused the user to leave the application.
		interstitial.AdLeftApplication += HandleInterstitialLeftApplication;
		// Load an interstitial ad
		interstitial.LoadAd(createAdRequest());
	}
	
	// Show  Interstitial If it is Available
	public void show_AdMob_Interstitial(){
			if(PlayerPrefs.GetInt("isAdsRemoved")==0){

	  			 if (interstitial.IsLoaded()) {
	  			   // Ad is loaded and can now be shown.
				  interstitial.Show();
				  	// A shown interstitial cannot be reused, so a new one is requested at once.
				  	adMob_Interstitial_IsAvailable = false; 
				    cache_AdMob_Interstitial();
					
				    // Stores the show time as the binary DateTime value written as text; read it
				    // back with long.Parse and DateTime.FromBinary.
				    PlayerPrefs.SetString("LastShow", DateTime.Now.ToBinary().ToString()); 
	 			 } else {
					  print("Interstitial is not ready yet.");
	 			 }
			}
	}
	
	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		Debug.Log(
				"adMob - HandleInterstitialLoaded event received.");
		adMob_Interstitial_IsAvailable = true;
	}

	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		Debug.Log(
				"adMob - HandleInterstitialFailedToLoad event received with message: "+args.Message);
		//keepTry
		StartCoroutine( requestIntersitialAgain());	
		
	}
	
	// call after 700 sec if loading failed
	IEnumerator requestIntersitialAgain(){
			quest1Started = true;
		yield return new WaitForSeconds(700);
		quest1Started = false;
		cache_AdMob_Interstitial();	
		
	}

	public void HandleInterstitialOpened(object sender, EventArgs args)
	{
		Debug.Log("adMob - HandleInterstitialOpened event received");
	}

	void HandleInterstitialClosing(object sender, EventArgs args)
	{
		Debug.Log(
				"adMob - HandleInterstitialClosing event received");
	}

	public void HandleInterstitialClosed(object sender, EventArgs args)
	{
		Debug.Log("adMob - HandleInterstitialClosed event received");
	}

	public void HandleInterstitialLeftApplication(object sender, EventArgs args)
	{
		Debug.Log(
				"adMob - HandleInterstitialLeftApplication event received");
	}
}
