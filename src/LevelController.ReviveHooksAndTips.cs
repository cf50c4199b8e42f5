/*
 * Resumes pin play for a LevelController after a round has ended, forwards collision and tap
 * events to per-level scripts, and spawns popup tips. Both revive methods clear the end-of-round
 * flags, schedule a delayed removal of "parak" sprites, dim the "BrokedPin" marker, refresh and
 * shake the remaining-pin counter, and call makePins with the pin number play resumes from. The
 * hooks pick a level component by the value of levelString. makeFTF spawns a tip prefab for each
 * code string and can link a tip to a follow-up code through NextFTFCallNumber; codes ending in
 * "_Action" navigate instead of drawing a tip.
 */
using UnityEngine;
using System.Collections;

public partial class LevelController : MonoBehaviour {

	/// <summary>
	/// Draws the eye to the remaining-pin counter with a 1.5 second iTween rotation shake of up to
	/// 15 degrees around the z axis.
	/// </summary>
	private void attentionToRemainNumber(){
		float shakeSize=15f;
		iTween.ShakeRotation(GameObject.Find("RemainNumber").gameObject,iTween.Hash ("amount", new Vector3(0, 0, shakeSize),"time",1.5f));
	}

    /// <summary>
    /// Dims the Bar_Item/Line1 sprite of the object found as "BrokedPin" to 30% opacity. It does
    /// nothing when no such object exists, and it expects both child transforms to be present when
    /// one does.
    /// </summary>
    private void fadeBrokedPin() {
        if (GameObject.Find("BrokedPin")) {
            GameObject brokedPinGameObj = GameObject.Find("BrokedPin").gameObject;
            GameObject BrokedPinLine1 = brokedPinGameObj.transform.Find("Bar_Item").transform.Find("Line1").gameObject;
            Color myColor = BrokedPinLine1.GetComponent<SpriteRenderer>().color;
            myColor.a = 0.3f;
            BrokedPinLine1.GetComponent<SpriteRenderer>().color = myColor;

            // The rename happens one second later. After that, GameObject.Find("BrokedPin") no
            // longer matches this object, so later calls leave it alone.
            StartCoroutine(RenameBrokedPinByDelay(brokedPinGameObj));
        }
    }

    /// <summary>
    /// Renames the given object after a one-second wait. The null check covers an object destroyed
    /// during the wait, which Unity's overloaded equality reports as null.
    /// </summary>
    IEnumerator RenameBrokedPinByDelay(GameObject g1) {
        yield return new WaitForSeconds(1.0f);
        if (g1 != null) {
            g1.name = "BrokedPin-Faded";
        }
    }


    /// <summary>
    /// Destroys each direct child named "parak" under "AllCopySprites", 0.2 seconds after the
    /// coroutine is started.
    /// </summary>
    IEnumerator ClearParaksss() {
        yield return new WaitForSeconds(0.2f);
        // Matches are gathered into this 30-slot array first and destroyed in a second loop, so
        // the child list being enumerated stays unchanged while the first loop runs.
        Transform[] children = new Transform[30];
        int ii = 0;
        if (GameObject.Find("AllCopySprites")) {
            foreach (Transform tr1 in GameObject.Find("AllCopySprites").transform) {
                if (tr1.name=="parak") {
                    children[ii++] = tr1;
                }
            }
            // Slots that were never filled stay null and are skipped by the check below.
            foreach (Transform tr1 in children) {
                if (tr1 != null) {
                    Destroy(tr1.gameObject);
                }
            }
        }
    }

    /// <summary>
    /// Resumes the round at the pin stored in LevelController.lastPinInExtraLife and marks the
    /// extra life as used. For example, with lastPinInExtraLife = 5 and numOfPins = 8, the shot
    /// count becomes 4 and the current pin becomes 5. PinSign_5 to PinSign_8 are shown again, and
    /// makePins(5) runs.
    /// </summary>
    public void reviveExtraLife() {
            StartCoroutine(ClearParaksss());
        hasColidedToTopEdge = false;
        fadeBrokedPin();
        hasUsedExtralife = true;
        numOffCurrectShoots = (LevelController.lastPinInExtraLife - 1);
        hasReachedTooEnd = false;
        haveFoundEndOfTheGame = false;
        currentPinNumber = (LevelController.lastPinInExtraLife);
        changeRemainPinNumberText();
        attentionToRemainNumber();

        // The bound is inclusive, so the sign for pin numOfPins is re-enabled too. Signs that
        // don't exist are skipped.
        for (int i = currentPinNumber; i <= numOfPins; i++) {
            if (GameObject.Find(string.Format("PinSign_{0}", i.ToString()))) {
                GameObject changedPinGameObj = GameObject.Find(string.Format("PinSign_{0}", i.ToString())).gameObject;
                changedPinGameObj.GetComponent<SpriteRenderer>().enabled = true;
            }
        }
        makePins(currentPinNumber);


    }
	
	
	/// <summary>
	/// Gives the player only the final pin: the shot count becomes numOfPins - 1 and the current
	/// pin becomes numOfPins, so with 8 pins makePins(8) runs after the counter is refreshed.
	/// Unlike reviveExtraLife, it leaves hasUsedExtralife unchanged and re-enables no PinSign
	/// sprites.
	/// </summary>
	public void reviveLastShot(){
        // Adds BB2controller.ReviveValue to a running total stored per level under "ReviveCost"
        // plus the selected level, for example "ReviveCost12". A missing key reads as 0, so the
        // first revive stores ReviveValue itself.
        PlayerPrefs.SetInt(("ReviveCost" + MainObjectController.selectedLevel), PlayerPrefs.GetInt(("ReviveCost" + MainObjectController.selectedLevel)) + BB2controller.ReviveValue);
		hasColidedToTopEdge = false;
        StartCoroutine(ClearParaksss());
        fadeBrokedPin();
        numOffCurrectShoots = (numOfPins - 1);
        hasReachedTooEnd = false;
        haveFoundEndOfTheGame = false;
        currentPinNumber = (numOfPins);
        changeRemainPinNumberText();
        attentionToRemainNumber();
        makePins(currentPinNumber);


    }
	
	/// <summary>
	/// Forwards a dart-to-block collision to the script of the current level. B levels take their
	/// component from "LevelSSS_B" and A levels from "LevelSSS". Because levelString holds a single
	/// value, at most one call runs across both chains, and a level not listed gets no call. The
	/// matched level's scene object must carry that component.
	/// </summary>
	public void callCollisionFunctions(){
		if(levelString=="B36"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B36>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B39"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B39>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B40"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B40>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B46"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B46>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B59"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B59>().functionAfterDartCollisionToBlock();
	    }else if(levelString=="B60"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B60>().functionAfterDartCollisionToBlock();
	    }else if(levelString=="B61"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B61>().functionAfterDartCollisionToBlock();
	    }else if(levelString=="B62"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B62>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B66"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B66>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B73"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B73>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B71"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B71>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B77"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B77>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B78"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B78>().functionAfterDartCollisionToBlock();
		}else if(levelString=="B79"){
			GameObject.Find("LevelSSS_B").GetComponent<Level_B79>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B83"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B83>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B84"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B84>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B86"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B86>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B88"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B88>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B91"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B91>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B96"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B96>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B97"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B97>().functionAfterDartCollisionToBlock();
        }else if(levelString=="B98"){
            GameObject.Find("LevelSSS_B").GetComponent<Level_B98>().functionAfterDartCollisionToBlock();
        }else if (levelString == "B99")
        {
            GameObject.Find("LevelSSS_B").GetComponent<Level_B99>().functionAfterDartCollisionToBlock();
        }



		
		if(levelString=="A105"){
			GameObject.Find("LevelSSS").GetComponent<Level_A105>().functionAfterDartCollisionToBlock();
		}else if(levelString=="A106"){
			GameObject.Find("LevelSSS").GetComponent<Level_A106>().functionAfterDartCollisionToBlock();
		}else if(levelString=="A108"){
			GameObject.Find("LevelSSS").GetComponent<Level_A108>().functionAfterDartCollisionToBlock();
		}else if(levelString=="A111"){
			GameObject.Find("LevelSSS").GetComponent<Level_A111>().functionAfterDartCollisionToBlock();
		}else if(levelString=="A112"){
			GameObject.Find("LevelSSS").GetComponent<Level_A112>().functionAfterDartCollisionToBlock();
		}
	}
	
	
	/// <summary>
	/// Same kind of dispatch for taps, handled only by level A113.
	/// </summary>
	private void callTapFunctions(){
		if(levelString=="A113"){
			GameObject.Find("LevelSSS").GetComponent<Level_A113>().functionAfterTap();
		}
	}
	
	
	/// <summary>
	/// Maps a colour number to a colour. 1 gives white at 80% opacity, 2 and 3 both give the same
	/// red tint at full opacity, and any other number falls back to opaque black.
	/// </summary>
	Color getColorOf(int colNum){
		Color outPut = Color.black;
		if(colNum == 1){
			outPut = new Color(1f,1f,1f,0.8f);
		}else if(colNum == 2){
			outPut = new Color(1f,0.41960784313f,0.41960784313f);
		}else if(colNum == 3){
			outPut = new Color(1f,0.41960784313f,0.41960784313f);
		}
		
		return outPut;
	}
	
	
	/// <summary>
	/// Writes the coin value for a level into simplifyCoinValue instead of returning it. Each
	/// threshold is an inclusive upper bound: levels up to 5, including zero and negatives, get 0;
	/// 6 to 31 get 100; 32 to 59 get 150; and 60 onward get 200. For example, level 31 gives 100
	/// and level 32 gives 150.
	/// </summary>
	public void getCoinValuseOfSimplifyLevel(int level1) {
        if (level1 <= 5) {
            simplifyCoinValue = 0;
		}
		else if (level1 <= 31) {
            simplifyCoinValue = 100;
		}
		else if (level1 <= 59) {
            simplifyCoinValue = 150;
		}
		else {
            simplifyCoinValue = 200;
		}
	}
	
	
	/// <summary>
	/// Waits t1 seconds and then destroys g1. It only runs when started through StartCoroutine.
	/// </summary>
	private IEnumerator destroyObjectByDelay(GameObject g1,float t1){
		yield return new WaitForSeconds(t1);
		Destroy(g1);
	}
	
	
	
	/// <summary>
	/// Opens the game's store page with Application.OpenURL.
	/// </summary>
	void rateUS(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.LorsaVan.Dart69");
	}

    /// <summary>
    /// Waits tDelay seconds and then shows the tip with the given code through makeFTF.
    /// </summary>
    IEnumerator makeFTFByDelay(string FTFnum, float tDelay) {
        yield return new WaitForSeconds(tDelay);
        makeFTF(FTFnum);
    }
	
	/// <summary>
	/// Shows one tip chosen by its code string. Numbered codes spawn the FTFprefabs entry with the
	/// same number: "07" uses FTFprefabs[7], every "03-" code uses FTFprefabs[3], and both "14-"
	/// codes use FTFprefabs[14]. Each writes its code into the spawned FTFcontroller's
	/// currentFTFCallNumber, and some also set delayTime, text or NextFTFCallNumber. An unknown
	/// code only produces the log line.
	/// </summary>
	public void makeFTF(string FTFnum){
		Debug.Log("Show FTF : "+FTFnum);
		if(FTFnum=="01"){
            Vector3 postionOfRemainText = GameObject.Find("RemainNumber").transform.position;
			// Centred at x = 0, 4.2 units above the remaining-pin counter; code "04" uses the same
			// placement.
			Vector3 positionOfFTF=new Vector3(0,postionOfRemainText.y+4.2f,0);
			GameObject ftfItem=Instantiate(FTFprefabs[1],positionOfFTF, transform.rotation) as GameObject;
			ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
		}else if(FTFnum=="02"){
			Vector3 positionOfFTF=new Vector3(0,0,0);
			GameObject ftfItem=Instantiate(FTFprefabs[2],positionOfFTF, transform.rotation) as GameObject;
			// Links this tip to "01" through NextFTFCallNumber.
			ftfItem.GetComponent<FTFcontroller>().NextFTFCallNumber="01";
			ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
		}else if(FTFnum.Substring(0,2)=="03"){
			if(FTFnum=="03-1"){
				Vector3 positionOfFTF=new Vector3(0,0,0);
				// When isGrafitti is set, the tip is raised by 4 units and, further down, its
				// delayTime goes from 0.5 to 1 second.
				if(isGrafitti){
					positionOfFTF.y+=4f;
				}
				GameObject ftfItem=Instantiate(FTFprefabs[3],positionOfFTF, transform.rotation) as GameObject;
				ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().text="If there's a collision\nbetween darts, You'll lose.\n\nTap anywhere on the screen\nto retry.";
				ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
				ftfItem.GetComponent<FTFcontroller>().delayTime=0.5f;
				ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().fontSize=140;
				if(isGrafitti){
					ftfItem.GetComponent<FTFcontroller>().delayTime=1f;
				}
			}else if(FTFnum=="03-2"){
                Vector3 postionOfRemainText = GameObject.Find("Main Camera").transform.position;
                // Placed 1 unit below the camera's y position, or 0.8 units below it when
                // isGrafitti is set.
                Vector3 positionOfFTF=new Vector3(0,postionOfRemainText.y-1f,0);
				if(isGrafitti){
					positionOfFTF.y+=0.2f;
				}
				GameObject ftfItem=Instantiate(FTFprefabs[3],positionOfFTF, transform.rotation) as GameObject;
				ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
				ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().text="If you fail to\nhit the target, You'll lose.\n\nTap anywhere on the screen\nto retry.";
				ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().fontSize=150;
				ftfItem.GetComponent<FTFcontroller>().delayTime=0.5f;
			}else if(FTFnum=="03-3"){
                Vector3 postionOfCamera = GameObject.Find("Main Camera").transform.position;
                Vector3 positionOfFTF = new Vector3(postionOfCamera.x, postionOfCamera.y, 0);
                GameObject ftfItem = Instantiate(FTFprefabs[3], positionOfFTF, transform.rotation) as GameObject;
                
                // The wording depends on whether MainObjectController.currentMonth is past
                // main_currentMonth. In that case the text also tells the player to go back first.
                if (MainObjectController.currentMonth>MainObjectController.main_currentMonth) {
                    string monthName = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(MainObjectController.main_currentMonth);
                    ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().text = "This level is locked!\nGo back and select the\nlast level.";
                    ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().fontSize = 120;
                    ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber = FTFnum;
                }
                else {
                    ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber = FTFnum;
                    ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().text = "This level is locked!\nSelect the last level.";
                    ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().fontSize = 120;
                }
			}else if(FTFnum=="03-4"){
                Vector3 postionOfCamera = GameObject.Find("Main Camera").transform.position;
                Vector3 positionOfFTF = new Vector3(0,8, 0);
				if(isGrafitti){
					positionOfFTF.y=positionOfFTF.y;
				}
				GameObject ftfItem=Instantiate(FTFprefabs[3],positionOfFTF, transform.rotation) as GameObject;
				ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
				ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().text="Time To Relax!\nWatch a video ad and earn 20 coins.";
				ftfItem.transform.Find("FTFtext").GetComponent<TextMesh>().fontSize=130;
				ftfItem.GetComponent<FTFcontroller>().delayTime=1f;
			}
			
			
			
		}else if(FTFnum=="04"){
            Vector3 postionOfRemainText = GameObject.Find("RemainNumber").transform.position;
            Vector3 positionOfFTF = new Vector3(0, postionOfRemainText.y + 4.2f, 0);
			GameObject ftfItem=Instantiate(FTFprefabs[4],positionOfFTF, transform.rotation) as GameObject;
			ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
		}else if(FTFnum=="05"){
			// Shown only while the Butt-GoNext button exists and touchOrderTurn is 33. Its
			// follow-up code is "05_Action".
			if(GameObject.Find("Butt-GoNext") && MainObjectController.touchOrderTurn==33){
				Vector3 postionOfButt=GameObject.Find("Butt-GoNext").transform.position;
				Vector3 positionOfFTF=new Vector3(0,postionOfButt.y+3.6f,0);
				GameObject ftfItem=Instantiate(FTFprefabs[5],positionOfFTF, transform.rotation) as GameObject;
				ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
				ftfItem.GetComponent<FTFcontroller>().NextFTFCallNumber="05_Action";
			}
		}else if(FTFnum=="05_Action"){
			// Action codes spawn nothing. This one sets touchOrderTurn to -33 and moves to the
			// next level; it is the NextFTFCallNumber stored by "05".
			MainObjectController.touchOrderTurn=-33;
			goToNextLevel();
		}else if(FTFnum=="06"){
			if(GameObject.Find("Butt-GoNext")){
				Vector3 postionOfButt=GameObject.Find("Butt-GoNext").transform.position;
				Vector3 positionOfFTF=new Vector3(0,postionOfButt.y+3.6f,0);
				GameObject ftfItem=Instantiate(FTFprefabs[6],positionOfFTF, transform.rotation) as GameObject;
				ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
			}
		}else if(FTFnum=="07"){
			// The x coordinate works out to -7.7. Showing this tip also sets touchOrderTurn to 1.
			Vector3 positionOfFTF=new Vector3(-4.7f-3,0,0);
			MainObjectController.touchOrderTurn=1;
			
			GameObject ftfItem=Instantiate(FTFprefabs[7],positionOfFTF, transform.rotation) as GameObject;
			ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
		}else if(FTFnum=="08"){
			if(GameObject.Find("InformationPage")){
				Vector3 postionOfButt=GameObject.Find("InformationPage").transform.position;
				// This world position is used only at spawn. After the tip is parented to
				// InformationPage, the local offset (0, 0.35, 0) decides where it ends up, and
				// from then on the tip moves with the page.
				Vector3 positionOfFTF=new Vector3(0,postionOfButt.y+0.35f,0);
				GameObject ftfItem=Instantiate(FTFprefabs[8],positionOfFTF, transform.rotation) as GameObject;
				ftfItem.transform.parent=GameObject.Find("InformationPage").transform;
				ftfItem.transform.localPosition=new Vector3(0,0.35f,0);
				ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
			}
		}else if(FTFnum=="09"){
			if(GameObject.Find("BoosterMenu")){
				Vector3 postionOfButt=GameObject.Find("BoosterMenu").transform.position;
				Vector3 positionOfFTF=new Vector3(0,postionOfButt.y+0.35f,0);
				GameObject ftfItem=Instantiate(FTFprefabs[9],positionOfFTF, transform.rotation) as GameObject;
				// Same parenting as "08", here under BoosterMenu.
				ftfItem.transform.parent=GameObject.Find("BoosterMenu").transform;
				ftfItem.transform.localPosition=new Vector3(0,0.35f,0);
				ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
			}
		}else if(FTFnum=="10"){
			Vector3 postionOfButt=GameObject.Find("CalendarPage").transform.position;
			Vector3 positionOfFTF=new Vector3(0,postionOfButt.y+0.35f,0);
			GameObject ftfItem=Instantiate(FTFprefabs[10],positionOfFTF, transform.rotation) as GameObject;
			ftfItem.transform.parent=GameObject.Find("CalendarPage").transform;
			ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
			// The local position is applied after parenting, so (-7.7, 4, 0) is measured from
			// CalendarPage, not from the world origin.
			ftfItem.transform.localPosition=new Vector3(-4.7f-3,4,0);
		}else if(FTFnum=="11"){
			if(GameObject.Find("FailMenuBorder")){
				Vector3 positionOfFTF=new  Vector3(0,0,0);
				GameObject ftfItem=Instantiate(FTFprefabs[11],positionOfFTF, transform.rotation) as GameObject;
				ftfItem.transform.parent=GameObject.Find("FailMenuBorder").transform;
				// Attached to FailMenuBorder at a fixed local offset, and spawned only while that
				// menu exists.
				ftfItem.transform.localPosition=new Vector3(-0.1f,6.18f,0);
				ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
			}
		}else if(FTFnum=="12"){
            Vector3 postionOfCamera = GameObject.Find("Main Camera").transform.position;
            Vector3 positionOfFTF = new Vector3(postionOfCamera.x, postionOfCamera.y, 0);
			GameObject ftfItem=Instantiate(FTFprefabs[12],positionOfFTF, transform.rotation) as GameObject;
			ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
			// Centred on the camera. Its follow-up code "12_Action" opens level 1.
			ftfItem.GetComponent<FTFcontroller>().NextFTFCallNumber="12_Action";
		}else if(FTFnum=="12_Action"){
			// Records "TXT_level_1" as the last level label name and passes that same object, with
			// level 1, to levelSelected.
			lastLevelNumberGameobjectName = "TXT_level_1";
            levelSelected(1,GameObject.Find("TXT_level_1").gameObject);
		}else if(FTFnum=="14-1"){
			Vector3 positionOfFTF=new Vector3(-2.648f,1.22f,0);
			GameObject ftfItem=Instantiate(FTFprefabs[14],positionOfFTF, transform.rotation) as GameObject;
			ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
			// "14-1" and "14-2" both use prefab 14 and link to "14_Action". "14-1" sits at a fixed
			// spot with a one-second delay, while "14-2" sits on the Butt-HOME button.
			ftfItem.GetComponent<FTFcontroller>().NextFTFCallNumber="14_Action";
			ftfItem.GetComponent<FTFcontroller>().delayTime=1f;
		}else if(FTFnum=="14-2"){
			Vector3 postionOfButt=GameObject.Find("Butt-HOME").transform.position;
			Vector3 positionOfFTF=new Vector3(postionOfButt.x,postionOfButt.y,0);
			GameObject ftfItem=Instantiate(FTFprefabs[14],positionOfFTF, transform.rotation) as GameObject;
			ftfItem.GetComponent<FTFcontroller>().currentFTFCallNumber=FTFnum;
			ftfItem.GetComponent<FTFcontroller>().NextFTFCallNumber="14_Action";
		}else if(FTFnum=="14_Action"){
			// Leaves the game: touchOrderTurn becomes -300, isInGame is cleared, and
			// goToHome(false) runs.
			MainObjectController.touchOrderTurn=-300;
			MainObjectController.isInGame=false;
			goToHome(false);
		}
	}
	
	
	
}
