/*
 * Shows a countdown sprite for the current pin and lowers the static totalTime once a second; when
 * it reaches 0, haveBadCollision is called on that pin.
 */
using UnityEngine;

public class PinTimerController : MonoBehaviour
{
	
	
	public static int totalTime;
	
	void Start ()
	{
		stopTimer ();
	}
	
	
	void Update ()
	{
		
	}
	
	public void showTimer ()
	{		
		float delta = 1.0f;
		GetComponent<SpriteRenderer> ().enabled = true;
		transform.Find ("TimerText").GetComponent<MeshRenderer> ().enabled = true;
		transform.Find ("TimerText").GetComponent<TextMesh> ().text = PinTimerController.totalTime.ToString ();
		InvokeRepeating ("TimerCounter", delta, delta);
	}
	
	public void stopTimer ()
	{	
		float delta = 1.0f;
		GetComponent<SpriteRenderer> ().enabled = false;
		transform.Find ("TimerText").GetComponent<MeshRenderer> ().enabled = false;
		CancelInvoke ("TimerCounter");
	}
	
	void TimerCounter ()
	{
		PinTimerController.totalTime--;
		transform.Find ("TimerText").GetComponent<TextMesh> ().text = PinTimerController.totalTime.ToString ();
		// Fires only on the tick that lands exactly on 0. For example, starting from 3 it shows 2,
		// 1, 0 and triggers at 0; ticks go on until stopTimer is called.
		if (PinTimerController.totalTime==0) {
			GameObject.Find ("Pin_"+LevelController.currentPinNumber.ToString ()).GetComponent<PinController> ().haveBadCollision ();
		}
	}
}
