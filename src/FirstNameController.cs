/*
 * Animates a title graphic with two independent loops. A fixed 0.4-second InvokeRepeating swaps
 * which of two child frame sprites is visible. Two coroutines call each other to flicker a neon
 * child sprite: after an initial 1.6 seconds it turns on, waits a random 0.05–0.9 s, turns off,
 * waits a random 0.03–0.5 s, and repeats. While lit it starts sound 6 on the "Audio-Extra"
 * AudioController, and while dark it stops all of that controller's sounds.
 */
using UnityEngine;
using System.Collections;

public class FirstNameController : MonoBehaviour {
		bool isOn , isOn2;
	// Use this for initialization
	void Start () {
		float cheshmakTime0 = 0.4f;
		InvokeRepeating("cheshmakDoone",cheshmakTime0,cheshmakTime0);

		float cheshmakTime2 = 2.9f;
		cheshmakTime2 = 1.6f;
		StartCoroutine(cheshmakNeonOn(cheshmakTime2));
	}
		void cheshmakDoone(){
				isOn = !isOn;
				// isOn starts false, so the first tick at 0.4 s shows frame 1 and hides frame 2.
				// The two frames are always in opposite states.
				transform.Find("game-name-kadr1").GetComponent<SpriteRenderer>().enabled = isOn;
				transform.Find("game-name-kadr2").GetComponent<SpriteRenderer>().enabled = !isOn;
		}
		void cheshmakNeon(){
				isOn2 = !isOn2;
				transform.Find("game-name-NeonOn").GetComponent<SpriteRenderer>().enabled = isOn2;
				if(isOn2){
						GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(6);
				}else{
						GameObject.Find("Audio-Extra").GetComponent<AudioController>().stopAll();
				}
		}
		/// <summary>
		/// Forces the neon on rather than toggling it, then hands off to cheshmakNeonOff. Each
		/// coroutine starts the other, so exactly one of them is pending at a time.
		/// </summary>
		IEnumerator cheshmakNeonOn(float t1){
		yield return new WaitForSeconds(t1);
				isOn2 = true;
				transform.Find("game-name-NeonOn").GetComponent<SpriteRenderer>().enabled = isOn2;
				if(isOn2){
						GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(6);
				}else{
						GameObject.Find("Audio-Extra").GetComponent<AudioController>().stopAll();
				}
				float t2 = Random.Range (0.05f, 0.9f);
				StartCoroutine (cheshmakNeonOff(t2));
		}
		IEnumerator cheshmakNeonOff(float t1){
				yield return new WaitForSeconds(t1);
				isOn2 = false;
				transform.Find("game-name-NeonOn").GetComponent<SpriteRenderer>().enabled = isOn2;
				if(isOn2){
						GameObject.Find("Audio-Extra").GetComponent<AudioController>().playSound(6);
				}else{
						GameObject.Find("Audio-Extra").GetComponent<AudioController>().stopAll();
				}
				// The off gap (0.03–0.5 s) is drawn from a shorter range than the on gap, so the
				// sign stays lit more than it stays dark.
				float t2 = Random.Range (0.03f, 0.5f);
				StartCoroutine (cheshmakNeonOn(t2));
		}
		// Update is called once per frame
		void Update () {
		
		}
}
