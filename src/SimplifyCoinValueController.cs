using UnityEngine;

public class SimplifyCoinValueController : MonoBehaviour {
	
	// Use this for initialization
	void OnEnable () {
		// Shows the coin value held in LevelController each time the object is enabled.
		GetComponent<NumberCreator>().makeNumber(LevelController.simplifyCoinValue);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
