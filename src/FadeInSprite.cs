/*
 * Stepwise fade-in like the button's, without a collider: after firstDelay the alpha climbs from 0
 * until it reaches fadeTo, and an unset fadeTo of 0 means fully opaque.
 */
using UnityEngine;
using System.Collections;

public class FadeInSprite : MonoBehaviour {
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
		// Each step starts a new coroutine; at speed 20 there are 0.05 s between steps of 0.05, so
		// full alpha comes after about one second.
		if(alph1 >= fadeTo) {
			alph1 = fadeTo;
			col1.a = alph1;
			GetComponent<SpriteRenderer>().color = col1;
		}
		else {
			alph1 += extraAlpha;
			StartCoroutine(FadePluss(tSpeed, alph1));
		}
	}

	void Update () {

	}
}
