using UnityEngine;

public class tftOKAnim : MonoBehaviour {


	// Use this for initialization
	void Start () {
		float amo = 1.1f;
		// Pulses to 1.1 times the size and back every 0.6 s, without end. z stays at 1 so depth
		// does not change.
		iTween.ScaleBy(gameObject, iTween.Hash("amount", new Vector3(amo, amo, 1f), "time", .6f, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong));
	}

	// Update is called once per frame
	void Update () {
	
	}
}
