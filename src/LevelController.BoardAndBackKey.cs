/*
 * Builds a level's board and handles back navigation. makeBlocks first lays out the pin signs with
 * makeDartSignS, then spawns each block with its front and back pins, and arms the mode-2 move
 * loop. makePins later spawns one numbered pin at its sign's slot and tweens it to (0, ybase).
 * allMoveMode2 reschedules itself step by step to move every block that follows the shared move
 * table, and changeDirectionOfMove2 reverses it mid-step. Update routes the Escape key to
 * whichever back button is on screen and passes mouse presses to the touch handlers, with
 * MainObjectController.touchOrderTurn deciding which screen may react.
 */
using UnityEngine;
using System.Collections;

public partial class LevelController : MonoBehaviour 
{
	
	/// <summary>
	/// Spawns pin pinNumber from its dart_* entries. The same number indexes every dart_* array, so
	/// each array needs an entry at that index.
	/// </summary>
	void makePins(int pinNumber){
		int num = pinNumber;
		Vector3 ssPosition = new Vector3(0,-5,0); ; 
		
		// A matching sign supplies the spawn point and is hidden, so the pin takes its place. With
		// no sign the pin starts at (0,-5,0).
		if(GameObject.Find("PinSign_"+pinNumber.ToString())){
			GameObject ss = GameObject.Find("PinSign_"+pinNumber.ToString()).gameObject;
			
			ssPosition = ss.transform.position;
			
			
			ss.GetComponent<SpriteRenderer>().enabled = false;
		}
		
		GameObject instantiatedPinObject = (GameObject) Instantiate(pinPrefab,ssPosition , transform.rotation);
		
		instantiatedPinObject.transform.Find("Square_Item").transform.localScale = new Vector3(dart_t1[num],dart_t1[num],dart_t1[num]); 
		// The bar is twice as wide as it is deep, with dart_l1 as its length. For example, dart_t2
		// of 0.1 gives an x scale of 0.2 and a z scale of 0.1.
		instantiatedPinObject.transform.Find("Bar_Item").transform.localScale    = new Vector3(dart_t2[num] * 2, dart_l1[num], dart_t2[num]); 
		
		// The head and both bar sprites share one colour, so the whole pin shows a single
		// dart_color.
		Color c = getColorOf(dart_color[num]);
		
		instantiatedPinObject.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color  = c;
		instantiatedPinObject.transform.Find("Bar_Item").transform.Find("Line1").GetComponent<SpriteRenderer>().color  = c;
		instantiatedPinObject.transform.Find("Bar_Item").transform.Find("Nok").GetComponent<SpriteRenderer>().color    = c;
		
		//timer 
		
		if(dart_timer[num] != 0){
			// A nonzero dart_timer stores the shared static total before showTimer is called. A
			// zero leaves the timer untouched.
			PinTimerController.totalTime = dart_timer[num];
			GameObject.Find("PinTimer").GetComponent<PinTimerController>().showTimer();
			
			
		}
		
		
		
		
		
		//timer 
		
		
		instantiatedPinObject.GetComponent<PinController>().pinNumber = num;
		
		// name
		
		instantiatedPinObject.transform.parent = GameObject.Find("PinSSS").transform;
		
		// The name Pin_N matches the PinSign_N the pin started from.
		instantiatedPinObject.gameObject.name = "Pin_" + pinNumber.ToString();
		
		if(levelHasLaser ){
			// The laser is placed 0.2 above the bar's length at spawn time. As a child it then
			// follows the pin through the tweens below.
			GameObject instantiatedPinLaserObject = (GameObject) Instantiate(laserPrefab, new Vector3(instantiatedPinObject.transform.position.x,instantiatedPinObject.transform.position.y + dart_l1[num] + 0.2f ,instantiatedPinObject.transform.position.z) , transform.rotation);
			
			instantiatedPinLaserObject.gameObject.name = "Laser_Pin";
			
			instantiatedPinLaserObject.transform.parent = instantiatedPinObject.transform;
		}
		
		//********************************
		
		iTween.MoveTo(instantiatedPinObject, iTween.Hash("position",new Vector3(0,ybase  ,0), "time",0.2f , "easeType",iTween.EaseType.easeInCubic , "loopType",iTween.LoopType.none , "oncomplete","nextMove"));
		
		
		
		// Both tweens last 0.2 s with the same easing, so the pin grows from 0.3 scale while it
		// travels to (0, ybase). Each tween names nextMove as its completion message.
		iTween.ScaleFrom(instantiatedPinObject, iTween.Hash("scale",new Vector3(0.3f,0.3f,1) , "time",0.2f , "easeType",iTween.EaseType.easeInCubic , "loopType",iTween.LoopType.none , "oncomplete","nextMove"));
		
		
	}
	
	
	/// <summary>
	/// Lays out one sign per pin in rows of ten, offset from RemainBorder. The remainder of
	/// (ii-1)/10 picks the column and the integer quotient picks the row.
	/// </summary>
	void makeDartSignS(){
		Vector3 my_superBasePoint  = GameObject.Find("RemainBorder").transform.position;
		
		float   my_sign_basePostionX  = 0.6f;
		float   my_sign_basePostionY  = -0.2f;
		float   my_sign_joomp_x       = 0.15f;
		float   my_sign_joomp_y       = 0.35f;
		
		for(int ii=1 ; ii<=numOfPins ;ii++){
			// For ii = 12, (ii-1) is 11, giving column 1 and row 1. The offset is then (0.6 +
			// 0.15, -0.2 + 0.35) = (0.75, 0.15) from RemainBorder.
			Vector3 my_sign_positon = new Vector3(my_superBasePoint.x + my_sign_basePostionX + ((ii-1) % 10 ) * my_sign_joomp_x , my_superBasePoint.y + my_sign_basePostionY + ((ii-1) / 10) * my_sign_joomp_y , 0);
			
			
			
			GameObject m_DartSign;
			
			m_DartSign = (GameObject) Instantiate(dartSignPrefab, my_sign_positon , transform.rotation);
			// Graffiti levels draw the signs in black.
			if(isGrafitti == true) m_DartSign.GetComponent<SpriteRenderer>().color = Color.black;
			
			// The scale is the column step divided by 0.32, which is 0.46875 here, so sign size
			// follows the spacing.
			float my_resize_rate = my_sign_joomp_x / 0.32f;
			m_DartSign.transform.localScale = (new Vector3(my_resize_rate,my_resize_rate,1));
			m_DartSign.transform.parent     = GameObject.Find("RemainBorder").transform;
			// Numbering runs backwards. With 12 pins the first slot is PinSign_12 and the twelfth
			// is PinSign_1, so makePins(1) uses the sign placed last.
			m_DartSign.gameObject.name      = "PinSign_" + (numOfPins - ii + 1).ToString();
		}
	}
	
	
	/// <summary>
	/// Creates the signs, then every block with its pins, then sets up the mode-2 loop. Block
	/// indices start at 1, so every block_* and *_algorithm array is read from index 1 to
	/// numOfBlocks.
	/// </summary>
	void makeBlocks(){
		
		makeDartSignS();
		
		
		// totalNumOfPrePins rises once here and once per pin below, so pin names continue from the
		// value it held before, skipping one number.
		totalNumOfPrePins ++;  // this is just block's numerate 
		for(int i = 1; i <= numOfBlocks; i++){
			GameObject instantiatedWoodObject ; 
			
			// Blocks in the shared mode-2 loop start at step 1 with that step's rotation, because
			// the loop advances before moving and its first move goes to step 2. All other blocks
			// start at step 0 with the controller's rotation.
			if(isMoveOfMode2 == true && block_hasSeprateMoveFromAllMove2[i] == false){
				instantiatedWoodObject = (GameObject) Instantiate(woodPrefab, new Vector3(x_algorithm[i,1] ,y_algorithm[i,1]  ,0) , transform.rotation);
				instantiatedWoodObject.transform.rotation = Quaternion.Euler(new Vector3(0,0,rot_algorithm[i,1]));
			}else{
				instantiatedWoodObject = (GameObject) Instantiate(woodPrefab, new Vector3(x_algorithm[i,0] ,y_algorithm[i,0], 0 ) , transform.rotation);
				
			}
			instantiatedWoodObject.gameObject.name = "Block_" + i.ToString();
			
			
			Color c = getColorOf(block_color[i]);
			
			// Outside graffiti levels all six faces take the block colour. In graffiti levels only
			// colour 3 changes: T1 to T4 get the first sprite and T5 to T6 the second, while other
			// colours keep the prefab's sprites.
			if(isGrafitti == false){
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T1").GetComponent<SpriteRenderer>().color  = c;
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T2").GetComponent<SpriteRenderer>().color  = c;
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T3").GetComponent<SpriteRenderer>().color  = c;
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T4").GetComponent<SpriteRenderer>().color  = c;
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T5").GetComponent<SpriteRenderer>().color  = c;
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T6").GetComponent<SpriteRenderer>().color  = c;
			}else if(block_color[i] == 3){
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T1").GetComponent<SpriteRenderer>().sprite  = redBlockGraffitySprites[0];
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T2").GetComponent<SpriteRenderer>().sprite  = redBlockGraffitySprites[0];
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T3").GetComponent<SpriteRenderer>().sprite  = redBlockGraffitySprites[0];
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T4").GetComponent<SpriteRenderer>().sprite  = redBlockGraffitySprites[0];
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T5").GetComponent<SpriteRenderer>().sprite  = redBlockGraffitySprites[1];
				instantiatedWoodObject.transform.Find("Cube").transform.Find("T6").GetComponent<SpriteRenderer>().sprite  = redBlockGraffitySprites[1];
			}
			
			
			
			//*********
			instantiatedWoodObject.GetComponent<WoodController>().woodNumber = i;
			
			// A zero block_z1 makes the depth a quarter of the length, so l1 of 2 gives a depth of
			// 0.5.
			if(block_z1[i] == 0){
				instantiatedWoodObject.transform.localScale  = new Vector3(block_l1[i], block_t1[i],block_l1[i] * 0.25f );  
			}else {
				instantiatedWoodObject.transform.localScale  = new Vector3(block_l1[i], block_t1[i],block_z1[i]);  
			}
			
			
			
			   // With shiftable objects, each block gets its own Block_Base_i parent at the
			   // origin, placed between it and BlockBaseSSS. Otherwise blocks sit directly under
			   // BlockSSS.
			   if(levelHasShiftableObjects == true){
			   	GameObject instantiatedBlockBase = (GameObject) Instantiate(EmptyObjectPrefab, new Vector3(0,0,0) , transform.rotation);
				instantiatedBlockBase.gameObject.name = "Block_Base_" + i.ToString();
				
				instantiatedBlockBase.transform.parent = GameObject.Find("BlockBaseSSS").transform; 
				
				
				instantiatedWoodObject.transform.parent  = instantiatedBlockBase.transform;
			   }else{
			   	instantiatedWoodObject.transform.parent  = GameObject.Find("BlockSSS").transform;
			   }
			  
			
			
			
			
			
			
			
			if(block_Pins_Front_n[i] != 0){
				
				
				for(int j = 1; j <= block_Pins_Front_n[i]; j++){
					// Front pins are centred on the block's step-0 x. Three pins spaced 0.4 apart
					// get offsets -0.4, 0 and 0.4.
					float pin_pos_x =  x_algorithm[i,0] - (block_Pins_Front_n[i] - 1)*block_Pins_Front_dis[i] / 2 + (j-1)*block_Pins_Front_dis[i];
					
					// Front pins are placed block_Pins_Front_l + 0.05 below the block's step-0 y.
					GameObject instantiatedPSObject = (GameObject) Instantiate(pinPrefab,new Vector3(pin_pos_x,y_algorithm[i,0] - block_Pins_Front_l[i] - 0.05f ,0) , transform.rotation); 
					
					instantiatedPSObject.transform.Find("Square_Item").transform.localScale = new Vector3(block_Pins_Front_t1[i],block_Pins_Front_t1[i],block_Pins_Front_t1[i]); 
					// Unlike in makePins, the bar width here is not doubled.
					instantiatedPSObject.transform.Find("Bar_Item").transform.localScale    = new Vector3(block_Pins_Front_t2[i],block_Pins_Front_l[i],block_Pins_Front_t2[i]); 
					
					Color pinColor = getColorOf(block_color[i]);
					
					
					
					// Block pins lose the laser script and the Noor child and take pinNumber 0,
					// which keeps them apart from the numbered pins made by makePins.
					instantiatedPSObject.GetComponent<LaserController>().enabled = false;
					
					Destroy(instantiatedPSObject.transform.Find("Noor").gameObject);
					
					instantiatedPSObject.GetComponent<PinController>().pinNumber = 0;
					// name
					totalNumOfPrePins ++;
					
					instantiatedPSObject.gameObject.name = "Pin_On_Block_" + totalNumOfPrePins;
					
					
					
					// Parenting after the pin is placed keeps its world position and size, so it
					// then moves, rotates and toggles with its block.
					instantiatedPSObject.transform.parent = instantiatedWoodObject.transform;
					
					instantiatedPSObject.transform.Find("Bar_Item").tag = "PrePin";
					
					instantiatedPSObject.GetComponent<PinController>().canCheckTouches = true ; 
					instantiatedPSObject.GetComponent<PinController>().hasReachToEndOfCheckTime = true ;
					
					
					// On fade levels each block pin starts its own fade cycle with 0.5 passed in.
					if(isFadeInFadeOutLevel == true){
						instantiatedPSObject.GetComponent<PinController>().startFadeInFadeOut(0.5f); // new
					}
				}
				
				
				
				
				
				
				
				
			}
			
			if(block_Pins_Back_n[i] != 0){
				
				
				for(int j = 1; j <= block_Pins_Back_n[i]; j++){
					// Back pins use the same centring as front pins. They sit block_Pins_Back_l +
					// 0.05 above the block and are turned 180 degrees about z.
					float pin_pos_x =  x_algorithm[i,0] - (block_Pins_Back_n[i] - 1)*block_Pins_Back_dis[i] / 2 + (j-1)*block_Pins_Back_dis[i];
					
					GameObject instantiatedPSObject = (GameObject) Instantiate(pinPrefab,new Vector3(pin_pos_x,y_algorithm[i,0] + block_Pins_Back_l[i] + 0.05f ,0) , transform.rotation); 
					
					instantiatedPSObject.transform.Find("Square_Item").transform.localScale = new Vector3(block_Pins_Back_t1[i],block_Pins_Back_t1[i],block_Pins_Back_t1[i]); 
					instantiatedPSObject.transform.Find("Bar_Item").transform.localScale    = new Vector3(block_Pins_Back_t2[i],block_Pins_Back_l[i],block_Pins_Back_t2[i]); 
					
					Color pinColor = getColorOf(block_color[i]);
					
					
					
					instantiatedPSObject.GetComponent<LaserController>().enabled = false;
					
					Destroy(instantiatedPSObject.transform.Find("Noor").gameObject);
					
					// The pin has no parent yet, so this local rotation is also its world
					// rotation. The parent assignment below keeps it.
					instantiatedPSObject.transform.localRotation = Quaternion.Euler(new Vector3(0,0,180));
					instantiatedPSObject.GetComponent<PinController>().pinNumber = 0;
					// name
					totalNumOfPrePins ++;
					instantiatedPSObject.gameObject.name = "Pin_On_Block_" + totalNumOfPrePins;
					
					
					instantiatedPSObject.transform.parent = instantiatedWoodObject.transform; 
					
					instantiatedPSObject.transform.Find("Bar_Item").tag = "PrePin";
					
					instantiatedPSObject.GetComponent<PinController>().canCheckTouches = true ; 
					instantiatedPSObject.GetComponent<PinController>().hasReachToEndOfCheckTime = true ; 
					
					if(isFadeInFadeOutLevel == true){
						instantiatedPSObject.GetComponent<PinController>().startFadeInFadeOut(0.5f); // new
					}
				}
				
				
				
				
				
				
				
				
			}
		}
		// The loop restarts from step 1 at normal speed. On a level's first view it is not started
		// here, and startAllMoveMode2 can start it later.
		if(isMoveOfMode2 == true){
			
			allMoveMode2_moveNumber  = 1;			
			allMoveMode2_speedScale = 1;
			
		 	
			if(MainObjectController.isLevelFirstView == false){
				StartCoroutine ("allMoveMode2" , 0f);  // for not first view of level ... 
			}
			
			
			
			
		}else if (isMoveOfMode3 == true) {
			// play 3rd mode moves 
			
			
			
		}
		
		
		
	}
	
	
	
	//                func part    *********************************************
	
	
	
	
	public void startAllMoveMode2(){
		// The coroutine is started by name so that StopCoroutine("allMoveMode2") in
		// changeDirectionOfMove2 can stop it.
		StartCoroutine ("allMoveMode2" , 0f);
	}
	
	/// <summary>
	/// Performs one step of the shared block loop, then schedules the next step for when this one
	/// ends. If isPlayTime is false on waking, it returns without rescheduling, so the chain stops
	/// until it is started again.
	/// </summary>
	IEnumerator allMoveMode2(float moveDelayTime){ 
        // quest1Started is true only during the wait. Two other coroutines here share this flag,
        // so whichever wait ends first clears it.
        quest1Started = true;
		yield return new WaitForSeconds(moveDelayTime);
        quest1Started = false;
		// 1) checking is playTime  -> if play time true 
		// else waiting untill next play true 
		// 2) calculate where next move number is 
		// 3) run that move by it's indecties ...   ( we now that pivot time move not depends on movement time ... )
		if (isPlayTime == true) {
			// 2)
			if(allMoveMode2_isRewind == false){
				// Forward play wraps past the last step. With n_algorithm[1] of 4, the steps run 4
				// → 1.
				allMoveMode2_moveNumber ++;
				// Block 1's step count sets the wrap for every block.
				if(allMoveMode2_moveNumber > n_algorithm[1]){
					// play beginning Moves 
					allMoveMode2_moveNumber = 1;
				}
				
			}else{
				// Rewind wraps the other way, so with 4 steps the sequence goes 1 → 4.
				allMoveMode2_moveNumber --;
				if(allMoveMode2_moveNumber < 1){
					allMoveMode2_moveNumber = n_algorithm[1];
				}
				
			}
			
			for(int i = 1 ; i <= numOfBlocks ; i ++){
				if(block_hasSeprateMoveFromAllMove2[i] == false){
					GameObject meObject = GameObject.Find("Block_"+ i.ToString()).gameObject;
					
					// A block whose step entry is on is switched back on only if it was off. An
					// off entry switches it off every time.
					if(meObject.GetComponent<WoodController>().isOff == true && isOff_algorithm[i,allMoveMode2_moveNumber] == false){
						turnBlockTo_On_Off(meObject , true );     // turn on block 
					}
					
					
					if (isOff_algorithm[i,allMoveMode2_moveNumber] == true) {
						turnBlockTo_On_Off(meObject , false );    // turn off block
					}
					
					
					
					// 3)
					if(allMoveMode2_isRewind == false){
						// Move time is currentPerc × step time ÷ speedScale, so 0.5, 2 s and 1
						// give 1 s. The position is local, so a Block_Base parent shifts it.
						iTween.MoveTo(meObject, iTween.Hash("position", new Vector3(x_algorithm[i,allMoveMode2_moveNumber],y_algorithm[i,allMoveMode2_moveNumber],0), "time",          (allMoveMode2_currentPerc * t_algorithm[i,allMoveMode2_moveNumber])/allMoveMode2_speedScale           ,"easeType", iTween.EaseType.linear , "loopType",iTween.LoopType.none , "islocal" , true));
						if(hasDouleTime == true){
						// With hasDouleTime, rotation times are read n_algorithm[i] entries
						// further along t_algorithm. Rotation time ignores currentPerc.
						iTween.RotateTo(meObject, iTween.Hash("rotation",  new Vector3(meObject.transform.rotation.x,0,rot_algorithm[i,allMoveMode2_moveNumber]  ) , "time", (t_algorithm[i,allMoveMode2_moveNumber + n_algorithm[i] ])/allMoveMode2_speedScale         ,"easeType", iTween.EaseType.linear , "loopType",iTween.LoopType.none ));
						}else{
							iTween.RotateTo(meObject, iTween.Hash("rotation",  new Vector3(meObject.transform.rotation.x,0,rot_algorithm[i,allMoveMode2_moveNumber]  ) , "time", (t_algorithm[i,allMoveMode2_moveNumber])/allMoveMode2_speedScale         ,"easeType", iTween.EaseType.linear , "loopType",iTween.LoopType.none ));
						}
					}else{
						// Rewind uses the same targets and timings. Only the order in which steps
						// are visited differs.
						iTween.MoveTo(meObject, iTween.Hash("position", new Vector3(x_algorithm[i,allMoveMode2_moveNumber],y_algorithm[i,allMoveMode2_moveNumber],0), "time",          (allMoveMode2_currentPerc * t_algorithm[i,allMoveMode2_moveNumber])/allMoveMode2_speedScale           ,"easeType", iTween.EaseType.linear , "loopType",iTween.LoopType.none , "islocal" , true));
						if(hasDouleTime == true){
							iTween.RotateTo(meObject, iTween.Hash("rotation",  new Vector3(meObject.transform.rotation.x,0,rot_algorithm[i,allMoveMode2_moveNumber]  ) , "time", (t_algorithm[i,allMoveMode2_moveNumber + n_algorithm[i] ])/allMoveMode2_speedScale         ,"easeType", iTween.EaseType.linear , "loopType",iTween.LoopType.none ));
						}else{
							iTween.RotateTo(meObject, iTween.Hash("rotation",  new Vector3(meObject.transform.rotation.x,0,rot_algorithm[i,allMoveMode2_moveNumber]  ) , "time", (t_algorithm[i,allMoveMode2_moveNumber] )/allMoveMode2_speedScale         ,"easeType", iTween.EaseType.linear , "loopType",iTween.LoopType.none ));
						}
					}
					
					
				}
				
				
			}
			
			
			// The next call runs until its wait before this line returns, so it reads the delay
			// while currentPerc still applies. currentPerc is then reset to 1, making a shortened
			// step affect only one step.
			StartCoroutine ("allMoveMode2" , (allMoveMode2_currentPerc * t_algorithm_TotalMove[allMoveMode2_moveNumber])/allMoveMode2_speedScale); 
			
			
			// in recall this func ..... 
			allMoveMode2_currentPerc = 1; // only for once .......
			
			
		}
	}                                                                                                                          
																														        
	/// <summary>
	/// While playing, flips the direction and restarts the loop at once, with currentPerc at 0.5.
	/// The step that follows therefore takes half its normal move and wait time.
	/// </summary>
	public void changeDirectionOfMove2(){
		if(isPlayTime == true){
			float newCurrentPercenatage = 0;
			
			if(allMoveMode2_isRewind == true){
				newCurrentPercenatage  = 1 - newCurrentPercenatage;
			}else{
				
			}
			newCurrentPercenatage = 0.5f;
			allMoveMode2_currentPerc = newCurrentPercenatage;
			allMoveMode2_isRewind = !allMoveMode2_isRewind;
			StopCoroutine ("allMoveMode2");
			StartCoroutine ("allMoveMode2" , 0f);
		}
		
	}
	
	
	
	
	
	/// <summary>
	/// Returns how far Block_1 has moved from the previous step point toward the current one, as a
	/// straight-line distance ratio. It is not clamped, so a block off the segment still returns a
	/// value.
	/// </summary>
	float getPercentageOfMove2(){ 
		Vector3 addUp = GameObject.Find("Block_1").transform.position;
		
		Vector3 movePoint1;
		Vector3 movePoint2;
		
		if(allMoveMode2_isRewind == false){
			if(allMoveMode2_moveNumber == 1){
				// At step 1 going forward, the previous x wraps to the last step. In rewind at the
				// last step, it wraps to step 1.
				movePoint1 = new Vector3(x_algorithm[1,n_algorithm[1]] ,y_algorithm[1,allMoveMode2_moveNumber - 1]  ,0);
				movePoint2 = new Vector3(x_algorithm[1,allMoveMode2_moveNumber] ,y_algorithm[1,allMoveMode2_moveNumber]  ,0);
			}else{
				movePoint1 = new Vector3(x_algorithm[1,allMoveMode2_moveNumber - 1] ,y_algorithm[1,allMoveMode2_moveNumber - 1]  ,0);
				movePoint2 = new Vector3(x_algorithm[1,allMoveMode2_moveNumber] ,y_algorithm[1,allMoveMode2_moveNumber]  ,0);
			}
		}else{
			if(allMoveMode2_moveNumber == n_algorithm[1]){
				movePoint1 = new Vector3(x_algorithm[1,1] ,y_algorithm[1,allMoveMode2_moveNumber - 1]  ,0);
				movePoint2 = new Vector3(x_algorithm[1,allMoveMode2_moveNumber] ,y_algorithm[1,allMoveMode2_moveNumber]  ,0);
			}else{
				movePoint1 = new Vector3(x_algorithm[1,allMoveMode2_moveNumber + 1] ,y_algorithm[1,allMoveMode2_moveNumber - 1]  ,0);
				movePoint2 = new Vector3(x_algorithm[1,allMoveMode2_moveNumber] ,y_algorithm[1,allMoveMode2_moveNumber]  ,0);
			}
		}
		// From (0,0) toward (4,0), a block at (1,0) gives 1 / 4 = 0.25.
		return getLenghtBetween(addUp , movePoint1 ) / getLenghtBetween( movePoint2 , movePoint1 );
		
		
	}
	/// <summary>
	/// Returns the distance in the xy plane only, ignoring z. For example, (0,0) to (3,4) is 5.
	/// </summary>
	float getLenghtBetween(Vector3 p1 , Vector3 p2){
		return Mathf.Sqrt(Mathf.Pow(p1.x - p2.x , 2) + Mathf.Pow(p1.y - p2.y , 2));
	}
	
	
	/// <summary>
	/// Switches a block off by disabling its collider and deactivating its direct children. The
	/// block itself stays active so the loop can still find and move it.
	/// </summary>
	void turnBlockTo_On_Off(GameObject g1 , bool isOn ){
		
		
		g1.GetComponent<WoodController>().isOff = ! isOn ; 
		g1.GetComponent<BoxCollider2D>().enabled = isOn;
		
		
		foreach(Transform son in g1.transform) {
			son.gameObject.SetActive(isOn);  // offing block like this 
		}
		
		
		
		
		
	}
	
	
	
	
	
	
	
	
	/// <summary>
	/// Clears the Escape lock after t1 seconds, which sets the debounce length used by Update.
	/// </summary>
	IEnumerator turnCantGetScapeButtFalse(float t1){
		yield return new WaitForSeconds(t1);
		cantGetScapeButt = false ;
	}      // cantGetScapeButt                                                                                                                 
	
	void backBoosterClicked(){
		// Responds only on the booster screen (turn 20). The turn is set to -20 first, so no
		// screen reacts until changeTouchOrderTurn(1, 1) runs.
		if(MainObjectController.touchOrderTurn == 20){
			MainObjectController.touchOrderTurn = -20 ;
			StartCoroutine(changeTouchOrderTurn(1 , 1));
			
			if (GameObject.Find("Boost-Select0")){
				GameObject gg1 = GameObject.Find("Boost-Select0").gameObject;
				
				// A hidden select sprite means simplify was chosen: it is undone, and simplifyCoinValue
				// is added back to the coin total, only when it was charged, and saved under totalCoin.
				if(gg1.GetComponent<SpriteRenderer>().enabled == false){
					bool tempWasCharged = isEasyfiedLevel;
					isEasyfiedLevel = false ; 
					gg1.GetComponent<SpriteRenderer>().enabled = true ;
					gg1.transform.Find("Boost-Select1").GetComponent<SpriteRenderer>().enabled = false;
					gg1.transform.Find("SimplifyCoinValue").gameObject.SetActive(true);
					
					
					
					if(tempWasCharged)
					{
						MainObjectController.totalCoin += simplifyCoinValue;
						PlayerPrefs.SetInt("totalCoin",MainObjectController.totalCoin);
						GameObject.Find("TotalCoin").GetComponent<totalCoinController>().updateValue();
					}
					
					
				}
				
				
				
			}
			//  fade booster page  ******* 
			GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();
		}
		
		
		
	}
	
	/// <summary>
	/// Leaves the information screen. Touch is locked with -1002 until changeTouchOrderTurn runs
	/// after 1.2 s.
	/// </summary>
	void backInfromationClicked(){
		if(MainObjectController.touchOrderTurn == 20){
			MainObjectController.touchOrderTurn = -1002 ;
			GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);    // btn_click...............................................
			// Substring needs at least three characters in lastLevelNumberGameobjectName. A name
			// starting with TXT shows the calendar's last-level text and returns to turn 1; any
			// other name goes to turn 5.
			if(lastLevelNumberGameobjectName.Substring(0 , 3) == "TXT"){
				GameObject.Find("Calendar").transform.Find("lastlevelselect").transform.Find("text").GetComponent<SpriteRenderer>().enabled =true;
				StartCoroutine(changeTouchOrderTurn(1 , 1.2f));
			}else{
				StartCoroutine(changeTouchOrderTurn(5 , 1.2f));
			}
			//  fade booster page  ******* 
			GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();
		}
	}
	/// <summary>
	/// Shop back returns to turn 1 after 0.5 s, while More back below sets turn 1 immediately.
	/// </summary>
	void backShopClicked(){
		if(MainObjectController.touchOrderTurn == 3){
			GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
			StartCoroutine(changeTouchOrderTurn(1 , 0.5f));
			
			GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();
		}
	}
	
	void backMoreClicked(){
		if(MainObjectController.touchOrderTurn == 3){
			GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(1);
			MainObjectController.touchOrderTurn = 1;
			
			GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultFast();
		}
	}
	
	/// <summary>
	/// Calendar exit restores the month held in main_currentMonth and moves the calendar page up.
	/// It plays no sound and does not reset BB2.
	/// </summary>
	void backCalendarOutClicked(){
		if(MainObjectController.touchOrderTurn == 5){
			
			MainObjectController.currentMonth = MainObjectController.main_currentMonth;
			MainObjectController.touchOrderTurn = 1;
			GameObject.Find("FirstMenu").transform.Find("CalendarPage").gameObject.SetActive(true);
			GameObject.Find("FirstMenu").transform.Find("CalendarPage").GetComponent<CalendarPage>().moveUpCalender();
			
		}
	}
	
	
	
	
	 /// <summary>
	 /// Each frame, handles Escape for back navigation and forwards left-button presses to the
	 /// touch handlers.
	 /// </summary>
	 void Update () {
		if(Input.GetKeyDown(KeyCode.Escape) == true ){
		// Each handled Escape sets cantGetScapeButt for 1 s, so a held or repeated key does not
		// act twice.
		if(cantGetScapeButt == false){
				
				// all exits buttons 
				Debug.Log("Escape Clicked");
				
				bool isClickedForExits = false; // when clicked gheiremojaz 
				
				
				
				
				
				
				// GameObject.Find only sees active objects. A back button counts as shown only
				// when its world y is below 0, and buttons are checked in a fixed order, with
				// earlier matches setting isClickedForExits.
				if (GameObject.Find("Butt-Back-Roullette") && isClickedForExits == false){
					GameObject gg1 = GameObject.Find("Butt-Back-Roullette").gameObject;
					
					if(gg1.transform.position.y < 0) {
						isClickedForExits = true; 
						Debug.Log("scape For roullete back ... ");
						
						cantGetScapeButt = true;
						StartCoroutine(turnCantGetScapeButtFalse(1));
						
						GameObject.Find("RoulletePrefab").GetComponent<SpinController>().moveUpPublic();
					}
					
				}
				
				if (GameObject.Find("Butt-Back-Booster")){
					GameObject gg1 = GameObject.Find("Butt-Back-Booster").gameObject;
				
					if(gg1.transform.position.y < 0) {
						isClickedForExits = true; 
						cantGetScapeButt = true;
						StartCoroutine(turnCantGetScapeButtFalse(1));
						backBoosterClicked();
						
					}
				}
				
				if (GameObject.Find("Butt-Back-Information") && isClickedForExits == false){
					GameObject gg1 = GameObject.Find("Butt-Back-Information").gameObject;
					
					if(gg1.transform.position.y < 0) {
						isClickedForExits = true; 
						cantGetScapeButt = true;
						StartCoroutine(turnCantGetScapeButtFalse(1));
						backInfromationClicked();
						
					}
				}
				
				if (GameObject.Find("Butt-Back-Shop") && isClickedForExits == false){
					GameObject gg1 = GameObject.Find("Butt-Back-Shop").gameObject;
					
					if(gg1.transform.position.y < 0) {
						isClickedForExits = true; 
						cantGetScapeButt = true;
						StartCoroutine(turnCantGetScapeButtFalse(1));
						backShopClicked();
						
					}
				}
				
				if (GameObject.Find("Butt-Back-More") && isClickedForExits == false){
					Debug.Log("scape For calander out ... ");
					GameObject gg1 = GameObject.Find("Butt-Back-More").gameObject;
					
					if(gg1.transform.position.y < 0) {
						isClickedForExits = true; 
						cantGetScapeButt = true;
						StartCoroutine(turnCantGetScapeButtFalse(1));
						backMoreClicked();
					}
				}
				
				
				if (GameObject.Find("Butt-CalendarOut") && isClickedForExits == false){
					GameObject gg1 = GameObject.Find("Butt-CalendarOut").gameObject;
					
					if(gg1.transform.position.y < 0) {
						isClickedForExits = true; 
						Debug.Log("scape For calander out ... ");
						cantGetScapeButt = true;
						StartCoroutine(turnCantGetScapeButtFalse(1));
						backCalendarOutClicked();
					}
				}
				
				
				//........................................ exit btts 
				
				if(isClickedForExits == false){
					Debug.Log("scape For Exit ... ");
					// When no back button applies, an exit prompt opens only with the camera
					// within 0.01 of x -7.65, the turn at 1, and no object named ExitPrefab
					// already present.
					if(Mathf.Abs(GameObject.Find("Main Camera").transform.position.x  + 7.65f) <= 0.01){
						
						if(MainObjectController.touchOrderTurn == 1){
						
							if(!GameObject.Find("ExitPrefab")){
									GameObject exitButtonObject = (GameObject) Instantiate(exitPrefab, new Vector3(-7.65f,6,0) , transform.rotation);
									
							}
							
						}
					}
				}
				
		 		
				
			}
				
		}
		
		
		
		
		
		
		//****************************************//
		//********** touch Detector ************//
		if(Input.GetMouseButtonDown(0)){
			
			Debug.Log(" touchOrderTurn ::::::::::::::::::::::::::::::::::::::::: " + MainObjectController.touchOrderTurn);
			
			
			
			// The 3D ray comes from Camera.main, while the 2D point comes from uiCamera, so each
			// handler receives coordinates from its own camera.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			Vector2 worldPoint = (Vector2) uiCamera.ScreenToWorldPoint(Input.mousePosition);
			
			//point of screen touched 
			manageTouchPosition(worldPoint);
			
			manageTouchPosition3D_Down(ray);
			
		}
		
		
	}
	
	/// <summary>
	/// Re-allows level changes after a 0.5 s wait.
	/// </summary>
	IEnumerator turnCanChangeLevelTrue(){
        quest1Started = true;
		yield return new WaitForSeconds(0.5f);
        quest1Started = false;
		canChangeLevel = true;
	}
	
	/// <summary>
	/// After t1 seconds, re-allows level changes and then switches to camera view vNum.
	/// </summary>
	IEnumerator changeCameraViewByDelay(int vNum , float t1){
        quest1Started = true;
		yield return new WaitForSeconds(t1);
        quest1Started = false;
		canChangeLevel = true;
		
		changeCameraView(vNum);
	}
	
}
