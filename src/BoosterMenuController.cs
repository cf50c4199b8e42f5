/*
 * Shows or hides the booster menu's child objects depending on whether the level-simplify option
 * is free, already bought for the selected level, affordable or too costly. Its input is static
 * fields of LevelController and MainObjectController plus a per-level PlayerPrefs flag. OnEnable
 * does nothing, so refreshShape must be called again after any of these change.
 */
using UnityEngine;

public class BoosterMenuController : MonoBehaviour {
	void OnEnable()
	{
	}
	public void refreshShape()
	{
		// When maxLevel is 1, the back button is hidden.
		if (LevelController.maxLevel == 1) {
			transform.Find("Butt-Back-Booster").gameObject.SetActive (false);		
		}

		// A cost of zero means there is no simplify offer, so only the NoThunder sprite is shown.
		if (LevelController.simplifyCoinValue == 0)
		{
			transform.Find ("Select-Disable").gameObject.SetActive (false);
			transform.Find ("BuyTextSSS").gameObject.SetActive (false);
			transform.Find("Boost-Select0").gameObject.SetActive(false);
			transform.Find("Boost-Select-Paid").gameObject.SetActive(false);
			transform.Find("Boost-Select-NoThunder").gameObject.SetActive(true);
		}else{
			transform.Find("Boost-Select-NoThunder").gameObject.SetActive(false);
			// The key is "HasSimplified" plus the level number, so level 3 reads "HasSimplified3".
			// A value of 1 marks the level as bought and also sets isEasyfiedLevel.
			if(PlayerPrefs.GetInt("HasSimplified"+MainObjectController.selectedLevel)==1){
				LevelController.isEasyfiedLevel=true;
				transform.Find ("Select-Disable").gameObject.SetActive (false);
				transform.Find ("BuyTextSSS").gameObject.SetActive (false);
				transform.Find("Boost-Select0").gameObject.SetActive(false);
				transform.Find("Boost-Select-Paid").gameObject.SetActive(true);
				transform.Find("Coin-Border").gameObject.SetActive(false);
			}else{
				transform.Find("Coin-Border").gameObject.SetActive(true);
				transform.Find("Boost-Select-Paid").gameObject.SetActive(false);
				transform.Find("Boost-Select0").GetComponent<SpriteRenderer>().enabled=true;
				transform.Find("Boost-Select0").transform.Find("Boost-Select1").GetComponent<SpriteRenderer>().enabled=false;
				transform.Find("Boost-Select0").Find("SimplifyCoinValue").gameObject.SetActive(true);
				
				// For example, 40 coins against a cost of 50 shows the disabled button and the buy
				// text in place of the selectable one.
				if(MainObjectController.totalCoin < LevelController.simplifyCoinValue){
					transform.Find ("Select-Disable").gameObject.SetActive (true);
					transform.Find ("BuyTextSSS").gameObject.SetActive (true);
					transform.Find("Boost-Select0").gameObject.SetActive(false);
				}else{
					transform.Find ("Select-Disable").gameObject.SetActive (false);
					transform.Find("Boost-Select0").gameObject.SetActive(true);
					transform.Find ("BuyTextSSS").gameObject.SetActive (false);
				}
			}
		}
	}
}
