/*
 * Shows a weekly summary panel that slides down over the game. It covers the seven levels ending
 * at level1 after Start reduces it by one: their date range, screenshots and the play and shot
 * counts summed from PlayerPrefs. While the panel is up, touchOrderTurn is held at 99, which both
 * button handlers require. The share button may award 50 coins, then captures the screen with the
 * optional signature text and opens the Android share chooser. The skip button restores the touch
 * turn, slides the panel up, rebuilds the level and destroys the panel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Text;

using System.IO;
using UnityEngine.UI;


public class WeekRewardController : MonoBehaviour
{
    /// <summary>
    /// The touchOrderTurn value in effect before the panel appeared, restored when it is skipped.
    /// </summary>
    private int preTouchOrder;
    /// <summary>
    /// Indexed by zero-based level number, so it needs more than level1 entries after the decrement
    /// in Start.
    /// </summary>
    public Sprite[] levelScreenShots;
    public int level1;
    public GUIStyle myStyle;
    /// <summary>
    /// Gates the sign-here text field in OnGUI; set after a one-second delay and cleared on skip or
    /// when sharing an unchanged field.
    /// </summary>
    bool canShow;
    byte[] imgBytes;
    uint imgLength;
    public Texture2D shareTexture;
    /// <summary>
    /// Default text of the signature field; sharing compares against it to tell whether the player
    /// typed anything.
    /// </summary>
    string messageString = "Sign Here";

    void Start()
    {
        level1--;
        // Font size is 6% of screen width, e.g. 64 on a 1080-pixel-wide screen.
        myStyle.fontSize = (int)(0.06f * Screen.width);
        manageMedal();
        moveDown();
        StartCoroutine(showSignHereByDelay(1f)); 
    }
    void manageMedal()
    {
        int nOfWeekTerm = 6;
        // The yellow coin stays only when neither the level seven below nor the level fourteen
        // below level1 has its coin flag set; earlier panels' share button writes those flags.
        if (PlayerPrefs.GetInt("haveGetCoinOf" + (level1 - 7)) == 0 && PlayerPrefs.GetInt("haveGetCoinOf" + (level1-14)) == 0)
        {

        }
        else
        {
            //remove yellow coin
            transform.Find("Butt-Share-WeekReward").Find("extracoin").GetComponent<SpriteRenderer>().enabled = false;
        }

        // The range spans seven days: with level1 at 13 it runs from the day of level 7 to the day
        // of level 13.
        DateTime day1 = dayOfLevel(level1);
        DateTime day0 = dayOfLevel(level1-nOfWeekTerm);
        
        string m = string.Format("{0} {1} - {2} {3}", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(day0.Month), day0.Day,
            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(day1.Month), day1.Day);
        transform.Find("DateText").GetComponent<TextMesh>().text = m;
        

        for (int i = 1; i <= 7; i++)
        {
            // i from 1 to 7 gives indices level1-6 to level1, the same seven levels as the date
            // range.
            transform.Find("Medals-Banner").Find("Border" + i).Find("Pic").GetComponent<SpriteRenderer>().sprite = levelScreenShots[i + level1 - nOfWeekTerm - 1];
        }

        int sumOFplays = 0;
        // Both totals sum the per-level counters of those seven levels; missing keys read as 0.
        for (int i = level1-nOfWeekTerm; i <= level1; i++)
        {
            sumOFplays = sumOFplays + PlayerPrefs.GetInt("numOfPlays" + i.ToString());
        }
        transform.Find("DartText1").GetComponent<TextMesh>().text = string.Format("Total Attempts: {0}", sumOFplays.ToString());

        int sumOFshots = 0;
        for (int i = level1 - nOfWeekTerm; i <= level1; i++)
        {
            sumOFshots = sumOFshots + PlayerPrefs.GetInt("numOfShots" + i.ToString());
        }
        transform.Find("DartText2").GetComponent<TextMesh>().text = string.Format("Total Shots: {0}", sumOFshots.ToString() );
    }
    
    void moveDown()
    {
        // Hides the banner ad and parks touchOrderTurn at 99, the value both panel buttons
        // require, then slides the panel to y = -5 under the camera's x over one second.
        GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController(false);

        preTouchOrder = MainObjectController.touchOrderTurn;
        MainObjectController.touchOrderTurn = 99;

        Vector3 camPos = GameObject.Find("Main Camera").transform.position;
        GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(1);
        float tMove = 1f;
        iTween.MoveTo(gameObject, iTween.Hash("position", new Vector3(camPos.x, -5f, 0f), "time", tMove, "easeType", iTween.EaseType.easeInOutQuad, "loopType", iTween.LoopType.none));
    }
    /// <summary>
    /// After t1 seconds, restores the banner ad and slides the panel up to y = 12 over three
    /// seconds. The level is rebuilt at 2.5 seconds, before the slide ends, and the panel is
    /// destroyed at 3.3 seconds, just after it.
    /// </summary>
    IEnumerator moveUp(float t1)
    {
        yield return new WaitForSeconds(t1);
        GameObject.Find("LevelController").GetComponent<LevelController>().bannerAdOnOffController(true);
        GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(1);
        float tMove = 3f;
        iTween.MoveTo(gameObject, iTween.Hash("y", 12f, "time", tMove, "easeType", iTween.EaseType.easeInOutQuad, "loopType", iTween.LoopType.none));
        StartCoroutine(makeCurrentLevelAgain(2.5f));
        StartCoroutine(destroyByDelay(tMove * 1.1f));
    }
    IEnumerator makeCurrentLevelAgain(float t1)
    {
        yield return new WaitForSeconds(t1);
        GameObject.Find("LevelController").GetComponent<LevelController>().makeBlockAndPin();
    }
    IEnumerator destroyByDelay(float t1)
    {
        yield return new WaitForSeconds(t1);
        Destroy(gameObject);
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // The ray is cast from Camera.main for up to 100 units, so the panel's buttons need 3D
            // colliders.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

            manageTouchPosition3D_Down(ray);
        }
    }
    void manageTouchPosition3D_Down(Ray ray)
    {
        RaycastHit hit;
        if (Physics.Raycast(ray.origin, ray.direction, out hit, 100.0f))
        {
            Collider col = hit.collider;
            if (col)
            {
                if (col.transform.name == "Butt-Share-WeekReward" && MainObjectController.touchOrderTurn == 99)
                {
                    // The coin's visibility, set in manageMedal, decides whether sharing pays 50
                    // coins. The new total and this level's coin flag are saved at once.
                    if (transform.Find("Butt-Share-WeekReward").Find("extracoin").GetComponent<SpriteRenderer>().enabled)
                    {
                        MainObjectController.totalCoin += 50;      
                        //set in player pref
                        PlayerPrefs.SetInt("haveGetCoinOf" + (level1 ), 1);
                        PlayerPrefs.SetInt("totalCoin", MainObjectController.totalCoin);

                        int gotSharedCoin = PlayerPrefs.GetInt("gotSharedCoinWeekReward");
                        // Counts how many times the week-reward share bonus has been collected.
                        PlayerPrefs.SetInt("gotSharedCoinWeekReward", gotSharedCoin + 1);

                        //sound
                        GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(2);
                    }

                    // Hides the skip button while sharing; enableOKbyDelay shows it again as an OK
                    // button after three seconds.
                    transform.Find("Butt-Skip-Reward").GetComponent<SpriteRenderer>().enabled = false;
                    transform.Find("Butt-Skip-Reward").Find("Button-Kadr2").GetComponent<SpriteRenderer>().enabled = false;
                    StartCoroutine(enableOKbyDelay());                    
                    shareMedal();
                }
                else if (col.transform.name == "Butt-Skip-Reward" && MainObjectController.touchOrderTurn == 99)
                {
                    
                    // The blocks-with-hands delay is shortened to 0.1 seconds before the level is
                    // rebuilt.
                    LevelController.drawBlocksWithHandsDelayTime = 0.1f;
                    canShow = false;
                    // changeTouchOrderTurn drops the turn to -1000 at once, so further taps miss
                    // the 99 check, and restores the saved turn after one second.
                    StartCoroutine(changeTouchOrderTurn(preTouchOrder, 1f));
                    StartCoroutine(moveUp(0.1f));

                }
            }

        }

    }
    IEnumerator enableOKbyDelay()
    {
        yield return new WaitForSeconds(3f); 
        transform.Find("Butt-Skip-Reward").Find("Butt-OK").GetComponent<SpriteRenderer>().enabled = true;
        transform.Find("Butt-Skip-Reward").Find("Butt-OK").Find("Button-Kadr2").GetComponent<SpriteRenderer>().enabled = true;

        // Enabling the skip button's collider lets the next tap reach the skip branch, which
        // closes the panel.
        transform.Find("Butt-Skip-Reward").GetComponent<BoxCollider>().enabled = true;
    }
    IEnumerator changeTouchOrderTurn(int turn1, float tDelay)
    {
        MainObjectController.touchOrderTurn = -1000;
        yield return new WaitForSeconds(tDelay);
        MainObjectController.touchOrderTurn = turn1;
    }

    IEnumerator showSignHereByDelay(float t1)
    {
        yield return new WaitForSeconds(t1);
        canShow = true;
    }
    void OnGUI()
    {
        if (canShow)
        {
            float wBut = Screen.width * 0.1f;
            // On a 1080 by 1920 screen, wBut is 108, so the field is 864 by 108 pixels at y =
            // 1294.8; input is capped at 20 characters.
            messageString = GUI.TextField(new Rect(wBut, Screen.height * 0.5f + 3.1f * wBut, Screen.width - 2 * wBut, 1 * wBut), messageString, 20, myStyle);
        }
    }

    void shareMedal()
    {

        // Appends the shared level number to a dash-separated list: an unset key reads as empty,
        // so the entries grow as 12- then 12-13-.
        addTextToPlayerPrefs("Share-WeekReward", (LevelController.maxLevel - 1).ToString());

        // Hiding the button, and the field when it is unchanged, before the coroutine's
        // end-of-frame wait keeps both out of the screenshot.
        transform.Find("Butt-Share-WeekReward").gameObject.SetActive(false);

        if (messageString == "Sign Here")
        {
            canShow = false;
        }
        StartCoroutine(ShareScreenshotAndroid("", true));
    }


    void addTextToPlayerPrefs(string prefsName, string addString)
    {
        PlayerPrefs.SetString(prefsName, PlayerPrefs.GetString(prefsName) + addString + "-");
    }

    /// <summary>
    /// Captures the whole screen after rendering, encodes it as PNG and passes the bytes, share
    /// text and subject to ActivityView.Share.
    /// </summary>
    IEnumerator ShareScreen3()
    {
        // We should only read the screen buffer after rendering is complete
        yield return new WaitForEndOfFrame();

        float w1 = 0.8f * UnityEngine.Screen.width;
        float h1 = 0.8f * UnityEngine.Screen.width;
        Texture2D screenshot = new Texture2D(Screen.width, Screen.height);
        // Read screen contents into the texture
        screenshot.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        screenshot.Apply();

        // Encode texture into PNG
        imgBytes = screenshot.EncodeToPNG();
        imgLength = (uint)imgBytes.Length;

        string subjectTitle = "Dart69";
        int AppStoreID1 = 0;

        string IOSLink = "http://itunes.apple.com/app/id" + AppStoreID1.ToString();
        string AndroidLink = "http://play.google.com/store/apps/details?id=com.LorsaVan.Dart69";
       
        string textForSharing = string.Empty;
        textForSharing = "I passed level " + (LevelController.maxLevel - 1).ToString() + " @Dart69\n" +
                "iOS\n" + IOSLink +
                "\nAndroid\n" + AndroidLink;

        ActivityView.Share(textForSharing, subjectTitle,
                            imgBytes, imgLength, null
                        );
    }
    /// <summary>
    /// Waits for the frame to finish so that ReadPixels copies the rendered image. It writes either
    /// that capture or shareTexture as a timestamped PNG under persistentDataPath. Outside the
    /// editor, it then sends the file through an Android share chooser with the share text and
    /// subject.
    /// </summary>
    public IEnumerator ShareScreenshotAndroid(string byApp, bool takeScreenShot)
    {
        // wait for graphics to render
        yield return new WaitForEndOfFrame();
        string destination = "";
        if (takeScreenShot)
        {
            Texture2D screenTexture = new Texture2D((int)(Screen.width), (int)(Screen.height), TextureFormat.RGB24, true);
            screenTexture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
            screenTexture.Apply();

            byte[] dataToSave = screenTexture.EncodeToPNG();
            destination = Path.Combine(Application.persistentDataPath, System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
            File.WriteAllBytes(destination, dataToSave);
        }
        else
        {
            Texture2D TweetTexture = shareTexture;

            // shareTexture must be readable for EncodeToPNG to succeed.
            byte[] dataToSave = TweetTexture.EncodeToPNG();
            destination = Path.Combine(Application.persistentDataPath, System.DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
            File.WriteAllBytes(destination, dataToSave);
        }

        string subjectTitle = "Dart69";
        int AppStoreID1 = 0;

        string IOSLink = "http://itunes.apple.com/app/id" + AppStoreID1.ToString();
        string AndroidLink = "http://play.google.com/store/apps/details?id=com.LorsaVan.Dart69";

        string textForSharing = string.Empty;
        textForSharing = "I passed level " + (LevelController.maxLevel - 1).ToString() + " @Dart69\n" +
               "iOS\n" + IOSLink +
               "\nAndroid\n" + AndroidLink;

        // In the editor the PNG is only written to disk and no intent is sent.
        if (!Application.isEditor)
        {
            AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
            AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
            intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

            AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
            // The saved file's path is passed as a file URI under EXTRA_STREAM.
            AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse", "file://" + destination);

            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);

            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), textForSharing);
            intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subjectTitle);
            intentObject.Call<AndroidJavaObject>("setType", "image/jpeg");

            // get unity activity
            AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");


            // createChooser wraps the intent so the system lists share targets, started from
            // Unity's current activity.
            AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, subjectTitle);
            currentActivity.Call("startActivity", new object[] { jChooser });
        }
    }

    /// <summary>
    /// Maps a level to a calendar day: a fixed start date for level 1 plus one day per later level,
    /// so level 8 falls exactly a week after level 1.
    /// </summary>
    DateTime dayOfLevel(int l1)
    {
        DateTime d1 = new System.DateTime(2018, 1, 1);
        DateTime dNow = d1.AddDays(l1 - 1);
        return dNow;
    }
}
