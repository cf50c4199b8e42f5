/*
 * Handles the end of a level: the remaining-pin counter, a lost shot, detecting a win, the win
 * celebration effects and reloading the scene. checkForSuccess counts correct shots; when the
 * count reaches numOfPins during play, a 0.5 second recheck calls itsSuccess unless
 * haveFoundEndOfTheGame is set. itsSuccess records per-level stats, picks winEffectMode from the
 * level's parity, starts the chalk, paper or burst effects and switches menus. itsEndGame runs its
 * body once per level through hasReachedTooEnd, and an unused extra life or a revive keeps the
 * blocks running. The effects share isGrafitti, winEffectMode and isPlayingFadeEffect, which
 * decide colouring and camera shakes.
 */
using UnityEngine;
using System.Collections;

public partial class LevelController : MonoBehaviour {

	/// <summary>
	/// Redraws the remaining-pin counter and the heart icon. The heart shows only when extra life
	/// is on; its whole or broken sprite is enabled according to hasUsedExtralife.
	/// </summary>
	private void changeRemainPinNumberText(){
		// The count includes the current pin: with 10 pins and currentPinNumber 3 it shows 8, and
		// it reads "0" once currentPinNumber is numOfPins+1.
		string s1=(numOfPins-currentPinNumber+1).ToString();
		GameObject go1=GameObject.Find("RemainNumber").gameObject;
		if(MainObjectController.isExtraLifeOn==true){
			GameObject.Find("Border-L").transform.Find("Heart-Icon").gameObject.SetActive(true);
			if(!hasUsedExtralife){
				GameObject.Find("Border-L").transform.Find("Heart-Icon").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("Border-L").transform.Find("Heart-Icon").Find("Heart-Icon-broked").GetComponent<SpriteRenderer>().enabled=false;

			}else{
				GameObject.Find("Border-L").transform.Find("Heart-Icon").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("Border-L").transform.Find("Heart-Icon").Find("Heart-Icon-broked").GetComponent<SpriteRenderer>().enabled=true;

			}
		}else{
			GameObject.Find("Border-L").transform.Find("Heart-Icon").gameObject.SetActive(false);
			
		}
		// Zero hides every digit object; values of three or more digits match no branch and leave
		// the display as it was.
		if(s1=="0"){	
				go1.transform.Find("Num1").gameObject.SetActive(false);
				go1.transform.Find("Num2-1").gameObject.SetActive(false);
				go1.transform.Find("Num2-2").gameObject.SetActive(false);
		}else if(s1.Length==1){
				go1.transform.Find("Num1").gameObject.SetActive(true);
				go1.transform.Find("Num2-1").gameObject.SetActive(false);
				go1.transform.Find("Num2-2").gameObject.SetActive(false);
				// numSprites is indexed by digit value; the two-digit branch can also index 0, so
				// entries 0 through 9 are used.
				go1.transform.Find("Num1").GetComponent<SpriteRenderer>().sprite=numSprites[int.Parse(s1)];
			// The last pin tints the digit and the left border yellow. Only this one-digit branch
			// resets them to white; the two-digit branch leaves their colour unchanged.
			if(s1=="1"){
				Color col2=new Color(1f,222f/255f,98f/255f,1f);
				go1.transform.Find("Num1").GetComponent<SpriteRenderer>().color=col2;
				GameObject.Find("RemainBorder").transform.Find("Border-L").GetComponent<SpriteRenderer>().color=col2;
			}else{
				go1.transform.Find("Num1").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
				GameObject.Find("RemainBorder").transform.Find("Border-L").GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
			}

		}else if(s1.Length==2){

				go1.transform.Find("Num1").gameObject.SetActive(false);
				go1.transform.Find("Num2-1").gameObject.SetActive(true);
				go1.transform.Find("Num2-2").gameObject.SetActive(true);

				// For "12", Num2-1 gets numSprites[1] and Num2-2 gets numSprites[2].
				go1.transform.Find("Num2-1").GetComponent<SpriteRenderer>().sprite=numSprites[int.Parse(s1.Substring(0,1))];
				go1.transform.Find("Num2-2").GetComponent<SpriteRenderer>().sprite=numSprites[int.Parse(s1.Substring(1,1))];

			
		}


	}

	/// <summary>
	/// During slow motion, spawns a fading copy of the last pin with the same scale on the whole
	/// pin and on both child items. In graffiti mode the copy's parts turn black but keep their
	/// alpha. Once the last pin no longer exists, slow motion is switched off.
	/// </summary>
	private void makePinEffect(){
		if(isSlowMotion){
			if(GameObject.Find("Pin_"+numOfPins)){
			GameObject O_1=GameObject.Find("Pin_"+numOfPins).gameObject;
			GameObject aa2=Instantiate(pinSpriteFade,O_1.transform.position,O_1.transform.rotation) as GameObject;
			aa2.transform.localScale=O_1.transform.localScale;
			aa2.transform.Find("Square_Item").transform.localScale=O_1.transform.Find("Square_Item").transform.localScale;
			aa2.transform.Find("Bar_Item").transform.localScale=O_1.transform.Find("Bar_Item").transform.localScale;
				
			if(isGrafitti){
				makeObjectSpriteColorTo(aa2.transform.Find("Square_Item").Find("Par").gameObject,new Color(0,0,0,1),false);
				makeObjectSpriteColorTo(aa2.transform.Find("Bar_Item").Find("Line1").gameObject,new Color(0,0,0,1),false);
				makeObjectSpriteColorTo(aa2.transform.Find("Bar_Item").Find("Nok").gameObject,new Color(0,0,0,1),false);
				
			}
				
			}else{
				isSlowMotion=false;
			}
		}
	}
	
	/// <summary>
	/// With changeAlpha false only the RGB is replaced and the renderer keeps its current alpha.
	/// </summary>
	private 	void makeObjectSpriteColorTo(GameObject g1,Color col2,bool changeAlpha){
		if(!changeAlpha){
			col2.a=g1.GetComponent<SpriteRenderer>().color.a;
		}
		g1.GetComponent<SpriteRenderer>().color=col2;
	}
	/// <summary>
	/// Moves the current pin down 0.1 units; the bound check skips this after the last pin has been
	/// used.
	/// </summary>
	private void preShootThePin(){
		if(currentPinNumber <= numOfPins){		
		Vector3 v1=GameObject.Find("Pin_"+currentPinNumber).transform.position;
		v1.y-=0.1f;
		GameObject.Find("Pin_"+currentPinNumber).transform.position=v1;
		}
	}

	/// <summary>
	/// Handles a failed shot. isLastFail becomes false when an extra life is still unused or a
	/// revive is available; then the voice-over is muted, and the blocks stay unpaused and play
	/// continues.
	/// </summary>
	public  void itsEndGame(Vector3 collisionPoint){
		if(!hasReachedTooEnd){
			hasReachedTooEnd=true;
			bool isLastFail=true;
			if(MainObjectController.isExtraLifeOn && (!hasUsedExtralife)){
				isLastFail=false;
				muteVoiceOver=true;

			}			
			if(canReviveLastShot==true){

				isLastFail=false;
				muteVoiceOver=true;
			}

			
			if(isLastFail){

				pauseAllBlocks();
				
				isPlayTime=false;
				
			}
			
			// The hint depends on whether the top edge was hit. Keys 03-1 and 03-2 are set only
			// one second later, while FTF11 is set at once. Hint 11 needs hint 03-2 already seen,
			// the highest reached level, level 6 or above, no simplification, no graffiti and at
			// least 10 plays of the level.
			if(!hasColidedToTopEdge){
				if(PlayerPrefs.GetInt("FTF03-1")==0){
					StartCoroutine(setPlayerPrefsTo1byDelay("FTF03-1"));
					StartCoroutine(makeFTFByDelay("03-1",0.3f));
				}else if((PlayerPrefs.GetInt("FTF11")==0) && (PlayerPrefs.GetInt("FTF03-2")==1) && (maxLevel==MainObjectController.selectedLevel) && (MainObjectController.selectedLevel >=6) && (PlayerPrefs.GetInt("HasSimplified"+MainObjectController.selectedLevel)!=1) && (!isGrafitti) && (PlayerPrefs.GetInt("numOfPlays"+MainObjectController.selectedLevel.ToString())>=10)){
					PlayerPrefs.SetInt("FTF11",1);
					StartCoroutine(makeFTFByDelay("11",0.1f));
				}
			}else{
				if(PlayerPrefs.GetInt("FTF03-2")==0){
					StartCoroutine(setPlayerPrefsTo1byDelay("FTF03-2"));
					StartCoroutine(makeFTFByDelay("03-2",0.5f));
				}
			}
			
			// Hides the pin that was in flight before the loss animation starts at the collision
			// point.
			if(currentPinNumber <= numOfPins){
				if(GameObject.Find("Pin_"+(currentPinNumber)))
				GameObject.Find("Pin_"+(currentPinNumber)).gameObject.SetActive(false);
			}
			showLooseAnimation(collisionPoint);
			
		}
		
	}
	
	/// <summary>
	/// Writes the flag after a one-second wait, so the key stays 0 during that second.
	/// </summary>
	private IEnumerator setPlayerPrefsTo1byDelay(string txt1){
		yield return new WaitForSeconds(1f);
		PlayerPrefs.SetInt(txt1,1);
	}
	/// <summary>
	/// Each call counts one correct shot. Only the call whose count equals numOfPins while
	/// isPlayTime is true schedules the recheck.
	/// </summary>
	public void checkForSuccess(){
		numOffCurrectShoots++;
		if(numOffCurrectShoots == numOfPins && isPlayTime){
			Debug.Log("checkForSuccess --> numOffCurrectShoots : "+numOffCurrectShoots);
			StartCoroutine(checkAgainForWinByDelay());
		}
	}

	/// <summary>
	/// quest1Started is true for the 0.5 second window. After it, a win needs the count still equal
	/// to numOfPins and haveFoundEndOfTheGame unset.
	/// </summary>
	private IEnumerator checkAgainForWinByDelay(){
		quest1Started=true;
		yield return new WaitForSeconds(0.5f);
		quest1Started=false;
		if(numOffCurrectShoots == numOfPins && !haveFoundEndOfTheGame){
			itsSuccess();
		}
	}
	
	/// <summary>
	/// Spawns 18 bursts, each 0.1 to 0.2 seconds after the previous one, so the last comes about
	/// 1.8 to 3.6 seconds in. The camera change follows 2 seconds after the last burst.
	/// </summary>
	private void ExplosionWinEffect(){
		float tDelay1=0f;
		for(int i=1;i<=18;i++){
			float td1=Random.Range(0.1f,0.2f);
			tDelay1+=td1;
			StartCoroutine(ExplosionWinEffectByDelay(tDelay1));
		}
		StartCoroutine(changeCameraViewByDelay(22222,tDelay1+2f));

	}
	/// <summary>
	/// Each burst flies a chalk to a random point (x within ±2.5, y from -1.5 to 4.5) in 40% alpha.
	/// The burst sprite appears at that point after the same flight time t1, when the chalk
	/// arrives.
	/// </summary>
	private IEnumerator ExplosionWinEffectByDelay(float tDelay){
		yield return new WaitForSeconds(tDelay);
		Vector3 pos1=new Vector3(Random.Range(-2.5f,2.5f),Random.Range(-1.5f,4.5f),0f);

		// The integer Random.Range excludes 5, so one of colours 1 to 4 is chosen.
		Color col1=getChalkColor(Random.Range(1,5));
		col1.a=0.4f;
		float t1=Random.Range(0.5f,1f);
		chalkToScreen(pos1,col1,t1,0.1f);
		StartCoroutine(MakeEnfejarEffect(pos1,t1,col1));
	}

	/// <summary>
	/// Random z rotation within ±180 degrees; x scale from 1 to 1.2 and y scale within 0.1 of x.
	/// </summary>
	IEnumerator MakeEnfejarEffect(Vector3 pos1,float tDelay,Color col1){
		yield return new WaitForSeconds(tDelay);

		GameObject enf1= Instantiate(enfejarPrefab,pos1,Quaternion.Euler(new Vector3(0,0,Random.Range(-1f,1f)*180f))) as GameObject;

		enf1.GetComponent<SpriteRenderer>().color=col1;
		float sc1=Random.Range(1f,1.2f);
		float sc2=Random.Range(sc1-0.1f,sc1+0.1f);
		enf1.transform.localScale=new Vector3(sc1,sc2,1);


	}

	/// <summary>
	/// Maps 1 to 4 to fixed colours and any other value to white. Colour 3 matches the last-pin
	/// counter tint, and colour 2 matches the green of WinEffect and the win chalks.
	/// </summary>
	private Color getChalkColor(int ch1){
		Color col1=Color.white;
		if(ch1==1){
			col1=new Color(1,107f/255f,107f/255f);
		}else if(ch1==2){
			col1=new Color(145f/255f,208f/255f,177f/255f);
		}else if(ch1==3){
			col1=new Color(1,222f/255f,98f/255f);
		}else if(ch1==4){
			col1=new Color(81f/255f,148f/255f,240f/255f);
		}
		return col1;
	}

	private void paperCanonAbnimation(){


		for(int i=1;i<=500;i++){


			// i/10 is integer division, so each batch of ten shares an offset. i=5 adds 0, i=25
			// adds 1 second and i=500 adds 25 seconds, spreading the 500 pieces over about 28
			// seconds.
			float t1=Random.Range(0f,3f)+(i/10)*0.5f;
			StartCoroutine(makeCanonByDelay(t1));


		}

		
	}

	private IEnumerator makeCanonByDelay(float tDelay2){
		yield return new WaitForSeconds(tDelay2);
		
		// Pieces start above the view at y 8.5 to 10.5 and x within ±3. They fall 20 units with up
		// to ±0.5 drift.
		Vector3 pos0=new Vector3(0,8.5f,0);
		
		Vector3 pos1=new Vector3(pos0.x+3f*Random.Range(-1f,1f),pos0.y+2f*Random.Range(0f,1f),0);
		
		
		Vector3 pos2=new Vector3(pos1.x+0.5f*Random.Range(-1f,1f),pos1.y-20f,0);
		
		
		GameObject pc1=Instantiate(paperCannon,pos1,transform.rotation) as GameObject;
		
		
		pc1.GetComponent<Animator>().speed=Random.Range(0.7f,1.4f);
		
		Color col1=getChalkColor(Random.Range(1,5));
		col1.a=Random.Range(0.85f,1f);
		
		
		pc1.GetComponent<SpriteRenderer>().color=col1;
		
		pc1.transform.localScale=new Vector3(Random.Range(0.2f,1f),Random.Range(0.2f,1f),1);
		
		pc1.transform.rotation=Quaternion.Euler(new Vector3(Random.Range(-1f,1f)*45f,Random.Range(-1f,1f)*45f,Random.Range(-1f,1f)*180f));
		
		// Falls for 9 to 12 seconds; destroyed at 1.1 times that, after the tween has ended.
		float t1=Random.Range(6f,8f) *1.5f;
		iTween.MoveTo(pc1,iTween.Hash("position",pos2,"time",t1,"easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
		
		StartCoroutine(destroyObjectByDelay(pc1,t1*1.1f));
	}

	/// <summary>
	/// After t1 plays sound 9, resets the base camera position and rotation, sets the shake scale
	/// to 0.3 and starts the move and rotate loops.
	/// </summary>
	private IEnumerator jonbesheCameraByDeley(float t1){
		yield return new WaitForSeconds(t1);
		
		GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(9);
		
		    mainCamera2=GameObject.Find("Main Camera").gameObject;
			baseCamRot=new Vector3(0f,0f,0f);
			baseCamPos=new Vector3(0,0,-8.4f);
			scJombesh=0.3f;
			StartCoroutine(moveJonbeshCameraByDeley(0f));
			StartCoroutine(rotateJonbeshCameraByDeley(0f));
		
		
	}
	
	/// <summary>
	/// Tweens the camera to a random x,y offset within ±scJombesh at z -8.4. It then waits 0.2 to
	/// 0.5 seconds and restarts itself, using that wait as the next tween time. The first call uses
	/// time 0. While isPlayingFadeEffect is true only the tween is skipped and the loop keeps
	/// rescheduling.
	/// </summary>
	private IEnumerator moveJonbeshCameraByDeley(float tMove){

		if(!isPlayingFadeEffect){

			iTween.MoveTo(mainCamera2,iTween.Hash("position",new Vector3(scJombesh*Random.Range(-1f,1f),scJombesh*Random.Range(-1f,1f),-8.4f+0*Random.Range(-1f,1f)),"time",tMove,"easeType", iTween.EaseType.spring , "loopType",iTween.LoopType.none));



		}
		tMove=Random.Range(0.2f,0.5f);
		yield return new WaitForSeconds(tMove);
		StartCoroutine(moveJonbeshCameraByDeley(tMove));
	}
		/// <summary>
		/// Same loop for rotation: x and z within ±2·scJombesh degrees and y within ±3·scJombesh.
		/// </summary>
		private IEnumerator rotateJonbeshCameraByDeley(float tMove){
		if(!isPlayingFadeEffect){

			iTween.RotateTo(mainCamera2,iTween.Hash("rotation",new Vector3(scJombesh*2*Random.Range(-1f,1f),scJombesh*3*Random.Range(-1f,1f),scJombesh*2*Random.Range(-1f,1f)),"time",tMove,"easeType", iTween.EaseType.spring, "loopType", iTween.LoopType.none));
	}
		tMove=Random.Range(0.2f,0.5f);
		yield return new WaitForSeconds(tMove);
		StartCoroutine(rotateJonbeshCameraByDeley(tMove));
	}

	/// <summary>
	/// Runs the win. Levels 1 and 9 show a one-time hint after a delay. touchOrderTurn is set to
	/// -33, and changeTouchOrderTurn is started with 33 and one second.
	/// </summary>
	private void itsSuccess(){


		if(MainObjectController.selectedLevel==1){

			if(PlayerPrefs.GetInt("FTF05")==0){
				PlayerPrefs.SetInt("FTF05",1);
				StartCoroutine(makeFTFByDelay("05",8f));
			}
			
			
		}else if(MainObjectController.selectedLevel==9){

			if(PlayerPrefs.GetInt("FTF06")==0){
				PlayerPrefs.SetInt("FTF06",1);
				StartCoroutine(makeFTFByDelay("06",3f));
			}
		}



		
		
		MainObjectController.touchOrderTurn=-33;
		StartCoroutine(changeTouchOrderTurn(33,1f));
		// Odd levels give 2 and even levels give 1: level 4 gives 1 (paper pieces), level 9 gives
		// 2 (bursts).
		winEffectMode=(MainObjectController.selectedLevel%2)+1;
		
		
		
		
		addExtraToPlayerPrefs_OfLevel("numOfWins");
		
		
		// Records that this level was passed after at least one revive.
		if(numOfRevives>=1){
			PlayerPrefs.SetInt("hasPassedByRevive"+MainObjectController.selectedLevel,1);
		}
		
		GameObject.Find("MenuSSS").transform.Find("WinMenu").gameObject.SetActive(true);
		if(!isGrafitti){
			if(winEffectMode==1){
				paperCanonAbnimation();
				
				Color chalkCol2=new Color(145f/255f,208f/255f,177f/255f);
				chalkToScreen(new Vector3(0.6f,1.5f,0f),chalkCol2,1.2f,0.2f);
				
				
				

				// Converts the field of view from degrees to radians to get the half-height of the
				// view at distance 8.4. For 60 degrees, tan 30° × 8.4 ≈ 4.85, so these chalks land
				// near y -3.64.
				float t=Mathf.Tan(Camera.main.fieldOfView* 0.0174532924f * 0.5f)*8.4f;
				chalkToScreen(new Vector3(1.6f,-t*0.75f,0f),chalkCol2,1.4f,0.2f);
				chalkToScreen(new Vector3(-1.6f,-t*0.75f,0f),chalkCol2,1.6f,0.2f);
			
				StartCoroutine(fadeBlocksByDelay(1.7f,1f));
				StartCoroutine(changeCameraViewByDelay(22222,3f));


			}else if(winEffectMode==2){
				ExplosionWinEffect();
				StartCoroutine(fadeBlocksByDelay(1.7f,1f));

			}
		}else{
			StartCoroutine(fadeBlocksByDelay(1.7f,1f));

		}

		// Started for every win mode, in addition to the mode-specific camera change.
		StartCoroutine(changeCameraViewByDelay(2121212121,0.01f));





		GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(2);



		MainObjectController.isWin=true;


		
		// Play stops before the counter is hidden and the other menus are closed, so only the win
		// menu stays active.
		isPlayTime=false;
		
		GameObject.Find("RemainBorder").gameObject.SetActive(false);

		GameObject.Find("BB2").GetComponent<BB2controller>().moveDownWin();
		
		
		
		GameObject.Find("MenuSSS").transform.Find("FailMenu").gameObject.SetActive(false);
		GameObject.Find("MenuSSS").transform.Find("AdMenu").gameObject.SetActive(false);
		GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").gameObject.SetActive(false);
		GameObject.Find("MenuSSS").transform.Find("FailMenuGraffiti").gameObject.SetActive(false);


		if(!isGrafitti){
			WinEffect(1f,true);
		}
		
			StartCoroutine(showEndMenu());
		
	}

	/// <summary>
	/// Increments the per-level key, such as "numOfWins3" going from 2 to 3. An absent key reads as
	/// 0.
	/// </summary>
	private void addExtraToPlayerPrefs_OfLevel(string s1){
		
		PlayerPrefs.SetInt(s1+MainObjectController.selectedLevel,(PlayerPrefs.GetInt(s1+MainObjectController.selectedLevel))+1);
		
		
	}
	
	/// <summary>
	/// Recolours every block, pin and pin on a block. With changeColor, each gets the green win
	/// colour at alpha alph1; otherwise each keeps its own RGB and only takes alph1 as alpha. Pins
	/// that no longer exist are skipped.
	/// </summary>
	private void WinEffect(float alph1,bool changeColor){
		Color coll1=new Color(145f/255f,208f/255f,177f/255f,alph1);
		
		for(int i=1;i<=numOfBlocks;i++){
			
			GameObject O_1=GameObject.Find("Block_"+i).gameObject;
			
			
			if(changeColor){
				
				
				coll1=new Color(145f/255f,208f/255f,177f/255f,alph1);
				
				
			}else{
				// The colour is read from T1 and written to all six faces, so every face takes
				// T1's RGB.
				coll1=O_1.transform.Find("Cube").transform.Find("T1").GetComponent<SpriteRenderer>().color;
				coll1.a=alph1;
			}
			O_1.transform.Find("Cube").transform.Find("T1").GetComponent<SpriteRenderer>().color=coll1;
			O_1.transform.Find("Cube").transform.Find("T2").GetComponent<SpriteRenderer>().color=coll1;
			O_1.transform.Find("Cube").transform.Find("T3").GetComponent<SpriteRenderer>().color=coll1;
			O_1.transform.Find("Cube").transform.Find("T4").GetComponent<SpriteRenderer>().color=coll1;
			O_1.transform.Find("Cube").transform.Find("T5").GetComponent<SpriteRenderer>().color=coll1;
			O_1.transform.Find("Cube").transform.Find("T6").GetComponent<SpriteRenderer>().color=coll1;
			
			
			
		}
		for(int i=1;i<=numOfPins;i++){
			
			if(GameObject.Find("Pin_"+i)){
				
				GameObject O_1=GameObject.Find("Pin_"+i).gameObject;
				if(changeColor){
					Color col1=new Color(145f/255f,208f/255f,177f/255f,alph1);
					
					
					coll1=col1;
				}else{
					// The Par colour is also applied to Line1 and Nok.
					coll1=O_1.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color;
					coll1.a=alph1;
				}
				
				
				O_1.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color=coll1;
				
				
				O_1.transform.Find("Bar_Item").transform.Find("Line1").GetComponent<SpriteRenderer>().color=coll1;
				O_1.transform.Find("Bar_Item").transform.Find("Nok").GetComponent<SpriteRenderer>().color=coll1;
			}
			
		}
		
		for(int i=1;i<=totalNumOfPrePins;i++){
			if(GameObject.Find("Pin_On_Block_"+i)){
				GameObject O_1=GameObject.Find("Pin_On_Block_"+i).gameObject;
				if(changeColor){
					Color col1=new Color(145f/255f,208f/255f,177f/255f,alph1);
					
					
					coll1=col1;
				}else{
					coll1=O_1.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color;
					coll1.a=alph1;
				}
				
				
				O_1.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color=coll1;
				
				
				O_1.transform.Find("Bar_Item").transform.Find("Line1").GetComponent<SpriteRenderer>().color=coll1;
				O_1.transform.Find("Bar_Item").transform.Find("Nok").GetComponent<SpriteRenderer>().color=coll1;
			}
		}
	}
	
	/// <summary>
	/// Launches a chalk from x 4 at a random height and depth, tints its six parts and shrinks it.
	/// It plays one of fire sounds 1 to 5, moves it linearly to pos1 over t1 while it spins in a
	/// looped rotation, and destroys it on arrival.
	/// </summary>
	public void chalkToScreen(Vector3 pos1,Color colChalk,float t1,float power){
		Vector3 pos0=new Vector3(4f,Random.Range(-2f,2f),Random.Range(-5f,-4f));
		GameObject chalk1=Instantiate(chalkPrefab,pos0,transform.rotation) as GameObject;
		
		chalk1.transform.Find("White1").GetComponent<SpriteRenderer>().color=colChalk;
		chalk1.transform.Find("White2").GetComponent<SpriteRenderer>().color=colChalk;
		chalk1.transform.Find("White3").GetComponent<SpriteRenderer>().color=colChalk;
		chalk1.transform.Find("White4").GetComponent<SpriteRenderer>().color=colChalk;
		chalk1.transform.Find("White5").GetComponent<SpriteRenderer>().color=colChalk;
		chalk1.transform.Find("White6").GetComponent<SpriteRenderer>().color=colChalk;
		
		chalk1.transform.localScale=new Vector3(0.4f,0.09f,0.09f);
		
		GameObject.Find("Audio-BG-FireShoot").GetComponent<AudioControllerByName>().makeCopyOfAudio(Random.Range(1,6));
		iTween.MoveTo(chalk1,iTween.Hash("position",pos1,"time",t1,"easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none));
		
		iTween.RotateBy(chalk1,iTween.Hash("amount",new Vector3(Random.Range(-1f,1f)*3f,Random.Range(-1f,1f)*3f,Random.Range(-1f,1f)*3f),"time",t1,"easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.loop));
		
		
		StartCoroutine(DestroyChalkByDelay(t1,chalk1,power));
	}
	
	/// <summary>
	/// On arrival plays one of explode sounds 1 to 4 and shakes the camera by 5·power degrees on x
	/// and y. Mode 1 uses the full power and other modes a quarter; power 0.2 gives 1 and 0.25
	/// degrees. Outside graffiti the shake is skipped during the fade effect; in graffiti it always
	/// runs.
	/// </summary>
	private IEnumerator DestroyChalkByDelay(float t1,GameObject g1,float power){
		yield return new WaitForSeconds(t1);
		GameObject.Find("Audio-BG-FireExplode").GetComponent<AudioControllerByName>().makeCopyOfAudio(Random.Range(1,5));
		if(!isGrafitti){
		if(winEffectMode==1){
			power/=1f;
			if(!isPlayingFadeEffect){
				iTween.ShakeRotation(GameObject.Find("Main Camera").gameObject,iTween.Hash("amount",new Vector3(5f *power, 5f *power, 0f*power),"time",0.2f));
			}
		}else{
			power/=4f;

			if(!isPlayingFadeEffect){
				iTween.ShakeRotation(GameObject.Find("Main Camera").gameObject,iTween.Hash("amount",new Vector3(5f *power, 5f *power, 0f*power),"time",0.2f));
			}
		}
		}else{
			iTween.ShakeRotation(GameObject.Find("Main Camera").gameObject,iTween.Hash("amount",new Vector3(5f *power, 5f *power, 0f*power),"time",0.2f));	
		}
		Destroy(g1);
	}

	/// <summary>
	/// Collects the children first and destroys them afterwards, so the hierarchy is not changed
	/// while it is being enumerated; empty array slots are skipped.
	/// </summary>
	private void clearAllCopySprites(){
		Transform[] children=new Transform[1000];
		int ii=0;

		foreach(Transform tr1 in GameObject.Find("AllCopySprites").transform){
			children[ii++]=tr1;
		}
		
		foreach(Transform tr1 in children){

			if(tr1!=null){
				Destroy(tr1.gameObject);
			}
		}

	}
	
	/// <summary>
	/// Clears the copies and gives BackAxAll the scale of the clear page's NewPageClear child. It
	/// then reloads the current scene.
	/// </summary>
	private IEnumerator DestroyClearPageByDelay(float t1,GameObject g1){
		yield return new WaitForSeconds(t1);
		clearAllCopySprites();
		GameObject.Find("BackAxAll").transform.localScale=g1.transform.Find("NewPageClear").transform.localScale;
		
		Application.LoadLevel(Application.loadedLevel);
	}	
	
	/// <summary>
	/// Does the same clearing as clearAllCopySprites without the scale copy, then reloads the
	/// current scene.
	/// </summary>
	private IEnumerator ReloadApplicationByDelay(float t1){
		yield return new WaitForSeconds(t1);
		
		Transform[] children=new Transform[1000];
		int ii=0;
		foreach(Transform tr1 in GameObject.Find("AllCopySprites").transform){
			children[ii++]=tr1;
		}
		
		foreach(Transform tr1 in children){
			
			if(tr1!=null){
				Destroy(tr1.gameObject);
			}
		}
		
		Application.LoadLevel(Application.loadedLevel);
	}
}
