using UnityEngine;

public class MakeSelectedLevelName : MonoBehaviour {
	
	// Use this for initialization
	void OnEnable () {
		// Rebuilt on every enable to follow the current selectedLevel.
		GetComponent<DateNameCreator>().makeDateName(MainObjectController.selectedLevel);
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
