/*
 * Keeps the sound-effects button in step with the PlayerPrefs key AudioSFXisOff and with
 * MainObjectController.AudioSFXisOff. updateShape copies the saved flag into the shared field,
 * then shows this sprite for on or the Butt-SFXoff child for off. A tap handled in Update writes
 * the opposite value and calls updateShape again.
 */
using UnityEngine;

public class SFX_on_off : MonoBehaviour {
	public Sprite[] OnOffSprite;
	
	// Use this for initialization
	void OnEnable () {
		updateShape();
	}
	
	void updateShape(){
		if (PlayerPrefs.GetInt("AudioSFXisOff") == 0){
			MainObjectController.AudioSFXisOff = false;
		} else {
			MainObjectController.AudioSFXisOff = true;
		}
		
		Debug.Log("MainObjectController.AudioSFXisOff  : " + MainObjectController.AudioSFXisOff);
		
		GetComponent<SpriteRenderer>().enabled = !MainObjectController.AudioSFXisOff;
		transform.Find("Butt-SFXoff").GetComponent<SpriteRenderer>().enabled = MainObjectController.AudioSFXisOff;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown (0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);	
			RaycastHit hit;
			if (Physics.Raycast(ray.origin, ray.direction, out hit, 100f)) {
				Collider t = hit.collider;
				if (t) {
					// Only a tap on Butt-SFXon while touchOrderTurn is 3 toggles the setting.
					if (t.transform.name == "Butt-SFXon" && MainObjectController.touchOrderTurn == 3){
						
						
						if (GetComponent<SpriteRenderer>().enabled){
							
							PlayerPrefs.SetInt("AudioSFXisOff",1);
							updateShape();
							
						} else {
						
							PlayerPrefs.SetInt("AudioSFXisOff",0);
							updateShape();
						
						}
						
					}
				}
			}
		}
	}
}
