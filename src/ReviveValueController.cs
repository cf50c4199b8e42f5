using UnityEngine;

public class ReviveValueController : MonoBehaviour {

	// Use this for initialization
	void OnEnable () {
		// Read each time the object is enabled, so the cost shown always matches the current
		// value.
		int number = BB2controller.ReviveValue;
		GetComponent<NumberCreator>().makeNumber (number);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
