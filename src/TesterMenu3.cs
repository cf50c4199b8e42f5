/*
 * Implements a dialog that sets LevelController.maxLevel directly from typed text. Tapping
 * "Sec-OK" parses the IMGUI field as an integer, saves it under "maxLevel", resets
 * MainObjectController.touchOrderTurn to -1 and hides the TesterMenu3 child of CameraUI. Tapping
 * "Sec-Cancel" clears isQuestionTime, resets touchOrderTurn and hides the dialog without saving.
 */
using UnityEngine;

public class TesterMenu3 : MonoBehaviour {

		public Camera uiCamera;
		bool canFinish;
		string messageString = string.Empty;
	
		void Start () {
		}
		
		void Update () {

			
				if(Input.GetMouseButtonDown(0)){

					Vector2 mousePosition = (Vector2) uiCamera.ScreenToWorldPoint(Input.mousePosition);

					manageTouchPosition(mousePosition);

				}
			
		}

		#region Touch positioning***** OK
		void manageTouchPosition(Vector2 mousePosition){
			Collider2D touchedCollider = Physics2D.OverlapPoint(mousePosition); 
			
			if (touchedCollider){
				Debug.Log("Clicked : " + touchedCollider.transform.name);
				if (touchedCollider.transform.name == "Sec-OK") {
						saveMessage ();
				}

				if (touchedCollider.transform.name == "Sec-Cancel") {
						MainObjectController.isQuestionTime = false;
						MainObjectController.touchOrderTurn = -1;
					 	GameObject.Find ("CameraUI").transform.Find ("TesterMenu3").gameObject.SetActive(false);
				}

			}
		}
		#endregion

		void OnGUI(){

			
			messageString = GUI.TextField(new Rect(
			                                       Screen.width * 0.1f,
			                                       Screen.height*0.45f,
			                                       Screen.width * 0.8f,
			                                       Screen.height*0.3f)
			                              ,messageString);			
		}

		void saveMessage(){
				int enteredLevel;
				// Empty or non-numeric text such as "12a" is ignored and the dialog stays open.
				// Any integer is accepted, including 0, negative values and text with surrounding
				// spaces; for example, "7" sets maxLevel to 7.
				if(messageString!=string.Empty && int.TryParse(messageString, out enteredLevel)){
						LevelController.maxLevel = enteredLevel;
						PlayerPrefs.SetInt("maxLevel", LevelController.maxLevel);	//to save level
						MainObjectController.touchOrderTurn = -1;
						GameObject.Find ("CameraUI").transform.Find ("TesterMenu3").gameObject.SetActive(false);
				}
		}

}
