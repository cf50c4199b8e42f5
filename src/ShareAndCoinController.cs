/*
 * At start, activates the ShareAndCoin child only when the saved gotSharedCoin value is -3 or
 * lower, the selected level is above 1, and hasShownSekeShareInThisSeasion is false.
 */
using UnityEngine;

public class ShareAndCoinController : MonoBehaviour {

	public bool isOn;
	// Use this for initialization
	void Start () {
		isOn = mustShowCoin();
		if (isOn){
			transform.Find("ShareAndCoin").gameObject.SetActive(true);
		}
	}
	
	bool mustShowCoin(){
		
		bool result = false;
		if (PlayerPrefs.GetInt("gotSharedCoin") <= -3 && MainObjectController.selectedLevel > 1 && !MainObjectController.hasShownSekeShareInThisSeasion){
			result = true;
		}
		
		return result;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
