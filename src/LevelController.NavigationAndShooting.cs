/*
 * Drives level flow, navigation and dart shooting for a level scene. Each level maps to a calendar
 * date counted from 1 January 2018, and that date picks the displayed level name and whether the
 * blackboard or graffiti sprite set is used. Navigation methods set static flags on
 * MainObjectController, may show fade overlays, and reload the scene after a delay. While they
 * run, changeTouchOrderTurn holds touch input off until a new turn value is set. Touches on the
 * Touch1 collider fire the current pin through shootThePin, which advances currentPinNumber and
 * spawns the next pin, and sharing writes a PNG to persistent storage before opening an Android
 * send chooser outside the editor.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;

public partial class LevelController : MonoBehaviour
{

    /// <summary>
    /// Waits t1 seconds, then removes the StartMenu object and silences every sound on the
    /// Audio-Extra controller; GameObject.Find returns null if StartMenu is already gone or
    /// inactive, so the destroy line expects it to exist.
    /// </summary>
    private IEnumerator DestroyStartMenuByDelay(float t1)
    {
        yield return new WaitForSeconds(t1);
        Destroy(GameObject.Find("StartMenu").gameObject);
        GameObject.Find("Audio-Extra").GetComponent<AudioController>().stopAll();
    }


    /// <summary>
    /// Advances to the next level, with one of three presentations: a weekend-style fade followed
    /// by a scene reload, an in-place camera change and screen clear, or a return home when no
    /// designed levels remain.
    /// </summary>
    public void goToNextLevel()
    {       
        MainObjectController.isWin = false;
        // The -1001 value is replaced almost at once by changeTouchOrderTurn, which sets -1000 and
        // only after 0.4 s sets 2, the turn that manageTouchPosition requires before a pin can be
        // shot.
        MainObjectController.touchOrderTurn = -1001;
		StartCoroutine(changeTouchOrderTurn(2,0.4f));
        GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
       

        // The counter is incremented before the bound check, so the last designed level plus one
        // still lands in selectedLevel when the else branch sends the player home.
        MainObjectController.selectedLevel = MainObjectController.selectedLevel + 1;
        if (MainObjectController.selectedLevel <= MainObjectController.totalDesignedLevel)
        {
            MainObjectController.isLevelFirstView = true;
            MainObjectController.isGoToNextLevel = true;

            // Refreshes currentDate and, when LevelName2 exists, the level-name sprites and
            // isGrafitti for the new level.
            makeDayString(MainObjectController.selectedLevel);

            Debug.Log("Butt Next : MainObjectController.canGetInputTouch = false");
            MainObjectController.canGetInputTouch = false;


            MainObjectController.playGrafitiCity = false;


            // Only the values 7, 6 and 1 take the fade-and-reload path; each of them sets its own
            // hand-drawing delay, fade timings, overlay text choice and reload delay.
            if (dayOfWeek_int == 7 || dayOfWeek_int == 6 || dayOfWeek_int == 1)
            {
                GameObject fade_effect = Instantiate(fadeEffectPrefab, new Vector3(0f, 0f, 00f), transform.rotation) as GameObject;
                if (dayOfWeek_int == 1)
                {
                    MainObjectController.playGrafitiCity = false;
                    drawBlocksWithHandsDelayTime = 1;
                    setFadeTimes(fade_effect, 0.01f, 0.2f, 3.3f, 0.9f, 0.5f, 0.9f, 0.9f,3);
                    StartCoroutine(ReloadApplicationByDelay(1f));
                }
                else if (dayOfWeek_int == 6)
                {
                    MainObjectController.playGrafitiCity = true;
                    drawBlocksWithHandsDelayTime = 0.8f;
                    setFadeTimes(fade_effect, 0.01f, 0.3f, 3.3f, 0.9f, 0.5f, 0.9f, 0.9f,1);
                    StartCoroutine(ReloadApplicationByDelay(1f));

                }
                else if (dayOfWeek_int == 7)
                {
                    MainObjectController.playGrafitiCity = true;
                    drawBlocksWithHandsDelayTime = 0.1f;
                    // The fade sprite starts fully transparent here, and TextNum 2 hides both
                    // overlay texts, so this branch shows a fade with no text and reloads after
                    // only 0.5 s.
                    fade_effect.GetComponent<SpriteRenderer>().color = new Color(0, 0, 0, 0);
                    setFadeTimes(fade_effect, 0.01f, 0.2f, 1.6f, 0.3f, 0.5f, 2f, 1.2f,2);
                    StartCoroutine(ReloadApplicationByDelay(0.5f));
                }

            }
            else
            {
                // Without a weekend value the level continues in the same scene: no fade or
                // reload, just a camera switch to view 2 and a screen clear.
                drawBlocksWithHandsDelayTime = -0.8f;
                changeCameraView(2);
                clearTheScreen();
            }
        }
        else
        {
            // Past totalDesignedLevel there is nothing left to play, so the player goes home
            // without the booster page.
            goToHome(false);
        }
    }
    /// <summary>
    /// After 2 seconds destroys the FirstMenu child of MenuSSS; Transform.Find searches only direct
    /// children, so FirstMenu must sit directly under MenuSSS.
    /// </summary>
    private IEnumerator clearMemoryByDelay()
    {
        yield return new WaitForSeconds(2f);
        Destroy(GameObject.Find("MenuSSS").transform.Find("FirstMenu").gameObject);
    }


    /// <summary>
    /// Handles a tap on calendar level sl. Unlocked levels (sl up to maxLevel) are saved and open a
    /// page. The newest level opens the booster page and older ones open the information page.
    /// Locked levels shake, vibrate and show a warning.
    /// </summary>
    private void levelSelected(int sl,GameObject levelNumberGameObject)
    {

        MainObjectController.selectedLevel = sl;

        getCoinValuseOfSimplifyLevel(MainObjectController.selectedLevel);

        if (MainObjectController.selectedLevel <= maxLevel)
        {
            makeDayString(MainObjectController.selectedLevel);

            GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
            // Persisting the choice lets the selection be read back after the scene reloads.
            PlayerPrefs.SetInt("selectedLevel", MainObjectController.selectedLevel);
			if(MainObjectController.selectedLevel==maxLevel){
				Debug.Log ("Max level selected -> booster page");
				GameObject.Find ("BB2").GetComponent<BB2controller> ().moveDownBooster ();
                // First-time hints are one-shot: PlayerPrefs.GetInt returns 0 for a missing key,
                // so the hint runs once and the flag set to 1 blocks it afterwards; hint 09 also
                // needs more than five levels unlocked.
                if (PlayerPrefs.GetInt("FTF09") == 0 && maxLevel>5)
                {
                    PlayerPrefs.SetInt("FTF09", 1);
                    StartCoroutine(makeFTFByDelay("09", 0.1f));
                }
			} else{
				GameObject.Find ("BB2").GetComponent<BB2controller> ().moveDownInformationPage ();
                if (PlayerPrefs.GetInt("FTF08") == 0)
                {
                    PlayerPrefs.SetInt("FTF08", 1);
                    StartCoroutine(makeFTFByDelay("08", 0.1f));
                }
            }


        }
        else
        {
            GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(6);

			iTween.ShakeRotation (levelNumberGameObject, iTween.Hash ("amount", new Vector3 (0f, 0f, 15f), "time", 0.5f));

			Handheld.Vibrate ();

			GameObject.Find("Calendar").transform.Find("lastlevelselect").transform.Find("text").GetComponent<SpriteRenderer>().enabled=true;
			// Counts locked taps in this session. The hint appears on every second tap, while the
			// stored counter is still at most 15. Because that counter starts at 0 and rises on
			// each hint, the hint is shown at most 16 times across sessions.
			numOfLockLevelSelect=numOfLockLevelSelect+1;
			if(numOfLockLevelSelect%2==0 && PlayerPrefs.GetInt("FTFClickAlarm")<=15){
                PlayerPrefs.SetInt("FTFClickAlarm", (PlayerPrefs.GetInt("FTFClickAlarm") + 1));
				StartCoroutine(makeFTFByDelay("03-3",0.1f));
			}
        }
	}




	/// <summary>
	/// Returns to the home page by reloading the scene after 0.1 s. isGoToHomePage, and
	/// isGoToBoostPage when showBooster is true, are the static flags left for the reloaded scene.
	/// </summary>
	private void goToHome(bool showBooster){
        if (isGrafitti)
        {
            GameObject fade_effect = Instantiate(fadeEffectPrefab, new Vector3(0f, 0f, 00f), transform.rotation) as GameObject;
            // In graffiti mode the transition is a fade overlay with no text (TextNum 2), whose
            // total lifetime works out to 0.01+0.2+1.5+0.2+1 = 2.91 s.
            setFadeTimes(fade_effect, 0.01f, 0.2f, 1.5f, 0.2f, 0.5f, 2f, 1.2f,2);
        }
        else
        {
            GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();



            // When the fail menu is showing, a copy of it is kept across the reload so the screen
            // does not go blank. The copy is marked DontDestroyOnLoad, has its eraser behaviour
            // disabled and its lamp shown off, and is destroyed by MainObjectController after 1.3
            // s.
            if (GameObject.Find("FailMenu"))
            {
                GameObject ff = GameObject.Find("MenuSSS").transform.Find("FailMenu").gameObject;
                GameObject failMenuCopy = Instantiate(ff.gameObject, ff.transform.position, ff.transform.rotation) as GameObject;
                failMenuCopy.name = "failMenuCopy";

                failMenuCopy.transform.Find("eraser").GetComponent<EraserPinKeeper>().enabled = false;
                failMenuCopy.transform.Find("eraser").transform.Find("LampOn").GetComponent<SpriteRenderer>().enabled = false;
                failMenuCopy.transform.Find("eraser").transform.Find("LampOff").GetComponent<SpriteRenderer>().enabled = true;

                DontDestroyOnLoad(failMenuCopy);


                GameObject.Find("MainObject_Main").GetComponent<MainObjectController>().destroyObjectByDelay(failMenuCopy, 1.3f);
                changeCameraView(0);

            }
            else
            {
                // Without a fail menu the camera change is postponed by the same 1.3 s.
                StartCoroutine(changeCameraViewByDelay(0, 1.3f));
            }
        }



        Color c1 = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("BackAxAll").GetComponent<SpriteRenderer>().color = c1;


        MainObjectController.isGoToHomePage = true;
        GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
        StartCoroutine(ReloadApplicationByDelay(0.1f));

        if (showBooster){
			MainObjectController.isGoToBoostPage = true;
		}
	}


    /// <summary>
    /// Appends the level being shared to a dash-separated history in PlayerPrefs, keyed by share
    /// target, then starts the share coroutine. An empty byApp counts as a win share, and any
    /// unlisted target skips the history step.
    /// </summary>
    private void shareUI(string byApp, bool takeScreenShot)
    {

        if (byApp == "Twitter" || byApp == "Facebook2")
        {
            // Uses maxLevel - 1, so the recorded number is one less than the highest unlocked
            // level, matching the level number in the share text.
            addTextToPlayerPrefs("Share-Twitter-FB", (maxLevel - 1).ToString());
        }
        else if (byApp == "Information")
        {

            addTextToPlayerPrefs("Share-Information", (MainObjectController.selectedLevel - 1).ToString());
        }
        else if (byApp == string.Empty)
        {
            addTextToPlayerPrefs("Share-Win", (maxLevel - 1).ToString());
        }

        StartCoroutine(ShareScreenshotAndroid(byApp, takeScreenShot));
    }

    /// <summary>
    /// Appends addString followed by a dash. A missing key reads as an empty string, so the calls
    /// "3" then "5" produce "3-5-".
    /// </summary>
    private void addTextToPlayerPrefs(string prefsName, string addString)
    {
        PlayerPrefs.SetString(prefsName, PlayerPrefs.GetString(prefsName) + addString + "-");
    }

    /// <summary>
    /// Produces PNG bytes in the imgBytes and imgLength fields, taken from either a full-screen
    /// capture or shareTexture; it does not send anything itself.
    /// </summary>
    private IEnumerator ShareScreen2(string byApp, bool takeScreenShot)
    {
        // ReadPixels copies from the current render target, so waiting for the end of the frame
        // ensures the finished frame is read.
        yield return new WaitForEndOfFrame();
        if (takeScreenShot)
        {
            Texture2D screenshot = new Texture2D(Screen.width, Screen.height);
            screenshot.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            screenshot.Apply();

            imgBytes = screenshot.EncodeToPNG();
            imgLength = (uint)imgBytes.Length;
        }
        else
        {
            Texture2D TweetTexture = shareTexture;

            imgBytes = TweetTexture.EncodeToPNG();
            imgLength = (uint)imgBytes.Length;
        }
    }
    /// <summary>
    /// Writes the image to persistent storage and, on a device, opens the Android share chooser
    /// with that file, a text line and a subject.
    /// </summary>
    public IEnumerator ShareScreenshotAndroid(string byApp, bool takeScreenShot)
    {
        yield return new WaitForEndOfFrame();


        string destination = String.Empty;
        if (takeScreenShot)
        {
            // The capture uses an RGB24 texture sized to the screen with mipmaps enabled;
            // ReadPixels fills it from the frame just rendered, after the end-of-frame wait.
            Texture2D screenTexture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, true);
            screenTexture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            screenTexture.Apply();

            byte[] dataToSave = screenTexture.EncodeToPNG();
            // The file name has one-second resolution, so two shares within the same second write
            // to the same path and the later one replaces the earlier.
            destination = Path.Combine(Application.persistentDataPath, DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
            File.WriteAllBytes(destination, dataToSave);
            
        }
        else
        {
            Texture2D TweetTexture = shareTexture;

            byte[] dataToSave = TweetTexture.EncodeToPNG();

        	destination = Path.Combine(Application.persistentDataPath, DateTime.Now.ToString ("yyyy-MM-dd-HHmmss") + ".png");
            File.WriteAllBytes(destination, dataToSave);
                                      
        }


        string subjectTitle = "Dart69";

        int AppStoreID1 = 123456789;
        string IOSLink = "http://itunes.apple.com/app/id" + AppStoreID1;

        string AndroidLink = "http://play.google.com/store/apps/details?id=com.example.dart69";


        string textForSharing = string.Empty;
        // The level number is maxLevel - 1, the same value recorded by shareUI for win shares.
        textForSharing = "I passed level " + (maxLevel - 1).ToString() + " @Dart69\niOS\n" + IOSLink + "\nAndroid\n" + AndroidLink;
      


        // The Android Java bridge is only reached outside the editor; in the editor the PNG is
        // still written but no chooser opens.
        if (!Application.isEditor) {

			AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
			AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
			intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));




			AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
			AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject> ("parse", "file://" + destination);
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);

			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), textForSharing);
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subjectTitle);
			intentObject.Call<AndroidJavaObject>("setType", "image/jpeg");




			AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");

			// Wrapping the intent in a chooser makes the system list every app that can accept it;
			// the chooser is launched from the current Unity activity.
			AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, subjectTitle);

			currentActivity.Call("startActivity", jChooser);
		}
    }


	/// <summary>
	/// Sets -1000 at once, a value that matches no turn, then sets turn1 after tDelay seconds, so
	/// touch handling that checks for a specific turn stays idle during the delay.
	/// </summary>
	private IEnumerator changeTouchOrderTurn(int turn1,float tDelay){
		MainObjectController.touchOrderTurn = -1000;
		yield return new WaitForSeconds(tDelay);
		MainObjectController.touchOrderTurn = turn1;
	}


	/// <summary>
	/// Configures a fade overlay's timeline, in seconds from creation. The overlay fades in, holds
	/// and fades out, and the optional text fades inside that window. Example with 0.01, 0.3, 3.3,
	/// 0.9, 0.5, 0.9, 0.9: the sprite fades out from 3.61, the text fades in at 0.81 and out at
	/// 2.71, and the object is destroyed at 5.51.
	/// </summary>
	private void setFadeTimes(GameObject fade_effect, float t_fadeInDelay, float fadeInTime, float WaitTime, float FadeOutTime,float fadeInTextAfterTime,float fadeInTextBeforeTime,float textInOutTime,int TextNum)
    {

        if(TextNum==1){
            fade_effect.transform.Find("Weekend1").gameObject.SetActive(true);
            fade_effect.transform.Find("Weekend3").gameObject.SetActive(false);
            // Renaming the chosen text object to WeekendText lets the timing code below find it by
            // one name for TextNum 1 or 3.
            fade_effect.transform.Find("Weekend1").gameObject.name = "WeekendText";
        }else if(TextNum==2){
            fade_effect.transform.Find("Weekend1").gameObject.SetActive(false);
            fade_effect.transform.Find("Weekend3").gameObject.SetActive(false);
        }else if(TextNum==3){
            fade_effect.transform.Find("Weekend1").gameObject.SetActive(false);
            fade_effect.transform.Find("Weekend3").gameObject.SetActive(true);
            fade_effect.transform.Find("Weekend3").gameObject.name = "WeekendText";

        }

		GameObject.Find("AudioSFX").GetComponent<AudioController>().playSoundWithVolume(15,0.3f);

		// The extra second keeps the object alive past the end of its fade-out.
		fade_effect.GetComponent<FadeEffect1>().destroyAfterTime = t_fadeInDelay + fadeInTime + WaitTime + FadeOutTime+1;
		fade_effect.GetComponent<FadeInSprite3>().firstDelay = t_fadeInDelay;
		fade_effect.GetComponent<FadeInSprite3>().fadeInTime = fadeInTime;

		fade_effect.GetComponent<FadeOutSprite3>().firstDelay = t_fadeInDelay + fadeInTime + WaitTime;
		fade_effect.GetComponent<FadeOutSprite3>().fadeOutTime = FadeOutTime;
        if(TextNum==1 || TextNum==3){
            fade_effect.transform.Find("WeekendText").GetComponent<FadeInSprite3>().firstDelay = t_fadeInDelay + fadeInTime + fadeInTextAfterTime;
            fade_effect.transform.Find("WeekendText").GetComponent<FadeInSprite3>().fadeInTime = textInOutTime;

            // The text starts fading out fadeInTextBeforeTime seconds before the overlay itself
            // fades out, so it is gone by the time the overlay fades.
            fade_effect.transform.Find("WeekendText").GetComponent<FadeOutSprite3>().firstDelay = t_fadeInDelay + fadeInTime + WaitTime-fadeInTextBeforeTime;
            fade_effect.transform.Find("WeekendText").GetComponent<FadeOutSprite3>().fadeOutTime = textInOutTime;

        }

	}




    /// <summary>
    /// After t1 seconds decides whether to show the roulette. Once the first-time flags FTF12 and
    /// FTF07 are both set, it compares the time since RoulleteShowTime with RoulleteMaxSeconds;
    /// otherwise it goes to the first-time hint check instead.
    /// </summary>
    private IEnumerator checkForRoullete(float t1)
    {
        yield return new WaitForSeconds(t1);
        if (PlayerPrefs.GetInt("FTF12") == 1 && PlayerPrefs.GetInt("FTF07") == 1)
        {
            DateTime currentDate = System.DateTime.Now;

            // RoulleteShowTime must hold a number produced by DateTime.ToBinary; Convert.ToInt64
            // throws a FormatException on an empty or non-numeric string.
            long temp = Convert.ToInt64(PlayerPrefs.GetString("RoulleteShowTime"));
            DateTime exitDate = DateTime.FromBinary(temp);
            TimeSpan difference = currentDate.Subtract(exitDate);

            if (difference.TotalSeconds >= MainObjectController.RoulleteMaxSeconds)
            {
                thereIsRoullette = true;
            }
            

            // The roulette appears when enough time has passed or when thereIsRoullette is already
            // true; this method only ever sets it to true, never back to false.
            if (thereIsRoullette)
            {
                Vector3 pos1 = GameObject.Find("Main Camera").transform.position;
                // Spawned at the camera's x and at height 13.
                GameObject roullette = Instantiate(RoullettePrefab, new Vector3(pos1.x, 13f, 0f), transform.rotation) as GameObject;
            }

        }
        else
        {
            checkForShowinFTF7and12(0.1f);
        }
    }

    /// <summary>
    /// After time1 seconds spawns the reward page at the camera's x and height 13, then passes it
    /// the level l1.
    /// </summary>
    private IEnumerator showRewardPageByDelay(float time1, int l1)
    {
        yield return new WaitForSeconds(time1);
        

        Vector3 pos1 = GameObject.Find("Main Camera").transform.position;
        GameObject rewardPagePrefab1 = Instantiate(rewardPagePrefab, new Vector3(pos1.x, 13f, 0f), transform.rotation) as GameObject;
        rewardPagePrefab1.GetComponent<WeekRewardController>().level1 = l1;

    }


    /// <summary>
    /// Maps level l1 to the date 1 January 2018 plus l1 - 1 days: level 1 is 1 January (a Monday),
    /// level 32 is 1 February. Stores it in currentDate for makeYouPassedLevelName and draws the
    /// level name.
    /// </summary>
    public void makeDayString(int l1)
    {

        DateTime dt1 = new DateTime(2018, 1, 1);
        DateTime dt2 = dt1.AddDays(l1 - 1);
        currentDate = dt2;


        makeLevelName(dt2);
    }
    /// <summary>
    /// Uses the same level-to-date mapping as makeDayString: level 6 is 6 January 2018, a Saturday,
    /// so it returns 7.
    /// </summary>
    private int getDayOfWeek(int l1)
    {
        DateTime dt1 = new DateTime(2018, 1, 1);
        DateTime dt2 = dt1.AddDays(l1 - 1);

        return numOf_DayOfWeek(dt2.DayOfWeek);
    }


    /// <summary>
    /// Renumbers .NET's DayOfWeek (Sunday = 0) to 1 for Sunday through 7 for Saturday; 0 is
    /// returned only for a value outside the seven named days.
    /// </summary>
    int numOf_DayOfWeek(DayOfWeek dow1)
    {
        int result = 0;
        if (dow1 == DayOfWeek.Sunday)
        {
            result = 1;
        }
        else if (dow1 == DayOfWeek.Monday)
        {
            result = 2;
        }
        else if (dow1 == DayOfWeek.Tuesday)
        {
            result = 3;
        }
        else if (dow1 == DayOfWeek.Wednesday)
        {
            result = 4;
        }
        else if (dow1 == DayOfWeek.Thursday)
        {
            result = 5;
        }
        else if (dow1 == DayOfWeek.Friday)
        {
            result = 6;
        }
        else if (dow1 == DayOfWeek.Saturday)
        {
            result = 7;
        }
        return result;
    }

    /// <summary>
    /// Saturday and Sunday select the graffiti style.
    /// </summary>
    private void checkIsGraffiti(DateTime date2)
    {
        if (numOf_DayOfWeek(date2.DayOfWeek) == 1 || numOf_DayOfWeek(date2.DayOfWeek) == 7)
        {
            isGrafitti = true;
        }
        else
        {
            isGrafitti = false;
        }
    }

    /// <summary>
    /// Draws the date as the level name when LevelName2 exists. It first swaps the shared
    /// numSprites and Month3LSprites arrays to the graffiti or blackboard set, then fills a
    /// one-digit or two-digit layout.
    /// </summary>
    private void makeLevelName(DateTime date2)
    {
        string day1 = date2.Day.ToString();

        if (GameObject.Find("LevelName2"))
        {
            checkIsGraffiti(date2);
            if (isGrafitti)
            {
                for (int p = 0; p <= 9; p++)
                {
                    // Copies digit sprites 0 through 9 and month sprites at indices 0 through 6
                    // into the shared arrays, which makeYouPassedLevelName reuses in the
                    // non-graffiti case.
                    numSprites[p] = GraffitiNumSprites[p];
                }
                for (int p = 0; p <= 6; p++)
                {
                    Month3LSprites[p] = GraffitiMonth3LSprites[p];
                }

            }
            else
            {
                for (int p = 0; p <= 9; p++)
                {
                    numSprites[p] = BlackboardNumSprites[p];
                }
                for (int p = 0; p <= 6; p++)
                {
                    Month3LSprites[p] = BlackboardMonth3LSprites[p];
                }
            }




            // Days 1 to 9 use the Month1 layout with one digit; days 10 to 31 use Month2. For 25
            // February, "2" and "5" index numSprites, and Month - 1 = 1 indexes the month sprite.
            if (day1.Length == 1)
            {
                GameObject.Find("LevelName2").transform.Find("Month1").gameObject.SetActive(true);
                GameObject.Find("LevelName2").transform.Find("Month2").gameObject.SetActive(false);


                GameObject.Find("LevelName2").transform.Find("Month1").transform.Find("Num1").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(day1)];
                GameObject.Find("LevelName2").transform.Find("Month1").Find("MonthPic").GetComponent<SpriteRenderer>().sprite = Month3LSprites[date2.Month - 1];


            }
            else if (day1.Length == 2)
            {
                GameObject.Find("LevelName2").transform.Find("Month1").gameObject.SetActive(false);
                GameObject.Find("LevelName2").transform.Find("Month2").gameObject.SetActive(true);


                GameObject.Find("LevelName2").transform.Find("Month2").Find("MonthPic").GetComponent<SpriteRenderer>().sprite = Month3LSprites[date2.Month - 1];
                GameObject.Find("LevelName2").transform.Find("Month2").Find("Num2-1").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(day1.Substring(0, 1))];
                GameObject.Find("LevelName2").transform.Find("Month2").Find("Num2-2").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(day1.Substring(1, 1))];
            }
        }
    }

    /// <summary>
    /// Draws currentDate on the YouPassedLevelName object, so makeDayString must run first.
    /// Graffiti uses the _C_ sprite sets directly, otherwise the arrays last filled by
    /// makeLevelName; the month sprite goes on the Month1 or Month2 renderer itself.
    /// </summary>
    public void makeYouPassedLevelName()
    {
        DateTime date2 = currentDate;
        string day1 = date2.Day.ToString();

        if (day1.Length == 1)
        {
            GameObject.Find("YouPassedLevelName").transform.Find("Month1").gameObject.SetActive(true);
            GameObject.Find("YouPassedLevelName").transform.Find("Month2").gameObject.SetActive(false);

			if (isGrafitti)
            {
				GameObject.Find("YouPassedLevelName").transform.Find("Month1").transform.Find("Num1").GetComponent<SpriteRenderer>().sprite = GraffitiNum_C_Sprites[int.Parse(day1)];
				GameObject.Find("YouPassedLevelName").transform.Find("Month1").GetComponent<SpriteRenderer>().sprite = Graffiti_C_Month3LSprites[date2.Month - 1];
            }
			else
			{
            	GameObject.Find("YouPassedLevelName").transform.Find("Month1").transform.Find("Num1").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(day1)];
				GameObject.Find("YouPassedLevelName").transform.Find("Month1").GetComponent<SpriteRenderer>().sprite = Month3LSprites[date2.Month - 1];
			}
        }
        else if (day1.Length == 2)
        {
            GameObject.Find("YouPassedLevelName").transform.Find("Month1").gameObject.SetActive(false);
            GameObject.Find("YouPassedLevelName").transform.Find("Month2").gameObject.SetActive(true);

			if (isGrafitti)
            {
				GameObject.Find("YouPassedLevelName").transform.Find("Month2").GetComponent<SpriteRenderer>().sprite = Graffiti_C_Month3LSprites[date2.Month - 1];
				GameObject.Find("YouPassedLevelName").transform.Find("Month2").Find("Num2-1").GetComponent<SpriteRenderer>().sprite = GraffitiNum_C_Sprites[int.Parse(day1.Substring(0, 1))];
				GameObject.Find("YouPassedLevelName").transform.Find("Month2").Find("Num2-2").GetComponent<SpriteRenderer>().sprite = GraffitiNum_C_Sprites[int.Parse(day1.Substring(1, 1))];             
			}
			else
			{
			 	GameObject.Find("YouPassedLevelName").transform.Find("Month2").GetComponent<SpriteRenderer>().sprite = Month3LSprites[date2.Month - 1];              
				GameObject.Find("YouPassedLevelName").transform.Find("Month2").Find("Num2-1").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(day1.Substring(0, 1))];
				GameObject.Find("YouPassedLevelName").transform.Find("Month2").Find("Num2-2").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(day1.Substring(1, 1))];
			}
        }
    }

    /// <summary>
    /// Reloads the active scene after 0.2 s.
    /// </summary>
    private IEnumerator reloadByDelay()
    {
        yield return new WaitForSeconds(0.2f);
        Application.LoadLevel(Application.loadedLevel);
    }








    private void manageTouchPosition3D_Up(Ray ray)
    {
        RaycastHit hit;
        if (Physics.Raycast(ray.origin, ray.direction, out hit, 100.0F))
        {
            Collider objHit = hit.collider;
            if (objHit && objHit.transform.name == "Touch1" && isPlayTime)
            {
            }

        }
    }
    /// <summary>
    /// Turns a touch into a shot. The point must hit the Touch1 2D collider while play time is on,
    /// input is allowed and the touch turn is 2.
    /// </summary>
    private void manageTouchPosition(Vector2 mousePosition)
    {
        Collider2D objHit = Physics2D.OverlapPoint(mousePosition);
        if (objHit && objHit.transform.name == "Touch1" && isPlayTime && MainObjectController.canGetInputTouch && MainObjectController.touchOrderTurn == 2)
        {
            // The x is taken relative to the UI camera, so the fingerprint lines up when the
            // camera has moved sideways.
            Vector3 fingerPos = new Vector3(mousePosition.x-uiCamera.transform.position.x, mousePosition.y, 0f);


            if (!isGrafitti)
            {
                GameObject fingerPrint1 = Instantiate(fingerPrintPrefab, fingerPos, transform.rotation) as GameObject;
                fingerPrint1.transform.parent = GameObject.Find("AllCopySprites").transform;
            }

            shootThePin();

        }
    }


    /// <summary>
    /// Blocks are built before the first pin is spawned.
    /// </summary>
    public void makeBlockAndPin()
    {
        makeBlocks();
        makePins(1);
    }
    /// <summary>
    /// Fires pin Pin_&lt;currentPinNumber&gt;, numbered from 1 up to numOfPins. With numOfPins = 3,
    /// the shots at 1 and 2 spawn pins 2 and 3, the shot at 3 is the last shot, and
    /// currentPinNumber then becomes 4, so the guard stops any further shots.
    /// </summary>
    void shootThePin()
    {
        if (currentPinNumber <= numOfPins)
        {
            if (levelHasTapFunction)
            {
                callTapFunctions();
            }

            // Per-level shot counter, for example key numOfShots12 for level 12; a missing key
            // reads as 0.
            PlayerPrefs.SetInt("numOfShots" + MainObjectController.selectedLevel, (PlayerPrefs.GetInt("numOfShots" + MainObjectController.selectedLevel) + 1));

            GameObject thisPin = GameObject.Find("Pin_" + (currentPinNumber)).gameObject;
            thisPin.GetComponent<PinController>().isShooted = true;
            // An upward impulse of 1000 on the Rigidbody2D launches the pin.
            thisPin.GetComponent<Rigidbody2D>().AddForce(new Vector2(0, 1000));


            if (levelHasLaser && thisPin.transform.Find("Laser_Pin") != null)
            {
                Destroy(thisPin.transform.Find("Laser_Pin").gameObject);
            }


            lastDart = thisPin;

            if (currentPinNumber == numOfPins)
            {
                addExtraToPlayerPrefs_OfLevel("numOfLastShot");
                slowMotionDart = thisPin;
                if (!MainObjectController.LastShotEffectIsOff)
                {
                    isSlowMotion = true;
                    // With captureFramerate set, Unity advances game time by a fixed 1/200 s per
                    // rendered frame regardless of real time, so the last dart moves in slow
                    // motion whenever frames take longer than that.
                    Time.captureFramerate = 200;
                    InvokeRepeating("makePinEffect", 0, 0.05f);
                    changeCameraView(21);


                    GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(5);
                }
                else
                {
                    // Random.Range with ints excludes the upper bound, so rr is 0 or 1 and sound 3
                    // or 4 plays.
                    int rr = UnityEngine.Random.Range(0, 2);
                    GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(3 + rr);
                }
            }
            else
            {

                // Any shot before the last clears the revive state, so reviving applies only to
                // the last shot.
                numOfRevives = 0;
                canReviveLastShot = false;
                int rr = UnityEngine.Random.Range(0, 2);
                GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(3 + rr);
            }




            // dart_timer is indexed by pin number; a nonzero entry means this pin had a running
            // countdown, which is stopped now that it has been shot.
            if (dart_timer[currentPinNumber] != 0)
            {
                GameObject.Find("PinTimer").GetComponent<PinTimerController>().stopTimer();
            }





            // The counter moves on before the remaining-pins text is updated, so the text reflects
            // the pin just used.
            currentPinNumber = currentPinNumber + 1;
            changeRemainPinNumberText();
            if (currentPinNumber <= numOfPins)
            {
                makePins(currentPinNumber);
            }


        }

    }
}
