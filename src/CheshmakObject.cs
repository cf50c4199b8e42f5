/*
 * Blinks this object's sprite: starting visible, it toggles the SpriteRenderer every cheshmakTime
 * seconds.
 */
using UnityEngine;

public class CheshmakObject : MonoBehaviour {

		public float cheshmakTime;
		bool isOn;
	// Use this for initialization
	void Start () {
				isOn = true;
				InvokeRepeating("CheshMakObject",cheshmakTime,cheshmakTime);
	}

		void CheshMakObject(){
				isOn = !isOn;
				GetComponent<SpriteRenderer>().enabled = isOn ;
		}

}
