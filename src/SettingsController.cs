/*
 * Builds the settings page from the saved purchase and switch flags, and lets the player flip the
 * laser and extra-life switches. OnEnable copies the PlayerPrefs flags into MainObjectController
 * and shows either each item's switch or its buy button. It hides the ad-removal labels once ads
 * are removed and picks each switch's sprite. Update flips a switch when it is tapped and saves
 * the new state. OnOffSprite index 0 is the off picture and index 1 the on picture, so the array
 * needs at least two entries.
 */
using UnityEngine;

public class SettingsController : MonoBehaviour {
	public Sprite[] OnOffSprite;
	// Use this for initialization
	void OnEnable () {
		
		
		// An on/off flag is loaded only when its item has been bought; otherwise the shared
		// isExtraLifeOn or isLaserOn keeps whatever value it already held.
		if (PlayerPrefs.GetInt("hasBouthExtraLife") == 0){
			MainObjectController.hasBouthExtraLife = false;
		} else {
			MainObjectController.hasBouthExtraLife = true;
			if (PlayerPrefs.GetInt("isExtraLifeOn") == 0){
				MainObjectController.isExtraLifeOn = false;
			} else {
				MainObjectController.isExtraLifeOn = true;
			}
		}
		
		if (PlayerPrefs.GetInt("hasBouthLaser") == 0){
			MainObjectController.hasBouthLaser = false;
		} else {
			MainObjectController.hasBouthLaser = true;
			if (PlayerPrefs.GetInt("isLaserOn") == 0){
				MainObjectController.isLaserOn = false;
			} else {
				MainObjectController.isLaserOn = true;
			}
		}
		
		
		// GameObject.Find only finds active objects, so ExtraLife-Text and Laser-Text must be
		// active when this runs.
		GameObject.Find("ExtraLife-Text").transform.Find("Switch-ExtraLife").gameObject.SetActive(MainObjectController.hasBouthExtraLife);
		GameObject.Find("ExtraLife-Text").transform.Find("Buy-ExtraLife").gameObject.SetActive(!MainObjectController.hasBouthExtraLife);
		GameObject.Find("Laser-Text").transform.Find("Switch-Laser").gameObject.SetActive(MainObjectController.hasBouthLaser);
		GameObject.Find("Laser-Text").transform.Find("Buy-Laser").gameObject.SetActive(!MainObjectController.hasBouthLaser);
		
		if (PlayerPrefs.GetInt("isAdsRemoved") == 1){
			transform.Find("RemoveAd-Text").gameObject.SetActive(false);
			transform.Find("ExtraLife-Text").Find("RemoveAd-Text 1").gameObject.SetActive(false);
			transform.Find("Laser-Text").Find("RemoveAd-Text 1").gameObject.SetActive(false);
			transform.Find("400-text").Find("RemoveAd-Text 1").gameObject.SetActive(false);
			transform.Find("1000-text").Find("RemoveAd-Text 1").gameObject.SetActive(false);
			
		}
		
		// Switch sprites are set only after the switches were activated above, because
		// GameObject.Find cannot reach inactive objects.
		if (MainObjectController.hasBouthLaser){
			if (MainObjectController.isLaserOn){
				
				GameObject.Find("Switch-Laser").GetComponent<SpriteRenderer>().sprite = OnOffSprite[1];
				
			} else {
				
				GameObject.Find("Switch-Laser").GetComponent<SpriteRenderer>().sprite = OnOffSprite[0];
				
			}
		}
		
		if (MainObjectController.hasBouthExtraLife){
			if (MainObjectController.isExtraLifeOn){
				
				GameObject.Find("Switch-ExtraLife").GetComponent<SpriteRenderer>().sprite = OnOffSprite[1];
				
			} else {
				
				GameObject.Find("Switch-ExtraLife").GetComponent<SpriteRenderer>().sprite = OnOffSprite[0];
				
			}
		}
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetMouseButtonDown (0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);	
			RaycastHit hit;
			if (Physics.Raycast(ray.origin, ray.direction, out hit, 100f)) {
				Collider t = hit.collider;
				if (t) {
					
					// A flip requires touchOrderTurn to be 3. The shared flag is toggled first,
					// and the sprite and saved value follow its new state; for example, a laser
					// flag of false becomes true, shows OnOffSprite[1] and saves 1.
					if (t.transform.name == "Switch-Laser" && MainObjectController.touchOrderTurn == 3){
						
						MainObjectController.isLaserOn = !MainObjectController.isLaserOn;
						
						if (MainObjectController.isLaserOn){
							GameObject.Find("Switch-Laser").GetComponent<SpriteRenderer>().sprite = OnOffSprite[1];
							PlayerPrefs.SetInt("isLaserOn",1);
						} else {
							GameObject.Find("Switch-Laser").GetComponent<SpriteRenderer>().sprite = OnOffSprite[0];
							PlayerPrefs.SetInt("isLaserOn",0);
						}
						
					} else if (t.transform.name == "Switch-ExtraLife" && MainObjectController.touchOrderTurn == 3){
						
						MainObjectController.isExtraLifeOn = !MainObjectController.isExtraLifeOn;
						
						if (MainObjectController.isExtraLifeOn){
							GameObject.Find("Switch-ExtraLife").GetComponent<SpriteRenderer>().sprite = OnOffSprite[1];
							PlayerPrefs.SetInt("isExtraLifeOn",1);
						} else {
							GameObject.Find("Switch-ExtraLife").GetComponent<SpriteRenderer>().sprite = OnOffSprite[0];
							PlayerPrefs.SetInt("isExtraLifeOn",0);
						}
						
					}
				}
			}
		}
		
		
	}
}
