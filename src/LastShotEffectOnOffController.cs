/*
 * Toggles a saved last-shot-effect setting using a pair of on/off sprites. updateShape copies the
 * PlayerPrefs key LastShotEffectIsOff into MainObjectController.LastShotEffectIsOff. It then shows
 * this sprite when the effect is on and the Butt-Effectoff child when it is off.
 */
using UnityEngine;

public class LastShotEffectOnOffController : MonoBehaviour {
	public Sprite[] OnOffSprite;
	
	// Use this for initialization
	void OnEnable () {
		updateShape();
	}
	
	void updateShape(){
		if (PlayerPrefs.GetInt("LastShotEffectIsOff") == 0){
			MainObjectController.LastShotEffectIsOff = false;
		} else {
			MainObjectController.LastShotEffectIsOff = true;
		}
		
		Debug.Log("MainObjectController.LastShotEffectIsOff  : " + MainObjectController.LastShotEffectIsOff);
		
		GetComponent<SpriteRenderer>().enabled = !MainObjectController.LastShotEffectIsOff;
		transform.Find("Butt-Effectoff").GetComponent<SpriteRenderer>().enabled = MainObjectController.LastShotEffectIsOff;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetMouseButtonDown (0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);	
			RaycastHit hit;
			if (Physics.Raycast(ray.origin, ray.direction, out hit, 100f)) {
				Collider t = hit.collider;
				if (t) {
					// Taps count only while touchOrderTurn is 3. The visible sprite, not the saved
					// key, decides which value gets written; a key that was never set reads as 0,
					// which means the effect is on.
					if (t.transform.name == "Butt-Effecton" && MainObjectController.touchOrderTurn == 3){
						
						
						if (GetComponent<SpriteRenderer>().enabled){
							
							PlayerPrefs.SetInt("LastShotEffectIsOff",1);
							updateShape();
							
						} else {
						
							PlayerPrefs.SetInt("LastShotEffectIsOff",0);
							updateShape();
						
						}
						
					}
				}
			}
		}
	}
}
