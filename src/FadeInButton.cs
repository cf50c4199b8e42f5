/*
 * Waits firstDelay, then raises the sprite's alpha from 0 one step every 1/fadeInSpeed seconds
 * until it reaches fadeTo, and only then enables the BoxCollider, so the button can be clicked
 * only once it is shown.
 */
using UnityEngine;
using System.Collections;

public class FadeInButton : MonoBehaviour {
	public float firstDelay;
	public float fadeInSpeed;
	public float fadeTo;
	private float tSpeed;
	private float extraAlpha;


	void Start () {
		extraAlpha = 0.05f;
		tSpeed = 1f / fadeInSpeed;
		if(fadeTo == 0) {
			fadeTo = 1;
		}
		// A speed of 100 or more also enlarges the step, so 200 gives 0.1 per step.
		if(fadeInSpeed >= 100) {
			extraAlpha *= fadeInSpeed / 100;
		}
		StartCoroutine(FadePluss(firstDelay, 0));
	}


	IEnumerator FadePluss(float tDelay, float alph1) {
		Color col1 = GetComponent<SpriteRenderer>().color;
		col1.a = alph1;
		GetComponent<SpriteRenderer>().color = col1;
		yield return new WaitForSeconds(tDelay);
		if(alph1 >= fadeTo) {
			alph1 = fadeTo;
			col1.a = alph1;
			GetComponent<SpriteRenderer>().color = col1;
			GetComponent<BoxCollider>().enabled = true;
		}
		else {
			alph1 += extraAlpha;
			StartCoroutine(FadePluss(tSpeed, alph1));
		}
	}

	void Update () {

	}
}
