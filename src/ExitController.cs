/*
 * Animates an exit panel: on start it plays sound 1 and drops 7 world units with a spring ease
 * over one second. goOut plays sound 2, lifts the panel 9 units and destroys it once that
 * one-second tween has had time to run.
 */
using UnityEngine;
using System.Collections;

public class ExitController : MonoBehaviour {

	private float t1;

	// Use this for initialization
	void Start () {

		name = "ExitPrefab";
		t1 = 1f;


		GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(1);

		iTween.MoveBy(gameObject, iTween.Hash("y", -7f, "time", t1, "easeType",  iTween.EaseType.spring, "loopType", iTween.LoopType.none, "space",Space.World, "delay", 0f));

	}
	
	public void goOut(){

		GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(2);

		t1 = 1f;
		iTween.MoveBy(gameObject, iTween.Hash("y", 9f, "time", t1, "easeType",  iTween.EaseType.spring, "loopType", iTween.LoopType.none, "space",Space.World, "delay", 0f));

		StartCoroutine(destroyByDelay(t1));
	}

	IEnumerator destroyByDelay(float t1) {
		yield return new WaitForSeconds (t1);

		Destroy (this.gameObject);
	}
}
