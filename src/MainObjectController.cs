/*
 * Holds the game's shared static flags, settings and badge tables, and keeps a single persistent
 * main object. The first instance renames itself MainObject_Main, survives scene loads and runs
 * the launch setup; any later copy destroys itself. That setup reads and writes PlayerPrefs for
 * coins, selected level, audio switches and session counts, loads the purchase scene additively
 * and spawns the first ad. On pause it appends a session record, schedules four reminder
 * notifications and freezes time; on resume it restores time and restarts the session clock.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Timers;

public class MainObjectController : MonoBehaviour {

	public static bool muteTheVoiceOverForFewSeconds;
	static Timer aTimer;

	public static bool isUpdatingValue;
	public static bool hasShownSekeShareInThisSeasion;

	public static bool hasBouthLaser;
	public static bool hasBouthExtraLife;

	public static bool isLaserOn;
	public static bool isExtraLifeOn;

	public static int touchOrderTurn;

	public static bool isGoToHomePage;
	public static bool isGoToBoostPage;
	public static bool isLevelFirstView;
	public static bool isGameOpening;
	public static bool isPlayTime;
	public static bool isInGame;
	public static bool isHelpTime;

	public static bool AudioSFXisOff;
	public static bool LastShotEffectIsOff;
	public static bool AudioMainisOff;

	/// <summary>
	/// Badge tables are indexed by mode (0 to 3), then by badge slot; checkForAchievments starts at
	/// slot 1, so slot 0 is never read.
	/// </summary>
	public static int[] numOfBadges = new int[4];
	public static int[,] badgesOrder = new int[4,10];
	public static string[,] badgesName = new string[4,10]; 
	public static int[,] badgesScores = new int[4,10]; 

	public static float levelOfWater;
	public static int mainMenuNumber;
	public static int gameMode;
	public static int[] numOfPlaysMode = new int[4];

	public static  bool canGetInputTouch;

	public static bool isRetry;
	public static bool isGoToNextLevel;
	public static bool isWin;

	public static int totalDesignedLevel;
	public static int totalDesignedMonth;

	public static int selectedLevel;
	public static bool playGrafitiCity;

	public static bool isQuestionTime;
	public static bool showQuestions;

	public static int currentMonth;
	public static int main_currentMonth;

	public GoogleAnalyticsV3 googleAnalytics;
	public static int RoulleteMaxSeconds;
	public GameObject FirstAdPrefab;

	//####################################
	public static System.DateTime MainFirstDateTime;
	/// <summary>
	/// Start of the current session; do_OnExitJobs measures elapsed seconds from it and
	/// do_OnResumeJobs resets it.
	/// </summary>
	private System.DateTime OpeningTime;
	/// <summary>
	/// Level at session start, logged beside the current max level when the app pauses.
	/// </summary>
	private int OpeningLevel;

	public static int totalCoin;


	public static int noClickTime; 
	int lastClickTime;


	void Start () {

		RoulleteMaxSeconds	= 21600;

		MainFirstDateTime = new System.DateTime( 2018 ,1,1);
		
		showQuestions = false;

		totalDesignedLevel = 90;
		totalDesignedMonth = 4;

		// Only the first instance passes this name check. It takes the name MainObject_Main
		// further down, so copies arriving with later scenes go to the else branch and destroy
		// themselves.
		if(GameObject.Find("MainObject_Main")==null){
			
			Debug.Log(" SeasionSSS SeasionSSS SeasionSSS open : "+PlayerPrefs.GetString("SeasionSSS"));

			muteTheVoiceOverForFewSeconds = false;
			PlayerPrefs.SetInt("InMainMenu",PlayerPrefs.GetInt("InMainMenu")+1);

			isInGame = false;
			noClickTime = 0;
		
			// A stored 0 marks the first launch, which seeds 70 coins, the lucky-wheel clock and
			// the session count.
			if(PlayerPrefs.GetInt("IsFirstView")==0){

				// Saved as DateTime.ToBinary text; manageSendLocalNotifications reads it back with
				// Convert.ToInt64 and FromBinary, so both sides must keep this format.
				PlayerPrefs.SetString("RoulleteShowTime" , DateTime.Now.ToBinary().ToString());				
				PlayerPrefs.SetInt("IsFirstView" , 1);
				totalCoin = 70;
				PlayerPrefs.SetInt("totalCoin" , totalCoin);

				PlayerPrefs.SetInt("NumOfSeasion",1);

				Debug.Log("Is First Time View");
				OpeningLevel = 1;
			}else{
				OpeningLevel = PlayerPrefs.GetInt("maxLevel");
				PlayerPrefs.SetInt("NumOfSeasion",PlayerPrefs.GetInt("NumOfSeasion")+1);
			}
			OpeningTime = DateTime.Now;
			// Read after the branch, so every launch takes its coin count from PlayerPrefs.
			totalCoin = PlayerPrefs.GetInt("totalCoin");

			// Runs after a short wait, then maps LevelController.maxLevel onto a calendar month.
			StartCoroutine(findCurrentMonth());

			GameObject.Find("BB2").transform.Find("StartMenu").gameObject.SetActive(true);
			
			isGameOpening = true;
			
			// Integer Random.Range excludes its upper bound, so the value is 1 to 4. A 1 leaves
			// the background as is; 2, 3 and 4 mirror it horizontally, both ways and vertically.
			int randomizeNumber = UnityEngine.Random.Range(1,5);
			if(randomizeNumber==2){
				GameObject.Find("BackAxAll").transform.localScale = new Vector3(-1,1,1);
			}else if(randomizeNumber==3){
				GameObject.Find("BackAxAll").transform.localScale = new Vector3(-1,-1,1);
			}else if(randomizeNumber==4){
				GameObject.Find("BackAxAll").transform.localScale = new Vector3(1,-1,1);
			}
			
			isLevelFirstView = true;
			canGetInputTouch = true;

			// Adds the MyIAP scene to the loaded one instead of replacing it.
			Application.LoadLevelAdditive("MyIAP");
			Instantiate(FirstAdPrefab); // the full-page ad, shown once its picture is downloaded
			
			if(PlayerPrefs.GetInt("selectedLevel")==0){
				selectedLevel = 1;
				PlayerPrefs.SetInt("selectedLevel",1);
			}else{
				selectedLevel = PlayerPrefs.GetInt("selectedLevel");
			}
			googleAnalytics.LogScreen("App Opened");


			PlayerPrefs.SetString("LastShow",DateTime.Now.ToBinary().ToString());
			PlayerPrefs.SetString("AppOpenTime",DateTime.Now.ToBinary().ToString());

			gameObject.name = "MainObject_Main";
			GameObject.Find("MenuSSS").transform.Find("FirstMenu").gameObject.SetActive(false);
			GameObject.Find("MenuSSS").transform.Find("LOGO").gameObject.SetActive(true);
			// Keeping this object alive across scene loads is what lets the name check above find
			// it later.
			DontDestroyOnLoad(gameObject);
			
			if(PlayerPrefs.GetInt("AudioSFXisOff")==0){
				AudioSFXisOff = false;
			}else{
				AudioSFXisOff = true;
			}
			if(PlayerPrefs.GetInt("LastShotEffectIsOff")==0){
				LastShotEffectIsOff = false;
			}else{
				LastShotEffectIsOff = true;
			}			
			
			AudioMainisOff = false;
			
			// -1 is SleepTimeout.NeverSleep, so the screen stays on.
			Screen.sleepTimeout = (-1);
			
		}else{
			Destroy(gameObject);
		}
	}

	private void crowdAudioController(){
		if(noClickTime==3){
			if(isInGame){
				if(!LevelController.isGrafitti){
					Debug.Log("Crowd Audio playiing .. ");
					GameObject.Find("Audio-BG-Class2").GetComponent<AudioController>().playSound(1);
					GameObject.Find("Audio-BG-Class2").GetComponent<AudioController>().fadeInAllAudios();		
				}		
			}
		}else if(noClickTime==0){
			if(lastClickTime>=2){
				GameObject.Find("Audio-BG-Class2").GetComponent<AudioController>().fadeOutAllAudios();
				
				if(!LevelController.isGrafitti){
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSoundByDelay(13,0.1f);				
				}		
			}
		}
		if(isInGame || noClickTime==0){
			noClickTime ++;
			lastClickTime = noClickTime;
		}
		
	}
		
	/// <summary>
	/// Level n maps to the day n-1 days after a fixed start date. The month of that day goes into
	/// both month fields.
	/// </summary>
	IEnumerator findCurrentMonth(){
		yield return new WaitForSeconds(0.2f);
		System.DateTime startShow1 = new System.DateTime(2018,1,1);
		System.DateTime currentShow1 = startShow1.AddDays(LevelController.maxLevel-1);
		currentMonth = currentShow1.Month;
		main_currentMonth = currentMonth;
	}

	/// <summary>
	/// Numbers other than 1 to 3 log nothing.
	/// </summary>
	public void reportGoogleAnalytics(int reportNumber){
		if(reportNumber==1){
			googleAnalytics.LogScreen("Mode1 Start");
		}else if(reportNumber==2){
			googleAnalytics.LogScreen("Mode2 Start");
		}else if(reportNumber==3){
			googleAnalytics.LogScreen("Mode3 Start");
		}
	}

	public void destroyObjectByDelay(GameObject g1, float t1){
		StartCoroutine(destroyObjectByDelayCroutine(g1,t1));	
	}
	
	/// <summary>
	/// The coroutine runs on this persistent object, so the countdown continues even if the
	/// caller's scene is unloaded.
	/// </summary>
	IEnumerator destroyObjectByDelayCroutine(GameObject g1, float t1) {
		yield return new WaitForSeconds(t1);
		Destroy(g1);
	}	
		
	/// <summary>
	/// Appends the text plus a dash, so entries build up as "a-b-c-".
	/// </summary>
	void addTextToPlayerPrefs(string prefsName, string addString){
		PlayerPrefs.SetString(prefsName , PlayerPrefs.GetString(prefsName) + addString+"-" );
	}

	/// <summary>
	/// Unity passes true when the app goes to the background and false when it comes back.
	/// </summary>
	void OnApplicationPause(bool paused)
	{
		if (paused==true){
			do_OnExitJobs();				
		}
		else{
			do_OnResumeJobs();
		}
	}
	
	void do_OnExitJobs()
	{   
		Debug.Log("/*************************************");   
		Debug.Log("**********  ONEXITJOBS  *************");   
		
		System.DateTime thisShow = System.DateTime.Now;
		var elapsed = thisShow.Subtract(OpeningTime);
		
		// Each record is "openingLevel,maxLevel,seconds" with rounded seconds. For example, a
		// session opened at level 5 that reached 7 in 90.4 s appends "5,7,90-".
		addTextToPlayerPrefs("SeasionSSS", OpeningLevel.ToString()+","+ LevelController.maxLevel.ToString()+","+Mathf.RoundToInt((float)elapsed.TotalSeconds).ToString() );
		
		
		Debug.Log(" SeasionSSS SeasionSSS SeasionSSS : "+PlayerPrefs.GetString("SeasionSSS"));
		
		manageSendLocalNotifications(); 
		Debug.Log("*************************************/");
		// Stops game time while paused; do_OnResumeJobs sets it back to 1.
		Time.timeScale = 0; 
	}
		void do_OnResumeJobs()
	{
		Time.timeScale = 1; 
		// Resets the session baseline, so the next pause records only the progress and time since
		// this resume.
		OpeningLevel = PlayerPrefs.GetInt("maxLevel");
		OpeningTime = System.DateTime.Now;
		
		Debug.Log("/*************************************");   
		Debug.Log("**********  ONRESUMEJOBS  ***********");   
		Debug.Log("*************************************/");
	}
	void OnApplicationQuit () {		
	}
	
	
	void OnTick (object source, ElapsedEventArgs e)
	{
		Debug.Log("source : "+source.ToString());
		Debug.Log("e : "+e.ToString());		
		Debug.Log("*************************************************************************************\nHasReachedToRoullete\n*************************************************************************************");		
		aTimer.Stop();		
		PlayerPrefs.SetInt("HasReachedToRoullete" , 1);
	}

	void manageRecievedNotifications(){
	}
	void manageSendLocalNotifications(){
		System.DateTime thisShow = System.DateTime.Now;
		long lastMemorizedDate = System.Convert.ToInt64(PlayerPrefs.GetString("RoulleteShowTime"));
		System.DateTime oldDate = System.DateTime.FromBinary(lastMemorizedDate);
		
		var difference = thisShow.Subtract(oldDate);
		
		Debug.Log("difference.TotalSeconds : "+difference.TotalSeconds);

		// This is the seconds still left until RoulleteMaxSeconds have passed since the stored
		// time, with a floor of 7200. With 21600 and 20000 s elapsed, the gap of 1600 is raised to
		// 7200. With 1000 s elapsed, the first reminder waits 20600 s.
		int firstDeltaSeconds = RoulleteMaxSeconds - (int)difference.TotalSeconds;

		if(firstDeltaSeconds > 7200){
		}else{
			firstDeltaSeconds = 7200;
		}

		Debug.Log("firstDeltaSeconds : "+firstDeltaSeconds);

		// The three later reminders come 21600, 79200 and 338400 seconds after the first.
		makeLocalNotification("Lucky Wheel!" , "Lucky Wheel is ready :) Come back to play.", firstDeltaSeconds , 1);
		makeLocalNotification("Lucky Wheel!" , "Don't forget to spin the wheel!", firstDeltaSeconds + 21600 , 1);
		makeLocalNotification("Lucky Wheel!" , "Don't give up! It's darting time :)", firstDeltaSeconds + 79200 , 1);
		makeLocalNotification("Lucky Wheel!" , "Time to shoot a few darts ;)", firstDeltaSeconds + 338400 , 1);

	}

	void makeLocalNotification(string alertAction , string alertBody , int nextSeconds , int badgeNumber){
		Debug.Log("managing notification : "+alertBody);		
		// Needs a PushNotificationsAndroid component on this object; the title and body are joined
		// with a space into one message.
		base.GetComponent<PushNotificationsAndroid>().scheduleLocalNotification(alertAction+" "+alertBody,nextSeconds);
	}

	public void reportScreen(string screenName){
		googleAnalytics.LogScreen(screenName);
	}

	/// <summary>
	/// Returns the last slot, from 1 to numOfBadges[mode1], whose threshold the score meets, or 0
	/// if none does. In mode 1 lower scores count (sc1 &lt;= threshold); in other modes higher ones
	/// do (sc1 &gt;= threshold). For example, mode 2 with thresholds 10, 20, 30 and a score of 25
	/// gives 2.
	/// </summary>
	public int checkForAchievments(int sc1, int mode1){
		int badgeNumber = 0;
		if(mode1==1){
			for(int i=1; i<(numOfBadges[mode1]+1); i++){
				if(sc1<=badgesScores[mode1,i]){
					badgeNumber = i;
				}
			}		
		}else{
			for(int i=1; i<(numOfBadges[mode1]+1); i++){
				if(sc1>=badgesScores[mode1,i]){
					badgeNumber = i;
				}
			}		
		}
		return badgeNumber;
	}
	#region delay functions

	public void unmuteTheVoiceOverForFewSecondsMain(){
		StartCoroutine( unmuteTheVoiceOverForFewSeconds() );
	}
	/// <summary>
	/// Clears muteTheVoiceOverForFewSeconds five seconds after unmuteTheVoiceOverForFewSecondsMain
	/// starts this coroutine.
	/// </summary>
	IEnumerator unmuteTheVoiceOverForFewSeconds(){
		yield return new WaitForSeconds(5f);
		muteTheVoiceOverForFewSeconds = false;
		Debug.Log("Unmuuuteeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee");
		Debug.Log("Unmuuuteeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee");
		Debug.Log("Unmuuuteeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeee");
	}


	#endregion
	void Update () {	
	}
}
