/*
 * Sets up and resets one level of a dart-and-block game scene. Start reads saved flags from
 * PlayerPrefs and resets shared static state. It then takes one branch, chosen from
 * MainObjectController's retry, next-level or home-page flags, that loads a level or returns to
 * the menu, starts ambient audio and schedules work through delayed coroutines. The large static
 * arrays hold per-block, per-dart and background-block layout and motion data that other code
 * reads. reloadManually destroys spawned blocks, pins and helper children and then runs Start
 * again at end of frame, so Start is also the reset routine. The remaining methods build a moving
 * wooden background, draw a calendar-style level title, compose a feedback mail and toggle the
 * banner ad.
 */
using UnityEngine;
using System.Collections;

using System;
using System.Collections.Generic;



public partial class LevelController : MonoBehaviour
{
    public GameObject audioPrefab;
    /// <summary>
    /// Static fields are shared with other scripts and keep their values between Start calls and
    /// level loads, so only those Start assigns are reset; the others carry over from the previous
    /// level.
    /// </summary>
    public static float drawBlocksWithHandsDelayTime;
    public static bool isEasyfiedLevel;
    public static bool isPlayingFadeEffect;
    public static int lastRewardNumber;
    public static int lastPinInExtraLife;

    public static bool isShowingSky;
    public static bool hasColidedToTopEdge;
    public static float ybase;
    public static int volumeStep;
    public static bool hasDouleTime;
    public static int numOffCurrectShoots;
    public static int numOfBlocks;
    public static int numOfPins;
    public GameObject pinPrefab;
    public static int currentPinNumber;
    public static int maxLevel;
    public static bool isPlayTime;
    public static GameObject lastDart;
    public static GameObject slowMotionDart;
    public static bool haveFoundEndOfTheGame;
    public static bool isFadeInFadeOutLevel;
    public static bool isMoveOfMode2;
    public static bool isMoveOfMode3;
    public static bool levelHasCollisionFunction;
    public static bool levelHasTapFunction;
    public static bool levelHasShiftableObjects;
    public static bool levelHasLaser;
    public static bool levelHasNotBlockEffect;


    public static int levelSpaceMode;
    int looseMode;
    GameObject mainCamera2;
    public GameObject clearPage;

    int nBlockBG;
    public GameObject backWoodPrefab;

    public GameObject dartSignPrefab;
    public GameObject laserPrefab;
    public GameObject woodPrefab;

    public GameObject EmptyObjectPrefab;

    public Sprite[] redBlockGraffitySprites;

    int totalNumOfPrePins;
    int allMoveMode2_moveNumber;
    bool allMoveMode2_isRewind;
    public static float allMoveMode2_speedScale;
    IEnumerator I1;
    float allMoveMode2_currentPerc;
    Camera uiCamera;
    bool cantGetScapeButt;
    public GameObject exitPrefab;
    bool quest1Started;
    bool canChangeLevel;
    public GameObject fingerPrintPrefab;
    string lastLevelNumberGameobjectName;
    int numOfLockLevelSelect;
    public GameObject LoadingPage;
    byte[] imgBytes;
    uint imgLength;
    public Texture2D shareTexture;
    public static bool thereIsRoullette;
    public GameObject RoullettePrefab;
    public GameObject rewardPagePrefab;
    DateTime currentDate;
    public Sprite[] Month3LSprites;
    public Sprite[] GraffitiMonth3LSprites;
    public Sprite[] Graffiti_C_Month3LSprites;
    public Sprite[] BlackboardMonth3LSprites;
    public static bool isSlowMotion;
    DateTime time1;
    public static bool canReviveLastShot;
    public Sprite[] numSprites;
    public Sprite[] GraffitiNumSprites;
    public Sprite[] GraffitiNum_C_Sprites;
    public Sprite[] BlackboardNumSprites;
    public GameObject pinSpriteFade;
    bool hasReachedTooEnd;
    public static bool hasUsedExtralife;
    public static bool muteVoiceOver;
    public GameObject enfejarPrefab;
    public GameObject paperCannon;
    Vector3 baseCamPos;
    Vector3 baseCamRot;
    public static float scJombesh;
    public Material materialSuccess;
    int winEffectMode;
    public GameObject pixelPrefab;
    public static Vector3 Loose_collisionPoint;
    public static int numOfRevives;
    public GameObject chalkPrefab;
    public GameObject colorGooyPrefab;
    string levelString;
    public GameObject woodPrefabGrafity;
    public GameObject pinPrefabGrafity;
    public static bool isGrafitti;
    public GameObject fadeEffectPrefab;
    public Sprite[] graffiti_Sprites;
    int dayOfWeek_int;
    public static int collision_WoodNumber;
    public static int simplifyCoinValue;
    public GameObject[] FTFprefabs;

    /// <summary>
    /// Per-block data, one slot per block number with room for 35 slots, so any block index used
    /// with these arrays must stay below 35.
    /// </summary>
    static public int[] block_parentBlockNumber = new int[35]; // شماره بلوک والد.
    static public bool[] block_isRewindable = new bool[35];
    static public bool[] block_hasSeprateMoveFromAllMove2 = new bool[35];
    static public int[] block_Make_Order = new int[35];
    static public float[] block_l1 = new float[35];
    static public float[] block_t1 = new float[35];
    static public float[] block_z1 = new float[35];
    static public float[] block_d1 = new float[35];
    static public int[] block_type = new int[35];
    static public int[] block_color = new int[35];
    static public int[] block_Pins_Front_n = new int[35];
    static public float[] block_Pins_Front_dis = new float[35];
    static public float[] block_Pins_Front_l = new float[35];
    static public float[] block_Pins_Front_t1 = new float[35];
    static public float[] block_Pins_Front_t2 = new float[35];
    static public int[] block_Pins_Back_n = new int[35];
    static public float[] block_Pins_Back_dis = new float[35];
    static public float[] block_Pins_Back_l = new float[35];
    static public float[] block_Pins_Back_t1 = new float[35];
    static public float[] block_Pins_Back_t2 = new float[35];

    /// <summary>
    /// Background-piece data, filled by makeBack from index 1 upward. makeEnvironment4 hands each
    /// spawned piece its index as backWoodNumber, which lets the piece find its own entry here.
    /// </summary>
    static public float[] back_block_l1 = new float[35];
    static public float[] back_block_t1 = new float[35];
    static public float[] back_block_z1 = new float[35];
    static public float[] back_block_xx = new float[35];
    static public float[] back_block_delta_xx = new float[35];
    static public float[] back_block_delta_yy = new float[35];
    static public float[] back_block_delta_tt = new float[35];
    static public float[] back_block_yy = new float[35];
    static public float[] back_block_zz = new float[35];
    static public float[] back_block_alpha = new float[35];
    static public float[] back_block_z_rotation = new float[35];
    /// <summary>
    /// Per-dart data with room for 30 slots.
    /// </summary>
    static public int[] dart_timer = new int[30];
    static public float[] dart_l1 = new float[30];
    static public float[] dart_t1 = new float[30];
    static public float[] dart_t2 = new float[30];
    static public float[] dart_speed = new float[30];
    static public int[] dart_color = new int[30];
    static public int[] dart_type = new int[30];


    /// طراحی حرکت بلوک ها
    static public int[] n_algorithm = new int[35];
    /// <summary>
    /// In the two-dimensional tables the first index is the block slot, matching the 35 per-block
    /// arrays. The second is a step index, with up to 100 steps for times and 50 for positions,
    /// rotations and off flags.
    /// </summary>
    static public float[] t_algorithm_TotalMove = new float[100];
    static public float[,] t_algorithm = new float[35, 100];
    static public float[,] x_algorithm = new float[35, 50];
    static public float[,] y_algorithm = new float[35, 50];
    static public float[,] rot_algorithm = new float[35, 50];
    static public bool[,] isOff_algorithm = new bool[35, 50];

    /// <summary>
    /// Clears the in-game flag whenever the object is enabled; only the retry branch of Start sets
    /// it back to true right away.
    /// </summary>
    void OnEnable()
    {
        MainObjectController.isInGame = false;
    }
    void Start()
        {
            cantGetScapeButt = false; // اجازه گرفتن باتن اسکیپ از حالت پیشفرض   جهت فایروال های برنامه
            numOfLockLevelSelect = 0; // شماره مرحله هایی که قفل هستند.
            // PlayerPrefs.GetInt returns 0 for a missing key, so on a first run both extra life
            // and laser start off.
            if (PlayerPrefs.GetInt("isExtraLifeOn") == 0)
            {
                MainObjectController.isExtraLifeOn = false;
            }
            else
            {
                MainObjectController.isExtraLifeOn = true;
            }

            if (PlayerPrefs.GetInt("isLaserOn") == 0)
            {
                MainObjectController.isLaserOn = false;
            }
            else
            {
                MainObjectController.isLaserOn = true;
            }

            MainObjectController.currentMonth = MainObjectController.main_currentMonth;

            // The scene must contain an active object named CameraUI with a Camera. Otherwise Find
            // returns null and GetComponent throws.
            uiCamera = GameObject.Find("CameraUI").GetComponent<Camera>();
// ویژگی هایی که معمولا باید حتما ریست شوند
            looseMode = 1; // 1: loose  --- 2: win       این ادمه حالت سیکوئنس کار کردن مراحل وقت باخت است.
            isShowingSky = false;
            levelSpaceMode = 2; // این ادامه حالت مکانی است که بازی در آن انجام میشود.
            allMoveMode2_currentPerc = 1f;

            volumeStep = 0;
            haveFoundEndOfTheGame = false;
            numOffCurrectShoots = 0;
            canChangeLevel = true;
            // A missing key also reads as 0, so the first run stores maxLevel as 1. After that,
            // the saved highest level is loaded.
            if (PlayerPrefs.GetInt("maxLevel") == 0)
            {
                maxLevel = 1;
                PlayerPrefs.SetInt("maxLevel", maxLevel);
            }
            else
            {
                maxLevel = PlayerPrefs.GetInt("maxLevel");
            }
            isPlayTime = true;
            currentPinNumber = 1;
            int tempPinNunber = 1;
            ybase = -4;

            GameObject.Find("AudioSFX").GetComponent<AudioController>().stopSound(9); // پخش فلش داشتم

            GameObject.Find("MenuSSS").transform.Find("EndMenu").gameObject.SetActive(false);

           

            // The else-if chain gives retry priority over next level, and next level over home
            // page. Each branch clears its own flag, so a later Start call from reloadManually
            // does not repeat it. When no flag is set, Start only resets state and handles audio.
            if (MainObjectController.isRetry)
            {
                // A retry reads the level at once and restores touch input, the sprite effects and
                // the in-game camera view in the same frame.
                readLevel(MainObjectController.selectedLevel);
                
                GameObject.Find("Touch1").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("AllCopySprites").GetComponent<AllSpritesController>().outAllPixels(1f);
                GameObject.Find("AllCopySprites").GetComponent<AllSpritesController>().LessAlphaAllSprites();
                GameObject.Find("AllCopySprites").GetComponent<AllSpritesController>().LooseEffectOut();
                changeCameraView(2);
                MainObjectController.isRetry = false;
                MainObjectController.isInGame = true;
            }
            else if (MainObjectController.isGoToNextLevel)
            {
                bannerAdOnOffController(true); // برای اینکه در ادهای پایان مرحله نیز نمایش داده شود

                // Unlike a retry, the next level is read after a 0.1 second delay, while the
                // banner ad and the loose effect are handled at once.
                StartCoroutine(readLevel_ByDelay(0.1f, MainObjectController.selectedLevel));
                
                GameObject.Find("Touch1").GetComponent<BoxCollider2D>().enabled = true;
                GameObject.Find("AllCopySprites").GetComponent<AllSpritesController>().LooseEffectOut();
                MainObjectController.isGoToNextLevel = false;
                GameObject.Find("FirstMenu").transform.Find("CalendarPage").gameObject.SetActive(false);
                StartCoroutine(clearMemoryByDelay());
                // In the graffiti city, traffic track 2 starts at a random point between 0 and 40
                // seconds into its clip, and track 4 plays at 0.7 volume if it is not already
                // playing. The music is chained 17.4 seconds later.
                if (MainObjectController.playGrafitiCity)
                {
                    GameObject.Find("Audio-GR-City").GetComponent<AudioController>().playSoundFromTime(2, UnityEngine.Random.Range(0f, 40f)); // ترافیک
                    StartCoroutine(playGraffitiMusicByDelay(17.4f));
                    GameObject.Find("Audio-GR-City").GetComponent<AudioController>().playSoundIfIsNotPlay(4, 0.7f); //زنگ

                }
                else
                {
                    GameObject.Find("Audio-GR-City").GetComponent<AudioController>().fadeOutAllAudios();
                }
            }
            else if (MainObjectController.isGoToHomePage)
            {
                bannerAdOnOffController(true); // برای اینکه در ادهای پایان مرحله نیز نمایش داده شود
                MainObjectController.playGrafitiCity = false;

                GameObject.Find("FirstMenu").transform.Find("CalendarPage").gameObject.SetActive(false);

                // The graffiti wall is hidden half a second later, which matches the delayed
                // camera switch below.
                StartCoroutine(deactiveObjectByDelay(GameObject.Find("Room").transform.Find("GraffitiWall").gameObject, 0.5f));
                MainObjectController.isGoToHomePage = false;
                GameObject.Find("MenuSSS").transform.Find("FirstMenu").gameObject.SetActive(true);// اگر به اینجا صدازده شود یعنی با تمام شدن مرحله به صفحه اول برگشته شده است
                StartCoroutine(changeCameraViewByDelay(0,0.5f));//بمنظور حل مشکل چشمک زدن و نمایش ناقص صفحه اول
                // When returning to the booster page, only the booster page is scheduled, one
                // second later. Otherwise the main-menu visit counter goes up by one and a
                // first-time tutorial may be scheduled.
                if (MainObjectController.isGoToBoostPage)
                {
                    StartCoroutine(showBoosterPageByDelay(1f));
                    MainObjectController.isGoToBoostPage = false;
                    MainObjectController.touchOrderTurn = 20;
                }
                else
                {
                    PlayerPrefs.SetInt("InMainMenu", PlayerPrefs.GetInt("InMainMenu")+1);
                    checkForShowinFTF7and12(2f);
                    MainObjectController.touchOrderTurn = 1;
                    GameObject.Find("AllCopySprites").GetComponent<AllSpritesController>().LooseEffectOut();
                }
            }

            // Outside the graffiti city, every city audio is faded out after whichever branch ran,
            // including the case where none did.
            if (MainObjectController.playGrafitiCity)
            {

            }
            else
            {
                GameObject.Find("Audio-GR-City").GetComponent<AudioController>().fadeOutAllAudios();
            }


        }
    /// <summary>
    /// Plays track 3 only if the level has not been won by the time the delay ends, then chains the
    /// police track 50 seconds later. Counted from Start, that is 17.4 + 50 = 67.4 seconds.
    /// </summary>
    IEnumerator playGraffitiMusicByDelay(float t1)
    {
        yield return new WaitForSeconds(t1);
        if (!MainObjectController.isWin)
        {
            GameObject.Find("Audio-GR-City").GetComponent<AudioController>().playSoundIfIsNotPlay(3, 0.7f); //سیستم امنیتی
            StartCoroutine(playPoliceMusicByDelay(50f));
        }
    }
    /// <summary>
    /// Plays track 5 at 0.8 volume after the delay, if it is not already playing, without checking
    /// the win state again.
    /// </summary>
    IEnumerator playPoliceMusicByDelay(float t1)
    {
        yield return new WaitForSeconds(t1);
        GameObject.Find("Audio-GR-City").GetComponent<AudioController>().playSoundIfIsNotPlay(5, 0.8f); //سیستم امنیتی
    }
    /// <summary>
    /// Does nothing once isAdsRemoved is nonzero. Turning the banner on always calls showBannerAd.
    /// Turning it off hides it only when height/width is at most 1.5: a 1024x768 screen gives 1.33
    /// and hides the banner, while a 1080x1920 portrait screen gives 1.78 and keeps it.
    /// </summary>
    public void bannerAdOnOffController(bool on)
    {
        if (PlayerPrefs.GetInt("isAdsRemoved")==0)
        {
            if (on)
            {
                GameObject.Find("MainObject_Main").GetComponent<myAdMobController>().showBannerAd();
            }
            else
            {
                if (((float)Screen.height) / Screen.width <= 1.5f)
                {
                    GameObject.Find("MainObject_Main").GetComponent<myAdMobController>().hideBannerAd();
                }
            }    
        }
    }
    /// <summary>
    /// At most one tutorial is scheduled per call. FTF12 always comes first, and FTF07 waits until
    /// FTF12 has been shown, there have been at least two sessions and maxLevel is 5 or more. The
    /// PlayerPrefs flag is written before the delayed creation, so each tutorial is scheduled only
    /// once even if the app closes during the delay.
    /// </summary>
    void checkForShowinFTF7and12(float t1)
    {

        if (PlayerPrefs.GetInt("FTF12") == 0)
        {
            MainObjectController.touchOrderTurn = -2000;
            PlayerPrefs.SetInt("FTF12", 1);
            StartCoroutine(makeFTFByDelay("12",t1));
        }

        else if (PlayerPrefs.GetInt("NumOfSeasion") >= 2 && maxLevel >= 5 && PlayerPrefs.GetInt("FTF07") == 0)
        {
            MainObjectController.touchOrderTurn = -2000;
            PlayerPrefs.SetInt("FTF07", 1);
            StartCoroutine(makeFTFByDelay("07",t1));
        }


    }
    IEnumerator showBoosterPageByDelay(float t1)
    {
        yield return new WaitForSeconds(t1);
        GameObject.Find("BB2").GetComponent<BB2controller>().moveDownBooster();
    }
    /// <summary>
    /// Lets Start defer readLevel by a given number of seconds.
    /// </summary>
    IEnumerator readLevel_ByDelay(float t1, int l)
    {
        yield return new WaitForSeconds(t1);
        readLevel(l);
    }
    IEnumerator deactiveObjectByDelay(GameObject g1,float tDelay)
    {
        yield return new WaitForSeconds(tDelay);
        g1.SetActive(false);
    }
    /// <summary>
    /// Spawns the clear page 20 units above BackAxAll and slides it down onto BackAxAll over ftt
    /// seconds, with a flipped copy of the background scale. It also sets the calendar-style level
    /// title for the selected level.
    /// </summary>
    void clearTheScreen()
    {
        GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(4);

        Vector3 vvv = GameObject.Find("BackAxAll").transform.position;
        float ddyy = 20f;
        Vector3 aaaa = new Vector3(vvv.x, vvv.y +ddyy, vvv.z);

        GameObject gl1 = Instantiate(clearPage, aaaa, transform.rotation) as GameObject;

        Vector3 Scale1 = GameObject.Find("BackAxAll").transform.localScale;
        // Steps the scale's sign pattern one way round: (+,+) becomes (-,+), then (-,-), then
        // (+,-), then back to (+,+). If either component is zero, no branch matches and the scale
        // is copied unchanged.
        if (Scale1.x > 0 && Scale1.y > 0)
            Scale1.x = Scale1.x * (-1);
        else if (Scale1.x < 0 && Scale1.y > 0)
            Scale1.y = Scale1.y * (-1);
        else if (Scale1.x < 0 && Scale1.y < 0)
            Scale1.x = Scale1.x * (-1);
        else if (Scale1.x > 0 && Scale1.y < 0)
            Scale1.y = Scale1.y * (-1);

        gl1.transform.Find("NewPageClear").transform.localScale = Scale1;


        // The RemainBorder copy inside the new page gets the same 20-unit upward offset, so it
        // moves in line with the page.
        Vector3 vvvv_GradientUP_plus_remainBorder = GameObject.Find("MenuSSS").transform.Find("RemainBorder").transform.position;

        vvvv_GradientUP_plus_remainBorder.y += ddyy;
        gl1.transform.Find("RemainBorder2").transform.position = vvvv_GradientUP_plus_remainBorder;

        DateTime dt1 = new DateTime(2018, 1, 1);

        // Each level is one day after the previous one, with level 1 on the base date itself. The
        // day and month of the result pick the title sprites.
        DateTime dt2 = dt1.AddDays(MainObjectController.selectedLevel-1);

        currentDate = dt2;

        string sTemp = dt2.Day.ToString(); // 5 ارقامی و سه رقمی ندارد

        // A one-digit day uses the Month1 layout with one digit sprite. A two-digit day uses
        // Month2 with separate tens and units sprites, so day 17 shows numSprites[1] then
        // numSprites[7]. numSprites therefore needs indices 0 to 9, and Month3LSprites needs 12
        // entries because it is indexed by Month - 1.
        if (sTemp.Length == 1)
        {
            GameObject.Find("LevelName3").transform.Find("Month1").gameObject.SetActive(true);
            GameObject.Find("LevelName3").transform.Find("Month2").gameObject.SetActive(false);


            GameObject.Find("LevelName3").transform.Find("Month1").transform.Find("Num1").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(sTemp)];

            GameObject.Find("LevelName3").transform.Find("Month1").Find("MonthPic").GetComponent<SpriteRenderer>().sprite = Month3LSprites[(dt2.Month - 1)];
        }
        else if (sTemp.Length == 2)
        {
            GameObject.Find("LevelName3").transform.Find("Month1").gameObject.SetActive(false);
            GameObject.Find("LevelName3").transform.Find("Month2").gameObject.SetActive(true);

            GameObject.Find("LevelName3").transform.Find("Month2").Find("MonthPic").GetComponent<SpriteRenderer>().sprite = Month3LSprites[(dt2.Month - 1)];

            GameObject.Find("LevelName3").transform.Find("Month2").transform.Find("Num2-1").GetComponent<SpriteRenderer>().sprite =
                numSprites[int.Parse(sTemp.Substring(0, 1))];

            GameObject.Find("LevelName3").transform.Find("Month2").transform.Find("Num2-2").GetComponent<SpriteRenderer>().sprite =
                numSprites[int.Parse(sTemp.Substring(1, 1))];

        }

        // The same duration drives the tween and is passed to DestroyClearPageByDelay, so the two
        // are timed together.
        float ftt = 2f;

        iTween.MoveTo(gl1, iTween.Hash("position", vvv, "time", ftt, "easeType", iTween.EaseType.easeOutQuart, "loopType", iTween.LoopType.none, "delay", 0f));


        StartCoroutine(DestroyClearPageByDelay(ftt, gl1));
    }
    /// <summary>
    /// GameObject.Find only returns active objects, so this does nothing for an object that is
    /// missing or already inactive.
    /// </summary>
    void DeactiveObject(string objectName)
    {
        if (GameObject.Find(objectName))
        {
            GameObject.Find(objectName).gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Spawns a one-off audio object at the origin and plays the clip at once. Odd-numbered levels
    /// use volume 0.3 and even ones use 0.7, so level 3 gives 0.3 and level 4 gives 0.7.
    /// </summary>
    public void makeAudioPrefab(AudioClip audio1)
    {
        GameObject g2 = Instantiate(audioPrefab, new Vector3(0, 0, 0), transform.rotation) as GameObject;
        g2.GetComponent<AudioSource>().clip = audio1;
        if (MainObjectController.selectedLevel % 2 == 1)
        {
            g2.GetComponent<AudioSource>().volume = 0.3f;
        }
        else
        {
            g2.GetComponent<AudioSource>().volume = 0.7f;
        }
        g2.GetComponent<AudioSource>().Play();
    }
    /// <summary>
    /// Closes the fail, revive and ad menus and resets the background tint to white. It then
    /// destroys every Block_n and Pin_n up to the current counts, plus helper children, before
    /// restarting the level through Start.
    /// </summary>
    void reloadManually()
    {
        DeactiveObject("FailMenu");
        DeactiveObject("FailMenuGraffiti");
        DeactiveObject("Graffiti-LastShotRevivePage");
        DeactiveObject("AdMenu");
        DeactiveObject("Graffiti-AdMenu");
        Color cc = new Color(1f, 1f, 1f);

        GameObject.Find("BackAxAll").GetComponent<SpriteRenderer>().color = cc;

        // Objects are found by name from 1 up to numOfBlocks and numOfPins, so these counts must
        // still hold the values from the level being torn down.
        for (int i = 1; i <= numOfBlocks; i++)
        {
            if (GameObject.Find("Block_" + i))
            {
                GameObject obj01 = GameObject.Find("Block_" + i).gameObject;
                Destroy(obj01);
            }
        }
        for (int ii = 1; ii <= numOfPins; ii++)
        {
            if (GameObject.Find("Pin_" + ii))
            {
                GameObject obj01 = GameObject.Find("Pin_" + ii).gameObject;
                Destroy(obj01);
            }
        }

        // Children are collected first and destroyed afterwards, and null slots are skipped. The
        // list keeps growing across all three groups, so any number of children fits.
        List<Transform> Tchild1 = new List<Transform>();


        if (GameObject.Find("RemainBorder"))
        {
            foreach (Transform child1 in GameObject.Find("RemainBorder").transform)
            {
                // Only RemainBorder children whose names start with Pin are removed; its other
                // children stay.
                if (child1.name.Substring(0, 3) == "Pin")
                {
                    Tchild1.Add(child1);
                }

            }
            foreach (Transform child1 in Tchild1)
            {
                if (child1 != null)
                {
                    Destroy(child1.gameObject);
                }


            }
        }


        if (GameObject.Find("BlockBaseSSS"))
        {
            foreach (Transform child1 in GameObject.Find("BlockBaseSSS").transform)
            {
                Tchild1.Add(child1);
            }
            foreach (Transform child1 in Tchild1)
            {
                if (child1 != null)
                {
                    Destroy(child1.gameObject);
                }


            }
        }

        if (GameObject.Find("DeleteObjectSSS"))
        {
            foreach (Transform child1 in GameObject.Find("DeleteObjectSSS").transform)
            {
                Tchild1.Add(child1);
            }
            foreach (Transform child1 in Tchild1)
            {
                if (child1 != null)
                {
                    Destroy(child1.gameObject);
                }


            }
        }

        // Stops the named all-move coroutines so they do not keep moving objects after the reset.
        StopCoroutine("allMoveMode2");
        StopCoroutine("allMoveMode3");
        StartCoroutine(callStartAtEndOfFrame());

    }
    /// <summary>
    /// Destroy takes effect at the end of the current frame, so Start is re-run after
    /// WaitForEndOfFrame, when the destroyed objects are gone.
    /// </summary>
    IEnumerator callStartAtEndOfFrame()
    {
        yield return new WaitForEndOfFrame();
        Start();
    }
    /// <summary>
    /// Builds a plain-text report from saved answers and stored messages and hands it to the
    /// device's mail client through a mailto URL.
    /// </summary>
    void SendEmail()
    {
        string email = "player.feedback@mail.example";
        string subject = MyEscapeURL("Your_Name");
        string body = string.Empty;

        // For levels 1 to 100, any missing Answer1 to Answer7 value is stored as "0" first,
        // because GetString returns an empty string for a missing key. Only levels marked
        // AnswerDone "Yes" add a line.
        for (int i = 1; i <= 100; i++)
        {
           

            for (int jj = 1; jj <= 7; jj++)
            {
                if (PlayerPrefs.GetString(string.Format("Answer{0}-{1}", jj.ToString(), i.ToString())) == string.Empty)
                    PlayerPrefs.SetString(string.Format("Answer{0}-{1}", jj.ToString(), i.ToString()), "0");
            }
            if (PlayerPrefs.GetString(string.Format("AnswerDone-{0}", i.ToString())) == "Yes")
            {

                // Each line reads: level|answers 1 to 7|play count|answer 8, ending in a newline.
                // Answer 8 is not defaulted, so a missing value leaves an empty last field.
                body = string.Format("{0}{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}\n", body, i.ToString(),
                         PlayerPrefs.GetString(string.Format("Answer1-{0}", i.ToString())), PlayerPrefs.GetString(string.Format("Answer2-{0}", i.ToString())),
                         PlayerPrefs.GetString(string.Format("Answer3-{0}", i.ToString())), PlayerPrefs.GetString(string.Format("Answer4-{0}", i.ToString())),
                         PlayerPrefs.GetString(string.Format("Answer5-{0}", i.ToString())), PlayerPrefs.GetString(string.Format("Answer6-{0}", i.ToString())),
                         PlayerPrefs.GetString(string.Format("Answer7-{0}", i.ToString())), PlayerPrefs.GetInt("numOfPlays" + i.ToString()),
                         PlayerPrefs.GetString(string.Format("Answer8-{0}", i.ToString())));

            }


        }
        // All stored free-text messages, from 1 to numOfTotalMessages, are added after the
        // per-level lines, one per line.
        int numOfTotalMessages = PlayerPrefs.GetInt("numOfTotalMessages");
        for (int jt = 1; jt <= numOfTotalMessages; jt++)
        {
            body = string.Format("{0}{1}\n", body, PlayerPrefs.GetString("totalMessage" + jt.ToString()));
        }


        string body2 = MyEscapeURL(body);
        Application.OpenURL("mailto:" + email + "?subject=" + subject + "&body=" + body2);
        
    }
    string MyEscapeURL(string url)
    {
        return WWW.EscapeURL(url).Replace("+", "%20");
    }
    /// <summary>
    /// Rebuilds the background layout from scratch, with eight pieces from two groups of four. It
    /// spawns one backWoodPrefab per entry under BackBlockSSS and applies that entry's alpha to the
    /// Cube's material colour.
    /// </summary>
    void makeEnvironment4()
    {

        float ddxx = 1f;
        float daxx = 20f;
        bool activeNegative = true;
        float daxx2 = 2f;

        // The count starts again at zero on each call, so makeBack writes indices 1 to 8 again
        // rather than adding to earlier data.
        nBlockBG = 0;


        makeBack(1);

        makeBack(2);



        for (int i1 = 1; i1 <= nBlockBG; i1++)
        {
            GameObject g1 = Instantiate(backWoodPrefab, new Vector3(back_block_xx[i1], back_block_yy[i1], back_block_zz[i1]), transform.rotation) as GameObject;
            g1.transform.parent = GameObject.Find("BackBlockSSS").transform;
            g1.GetComponent<BackWoodController2>().backWoodNumber = i1;
            Color vc1 = g1.transform.Find("Cube").GetComponent<MeshRenderer>().material.color;
            vc1.a = back_block_alpha[i1];
            g1.transform.Find("Cube").GetComponent<MeshRenderer>().material.color = vc1;

        }

    }
    /// <summary>
    /// Adds four entries to the background arrays after the current count and raises nBlockBG by
    /// four. Group 1 must run before group 2, because group 2 is placed after it.
    /// </summary>
    void makeBack(int numBack)
    {
        if (numBack == 1)
        {

            int vN1 = 4;
            for (int i1 = nBlockBG + 1; i1 <= nBlockBG + vN1; i1++)
            {
                back_block_alpha[i1] = 0.3f;
                back_block_l1[i1] = 3;
                back_block_t1[i1] = 0.5f;
                back_block_z1[i1] = 10;
                back_block_xx[i1] = 0;
                float dxx1 = 10f;
                // Group 1 is a column at x 0. With nBlockBG at 0, y is -13, 0, 13 and 26, and
                // depth z is 30, 35, 40 and 45. Each piece moves 12 units along x.
                back_block_yy[i1] = -13 + (i1 - nBlockBG - 1) * 13;
                back_block_zz[i1] = 30f + (i1 - 1) * 5f;

                back_block_delta_xx[i1] = 12;
                back_block_delta_yy[i1] = 0;
                back_block_delta_tt[i1] = 2;
                back_block_z_rotation[i1] = 0;


            }
            back_block_z1[nBlockBG] = 7;

            // These timings replace the default of 2 that the loop gives every piece in the group.
            back_block_delta_tt[nBlockBG + 1] = 2f;
            back_block_delta_tt[nBlockBG + 2] = 3f;
            back_block_delta_tt[nBlockBG + 3] = 1.5f;
            back_block_delta_tt[nBlockBG + 4] = 2.7f;
            nBlockBG += vN1;
        }

        else if (numBack == 2)
        {

            int vN1 = 4;
            for (int i1 = nBlockBG + 1; i1 <= nBlockBG + vN1; i1++)
            {
                back_block_alpha[i1] = 0.15f;
                back_block_l1[i1] = 3;
                back_block_t1[i1] = 0.5f;
                back_block_z1[i1] = 20;
                float dxx1 = 12f;
                // Group 2 is a row centred on x 0 and spaced 12 units apart, so x is -18, -6, 6
                // and 18. Its depth uses the absolute index, giving z 65, 70, 75 and 80 when it
                // follows group 1. Each piece moves 26 units along y.
                back_block_xx[i1] = -(vN1 - 1) * dxx1 / 2 + (i1 - nBlockBG - 1) * dxx1;
                back_block_yy[i1] = 0;
                back_block_zz[i1] = 45f + (i1 - 1) * 5f;
                back_block_delta_xx[i1] = 0;
                back_block_delta_yy[i1] = 26;
                back_block_delta_tt[i1] = 2;
                back_block_z_rotation[i1] = 0;


            }

            // The group 2 timings are scaled by 3, giving 6, 3, 4.5 and 2.1.
            float vyt1 = 3f;

            back_block_delta_tt[nBlockBG + 1] = 2f * vyt1;
            back_block_delta_tt[nBlockBG + 2] = 1f * vyt1;
            back_block_delta_tt[nBlockBG + 3] = 1.5f * vyt1;
            back_block_delta_tt[nBlockBG + 4] = 0.7f * vyt1;
            nBlockBG += vN1;
        }
    }

    /// <summary>
    /// Applies one effect to every background piece, chosen by the selected level: direction for
    /// level 1, rotation for level 2 and speed for level 3. Any other level leaves the pieces
    /// unchanged.
    /// </summary>
    public void changeEnvironment444()
    {
        int vvv = UnityEngine.Random.Range(1, 3);

        foreach (Transform child1 in GameObject.Find("BackBlockSSS").transform)
        {
            if (MainObjectController.selectedLevel == 1)
            {
                child1.GetComponent<BackWoodController2>().Effect_Direction();
            }
            else if (MainObjectController.selectedLevel == 2)
            {
                child1.GetComponent<BackWoodController2>().Effect_Rotation();
                
            }
            else if (MainObjectController.selectedLevel == 3)
            {
                child1.GetComponent<BackWoodController2>().Effect_Speed();

            }

        }
    }
}
