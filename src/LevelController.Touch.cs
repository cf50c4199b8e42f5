/*
 * Turns a tap on the 3D scene into menu and game actions. manageTouchPosition3D_Down casts the
 * tap's ray and runs at most one branch, chosen by the name of the hit object. Most branches also
 * require a given value of MainObjectController.touchOrderTurn, a shared screen-state number that
 * branches read and rewrite, either at once or after a delay through changeTouchOrderTurn. Coins,
 * progress and one-time flags are kept in MainObjectController statics and written to PlayerPrefs.
 * The visible work is done by scene objects found by name and by LevelController methods such as
 * readLevel, goToHome and goToNextLevel.
 */
using System;
using UnityEngine;
using Parse;

public partial class LevelController : MonoBehaviour {
	/// <summary>
	/// Handles one touch-down. A tap only counts when the ray hits a collider within 100 units; a
	/// miss still resets the idle timer. The first matching name in the else-if chain wins, so the
	/// order of branches matters when two tests could both match. A name test that passes while its
	/// touchOrderTurn test fails falls through to the later branches.
	/// </summary>
	private void manageTouchPosition3D_Down(Ray ray)
	{
		// Any touch resets noClickTime, including touches that hit nothing.
		MainObjectController.noClickTime = 0;
		RaycastHit hit;
		
		// Only the first collider along the ray within 100 units is handled, so an object behind
		// another one can't be tapped through it.
		if(Physics.Raycast(ray.origin , ray.direction , out hit , 100.0f))
		{
			Collider tempHittedCollider = hit.collider;
			
			if(tempHittedCollider != null )
			{					
				// Logs every hit with the current state, which helps trace which branch ran.
				Debug.Log("Clicked : " + tempHittedCollider.transform.name + " Turn : " + MainObjectController.touchOrderTurn);
				
				// During play, taps on Touch1 match this empty branch, so they stop here and no
				// later branch can handle them.
				if(tempHittedCollider.transform.name == "Touch1" && isPlayTime) {
				}else if(tempHittedCollider.transform.name == "Butt-Play1" || tempHittedCollider.transform.name == "Butt-PlayAgain")
				{
					// State 20 is the booster screen. This is the only state in which Play starts
					// a level; in any other state the tap is ignored.
					if(MainObjectController.touchOrderTurn == 20)
					{
						MainObjectController.isInGame = true;
						MainObjectController.touchOrderTurn = 2; //waitingforlevel
						// Copy sprites are cleared before readLevel builds the new level, so the
						// new level starts without leftovers from the last one.
						clearAllCopySprites ();
						
						MainObjectController.isLevelFirstView = true;
						if(isGrafitti == true)
						{
							MainObjectController.playGrafitiCity = true;
							// The city track starts at a random point between 0 and 40 seconds, so
							// each start sounds different. The graffiti music follows through a
							// coroutine 17.4 s later.
							GameObject.Find("Audio-GR-City").GetComponent<AudioController>().playSoundFromTime(2 , UnityEngine.Random.Range(0.0f , 40f)); //Grafiti city
							StartCoroutine(playGraffitiMusicByDelay (17.4f));
							
							GameObject.Find("Audio-GR-City").GetComponent<AudioController>().playSoundIfIsNotPlay(4 , 0.7f); //Grafiti city
						}else{
							MainObjectController.playGrafitiCity = false;
						}

						GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive (false);
						
						GameObject.Find("Audio-BG-Click").GetComponent<AudioController>().playSound(3);
						GameObject.Find("Touch1").GetComponent<BoxCollider2D>().enabled = true;

						// The chosen level is saved before readLevel runs, so a restart can bring
						// back the same selection.
						PlayerPrefs.SetInt("selectedLevel" , MainObjectController.selectedLevel);
						GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();

						// Records per level that this level was played with the boost, for example
						// key HasSimplified7 for level 7. Only the value 1 is ever written here.
						if( isEasyfiedLevel == true){
							PlayerPrefs.SetInt("HasSimplified" + MainObjectController.selectedLevel , 1);
						}
						readLevel (MainObjectController.selectedLevel);

						// The tutorial step runs only on level 1 and only once: FTF01 is stored as it is queued.
						if(MainObjectController.selectedLevel == 1 && PlayerPrefs.GetInt("FTF01") == 0){
							PlayerPrefs.SetInt("FTF01" , 1);
							StartCoroutine(makeFTFByDelay ("02" , 3.2f));
						}
						
						if(isGrafitti == true)
						{
							// In graffiti mode a fade effect is spawned at the origin with fixed
							// timings, and blocks are drawn 3.0 s later instead of 1.0 s. Both
							// modes switch the camera to view 10 after 0.8 s.
							GameObject tempEffect = Instantiate(fadeEffectPrefab,new Vector3(0, 0, 0),transform.rotation) as GameObject;
							setFadeTimes(tempEffect , 0.01f , 0.2f , 3.3f , 0.9f , 0.5f , 0.9f , 0.9f , 1);
							
							drawBlocksWithHandsDelayTime = 3.0f;
							StartCoroutine(changeCameraViewByDelay (10 , 0.8f));
						}else{
							drawBlocksWithHandsDelayTime = 1.0f;
							StartCoroutine(changeCameraViewByDelay (10 , 0.8f));
						}
						


						
						// The day label is built from the selected level after the level is
						// loaded. The last step starts clearMemoryByDelay.
						makeDayString(MainObjectController.selectedLevel);

						StartCoroutine(clearMemoryByDelay());
					}
				}else if(tempHittedCollider.transform.name == "Boost-Select0" && MainObjectController.touchOrderTurn == 20)
				{
					GameObject tempGameObject1 = GameObject.Find("Boost-Select0").gameObject;
					
					// Selecting shows Boost-Select1 and hides the price even when coins are too
					// few. In that case isEasyfiedLevel is not set to true and no coins are taken.
					if(tempGameObject1.GetComponent<SpriteRenderer>().enabled == true)
					{
						tempGameObject1.GetComponent<SpriteRenderer>().enabled = false;
						tempGameObject1.transform.Find("Boost-Select1").GetComponent<SpriteRenderer>().enabled = true;
						
						tempGameObject1.transform.Find("SimplifyCoinValue").gameObject.SetActive(false);
						
						// Charges only when the balance covers the price. Example: 50 coins with a
						// price of 30 leaves 20, which is saved and shown at once.
						if(MainObjectController.totalCoin >= simplifyCoinValue)
						{
							isEasyfiedLevel = true;
							
							MainObjectController.totalCoin -= simplifyCoinValue;
							PlayerPrefs.SetInt("totalCoin" , MainObjectController.totalCoin);
							GameObject.Find("TotalCoin").GetComponent<totalCoinController>().updateValue();
						}else{
							//NotEnoughCoin
						}
					}else{
						// The flag is read before it is cleared, so the refund below only returns
						// coins that were actually taken.
						bool tempWasCharged = isEasyfiedLevel;
						isEasyfiedLevel = false;
						
						tempGameObject1.GetComponent<SpriteRenderer>().enabled = true;
						tempGameObject1.transform.Find("Boost-Select1").GetComponent<SpriteRenderer>().enabled = false;

						tempGameObject1.transform.Find("SimplifyCoinValue").gameObject.SetActive(true);
						
						// Turning the boost off adds simplifyCoinValue back, only when it was
						// charged, and saves the new balance.
						if(tempWasCharged)
						{
							MainObjectController.totalCoin += simplifyCoinValue;
							PlayerPrefs.SetInt("totalCoin" , MainObjectController.totalCoin);
							GameObject.Find("TotalCoin").GetComponent<totalCoinController>().updateValue();
						}
					}
				}else if(tempHittedCollider.transform.name == "Butt-Back-Booster" && MainObjectController.touchOrderTurn == 20)
				{
					backBoosterClicked();
				}else if(tempHittedCollider.transform.name == "Select-Disable")
				{
					Handheld.Vibrate();
					// Sound 11 plays inside BoosterMenu and outside graffiti mode. Sound 12 plays
					// only outside BoosterMenu in graffiti mode.
					if(tempHittedCollider.transform.parent.name == "BoosterMenu")
					{
						GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(11);
					}else if (isGrafitti == true){
						GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(12);
					}else if(isGrafitti == false){
						GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(11);
					}
					
					float tempZiSh = 20.0f;
					float tempT = 0.3f;
					float scP = 1.1f;
					// Pulses the not-enough-coin panel: it grows to 1.1 over 0.3 s, then springs
					// back to 1.0 over 0.1 s. The second tween starts at 0.33 s, just after the
					// first one ends.
					iTween.ScaleTo(GameObject.Find("BoostNotEnoughCoin").gameObject, iTween.Hash("scale", new Vector3(scP, scP , 1) ,"time", tempT ,"easeType", iTween.EaseType.easeInCirc , "loopType" , iTween.LoopType.none , "delay" , 0.0f));
					scP = 1.0f;
					iTween.ScaleTo(GameObject.Find("BoostNotEnoughCoin").gameObject, iTween.Hash("scale", new Vector3(scP, scP , 1) ,"time", tempT/3 ,"easeType", iTween.EaseType.spring , "loopType" , iTween.LoopType.none , "delay" , tempT*1.1f ));
					
					// Both buy-coin buttons shake up to 20 degrees around z for 1.5 s.
					iTween.ShakeRotation(GameObject.Find("Butt-Buy-Coin1").gameObject, iTween.Hash("amount", new Vector3(0.0f , 0.0f , tempZiSh) , "time" , 1.5f));
					iTween.ShakeRotation(GameObject.Find("Butt-Buy-Coin2").gameObject, iTween.Hash("amount", new Vector3(0.0f , 0.0f , tempZiSh) , "time" , 1.5f));
				}else if(tempHittedCollider.transform.name == "info" && MainObjectController.touchOrderTurn == 2)
				{					
					// State -2 is set straight away, so a second tap on info can't match this
					// branch again while state 2 is gone.
					MainObjectController.touchOrderTurn = -2; //movingInformation
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();
				}else if(tempHittedCollider.transform.name == "Butt-Start" && MainObjectController.touchOrderTurn == -1)
				{					
					StartCoroutine(DestroyStartMenuByDelay(2.0f));
					GameObject.Find("MenuSSS").transform.Find("LOGO").gameObject.SetActive(false);
					GameObject.Find("MenuSSS").transform.Find("Credits").gameObject.SetActive(false);
					
					// start2 runs before ReportScore sends maxLevel.
					GameObject.Find("MainObject_Main").GetComponent<GameCenter>().start2();
					GameObject.Find("MainObject_Main").GetComponent<GameCenter>().ReportScore(maxLevel);
					
					GameObject.Find("Audio-BG-Click").GetComponent<AudioController>().playSound(4);
					GameObject.Find("MenuSSS").transform.Find("FirstMenu").gameObject.SetActive(true);
					GameObject.Find("MenuSSS").transform.Find("LOGO").gameObject.SetActive(false);
					GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();
					// Taps are routed to the calendar state 1 after 1.5 s. The roulette check runs
					// at 1.55 s, just after that switch.
					StartCoroutine(changeTouchOrderTurn(1 , 1.5f)); //calendarsPage
					StartCoroutine(checkForRoullete(1.55f));
				}else if(tempHittedCollider.transform.name.Substring(0 , 3) == "TXT" && MainObjectController.touchOrderTurn == 1) { //click on Calender Text levels
					lastLevelNumberGameobjectName = tempHittedCollider.transform.name;
					levelSelected (int.Parse(
						tempHittedCollider.transform.name.Substring(10 , 
						                                            tempHittedCollider.transform.name.Length - 10)
						),	tempHittedCollider.gameObject
						);
				}else if(tempHittedCollider.transform.name.Substring(0 , 3) == "txt" && MainObjectController.touchOrderTurn == 5) { //click on Calender Text levels
					lastLevelNumberGameobjectName = tempHittedCollider.transform.name;
					levelSelected (int.Parse(
						tempHittedCollider.transform.name.Substring(10 , 
						                                            tempHittedCollider.transform.name.Length - 10)
						),	tempHittedCollider.gameObject
						);
				}else if(tempHittedCollider.transform.name == "FleshIconPic"){
				}else if(tempHittedCollider.transform.name == "Butt-Boost" && MainObjectController.touchOrderTurn == 2)
				{
					getCoinValuseOfSimplifyLevel(MainObjectController.selectedLevel);
					MainObjectController.isInGame = false;
					goToHome(true);
				}else if((tempHittedCollider.transform.name == "Butt-Retry" || tempHittedCollider.transform.name == "Butt-Retry2") && MainObjectController.touchOrderTurn == 2)
				{
					retryGame();
				}else if(tempHittedCollider.transform.name == "Butt-GoNext" && MainObjectController.touchOrderTurn == 33)
				{
					if(GameObject.Find("WinAudio") != null){
						GameObject.Find ("WinAudio").GetComponent<PlayAudioByDelay> ().fadeOutAllAudios ();
					}
					MainObjectController.touchOrderTurn = -33;
					
					// A selectedLevel of -10 shows the push-notification prompt instead of another
					// level.
					if(MainObjectController.selectedLevel == -10){ // End Game....
						GameObject.Find ("BB2").GetComponent<BB2controller> ().moveDownPushAttention ();
					}else{
						// These levels step by 7 from 17 to 87. On them the rate-us prompt is
						// shown until hasRatedUs is non-zero; after that they go on like any other
						// level.
						if(MainObjectController.selectedLevel == 17 || MainObjectController.selectedLevel == 24 || MainObjectController.selectedLevel == 31
							 || MainObjectController.selectedLevel == 38 || MainObjectController.selectedLevel == 45 || MainObjectController.selectedLevel == 52 
							 || MainObjectController.selectedLevel == 59 || MainObjectController.selectedLevel == 66 || MainObjectController.selectedLevel == 73
							 || MainObjectController.selectedLevel == 80 || MainObjectController.selectedLevel == 87){
							if(PlayerPrefs.GetInt("hasRatedUs") == 0){
								GameObject.Find ("BB2").GetComponent<BB2controller> ().moveDownRateUsAttention ();
							}else{
								goToNextLevel();							
							}
						}else{					
							goToNextLevel();
						}
					}
				}else if(tempHittedCollider.transform.name == "Butt-GoNext-Error")
				{
					// Each tap scales scJombesh by 0.7 while it is positive, for example 1.0 then
					// 0.7 then 0.49. Zero and negative values are left as they are.
					if(LevelController.scJombesh > 0){
						LevelController.scJombesh = LevelController.scJombesh * 0.7f;
					}
				}else if((tempHittedCollider.transform.name == "Butt-HOME") && MainObjectController.touchOrderTurn == 2)
				{
					// State -300 is set before goToHome, so taps are shut out while the home
					// transition runs.
					MainObjectController.touchOrderTurn = -300; //waitingForHome
					MainObjectController.isInGame = false;
					goToHome(false);
					
				}else if(tempHittedCollider.transform.name == "Butt-RateUs" && MainObjectController.touchOrderTurn == 3)
				{
					rateUS();
				}else if(tempHittedCollider.transform.name == "Butt-RateUs-Attention" && MainObjectController.touchOrderTurn == 69)
				{
					PlayerPrefs.SetInt("hasRatedUs" , 1);
					MainObjectController.totalCoin += 60;
					PlayerPrefs.SetInt("totalCoin" , MainObjectController.totalCoin);
					
					GameObject.Find("RateUsAttention").transform.Find("Text-RateUs").gameObject.SetActive(false);
					GameObject.Find("RateUsAttention").transform.Find("Butt-Later").gameObject.SetActive(false);
					GameObject.Find("RateUsAttention").transform.Find("Butt-RateUs-Attention").gameObject.SetActive(false);
					GameObject.Find("RateUsAttention").transform.Find("Buttt2").gameObject.SetActive(true);
					goToNextLevel();
					rateUS();
				}else if(tempHittedCollider.transform.name == "Butt-Roullette" && MainObjectController.touchOrderTurn == 3)
				{
					// The roulette is spawned at the camera's x, at height 13 and z 0. The
					// returned object is not used further.
					Vector3 tempP = GameObject.Find ("Main Camera").transform.position;
					GameObject tempGameObject = Instantiate(RoullettePrefab,new Vector3(tempP.x , 13.0f, 0),transform.rotation) as GameObject;
				}else if(tempHittedCollider.transform.name == "Butt-Revive" && MainObjectController.touchOrderTurn != -100)
				{
					addExtraToPlayerPrefs_OfLevel ("numOfRevives");
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					muteVoiceOver = false;
					
					GameObject.Find("BB2").GetComponent<BB2controller>().moveUpRevivePage ();
				}else if(tempHittedCollider.transform.name == "Butt-Unlock")
				{
					// isQuestionTime is set before the panel is shown, here and in the
					// Butt-Message branch.
					MainObjectController.isQuestionTime = true;
					GameObject.Find("CameraUI").transform.Find ("TesterMenu2").gameObject.SetActive(true);
				}else if(tempHittedCollider.transform.name == "Butt-Message")
				{
					MainObjectController.isQuestionTime = true;
					GameObject.Find("CameraUI").transform.Find ("TesterMenu3").gameObject.SetActive(true);
				}else if(tempHittedCollider.transform.name == "Butt-info" && MainObjectController.touchOrderTurn == -1)
				{
					// Info from the start screen moves to state -1010 and opens the same panel as
					// Butt-Message.
					MainObjectController.touchOrderTurn = -1010; //waitingForInformation
					GameObject.Find("CameraUI").transform.Find ("TesterMenu3").gameObject.SetActive(true);
				}else if(tempHittedCollider.transform.name == "Butt-Shop" && MainObjectController.touchOrderTurn == 1)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					MainObjectController.touchOrderTurn = 3; //waitingForShop
					GameObject.Find("BB2").GetComponent<BB2controller>().moveDownShopMenu();
				}else if(tempHittedCollider.transform.name == "Butt-More" && MainObjectController.touchOrderTurn == 1)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					MainObjectController.touchOrderTurn = 3; //waitingForMore
					GameObject.Find("BB2").GetComponent<BB2controller>().moveDownMoreMenu();
				}else if(tempHittedCollider.transform.name == "Butt-Share-Information")
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					shareUI ("Information" , true);
				}else if(tempHittedCollider.transform.name == "Butt-Share" && MainObjectController.touchOrderTurn == 33)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					shareUI ("" , true);
				}else if((tempHittedCollider.transform.name == "Butt-ShareFB" || tempHittedCollider.transform.name == "Butt-ShareFB") && MainObjectController.touchOrderTurn == 3)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					if(tempHittedCollider.transform.name == "Butt-ShareFB"){
						shareUI ("Facebook2" , false);
					}else{
						shareUI ("Twitter" , false);
					}
				}else if(tempHittedCollider.transform.name == "Level_Next" && canChangeLevel && MainObjectController.touchOrderTurn == 1)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					if(MainObjectController.currentMonth < MainObjectController.totalDesignedMonth)
					{
						bool istrue = false;

						MainObjectController.currentMonth++;
						
						// Coming back to main_currentMonth only slides the calendar up. Any other
						// month rebuilds the page for the new month and slides it down.
						if(MainObjectController.currentMonth == MainObjectController.main_currentMonth)
						{
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveUpCalender();
						}else{
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().pageMonth = MainObjectController.currentMonth;
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							GameObject.Find("CalendarPage").transform.Find ("Calendar2").GetComponent<CalendarController2>().makeCalenderOfMonthByDelay(MainObjectController.currentMonth , 0.0f);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveDownCalender(0.0f);

							// The first time this runs while maxLevel is at most 31, the FTF10
							// tutorial is queued and state 5 is set at once. FTF10 is stored right
							// away, so this happens only once.
							if(PlayerPrefs.GetInt("FTF10") == 0 && maxLevel <= 31){  
								MainObjectController.touchOrderTurn = 5; 
								PlayerPrefs.SetInt("FTF10" , 1);
								istrue = true;
								StartCoroutine(makeFTFByDelay("10" , 0.1f));
							}
						}
						// Otherwise taps are blocked in state -1010 for 0.7 s while the page
						// moves, then state 5 takes the other-month calendar.
						if(!(istrue)){
							MainObjectController.touchOrderTurn = -1010; //waitingForInformation
							StartCoroutine(changeTouchOrderTurn(5 , 0.7f)); //calendarsPage
						}
						// canChangeLevel blocks further month changes until turnCanChangeLevelTrue
						// sets it back, so quick taps can't skip months in the middle of an
						// animation.
						canChangeLevel = false;
						StartCoroutine(turnCanChangeLevelTrue());
					}
				}else if(tempHittedCollider.transform.name == "Level_Previous" && canChangeLevel && MainObjectController.touchOrderTurn == 1)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					// Months never go below 1, so a tap on the first month only plays the click.
					if(MainObjectController.currentMonth > 1)
					{
						MainObjectController.touchOrderTurn = -1010; //waitingForInformation
						StartCoroutine(changeTouchOrderTurn(5 , 0.7f)); //calendarsPage
						
						MainObjectController.currentMonth--;
						if(MainObjectController.currentMonth == MainObjectController.main_currentMonth)
						{
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveUpCalender();
						}else{
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().pageMonth = MainObjectController.currentMonth;
							
							GameObject.Find("CalendarPage").transform.Find ("Calendar2").GetComponent<CalendarController2>().makeCalenderOfMonthByDelay(MainObjectController.currentMonth , 0.0f);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveDownCalender(0.0f);
						}
						
						canChangeLevel = false;
						StartCoroutine(turnCanChangeLevelTrue());
					}
				}else if(tempHittedCollider.transform.name == "Level_Next2" && canChangeLevel && MainObjectController.touchOrderTurn == 5)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					if(MainObjectController.currentMonth < MainObjectController.totalDesignedMonth)
					{
						MainObjectController.currentMonth++;
						
						if(MainObjectController.currentMonth == MainObjectController.main_currentMonth)
						{
							MainObjectController.touchOrderTurn = -1010; //waitingForInformation
							StartCoroutine(changeTouchOrderTurn(1 , 0.7f)); //calendarsPage
							MainObjectController.touchOrderTurn = 1;
							
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveUpCalender();
						}else{
							MainObjectController.touchOrderTurn = -1010; //waitingForInformation
							StartCoroutine(changeTouchOrderTurn(5 , 0.7f)); //calendarsPage
							
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveUpCalender();
							
							// For other months the page first slides up, then slides down 0.3 s
							// later. The new month is built with the same 0.3 s delay, so the
							// content changes while the page is out of view.
							float tempDelay = 0.3f;
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveDownCalender(tempDelay);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().pageMonth = MainObjectController.currentMonth;
							
							GameObject.Find("CalendarPage").transform.Find ("Calendar2").GetComponent<CalendarController2>().makeCalenderOfMonthByDelay(MainObjectController.currentMonth , tempDelay);
						}
						canChangeLevel = false;
						StartCoroutine(turnCanChangeLevelTrue());
					}
				}else if(tempHittedCollider.transform.name == "Level_Previous2" && canChangeLevel && MainObjectController.touchOrderTurn == 5)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					if(MainObjectController.currentMonth > 1)
					{
						MainObjectController.currentMonth--;
						if(MainObjectController.currentMonth == MainObjectController.main_currentMonth)
						{
							MainObjectController.touchOrderTurn = -1010; //waitingForInformation
							StartCoroutine(changeTouchOrderTurn(1 , 0.7f)); //calendarsPage
							MainObjectController.touchOrderTurn = 1;
							
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveUpCalender();
						}else{
							MainObjectController.touchOrderTurn = -1010; //waitingForInformation
							StartCoroutine(changeTouchOrderTurn(5 , 0.7f)); //calendarsPage
							
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").gameObject.SetActive(true);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveUpCalender();
							
							// Same up, rebuild and down order as Level_Next2, with a 0.3 s delay.
							float tempDelay = 0.3f;
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().moveDownCalender(tempDelay);
							GameObject.Find("FirstMenu").transform.Find ("CalendarPage").GetComponent<CalendarPage>().pageMonth = MainObjectController.currentMonth;
							GameObject.Find("CalendarPage").transform.Find ("Calendar2").GetComponent<CalendarController2>().makeCalenderOfMonthByDelay(MainObjectController.currentMonth , tempDelay);
						}
						canChangeLevel = false;
						StartCoroutine(turnCanChangeLevelTrue());
					}
				}else if((tempHittedCollider.transform.name == "Butt-Buy-Coin1" || tempHittedCollider.transform.name == "Butt-Buy-Coin2") && MainObjectController.touchOrderTurn != -100)
				{
				}else if(tempHittedCollider.transform.name == "Butt-Back-Information" && MainObjectController.touchOrderTurn == 20)
				{
					backInfromationClicked();
				}else if(tempHittedCollider.transform.name == "Butt-Back-Shop" && MainObjectController.touchOrderTurn == 3)
				{
					backShopClicked();
				}else if(tempHittedCollider.transform.name == "Butt-Back-More" && MainObjectController.touchOrderTurn == 3)
				{
					backMoreClicked();
				}else if(tempHittedCollider.transform.name == "Butt-Exit-Yes")
				{
					QuitTheApplication();
				}else if(tempHittedCollider.transform.name == "Butt-Exit-No")
				{
					GameObject.Find("ExitPrefab").GetComponent<ExitController>().goOut();
				}else if(tempHittedCollider.transform.name == "Butt-Back-Credits" && MainObjectController.touchOrderTurn == -3)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					MainObjectController.touchOrderTurn = -1;
					GameObject.Find("BB2").GetComponent<BB2controller>().moveDownStartPage(false);
				}else if(tempHittedCollider.transform.name == "Butt-GameCenter" && MainObjectController.touchOrderTurn == 1)
				{
					GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
					//ShowLeaderBoard...
					GameObject.Find("MainObject_Main").GetComponent<GameCenter>().showGameCenterLeaderBoard();
				}else if(tempHittedCollider.transform.name == "Butt-CalendarOut" && MainObjectController.touchOrderTurn == 5)
				{
					backCalendarOutClicked();
				}else if(tempHittedCollider.transform.name == "Butt-Push-Ok" && MainObjectController.touchOrderTurn == 69)
				{
					GameObject.Find("PushAttention").gameObject.SetActive(false);
					GameObject.Find ("BB2").GetComponent<BB2controller> ().backToDefaultFast ();
					goToNextLevel ();
				}else if(tempHittedCollider.transform.name == "Butt-Later" && MainObjectController.touchOrderTurn == 69)
				{
					GameObject.Find ("BB2").GetComponent<BB2controller> ().backToDefaultFast ();
					goToNextLevel ();
				}else if(tempHittedCollider.transform.name == "Butt-Skip" && MainObjectController.touchOrderTurn == 2)
				{
					PlayerPrefs.SetInt("Reward_Laser" , 0);
					PlayerPrefs.SetInt("Reward_ExtraLife" , 0);
					maxLevel++;
					PlayerPrefs.SetInt("maxLevel" , maxLevel);
					
					// The month of the furthest level is worked out from a fixed day zero, one day
					// per level. maxLevel 1 is day zero itself, and each higher level adds a day.
					// Both the current and the main month are set to that month.
					System.DateTime tempDayZero = new System.DateTime(2018 , 1, 1);				
					System.DateTime tempDay =tempDayZero.AddDays(maxLevel-1);
					MainObjectController.main_currentMonth = tempDay.Month;
					MainObjectController.currentMonth = tempDay.Month;
					
					GameObject.Find ("BB2").GetComponent<BB2controller> ().backToDefaultFast ();
					offAllOtherGrafitiies();
					// The board, graffiti and camera are reset to the default view 2 before the
					// next level loads.
					changeCameraView (2);//Back to Default
					goToNextLevel();
				}else if(tempHittedCollider.transform.name == "Butt-WatchVideo" && MainObjectController.touchOrderTurn == 2)
				{
					// Watching a video ad is handed to UnityAdController on MainObject_Main, in
					// state 2 only.
					GameObject.Find("MainObject_Main").GetComponent<UnityAdController>().watchVideoAd();
				}
			}
		}
	}

	/// <summary>
	/// Writes PlayerPrefs to disk before quitting, so coin and progress values set since the last
	/// save are kept. Application.Quit has no effect in the Unity Editor.
	/// </summary>
	private void QuitTheApplication() {        
		PlayerPrefs.Save ();
		Application.Quit ();
	}
}
