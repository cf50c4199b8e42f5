/*
 * Shatters a block into a grid of physics pieces, drives the choice of what follows a loss, and
 * runs the end-of-level menus and win effects. A loss can lead to an extra-life revive, a
 * last-shot revive, a video ad menu, an attention page or the end menu. A win saves the next max
 * level and plays the win menu effects. Most steps look up scene objects by name on each call, so
 * a renamed or missing object throws at runtime. Delays run as coroutines, several of which hold
 * quest1Started true only while waiting, and graffiti mode (isGrafitti) swaps each menu for its
 * wall variant.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class LevelController : MonoBehaviour {

	/// <summary>
	/// Splits block1 into a grid of pixelPrefab pieces sized from the per-woodNumber tables and
	/// sends every PinSSS-tagged object drifting away. It then hides the block's Cube mesh rather
	/// than destroying the block.
	/// </summary>
	private void tajzieBlock(GameObject block1){

		//delete pins
		foreach(GameObject t in GameObject.FindGameObjectsWithTag("PinSSS")){
			// Reparenting first matters because the move below uses islocal, so the target offset
			// is measured in BasePointSSS space.
			t.transform.parent=GameObject.Find("BasePointSSS").transform;
			float t1 = Random.Range(3.2f,5.5f);
			float impossibleDepth=100;
			// In speed mode the 100-unit trip takes 100 divided by a speed of 3.2 to 5.5, so about
			// 18 to 31 seconds, and oncomplete then calls destroyItSelef on the pin.
			iTween.MoveTo(t, iTween.Hash("position",new Vector3(t.transform.position.x,t.transform.position.y,t.transform.position.z+impossibleDepth),"speed",t1,"easeType", iTween.EaseType.linear,"loopType",iTween.LoopType.none,"oncomplete","destroyItSelef","islocal",true));
			float amount1 = t1;
			float time1 = 15;
			// iTween RotateBy reads amount as whole turns, and it is scaled by the same random
			// speed, so each axis spins between -5.5 and 5.5 turns over 15 seconds.
			iTween.RotateBy(t, iTween.Hash("amount",new Vector3(amount1*Random.Range(-1f,1f),amount1*Random.Range(-1f,1f),amount1*Random.Range(-1f,1f)),"time",time1,"easeType", iTween.EaseType.linear,"loopType",iTween.LoopType.none,"islocal",true));
		}

		int woodNumber1 = block1.GetComponent<WoodController>().woodNumber;
		float x1 = block_l1[woodNumber1];//DC
		float x2 = block_z1[woodNumber1];//AD
		// A zero AD entry falls back to two thirds of DC, so a DC of 6 gives an AD of 4.
		if(x2==0){
			x2=x1*2f/3f;
		}
		float squareEdge= block_t1[woodNumber1];
		// The casts truncate: an AD of 4 with an edge of 1.5 gives 2 pieces, and the next lines
		// stretch each piece to 4/2 = 2 so the grid still spans the whole side. A side shorter
		// than the edge gives 0 pieces, and the loops create nothing.
		int splitCountInAD =(int)(x2/squareEdge);//number of blocks if A to D
		int splitCountInDC =(int)(x1/squareEdge);//number of blocks if D to C
		float realSquareEdgeInAD =x2/splitCountInAD;//AD size
		float realSquareEdgeInDC =x1/splitCountInDC;//DC size
		int numOfAddedPixels=0;
		Debug.Log("Tajzie -> "+block1.name+" -> "+splitCountInAD+" , "+splitCountInDC);
		for(int i=1; i<=splitCountInDC; i++){
			for(int j=1; j<=splitCountInAD; j++){
				// Centres start half a piece in from the block's lower edge. With a block x of 0,
				// a DC of 6 and 3 pieces of 2, i = 1..3 gives x = -2, 0, 2.
				float final_x =block1.transform.position.x-x1/2+0.5f*realSquareEdgeInDC+(i-1)*realSquareEdgeInDC;
				float final_z =block1.transform.position.z-x2/2+0.5f*realSquareEdgeInAD+(j-1)*realSquareEdgeInAD;
				float final_y =block1.transform.position.y;
				GameObject block2 = Instantiate(pixelPrefab, new Vector3(final_x,final_y,final_z), transform.rotation) as GameObject;
				// Both x and z scale use the DC edge, and height copies the block's y scale.
				block2.transform.localScale=new Vector3(realSquareEdgeInDC,block1.transform.localScale.y,realSquareEdgeInDC);
				block2.transform.parent=GameObject.Find("BasePointSSS").transform;
				// Gravity stays off so pieces hold their grid positions until addForceToPiece
				// switches it on.
				block2.GetComponent<Rigidbody>().useGravity=false;
				block2.GetComponent<DestroyParticleController>().destroyTime=30;
				numOfAddedPixels++;
				// Staggered start: the delay is (j-1 + (i-1)*3) * 0.02 s, so piece i=2, j=1 waits
				// 0.06 s. The world x is passed on as the sideways push.
				StartCoroutine(addForceToPiece(block2, final_x , (j-1+(i-1)*3) *0.02f ));
			}
		}
		//destroy former
		block1.transform.Find("Cube").GetComponent<MeshRenderer>().enabled=false;

	}
	/// <summary>
	/// After t1 seconds it enables gravity and pushes the piece. The sideways force is 50 times its
	/// world x, so pieces left of x 0 fly left. The upward force is 80 times a random 5 to 10 (400
	/// to 800), plus random torque of up to 180 per axis. Overlapping calls share quest1Started, so
	/// it turns false as soon as any one of them finishes waiting.
	/// </summary>
	private IEnumerator addForceToPiece(GameObject piece1 , float x1  ,float t1){
		quest1Started =true;
		yield return new WaitForSeconds(t1);
		quest1Started =false;

		float upVelocity =80;
		piece1.GetComponent<Rigidbody>().useGravity=true;
		piece1.GetComponent<Rigidbody>().AddForce(new Vector3(x1*50,upVelocity*Random.Range(5f,10f),0));
		float torqueAmount=180;
		piece1.GetComponent<Rigidbody>().AddTorque(new Vector3(torqueAmount*Random.Range(-1f,1f),torqueAmount*Random.Range(-1f,1f),torqueAmount*Random.Range(-1f,1f)));
	}
	/// <summary>
	/// Removes every iTween component from the objects named Block_1 through Block_numOfBlocks,
	/// which halts their tweens. Names that are not found are skipped.
	/// </summary>
	private void pauseAllBlocks(){

		//stop moving
		for(int i=1 ; i <= numOfBlocks ; i++){
			if(GameObject.Find("Block_"+i)){
				GameObject block1=GameObject.Find("Block_"+i).gameObject;
				Component[] iTweenComponents=block1.GetComponents(typeof(iTween));
				foreach (iTween component in iTweenComponents) {
					Destroy(component);
				}
			}
		}

	}

	/// <summary>
	/// Picks one loss outcome in priority order: an unused extra life, then a last-shot revive,
	/// then the video ad menu if UnityAdController says it is due, otherwise an attention page or
	/// the end menu. collisionPoint is stored in Loose_collisionPoint before branching.
	/// </summary>
	private void showLooseAnimation(Vector3 collisionPoint ){//loose

		Vector3 camPos1=GameObject.Find("Main Camera").transform.position;
		float amount1=0.6f;
		Loose_collisionPoint = collisionPoint;

		if(MainObjectController.isExtraLifeOn && !hasUsedExtralife){
			changeCameraView(22222);
			if(hasColidedToTopEdge){
				GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(15);
			}
			reviveExtraLife();
		}else if(canReviveLastShot){
			//final revive
			numOfRevives++;
			// numOfRevives counts last-shot revives, and it resets to 0 on the ad and end-menu
			// branches.
			changeCameraView(5551);
			if(hasColidedToTopEdge){
				GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(15);
			}
			GameObject.Find("BB2").GetComponent<BB2controller>().moveDownRevivePage();
		}else if(GameObject.Find("MainObject_Main").GetComponent<UnityAdController>().isTimeToshowVideoAdMenu()){
			//General Video Ad Menu
			Debug.Log("Video Ad , first cancel cancel flow .... ");
			numOfRevives=0;
			GameObject.Find("MainObject_Main").GetComponent<UnityAdController>().showVideoAdMenu();
			// The first-time flow 03-4 runs only while its PlayerPrefs flag reads 0, which is also
			// what a missing key gives. The flag is set to 1 through a coroutine rather than right
			// away.
			if(PlayerPrefs.GetInt("FTF03-4")==0){
				StartCoroutine(setPlayerPrefsTo1byDelay("FTF03-4"));
				StartCoroutine(makeFTFByDelay("03-4",0.01f));

			}

		}else{

			numOfRevives=0;
			// When no page is due, a top-edge hit shows its own fail menu and any other loss
			// switches to camera view 111, and the end menu follows either way. When a page is
			// due, isTimeToShowAttentionPages has already shown it, so only the camera changes
			// here.
			if(!isTimeToShowAttentionPages()){
				if(hasColidedToTopEdge){
					showTopEdgeCollisionAction();
				}else{
					changeCameraView(111);
				}
				StartCoroutine(showEndMenu());
			}else if(!isGrafitti){
				changeCameraView(2);
			}else{
				GameObject.Find("LevelController").GetComponent<LevelController>().changeCameraView(5552);
			}
		}
	}
	/// <summary>
	/// Shows at most one attention page and returns whether it did. This only happens on the
	/// highest unlocked level, and play counts come from per-level PlayerPrefs where missing keys
	/// read as 0.
	/// </summary>
	private bool isTimeToShowAttentionPages(){
		bool status1=false;

		int easyPlays = PlayerPrefs.GetInt("numOfPlaysEasy"+MainObjectController.selectedLevel);
		int totalPlays = PlayerPrefs.GetInt("numOfPlays"+MainObjectController.selectedLevel) + PlayerPrefs.GetInt("numOfPlaysEasy"+MainObjectController.selectedLevel);
		if(maxLevel==MainObjectController.selectedLevel){

			// On every 14th easy play (14, 28, ...) the skip page shows only if the level was
			// simplified. Otherwise false is returned, and the play-total checks are not tried
			// because they sit in else branches.
			if(easyPlays%14==0 && easyPlays!=0){
				if(PlayerPrefs.GetInt("HasSimplified"+MainObjectController.selectedLevel)==1){
					if(isGrafitti){
						justShowThisFromGraffitii("Graffiti-SkipAttention");
						if(GameObject.Find("TooooEndddddPin")){
							Destroy(GameObject.Find("TooooEndddddPin").gameObject);
						}
					}else{
						GameObject.Find("BB2").GetComponent<BB2controller>().moveDownSkipAttention();
					}
					status1=true;
				}
			}else if(totalPlays%40==20){
				if(PlayerPrefs.GetInt("hasBouthExtraLife")==0){
					if(isGrafitti){
						justShowThisFromGraffitii("Graffiti-ExtraLifeAttention");
						if(GameObject.Find("TooooEndddddPin")){
							Destroy(GameObject.Find("TooooEndddddPin").gameObject);
						}
					}else{
						GameObject.Find("BB2").GetComponent<BB2controller>().moveDownExtraLifeAttention();
					}
					status1=true;
				}
			}else if(totalPlays%40==0 && !isEasyfiedLevel){
				if(isGrafitti){
					justShowThisFromGraffitii("Graffiti-ThunderAttention");
					if(GameObject.Find("TooooEndddddPin")){
						Destroy(GameObject.Find("TooooEndddddPin").gameObject);
					}
				}else{
					GameObject.Find("BB2").GetComponent<BB2controller>().moveDownBoostAttention();
				}
				status1=true;
			}

		}
		return status1;
	}

	/// <summary>
	/// Hides the graffiti ad menu in MenuSSS and the four attention and revive pages on
	/// GraffitiWall, leaving FailMenuGraffiti as it is.
	/// </summary>
	public void offAllOtherGrafitiies(){
		GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").gameObject.SetActive(false);
		GameObject.Find("Room").transform.Find("GraffitiWall").Find("Graffiti-ThunderAttention").gameObject.SetActive(false);
		GameObject.Find("Room").transform.Find("GraffitiWall").Find("Graffiti-LastShotRevivePage").gameObject.SetActive(false);
		GameObject.Find("Room").transform.Find("GraffitiWall").Find("Graffiti-SkipAttention").gameObject.SetActive(false);
		GameObject.Find("Room").transform.Find("GraffitiWall").Find("Graffiti-ExtraLifeAttention").gameObject.SetActive(false);
	}

	/// <summary>
	/// Clears the graffiti fail menu and the other pages first so that only menu1 shows; menu1 must
	/// name a direct child of GraffitiWall.
	/// </summary>
	private void justShowThisFromGraffitii(string menu1){
		GameObject.Find("MenuSSS").transform.Find("FailMenuGraffiti").gameObject.SetActive(false);
		offAllOtherGrafitiies();
		GameObject.Find("Room").transform.Find("GraffitiWall").Find(menu1).gameObject.SetActive(true);
	}

	private void showTopEdgeCollisionAction(){
		if(!isGrafitti){
			changeCameraView(113);
			// Random.Range with int bounds excludes the upper one, so menu 1 or 2 is picked with
			// equal chance, and a pending last-shot revive forces menu 1.
			int numr_Menu=UnityEngine.Random.Range(1,3);
			if(canReviveLastShot){
				numr_Menu=1;
			}

			if(numr_Menu==1){

				Debug.Log("showTopEdgeCollisionAction 1");
				GameObject.Find("BB2").transform.Find("FailMenuBorder").gameObject.SetActive(true);
				GameObject.Find("MenuSSS").transform.Find("FailMenu").gameObject.SetActive(false);
				GameObject.Find("MenuSSS").transform.Find("AdMenu").gameObject.SetActive(false);
				GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").gameObject.SetActive(false);
				GameObject.Find("MenuSSS").transform.Find("PinKeeperPoint").gameObject.SetActive(true);
				GameObject.Find("BB2").GetComponent<BB2controller>().moveDownLooseTopEdge();

			}else{

				Debug.Log("showTopEdgeCollisionAction 2");
				GameObject.Find("BB2").transform.Find("FailMenuBorder").gameObject.SetActive(false);
				GameObject.Find("MenuSSS").transform.Find("FailMenu").gameObject.SetActive(true);
				GameObject.Find("MenuSSS").transform.Find("AdMenu").gameObject.SetActive(false);
				GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").gameObject.SetActive(false);

				// FailMenuBorder ends up active, because this overrides the false set a few lines
				// above in the same call.
				GameObject.Find("BB2").transform.Find("FailMenuBorder").gameObject.SetActive(true);

				GameObject.Find("MenuSSS").transform.Find("PinKeeperPoint").gameObject.SetActive(false);
				GameObject.Find("eraser").GetComponent<EraserPinKeeper>().Resign();
				GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultVeryFast();

			}
		}else{
			changeCameraView(113);
			offAllOtherGrafitiies();
			Debug.Log("showTopEdgeCollision Graffiti");
			GameObject.Find("BB2").transform.Find("FailMenuBorder").gameObject.SetActive(false);
			GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").gameObject.SetActive(false);
			GameObject.Find("MenuSSS").transform.Find("FailMenuGraffiti").gameObject.SetActive(true);

			GameObject.Find("BB2").transform.Find("FailMenuBorder").gameObject.SetActive(true);

			GameObject.Find("MenuSSS").transform.Find("PinKeeperPoint").gameObject.SetActive(false);
			GameObject.Find("eraser").GetComponent<EraserPinKeeper>().Resign();
			GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultVeryFast();
		}

	}

	/// <summary>
	/// After 1 s, tweens the main camera back to lastCamPos and moves the CameraSize object to y =
	/// lastSize, both over 0.5 s.
	/// </summary>
	private IEnumerator returnToDefaultCameraView(Vector3 lastCamPos , float lastSize){
		quest1Started =true;
		yield return new WaitForSeconds(1);
		quest1Started =false;

		float t1 = 0.5f;
		iTween.MoveTo(GameObject.Find("Main Camera").gameObject,iTween.Hash("position",lastCamPos,"time",t1,"easeType", iTween.EaseType.linear,"loopType",iTween.LoopType.none));
		iTween.MoveTo(GameObject.Find("CameraSize").gameObject,iTween.Hash("position",new Vector3(0,lastSize,0),"time",t1,"easeType", iTween.EaseType.linear,"loopType",iTween.LoopType.none));
	}

	/// <summary>
	/// After 0.6 s, opens EndMenu. A win hides retry and may unlock the next level, while a loss
	/// shows retry and may start first-time flow 14.
	/// </summary>
	private IEnumerator showEndMenu(){
		quest1Started =true;
		yield return new WaitForSeconds(0.6f);
		quest1Started =false;

		// The question menu opens only on a win with questions enabled and when this level's
		// AnswerDone key is not Yes.
		if(MainObjectController.showQuestions && MainObjectController.isWin && PlayerPrefs.GetString(string.Format("AnswerDone-{0}", MainObjectController.selectedLevel.ToString()))!="Yes"){
			MainObjectController.isQuestionTime =true;
			GameObject.Find("CameraUI").transform.Find("TesterMenu").gameObject.SetActive(true);
		}

		GameObject.Find("MenuSSS").transform.Find("EndMenu").gameObject.SetActive(true);

		if(MainObjectController.isWin){

			if(MainObjectController.selectedLevel==maxLevel){
				PlayerPrefs.SetInt("Reward_Laser",0);
				PlayerPrefs.SetInt("Reward_ExtraLife",0);
				maxLevel +=1;
				PlayerPrefs.SetInt("maxLevel" ,maxLevel);

				// Each level maps to one day after a fixed start date, so level n takes the month
				// of the date n-1 days later, and both month fields receive it.
				System.DateTime date1 = new System.DateTime(2018,1,1);
				System.DateTime date2 = date1.AddDays(maxLevel-1);
				MainObjectController.main_currentMonth = date2.Month;
				MainObjectController.currentMonth = date2.Month;
			}
			// This runs after any increment above, so winning the top level reports the new
			// maxLevel.
			GameObject.Find("MainObject_Main").GetComponent<GameCenter>().ReportScore(maxLevel);

			if(!isGrafitti){
				if(winEffectMode==2){
					StartCoroutine(activeByDelay(GameObject.Find("WinMenu").transform.Find("WinnMenu-Mode2").gameObject,0f));
					Color colChalk = Color.white;
					chalkToScreen(new Vector3(0.6f ,1.5f,0) , colChalk , 1.5f , 0.15f);
					// This is half the visible height at 8.4 units from the perspective camera.
					// With a field of view of 60 it comes to about 4.85, so the two lower marks
					// sit about 3.64 below centre.
					float Hmax= Mathf.Tan(Camera.main.fieldOfView*Mathf.Deg2Rad*0.5f)*8.4f;
					chalkToScreen(new Vector3(1.6f ,-Hmax*0.75f,0) , colChalk , 1.8f , 0.2f);
					chalkToScreen(new Vector3(-1.6f ,-Hmax*0.75f,0) , colChalk , 1.8f , 0.2f);
				}else{
					StartCoroutine(activeByDelay(GameObject.Find("WinMenu").transform.Find("WinnMenu-Mode1").gameObject,0.2f));
				}
			}else{
				StartCoroutine(activeByDelay(GameObject.Find("WinMenu").transform.Find("WinnMenu-Graffiti").gameObject,0.2f));
				// The graffiti win fades out the city audio and starts the splash effect 0.3 s
				// later.
				GameObject.Find("Audio-GR-City").GetComponent<AudioController>().fadeOutAllAudios();
				StartCoroutine(winEffectGraffiti(0.3f));
			}

			GameObject.Find("EndMenu").transform.Find("Butt-Retry").gameObject.SetActive(false);

		}else{
			GameObject.Find("EndMenu").transform.Find("Butt-Retry").gameObject.SetActive(true);
			// Levels 15 to 19 show first-time flow 14 once, since the flag is saved. Variant 14-2
			// follows a top-edge hit and 14-1 any other loss.
			if( MainObjectController.selectedLevel>=15 && MainObjectController.selectedLevel<=19 && PlayerPrefs.GetInt("FTF14")==0){
				PlayerPrefs.SetInt("FTF14" , 1);
				if(!hasColidedToTopEdge){
					makeFTF("14-1");
				}else{
					makeFTF("14-2");
				}
			}

		}

	}


	private Color getRandomGooyColor(){
		Color colGooy1 = new Color(0,0,0);
		// Random.Range(1,11) returns 1 to 10, so one of the ten listed colours is chosen with
		// equal chance and the black starting value is never returned.
		int changeNumber=Random.Range(1,11);
		if(changeNumber==1){
			colGooy1 = new Color(61/255f, 0/255f, 255/255f);
		}else if(changeNumber==2){
			colGooy1 = new Color(84/255f, 133/255f, 19/255f);
		}else if(changeNumber==3){
			colGooy1 = new Color(236/255f, 30/255f, 85/255f);
		}else if(changeNumber==4){
			colGooy1 = new Color(255/255f, 64/255f, 0/255f);
		}else if(changeNumber==5){
			colGooy1 = new Color(58/255f, 19/255f, 86/255f);
		}else if(changeNumber==6){
			colGooy1 = new Color(134/255f, 161/255f, 54/255f);
		}else if(changeNumber==7){
			colGooy1 = new Color(21/255f, 43/255f, 85/255f);
		}else if(changeNumber==8){
			colGooy1 = new Color(136/255f, 45/255f, 96/255f);
		}else if(changeNumber==9){
			colGooy1 = new Color(223/255f, 52/255f, 46/255f);
		}else if(changeNumber==10){
			colGooy1 = new Color(238/255f, 138/255f, 18/255f);
		}

		return colGooy1;
	}


	/// <summary>
	/// After tDelay, gives the YouWin, next and share splashes independent random colours and small
	/// random tilts, and flies a matching colour splash to each. The lower two land at x ±1.6, at
	/// 0.65 of the half-height below centre.
	/// </summary>
	private IEnumerator winEffectGraffiti(float tDelay){

		yield return new WaitForSeconds(tDelay);

		GameObject winMenuObject = GameObject.Find("WinMenu").transform.Find("WinnMenu-Graffiti").gameObject;
		GameObject youWinSplash = winMenuObject.transform.Find("YouWin").gameObject;

		youWinSplash.transform.localRotation = Quaternion.Euler (new Vector3 (0,0,Random.Range(-1f,1f)*10));
		Color col1 = getRandomGooyColor();
		youWinSplash.GetComponent<SpriteRenderer>().color=col1;
		colorGooyToScreen(youWinSplash.transform.position , col1 , 0.3f , 0.2f);

		float Hmax= Mathf.Tan(Camera.main.fieldOfView*Mathf.Deg2Rad*0.5f)*8.4f;
		Color col2 = getRandomGooyColor();
		colorGooyToScreen(new Vector3(1.6f ,-Hmax*0.65f,0) , col2 , 0.2f , 0.2f);
		winMenuObject.transform.Find("Butt-GoNext").Find("SplashNext").transform.localRotation = Quaternion.Euler (new Vector3 (0,0,10*Random.Range(0f,1f)));
		winMenuObject.transform.Find("Butt-GoNext").Find("SplashNext").GetComponent<SpriteRenderer>().color=col2;

		Color col3 = getRandomGooyColor();
		colorGooyToScreen(new Vector3(-1.6f ,-Hmax*0.65f,0) , col3 , 0.2f , 0.2f);
		winMenuObject.transform.Find("Butt-Share").Find("ShareSplash").transform.localRotation = Quaternion.Euler (new Vector3 (0,0,5*Random.Range(-1f,1f)));
		winMenuObject.transform.Find("Butt-Share").Find("ShareSplash").GetComponent<SpriteRenderer>().color=col3;

	}

	/// <summary>
	/// Spawns a tinted splash at x 4, random y in -2..2 and z in -5..-4, and plays one of sound
	/// copies 1 to 5. It moves the splash to pos1 over t1 seconds with a looping wobble, and hands
	/// t1 and power to DestroyChalkByDelay.
	/// </summary>
	public void colorGooyToScreen(Vector3 pos1,Color colGooy , float t1 , float power){

		Vector3 pos2=new Vector3(4 , Random.Range(-2f , 2f) , Random.Range(-5f , -4f));
		GameObject splash1 = Instantiate(colorGooyPrefab, pos2, transform.rotation) as GameObject;
		splash1.GetComponent<SpriteRenderer>().color=colGooy;
		splash1.transform.localScale=new Vector3(0.5f,0.5f,1);

		GameObject.Find("Audio-BG-FireShoot").GetComponent<AudioControllerByName>().makeCopyOfAudio(Random.Range(1,6));//1-5
		iTween.MoveTo(splash1,iTween.Hash("position",pos1,"time",t1,"easeType", iTween.EaseType.linear,"loopType",iTween.LoopType.none));
		iTween.RotateBy(splash1,iTween.Hash("amount",new Vector3(Random.Range(-1f , 1f)*0.3f,Random.Range(-1f , 1f)*0.2f,Random.Range(-1f , 1f)*0.5f),"time",t1,"easeType", iTween.EaseType.linear,"loopType",iTween.LoopType.loop));
		StartCoroutine(DestroyChalkByDelay(t1 ,splash1,power));
	}

	/// <summary>
	/// Calls WinEffect, then repeats every 0.02 s with alph2 lowered by 0.03 until it drops below
	/// 0.1, where a final call passes 0. Starting at 1, that makes about 31 fading calls plus the
	/// final one.
	/// </summary>
	private IEnumerator fadeBlocksByDelay(float tDelay , float alph2){
		yield return new WaitForSeconds(tDelay);
		if(alph2<0.1f){
			alph2=0;
			WinEffect(alph2,false);
		}else{
			WinEffect(alph2,false);
			alph2-=0.03f;
			StartCoroutine(fadeBlocksByDelay(0.02f,alph2));
		}
	}


	private IEnumerator activeByDelay(GameObject g1 , float tDelay){
		yield return new WaitForSeconds(tDelay);
		g1.SetActive(true);
	}
}
