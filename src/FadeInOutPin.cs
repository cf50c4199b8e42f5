/*
 * Empty component: Start and Update do nothing.
 */
using UnityEngine;

public class FadeInOutPin : MonoBehaviour {

	void Start () {
	
	}


	void Update () {
	
	}
}
