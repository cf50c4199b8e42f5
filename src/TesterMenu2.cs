/*
 * Implements a level-unlock dialog drawn over a UI camera. An IMGUI text field collects a code,
 * and tapping a collider named "Sec-OK" compares it with the codes listed for the current
 * LevelController.maxLevel. A match raises maxLevel by one, saves it under the "maxLevel"
 * PlayerPrefs key, clears MainObjectController.isQuestionTime and deactivates the TesterMenu2
 * child of CameraUI. Tapping "Sec-Cancel" does the last two steps without unlocking anything. A
 * wrong code does nothing and leaves the dialog open with the typed text intact.
 */
using UnityEngine;

public class TesterMenu2 : MonoBehaviour {

		/// <summary>
		/// Update converts taps through this camera rather than Camera.main. It has to be assigned,
		/// or the first tap throws a NullReferenceException.
		/// </summary>
		public Camera uiCamera;
		bool canFinish;
		/// <summary>
		/// Holds the text field's contents between frames. OnGUI reads and replaces it on each GUI
		/// event, and chechForUnlock compares it exactly, so any surrounding spaces make a code
		/// fail.
		/// </summary>
		string securityCodeString = string.Empty;
	
		void Start () {
		}
		
		void Update () {

			
				// Only the frame on which the primary button or first touch goes down counts, so
				// holding a finger down does not repeat the check.
				if(Input.GetMouseButtonDown(0)){

					// Converts pixel coordinates to world space through uiCamera. The Vector2 cast
					// drops z, which is all the 2D overlap test needs.
					Vector2 mousePosition = (Vector2) uiCamera.ScreenToWorldPoint(Input.mousePosition);

					manageTouchPosition(mousePosition);

				}
			
		}

		#region Touch positioning***** OK
		/// <summary>
		/// Physics2D.OverlapPoint returns a single collider, so where buttons overlap only one of
		/// them is handled.
		/// </summary>
		void manageTouchPosition(Vector2 mousePosition){
			Collider2D touchedCollider = Physics2D.OverlapPoint(mousePosition); 
			
			if (touchedCollider){
				// Logs every hit, including colliders that neither branch handles.
				Debug.Log("Clicked : " + touchedCollider.transform.name);
				// The two name checks are separate ifs, but one collider can match at most one of
				// them.
				if (touchedCollider.transform.name == "Sec-OK") {
						chechForUnlock();
				}

				if (touchedCollider.transform.name == "Sec-Cancel") {
						// Leaves question mode before hiding the dialog. unlockCurrentLevel ends
						// with the same two steps.
						MainObjectController.isQuestionTime = false;
					 	// GameObject.Find sees only active objects, so CameraUI must be active.
					 	// transform.Find then reaches TesterMenu2 as a direct child even if that
					 	// child is inactive.
					 	GameObject.Find ("CameraUI").transform.Find ("TesterMenu2").gameObject.SetActive(false);
				}

			}
		}
		#endregion

		/// <summary>
		/// Unity calls this several times per frame, once for each GUI event, including layout and
		/// repaint. Each call draws the field and stores what it returns, which is how typing
		/// reaches securityCodeString.
		/// </summary>
		void OnGUI(){


			// The field covers 80% of the width and spans 45% to 75% of the height. On a 1080x1920
			// screen that is x 108, y 864, size 864x576 pixels.
			securityCodeString = GUI.TextField(new Rect(
			                                            Screen.width * 0.1f,
			                                            Screen.height*0.45f,
			                                            Screen.width * 0.8f,
			                                            Screen.height*0.3f)
			                                   ,securityCodeString);			
		}

		/// <summary>
		/// Uses LevelController.maxLevel as the level to unlock and accepts fixed six-digit
		/// strings. Levels 1–64 and 66–100 each have exactly one; level 65 accepts any of 21.
		/// Conditions run top to bottom and the first match wins. Each condition pairs one level
		/// with one string, so a tap triggers at most one unlockCurrentLevel call. A maxLevel below
		/// 1 or above 100, or any text that does not match, falls through every branch with no
		/// effect and no message.
		/// </summary>
		private void chechForUnlock(){
				string entered = securityCodeString;
				// Read once before the comparisons. unlockCurrentLevel changes maxLevel only after
				// a branch has already matched.
				int currentLevelNum = LevelController.maxLevel;

				// For example, with maxLevel 3 only the level-3 string matches. Afterwards
				// maxLevel is 4 and the same text unlocks nothing, so each code works only while
				// its level is current.
				if ((currentLevelNum == 1) && (entered == "565267"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 2) && (entered == "544121"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 3) && (entered == "427985"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 4) && (entered == "872276"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 5) && (entered == "520981"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 6) && (entered == "613288"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 7) && (entered == "930257"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 8) && (entered == "632880"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 9) && (entered == "579087"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 10) && (entered == "195709"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 11) && (entered == "521377"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 12) && (entered == "321229"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 13) && (entered == "453151"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 14) && (entered == "775637"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 15) && (entered == "487042"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 16) && (entered == "376859"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 17) && (entered == "621737"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 18) && (entered == "572970"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 19) && (entered == "797531"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 20) && (entered == "647719"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 21) && (entered == "995659"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 22) && (entered == "258065"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 23) && (entered == "763298"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 24) && (entered == "546469"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 25) && (entered == "107735"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 26) && (entered == "362449"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 27) && (entered == "516328"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 28) && (entered == "554544"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 29) && (entered == "242554"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 30) && (entered == "530535"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 31) && (entered == "824163"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 32) && (entered == "853317"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 33) && (entered == "490960"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 34) && (entered == "312029"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 35) && (entered == "828067"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 36) && (entered == "611793"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 37) && (entered == "724518"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 38) && (entered == "846105"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 39) && (entered == "197478"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 40) && (entered == "565907"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 41) && (entered == "988455"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 42) && (entered == "449326"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 43) && (entered == "433826"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 44) && (entered == "413021"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 45) && (entered == "435005"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 46) && (entered == "795418"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 47) && (entered == "318958"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 48) && (entered == "451652"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 49) && (entered == "275100"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 50) && (entered == "428194"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 51) && (entered == "466469"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 52) && (entered == "987078"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 53) && (entered == "247424"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 54) && (entered == "584153"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 55) && (entered == "924331"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 56) && (entered == "256574"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 57) && (entered == "440681"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 58) && (entered == "885121"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 59) && (entered == "396984"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 60) && (entered == "491411"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 61) && (entered == "178949"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 62) && (entered == "845829"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 63) && (entered == "376848"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 64) && (entered == "820058"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "696313")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "887173")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "281198")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "964196")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "292940")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "495186")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "158829")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "258953")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "610301")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "204656")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "581465")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "762946")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "193348")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "366270")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "361476")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "606238")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "622667")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "551096")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "836939")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "143630")) unlockCurrentLevel ();
				else if ((currentLevelNum == 65) && (entered == "514847")) unlockCurrentLevel ();
				else if ((currentLevelNum == 66) && (entered == "935905"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 67) && (entered == "636580"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 68) && (entered == "636815"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 69) && (entered == "734512"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 70) && (entered == "997787"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 71) && (entered == "630998"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 72) && (entered == "325319"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 73) && (entered == "691143"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 74) && (entered == "973992"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 75) && (entered == "141359"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 76) && (entered == "583364"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 77) && (entered == "798839"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 78) && (entered == "926037"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 79) && (entered == "533393"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 80) && (entered == "530713"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 81) && (entered == "623212"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 82) && (entered == "996173"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 83) && (entered == "337835"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 84) && (entered == "860785"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 85) && (entered == "226886"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 86) && (entered == "709832"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 87) && (entered == "347188"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 88) && (entered == "208337"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 89) && (entered == "988981"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 90) && (entered == "493068"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 91) && (entered == "730532"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 92) && (entered == "695252"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 93) && (entered == "404876"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 94) && (entered == "650822"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 95) && (entered == "226919"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 96) && (entered == "552677"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 97) && (entered == "706844"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 98) && (entered == "476601"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 99) && (entered == "453688"))
						unlockCurrentLevel ();
				else if ((currentLevelNum == 100) && (entered == "750540"))
						unlockCurrentLevel ();

		}

		/// <summary>
		/// Increments without an upper bound. Unlocking at 100 sets maxLevel to 101, and no branch
		/// above matches that level.
		/// </summary>
		private void unlockCurrentLevel(){
				LevelController.maxLevel++;
				// Saved immediately so the raised level survives a restart. TesterMenu3 writes the
				// same "maxLevel" key.
				PlayerPrefs.SetInt("maxLevel", LevelController.maxLevel);	//to save level
				// Leaves question mode before closing, the same as the Sec-Cancel path.
				MainObjectController.isQuestionTime = false;
				// Deactivating this object stops its Update and OnGUI, so the text field
				// disappears. securityCodeString keeps its text for the next time the dialog is
				// shown.
				GameObject.Find ("CameraUI").transform.Find ("TesterMenu2").gameObject.SetActive(false);
		}

}
