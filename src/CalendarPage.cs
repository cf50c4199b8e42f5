/*
 * Slides a calendar page down into view or up out of view with short iTween moves, each announced
 * by a sound from the "Audio-BG-Slide" AudioController.
 */
using UnityEngine;
using System.Collections;

public class CalendarPage : MonoBehaviour {

	private bool isUp;
	private float baseY;
	private float deltaOutY ;
	public int pageMonth;
	
	// Use this for initialization
	void Start () 
	{
		// Half the view height at distance 8.4 for a perspective camera; for example, a 60° field
		// of view gives tan 30° × 8.4 ≈ 4.85.
		baseY = Mathf.Tan(Camera.main.fieldOfView * 0.5f * Mathf.Deg2Rad) * 8.4f;
		isUp = true;

		deltaOutY = 10f;

	}

	public void moveDownCalender(float t1){
		StartCoroutine(moveDownCalenderByDelay(t1));
	}

	/// <summary>
	/// Waits t1 seconds, then plays sound 3 and moves the page to (0, -2.7, 0) over 0.3 s.
	/// </summary>
	IEnumerator moveDownCalenderByDelay(float t1) {


		yield return new WaitForSeconds (t1);

		GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(3);
		Debug.Log("moveDownCalender");

		
		float tMove = 0.3f;
		float tDelay = 0;
		iTween.MoveTo(gameObject, iTween.Hash("position",
		new Vector3(0f,-2.7f,0), "time", tMove, "easeType",  iTween.EaseType.linear, "loopType", iTween.LoopType.none, "delay", tDelay));
		isUp = false;
	}


	public void moveUpCalender(){
		
		Debug.Log("moveUpCalender");

		GameObject.Find("Audio-BG-Slide").GetComponent<AudioController>().playSound(6);

		
		float tMove = 0.3f;
		float tDelay = 0;
		// Moves to y = deltaOutY, which Start sets to 10; if Start has not yet run, the field is
		// still 0 and the page goes to y = 0.
		iTween.MoveTo(gameObject, iTween.Hash("position",
													new Vector3(0f,deltaOutY,0), "time", tMove, "easeType",  iTween.EaseType.linear, "loopType", iTween.LoopType.none, "delay", tDelay));
		isUp = false;
	}
}
