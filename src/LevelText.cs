/*
 * Every frame, copies MainObjectController.selectedLevel into this object's TextMesh and shows
 * only the fitting level navigation buttons. At the highest level, the unlock button shows and
 * "next" is hidden. At level 1, "previous" is hidden. Elsewhere, both arrows show.
 */
using UnityEngine;

public class LevelText : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        GetComponent<TextMesh>().text = MainObjectController.selectedLevel.ToString();
        // This test runs before the level 1 case, so when maxLevel is 1 this branch wins: it hides
        // both arrows and shows the unlock button.
        if (MainObjectController.selectedLevel == LevelController.maxLevel) {
            GameObject.Find("FirstMenu").transform.Find("Butt-Unlock").gameObject.SetActive(true);
            GameObject.Find("MonthSelect").transform.Find("Level_Next").gameObject.SetActive(false);
            if (LevelController.maxLevel != 1) {
                GameObject.Find("MonthSelect").transform.Find("Level_Previous").gameObject.SetActive(true);
            }
            else {
                GameObject.Find("MonthSelect").transform.Find("Level_Previous").gameObject.SetActive(false);
            }
        }
        else if (MainObjectController.selectedLevel == 1) {
            GameObject.Find("FirstMenu").transform.Find("Butt-Unlock").gameObject.SetActive(false);
            GameObject.Find("MonthSelect").transform.Find("Level_Next").gameObject.SetActive(true);
            GameObject.Find("MonthSelect").transform.Find("Level_Previous").gameObject.SetActive(false);
        }
        else {
            GameObject.Find("FirstMenu").transform.Find("Butt-Unlock").gameObject.SetActive(false);
            GameObject.Find("MonthSelect").transform.Find("Level_Next").gameObject.SetActive(true);
            GameObject.Find("MonthSelect").transform.Find("Level_Previous").gameObject.SetActive(true);
        }
    }
}
