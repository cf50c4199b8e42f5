/*
 * Drives a timed reward wheel: it slides in when created, shows either a spin button or a
 * countdown to the next allowed spin, and slides out and destroys itself after a spin or a back
 * tap. The cooldown is stored in PlayerPrefs as the binary DateTime of the last spin, read in
 * Start and on every Update while the wheel is locked. startSpin picks the segment, persists
 * counters, and schedules the rest by coroutine: label reveal at 12 s, payout at 13 s and exit at
 * 18 s after a 15 s spin. While on screen, MainObjectController.touchOrderTurn is held at 88,
 * which every tap handler here requires.
 */
using UnityEngine;
using System.Collections;

public class SpinController : MonoBehaviour {

	private float rot1,totRot;
	private GameObject spinObject;
	/// <summary>
	/// touchOrderTurn value from before the wheel appeared; moveUp restores it.
	/// </summary>
	private int preTouchOrder;
	/// <summary>
	/// True once the cooldown has elapsed; while false, Update keeps refreshing the countdown.
	/// </summary>
	private bool isThereRoullette;
	private int maxSeconds;
	private System.DateTime exitDate;
	private System.TimeSpan maxTimeSpan;
	/// <summary>
	/// Chosen segment index, 1 to 8; drives both the wheel's final angle and the payout.
	/// </summary>
	private int ranomReward ;
	private bool isFinalText;
	private bool isRotating ;
	/// <summary>
	/// Segment last announced with a tick, so each segment clicks once as it passes.
	/// </summary>
	private int LastItemInt ;
	/// <summary>
	/// Labels by segment index; slot 0 is never filled.
	/// </summary>
	private string[] rewardThing = new string[9];
	private int finalRewardNumber ;
	void Start () {
		name = "RoulletePrefab"; // the name Escape looks the wheel up by
		rewardThing[1] ="Laser for +20 attempts";
		rewardThing[2] ="Extra Life for +10 attempts";
		rewardThing[3] ="+200 Coins";
		rewardThing[4] ="Laser for +10 attempts";
		rewardThing[5] ="+50 Coins";
		rewardThing[6] ="+100 Coins";
		rewardThing[7] ="Extra Life for +20 attempts";
		rewardThing[8] ="Nothing";
		
		// Cooldown length in seconds; maxTimeSpan is used for the remaining time shown.
		maxSeconds = MainObjectController.RoulleteMaxSeconds;
		maxTimeSpan = new System.TimeSpan (0, 0, maxSeconds);

		hasTouchSpin = false;
		spinObject = transform.Find ("Spin").gameObject;
		rot1 = 0.05f;
		totRot = 0;
		// Slides in and takes the input lock (touchOrderTurn 88) that the tap handlers check.
		moveDown ();

		// check time
		System.DateTime nowDate = System.DateTime.Now;
		// The last spin time is stored as DateTime.ToBinary text and decoded the same way in
		// Update.
		var lastTimeLeft = System.Convert.ToInt64 (PlayerPrefs.GetString ("RoulleteShowTime"));
		exitDate = System.DateTime.FromBinary (lastTimeLeft);

		System.TimeSpan tSpan = nowDate.Subtract (exitDate);
		// Example: with maxSeconds 3600 and a spin recorded 2 hours ago, 7200 seconds is at least
		// 3600, so the wheel is available.
		if (tSpan.TotalSeconds >= maxSeconds) {
			isThereRoullette = true;
			// FTF13 is a one-time flag: the first available wheel shows the intro overlay and
			// hides the back button so it cannot be tapped.
			if(PlayerPrefs.GetInt("FTF13")==0)
			{
				PlayerPrefs.SetInt("FTF13",1);
				transform.Find ("FTF13-RoulleteFTF").gameObject.SetActive (true);
				transform.Find ("Butt-Back-Roullette").gameObject.SetActive (false);
			}
		} else {
				// On cooldown: hide the spin button, so its collider gets no raycast hits, and
				// show the countdown.
				isThereRoullette = false;
				transform.Find ("Butt-Spin").gameObject.SetActive (false);
				transform.Find ("TimeText").gameObject.SetActive (true);
		}

	}

	/// <summary>
	/// Closes the wheel from other code under the same gate as the back button; hasTouchSpin makes
	/// it one-shot.
	/// </summary>
	public void moveUpPublic()
	{
		if(MainObjectController.touchOrderTurn==88 && !hasTouchSpin)
		{
			hasTouchSpin = true ;
			StartCoroutine(moveUp(0.1f));
		}
		
	}

	void moveDown()
	{
		// Remember the current turn value so moveUp can restore it, then claim 88 for the wheel.
		preTouchOrder = MainObjectController.touchOrderTurn ;
		MainObjectController.touchOrderTurn = 88;
		Vector3 oldPos = GameObject.Find("Main Camera").transform.position;
		GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(1);
		float tMove = 1;
		
		
		
		
		iTween.MoveTo(gameObject, iTween.Hash(
			"position",new Vector3(oldPos.x,-5,0),
			"time",tMove,
			"easeType",iTween.EaseType.easeOutQuart,
			"loopType",iTween.LoopType.none
			));
		
		
		
		
		
	}
	
	IEnumerator moveUp(float t1)
	{
		yield return new WaitForSeconds (t1);
		// Releases the input lock before the exit slide.
		MainObjectController.touchOrderTurn = preTouchOrder;


		
		GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(1);
		float tMove = 1;
		
		iTween.MoveTo(gameObject, iTween.Hash(
			"y",12f,
			"time",tMove,
			"easeType",iTween.EaseType.easeOutQuart,
			"loopType",iTween.LoopType.none
			));
		// Destruction waits 1.1 times the slide time so the tween finishes first.
		StartCoroutine(destroyByDelay(tMove*1.1f));
		
		
	}
	
	
	
	
	IEnumerator destroyByDelay(float t1)
	{
		yield return new WaitForSeconds (t1);
		GameObject.Destroy(gameObject);
		
		
	}
	
	IEnumerator startSpinByDelay(float t1)
	{
		yield return new WaitForSeconds (t1);
		
		
		startSpin();
	}

	void startSpin()
	{
		// spin Should Start
		isThereRoullette = false;
		transform.Find ("Butt-Spin").gameObject.SetActive (false);
		transform.Find ("TimeText").gameObject.SetActive (true);
		// Writing the show time here starts the cooldown before the result is paid, so the spin is
		// consumed even if the wheel is left early.
		PlayerPrefs.SetString ("RoulleteShowTime", System.DateTime.Now.ToBinary ().ToString ());
		if (transform.Find ("Butt-Back-Roullette")!=null) {
			transform.Find ("Butt-Back-Roullette").gameObject.SetActive (false);
		}
		if (transform.Find ("FTF13-RoulleteFTF")!=null) {
			transform.Find ("FTF13-RoulleteFTF").gameObject.SetActive (false);
		}


		// Weights by segment index; slot 0 is unused, and 3 and 6 have weight 0, so the draw never
		// lands on them.
		int[] rewardProb = new int[9];
		rewardProb [1] = 10; // Laser 20
		rewardProb [2] = 10; // EL 10
		rewardProb [3] = 0; // 200C No
		rewardProb [4] = 10; // Laser 10
		rewardProb [5] = 10; // 50 C
		rewardProb [6] = 0; // 100 C NO
		rewardProb [7] = 10; // EL 20
		rewardProb [8] = 10; // Nothing

		LevelController lC  = GameObject.Find ("LevelController").GetComponent<LevelController> ();

		lC.getCoinValuseOfSimplifyLevel (LevelController.maxLevel);
		
		// Players holding at least half of simplifyCoinValue lose the 50-coin option, dropping the
		// total weight from 60 to 50.
		if(MainObjectController.totalCoin>=(LevelController.simplifyCoinValue/2))
		{
			rewardProb[5] = 0 ;
		}


		int totalProb = 0;

		for (int i = 1; i <= 8; i++) {
			totalProb+=rewardProb[i];
		}



		int rndValue = 1, tempInt = 1;
		// Integer Random.Range excludes the upper bound, so this draws 1 to totalProb inclusive.
		int rewardGetsNowInt = Random.Range(1,totalProb+1);

		totalProb = 0;
		// Each index owns the band totalProb+1 to totalProb+weight; zero weights give an empty
		// band. Example, total 60 and draw 25: 1 owns 1–10, 2 owns 11–20, 3 owns nothing, 4 owns
		// 21–30, so 4 is chosen.
		for (int i = 1; i<=8; i++) {

			if( (totalProb+1) <= rewardGetsNowInt && rewardGetsNowInt <= (totalProb+rewardProb[i] ))
			{

				tempInt = i ;
			}
			totalProb+=rewardProb[i];
		}
		rndValue = tempInt ;




		ranomReward = rndValue;
		int lastRndReward = PlayerPrefs.GetInt ("LastRandomReward");
		// A repeat of the stored last result is swapped for a fixed other segment (1→2, 2→4, 4→7,
		// 7→2, 8→7, 5→4); 3 and 6 pass through unchanged.
		if (lastRndReward == ranomReward) {
			if (ranomReward == 1) {
				ranomReward = 2 ;
			} else if (ranomReward == 2) {
				ranomReward = 4 ;
			} else if (ranomReward == 4) {
				ranomReward = 7 ;
			} else if (ranomReward == 7) {
				ranomReward = 2 ;
			} else if (ranomReward == 8) {
				ranomReward = 7 ;
			} else if (ranomReward == 5) {
				ranomReward = 4 ;
			}
		}

		// The first four spins ignore the draw and give 1, 2, 4, 7 in turn; the count is read
		// before this spin's increment.
		int numOfSpin = PlayerPrefs.GetInt ("NumOfSpinSSS");
		if (numOfSpin == 0) {
			ranomReward = 1 ;
		}
		else if (numOfSpin == 1) {
			ranomReward = 2 ;
		}
		else if (numOfSpin == 2) {
			ranomReward = 4 ;
		}
		else if (numOfSpin == 3) {
			ranomReward = 7 ;
		}
		// get good coins
		else
		{
			// Later spins may instead grant coins once per highest level, only if that level is
			// not simplified and the player has played it many times while short on coins.
			int numOfPlayed = PlayerPrefs.GetInt("numOfPlays"+LevelController.maxLevel.ToString());
	 		if(PlayerPrefs.GetInt("hasGetGoodRewardOf"+LevelController.maxLevel.ToString())==0 && PlayerPrefs.GetInt("HasSimplified"+LevelController.maxLevel.ToString())==0)
			{
				// Three level bands with their own coin caps and play counts; lower balances get
				// the larger coin segment. Example: level 40, 80 coins, 120 plays gives segment 6,
				// 100 coins.
				if(LevelController.maxLevel<=31 && MainObjectController.totalCoin<=100 && numOfPlayed>40)
				{
					if(MainObjectController.totalCoin<50)
					{
						ranomReward = 6 ;
					}else
					{
						ranomReward = 5 ;
					}

					PlayerPrefs.SetInt("hasGetGoodRewardOf"+LevelController.maxLevel.ToString(),1);
				}else
					if(LevelController.maxLevel>31 && LevelController.maxLevel<=59 && MainObjectController.totalCoin<=150 && numOfPlayed>100 )		
				{
					if(MainObjectController.totalCoin<50)
					{
						ranomReward = 3 ;
					}else
					if(MainObjectController.totalCoin<100)
					{
						ranomReward = 6 ;
					}else
					{
						ranomReward = 5 ;
					}
					PlayerPrefs.SetInt("hasGetGoodRewardOf"+LevelController.maxLevel.ToString(),1);
				}else
					if(LevelController.maxLevel>59 && LevelController.maxLevel<=90 && MainObjectController.totalCoin<=200 && numOfPlayed>200  )
				{
					if(MainObjectController.totalCoin<100 )
					{
						ranomReward = 3 ;
					}else
					if(MainObjectController.totalCoin<150 )
					{
						ranomReward = 6 ;
					}else
					{
						ranomReward = 5 ;
					}
					PlayerPrefs.SetInt("hasGetGoodRewardOf"+LevelController.maxLevel.ToString(),1);
				}

			}
		}


		// Saved after every override, so the next repeat check compares with what was actually
		// given.
		PlayerPrefs.SetInt ("LastRandomReward", ranomReward);


		finalRewardNumber = ranomReward ;

		numOfSpin++;
		PlayerPrefs.SetInt ("NumOfSpinSSS", numOfSpin);

		// iTween RotateBy counts whole turns, so the amount is 6 turns plus the segment offset.
		// Example: segment 4 gives −135°, and 6 − 0.375 = 5.625 turns, or 2025°.
		float rewardDeg = -( ranomReward -1)* 45.0f;
		float rockerSpinDeg = 6f ;
		float rotTime = 15 ;
		
		Debug.Log ("Spin Time : " + rotTime);
		isRotating = true ;
		
		iTween.RotateBy(spinObject, iTween.Hash(
				"amount",new Vector3(0,0,  rockerSpinDeg+ rewardDeg/360f),
				"time",rotTime,
				"easeType",iTween.EaseType.easeOutQuart,
				"loopType",iTween.LoopType.none
				));

		// Timeline from now: label locks at 12 s, payout at 13 s, exit at 18 s, all keyed off the
		// 15 s spin.
		StartCoroutine(moveUp(rotTime+3));
		StartCoroutine(hideRewardsByDelay(rotTime-2));
		
		isFinalText = false ;
		StartCoroutine(makeFinalText(rotTime-3));
	}
	IEnumerator makeFinalText(float t1)
	{
		yield return new WaitForSeconds (t1);
		isFinalText = true ;
	}
	IEnumerator hideRewardsByDelay(float t1)
	{
		yield return new WaitForSeconds (t1);
		
		// Divisor applied to every payout; at 1 the amounts match the labels.
		int safeRewState = 1 ;

		transform.Find ("Roulette-HighLight").gameObject.SetActive(true);
		// Laser and extra-life rewards add to PlayerPrefs counters; coin rewards update the
		// in-memory total, then save it.
		if(ranomReward==1){
			GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(4);
			PlayerPrefs.SetInt("Reward_Laser",PlayerPrefs.GetInt("Reward_Laser")+20/safeRewState);
		}else
			if(ranomReward==2)
		{
			GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(3);
			PlayerPrefs.SetInt("Reward_ExtraLife",PlayerPrefs.GetInt("Reward_ExtraLife")+10/safeRewState);		}else
			if(ranomReward==4)
		{
			GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(4);
			PlayerPrefs.SetInt("Reward_Laser",PlayerPrefs.GetInt("Reward_Laser")+10/safeRewState);		
		}else
		if(ranomReward==3)
		{
			GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(2);
			MainObjectController.totalCoin+=200/safeRewState;			
			PlayerPrefs.SetInt("totalCoin",MainObjectController.totalCoin);		
		}else
		if(ranomReward==7)
		{
			GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(3);
			PlayerPrefs.SetInt("Reward_ExtraLife",PlayerPrefs.GetInt("Reward_ExtraLife")+20/safeRewState);		
		}else
		if(ranomReward==5)
		{
			GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(2);
			MainObjectController.totalCoin+=50/safeRewState;			
			PlayerPrefs.SetInt("totalCoin",MainObjectController.totalCoin);		
		}else
		if(ranomReward==8)
		{
			// Segment 8 gives only its sound.
			GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(5);
		}else
		if(ranomReward==6)
		{
			GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(2);
			MainObjectController.totalCoin+=100/safeRewState;			
			PlayerPrefs.SetInt("totalCoin",MainObjectController.totalCoin);		
		}

	}

	IEnumerator startSpinCroutine(float t1)
	{
		yield return new WaitForSeconds (t1);
	}
	
	// Update is called once per frame
	void Update () {
		// check Time 
		if (!isThereRoullette) {
			// check time
			System.DateTime nowDate = System.DateTime.Now;
			// Re-read every frame while locked, so the countdown follows the stored time.
			var lastTimeLeft = System.Convert.ToInt64 (PlayerPrefs.GetString ("RoulleteShowTime"));
			exitDate = System.DateTime.FromBinary (lastTimeLeft);
			System.TimeSpan tSpan = nowDate.Subtract (exitDate);
			System.TimeSpan leftTimeSpan = maxTimeSpan - tSpan;

			// Once elapsed, the spin button and countdown swap, and this block stops running.
			if (tSpan.TotalSeconds >= maxSeconds) {
				isThereRoullette = true;
				transform.Find ("Butt-Spin").gameObject.SetActive(isThereRoullette);
				transform.Find ("TimeText").gameObject.SetActive(!isThereRoullette);
			} else {
				// Hours, minutes and seconds are each zero-padded to two digits and written to
				// their own TextMesh.
				string strHour = leftTimeSpan.Hours.ToString ();
				
				if (strHour.Length == 1)
					strHour = "0" + strHour;
				string strMin = leftTimeSpan.Minutes.ToString ();
				if (strMin.Length == 1)
					strMin = "0" + strMin;
				
				string strSS = leftTimeSpan.Seconds.ToString ();
				if (strSS.Length == 1)
					strSS = "0" + strSS;
				
				string strLeft = string.Format ("{0}:{1}:{2}", strHour, strMin, strSS);
				transform.Find ("TimeText").Find ("SS").GetComponent<TextMesh> ().text = strSS;
				transform.Find ("TimeText").Find ("MM").GetComponent<TextMesh> ().text = strMin;
				transform.Find ("TimeText").Find ("HH").GetComponent<TextMesh> ().text = strHour;
				
			}
		}

		if (isRotating) {
			// Shift by half a segment so boundaries fall on multiples of 45, then wrap into (0,
			// 360].
			float deg1 = spinObject.transform.rotation.eulerAngles.z;
			deg1-=45.0f/2.0f ;
			if(deg1<=0)
			{
				deg1+=360 ;
			}
			int itemInt = getIntOfItem(deg1) ;
			// Clicks only from 5° before to 10° after a boundary, and only when the segment
			// differs from the last one clicked.
			if(deg1%45f<=10.0f || deg1%45f >= 40.0f )
			{
				if(itemInt!=LastItemInt)
				{
					LastItemInt = itemInt ;
					GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(1);
				}
			}
			
		}
		
		
		
		// A left click or touch is resolved by a raycast from the main camera.
		if (Input.GetMouseButtonDown (0) ) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			manageTouchPosition3D_Down (ray);
		}

		

			// Placed after the tick code, so once final it overrides the live label getIntOfItem
			// writes each frame.
			if (isFinalText) {
			
				transform.Find ("Reward-Titr").GetComponent<TextMesh> ().text = rewardThing [finalRewardNumber];
			}
	}


	/// <summary>
	/// One-shot latch: the first accepted spin, back tap or moveUpPublic call blocks the others for
	/// this wheel.
	/// </summary>
	private bool hasTouchSpin ;

	/// <summary>
	/// Maps a shifted angle to a segment in 45° bands: near 0 or 360 is 8, and each 45° higher
	/// lowers the index by one, down to 1 at 315°; exact band edges go to the earlier branch.
	/// Example: 77.5 falls in 67.5–112.5, giving 6. It also writes that segment's label.
	/// </summary>
	int getIntOfItem(float deg1)
	{

		int res = 0 ;
		if(deg1>=(360.0f-22.5f) || deg1<=22.5f)
		{
			res = 8 ;
		}else
		if(deg1>=(0.0f+22.5f) && deg1<=(45.0f+22.5f))
		{
			res = 7 ;
		}else
		if(deg1>=(45.0f*2)-22.5f && deg1<=(45.0f*2+22.5f))
		{
			res = 6 ;
		}else
		if(deg1>=(45.0f*3)-22.5f && deg1<=(45.0f*3+22.5f))
		{
			res = 5 ;
		}else
		if(deg1>=(45.0f*4)-22.5f && deg1<=(45.0f*4+22.5f))
		{
			res = 4 ;
		}else
		if(deg1>=(45.0f*5)-22.5f && deg1<=(45.0f*5+22.5f))
		{
			res = 3 ;
		}else
		if(deg1>=(45.0f*6)-22.5f && deg1<=(45.0f*6+22.5f))
		{
			res = 2 ;
		}else
		if(deg1>=(45.0f*7)-22.5f && deg1<=(45.0f*7+22.5f))
		{
			res = 1 ;
		}else
		
		{
			Debug.Log(" *******************************************\n"+deg1+"\n*******************************************\n" );

		}


		transform.Find ("Reward-Titr").GetComponent<TextMesh> ().text = rewardThing [res];
		return (res);
	}

	/// <summary>
	/// Raycasts up to 100 units; inactive buttons get no hits, so the spin button works only after
	/// the cooldown.
	/// </summary>
	void manageTouchPosition3D_Down(Ray ray)
	{
		RaycastHit hit ;
		
		if(Physics.Raycast(ray.origin,ray.direction,out hit, 100))
		{
			Collider hitCollider = hit.collider;
			
			
			if(hitCollider)
			{
				Debug.Log("Spin Clicked : " + MainObjectController.touchOrderTurn);
				// The latch is set before acting, so further taps during the spin or exit do
				// nothing.
				if(hitCollider.transform.name == "Butt-Spin" && !hasTouchSpin && MainObjectController.touchOrderTurn == 88)
				{
					hasTouchSpin = true ;
					startSpin()	;					
					
				}else if(hitCollider.transform.name == "Butt-Back-Roullette" && !hasTouchSpin  && MainObjectController.touchOrderTurn == 88)
				{
					hasTouchSpin = true ;
					
					StartCoroutine(moveUp(0.1f));
				}

			}
		}
	}

}
