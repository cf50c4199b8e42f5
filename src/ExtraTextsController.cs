/*
 * Shows this sprite on enable only while the PlayerPrefs counter under saveName is at most
 * maxNumShow, the parent sprite is visible, and the level and session thresholds are met; each
 * showing increments the counter.
 */
using UnityEngine;

public class ExtraTextsController : MonoBehaviour {
	public string saveName;
	public int maxNumShow;
	public int minLevel;
	public int minSeasion;
	
	void OnEnable () {
		int num = PlayerPrefs.GetInt(saveName);
		if (num <= maxNumShow
		    && transform.parent.GetComponent<SpriteRenderer>().enabled
		    && MainObjectController.selectedLevel >= minLevel
		   && PlayerPrefs.GetInt("NumOfSeasion") >= minSeasion){
			 
			Debug.Log("Extra Showwww +++++++++++++++++++++++++++++++++++++++++ >>>>> " + saveName);
			GetComponent<SpriteRenderer>().enabled = true;
			PlayerPrefs.SetInt(saveName,num+1);
			
		} else {
			GetComponent<SpriteRenderer>().enabled = false;
		}
		
	}
}
