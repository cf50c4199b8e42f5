/*
 * On start, slides the page 20 units left in local space over one second; go_Out slides it 20
 * units back to the right with an ease-in and destroys it once that one-second move ends.
 */
using UnityEngine;
using System.Collections;

public class InfoPage : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		float t= 1f;
		iTween.MoveBy(gameObject, iTween.Hash("x", -20f, "time", t, "easeType", iTween.EaseType.easeOutQuart, "loopType", iTween.LoopType.none, "islocal", true));
	}
	public void go_Out(){
		float t= 1f;
		iTween.MoveBy(gameObject, iTween.Hash("x", 20f, "time", t, "easeType", iTween.EaseType.easeInQuart, "loopType", iTween.LoopType.none, "islocal", true));
		StartCoroutine(destroyByDelay(t));
	}
	IEnumerator destroyByDelay(float t1) {
		
		yield return new WaitForSeconds(t1);
		Destroy(this.gameObject);
	}
	
	
	// Update is called once per frame
	void Update () {
	
	}
}
