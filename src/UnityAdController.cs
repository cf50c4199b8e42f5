/*
 * Decides when a rewarded video ad may be offered, plays it, and counts down until the next offer.
 * Awake starts the ad service, and Start sets the first wait from a session counter in
 * PlayerPrefs. isTimeToshowVideoAdMenu compares the clock with the "LastShow" timestamp, which
 * showVideoAdMenu writes. watchVideoAd starts showAdByDelay, whose callback pays coins, resets the
 * wait and calls backToMenu. backToMenu sets shouldShowTimer so that Update draws the countdown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class UnityAdController : MonoBehaviour {

	/// <summary>
	/// Seconds to wait between ad offers; it is static, so every instance shares it.
	/// </summary>
	public static  int nextSeconds;
	/// <summary>
	/// Copy of nextSeconds as a TimeSpan, used by Update's subtraction; showVideoAdMenu changes
	/// nextSeconds without rebuilding it.
	/// </summary>
	TimeSpan nextTimeSpan;
	bool shouldShowTimer = false;
	void Start () 
	{	
		// A missing key reads as 0, so a first or unrecorded session waits 360 s and later
		// sessions wait 180 s.
		if (PlayerPrefs.GetInt ("NumOfSeasion") <= 1) 
		{
			nextSeconds = 360;
		} else {
			nextSeconds = 180;
		}
		nextTimeSpan = new TimeSpan (0,0,nextSeconds);
	}
	void Awake () 
	{	
		InitializeUnityAd ();

    }
    public void InitializeUnityAd()
    {
        if (Advertisement.isSupported == true) 
        {

            if (Advertisement.isInitialized == false) {
            
                Debug.Log ("UnityAD Initialize ... ");
                Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
            }
        } else {
            Debug.Log ("Platform not supported");
        }
    }
	public bool isTimeToshowVideoAdMenu()
	{
		bool result = false;
		if (PlayerPrefs.GetInt ("FTF03-1") == 1 && PlayerPrefs.GetInt ("FTF03-2") == 1)
		{
			if (Advertisement.IsReady (null) == true)
			{
				// "UnKnown" or an empty string (a missing key) means no ad has been shown yet, so
				// one is offered at once; any other value must parse as an Int64, or Convert
				// throws.
				if (PlayerPrefs.GetString ("LastShow") == "UnKnown" || PlayerPrefs.GetString ("LastShow") == string.Empty) 
				{
					result = true;
				}else
				{
					DateTime now = System.DateTime.Now;
					DateTime oldDate;
					Int64 temp = Convert.ToInt64(PlayerPrefs.GetString("LastShow"));
					oldDate = DateTime.FromBinary(temp);
					TimeSpan difference = now.Subtract(oldDate);

					// Minutes is only the minutes part, not the total elapsed time.
					Debug.Log ("Difference Minutes : " + difference.Minutes ); 
					// For example, with nextSeconds 180 and the last offer 3 min 5 s ago, 185 >=
					// 180, so the result is true.
					if (difference.TotalSeconds >= nextSeconds) 
					{
						result = true;
					}
				}
				Debug.Log ("isTimeToshowVideoAdMenu : " + result); 
			} else {
				Debug.Log ("isTimeToshowVideoAdMenu - ad is not ready ");
			}
		}
		return result;
	}

	public void watchVideoAd()
	{
		string adMenu = "AdMenu";

		if (LevelController.isGrafitti)
			adMenu = "Graffiti-AdMenu";

		GameObject.Find ("MenuSSS").transform.Find (adMenu).transform.Find ("Butt-WatchVideo").gameObject.SetActive (false);
		GameObject.Find ("MenuSSS").transform.Find (adMenu).transform.Find ("Butt-Retry2").gameObject.SetActive (false);

		GameObject.Find ("LevelController").GetComponent<LevelController> ().changeCameraView(6662);

		// Waits 1.3 s after the camera change before the ad is shown.
		StartCoroutine (showAdByDelay (1.3f));
		
	}
	public void showVideoAdMenu()
	{
		shouldShowTimer = false;
		string adMenu = "AdMenu";
		if (LevelController.isGrafitti) 
		{
			GameObject.Find("LevelController").GetComponent<LevelController>().offAllOtherGrafitiies();
			adMenu = "Graffiti-AdMenu";
		}
		GameObject.Find ("MenuSSS").transform.Find (adMenu).transform.Find ("TimeText").gameObject.SetActive (false);	
		GameObject.Find ("MenuSSS").transform.Find (adMenu).gameObject.SetActive (true);	
		GameObject.Find ("MenuSSS").transform.Find (adMenu).Find("Ad-text").gameObject.SetActive (true);
		GameObject.Find ("MenuSSS").transform.Find (adMenu).Find("Butt-Retry").gameObject.SetActive (false);
		GameObject.Find ("MenuSSS").transform.Find (adMenu).Find ("TapToRetryText").gameObject.SetActive(false);
		GameObject.Find ("MenuSSS").transform.Find (adMenu).Find ("Butt-WatchVideo").gameObject.SetActive (true);
		GameObject.Find ("MenuSSS").transform.Find (adMenu).Find("Butt-Retry2").gameObject.SetActive (true);
		// The stamp is taken when the menu opens, not when the ad is watched, so the wait counts
		// from the offer.
		PlayerPrefs.SetString ("LastShow" , DateTime.Now.ToBinary().ToString());
		// A total of 50 coins or fewer gives a 180 s wait; more gives 360 s.
		if (MainObjectController.totalCoin <= 50) {
			nextSeconds = 180;
		} else {
			nextSeconds = 360;
		}

		GameObject.Find ("LevelController").GetComponent<LevelController> ().changeCameraView(6661);
	}
	IEnumerator updateCoinByDelay()
	{
		// Waits half a second before refreshing the coin display and playing sound 2.
		yield return new WaitForSeconds (0.5f);
		GameObject.Find ("TotalCoinAd").GetComponent<totalCoinController> ().updateValue ();
		GameObject.Find ("Audio-Extra").GetComponent<AudioController> ().playSound (2);
	}
	IEnumerator showAdByDelay(float t1)
	{
		yield return new WaitForSeconds (t1);
		ShowOptions so = new ShowOptions ();
		// Runs for every ShowResult: only Finished adds 20 coins, but every result resets the wait
		// and returns to the menu.
		so.resultCallback = result =>
	{
		if (result == ShowResult.Finished) 
		{
			MainObjectController.totalCoin += 20; 
			PlayerPrefs.SetInt ("totalCoin", MainObjectController.totalCoin);
			StartCoroutine (updateCoinByDelay ());
			//Counter VideoAd : GetCoinByVideoAd
			PlayerPrefs.SetInt("gotVideoAdCoin" ,  PlayerPrefs.GetInt("gotVideoAdCoin") + 1);
		}
		if (MainObjectController.totalCoin <= 50) {
			nextSeconds = 180;
		} else {
			nextSeconds = 360;
		}
		// Rebuilt here so Update's countdown uses the new wait.
		nextTimeSpan = new TimeSpan (0,0,nextSeconds);
		backToMenu();
	};

		Advertisement.Show (null, so);

	}
	void backToMenu()
	{
		string adMenu = "AdMenu";

		if (LevelController.isGrafitti)
			adMenu = "Graffiti-AdMenu";

		GameObject.Find ("MenuSSS").transform.Find (adMenu).transform.Find ("TimeText").gameObject.SetActive (true);	
		GameObject.Find ("MenuSSS").transform.Find (adMenu).transform.Find ("Ad-text").gameObject.SetActive (false);
		GameObject.Find ("MenuSSS").transform.Find (adMenu).transform.Find ("Butt-Retry").gameObject.SetActive (true);
		GameObject.Find ("MenuSSS").transform.Find (adMenu).transform.Find ("TapToRetryText").gameObject.SetActive(true);

		GameObject.Find ("LevelController").GetComponent<LevelController> ().changeCameraView(6663);
		shouldShowTimer = true;
	}
	void Update () {
		if (shouldShowTimer) {
			DateTime now = System.DateTime.Now;
			// Reads LastShow as a DateTime.ToBinary value each frame while the timer runs.
			Int64 temp = Convert.ToInt64(PlayerPrefs.GetString("LastShow"));
			DateTime oldDate = DateTime.FromBinary(temp);
			TimeSpan difference = now.Subtract (oldDate);

			// For example, with a wait of 180 s and 100 s elapsed, 80 s remain, which is drawn as
			// MM "01" and SS "20".
			TimeSpan remaining = nextTimeSpan - difference;
			// Once the wait has passed, the display shows 00:00 and the timer stops.
			if (difference.TotalSeconds >= nextSeconds) {
				remaining = new TimeSpan (0, 0 ,0);
				shouldShowTimer = false;
			}
				
				// Uses only the minutes and seconds parts, padded to two digits, so any hours are
				// dropped.
				string MM = remaining.Minutes.ToString ();
				if (MM.Length == 1) 
				{
					MM = "0" + MM;
				}

				string SS = remaining.Seconds.ToString ();
				if (SS.Length == 1) 
				{
					SS = "0" + SS;
				}
				string adMenu = "AdMenu";
				if (LevelController.isGrafitti)
					adMenu = "Graffiti-AdMenu";
				
				// GameObject.Find skips inactive objects, so the timer stops when the menu is
				// hidden.
				if (GameObject.Find (adMenu)) {
					GameObject.Find (adMenu).transform.Find ("TimeText").Find ("SS").GetComponent<TextMesh> ().text = SS;
					GameObject.Find (adMenu).transform.Find ("TimeText").Find ("MM").GetComponent<TextMesh> ().text = MM;
				} else 
				{
					shouldShowTimer = false;
				}
		}
	}
}
