/*
 * Sets the global isPlayingFadeEffect flag, hides its sprite and attaches itself to the main
 * camera at local z 6; after destroyAfterTime it clears the flag and destroys itself.
 */
using UnityEngine;
using System.Collections;

public class FadeEffect1 : MonoBehaviour {
	public float destroyAfterTime;


	void Start () {
		LevelController.isPlayingFadeEffect = true;
		Color colT1 = GetComponent<SpriteRenderer>().color;
		colT1.a = 0;
		GetComponent<SpriteRenderer>().color = colT1;
		transform.parent = GameObject.Find ("Main Camera").transform;
		transform.localPosition = new Vector3 (0,0,6);
		StartCoroutine(destroyByDelay(destroyAfterTime));
	}


	IEnumerator destroyByDelay(float t1) {
		yield return new WaitForSeconds(t1);
		LevelController.isPlayingFadeEffect = false;
		Destroy(gameObject);
	}


	void Update () {

	}
}
