/*
 * Fades the sprite in from alpha 0 every time the object is enabled, so re-enabling plays the fade
 * again; each step adds a fixed 0.05, with 1/fadeInSpeed seconds between steps.
 */
using UnityEngine;
using System.Collections;

public class FadeInSprite1 : MonoBehaviour {
	public float firstDelay;
	public float fadeInSpeed;
	public float fadeTo;
	private float tSpeed;

	void Start () {
	}


	void OnEnable () {
		start1();
	}


	void Awake () {

	}


	void start1 () {
		tSpeed = 1f / fadeInSpeed;
		if(fadeTo == 0) {
			fadeTo = 1;
		}
		StartCoroutine(FadePluss(firstDelay, 0));
	}


	IEnumerator FadePluss(float tDelay, float alph1) {
		Color col1 = GetComponent<SpriteRenderer>().color;
		col1.a = alph1;
		GetComponent<SpriteRenderer>().color = col1;
		yield return new WaitForSeconds(tDelay);
		// The last step can overshoot, so the alpha is clamped to fadeTo.
		if(alph1 >= fadeTo) {
			alph1 = fadeTo;
			col1.a = alph1;
			GetComponent<SpriteRenderer>().color = col1;
		}
		else {
			alph1 += 0.05f;
			StartCoroutine(FadePluss(tSpeed, alph1));
		}
	}


	void Update () {

	}
}
