using UnityEngine;

public class MakeNumberOfSelectedLevel : MonoBehaviour {
	
	// Use this for initialization
	void OnEnable () {
		// Runs on every enable, so the number is redrawn whenever the panel is shown again.
		GetComponent<NumberCreator>().makeNumber(MainObjectController.selectedLevel);
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
