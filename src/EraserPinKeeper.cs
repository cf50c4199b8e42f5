/*
 * Watches the object named "TooooEndddddPin". The first time its y reaches this object's y after
 * each enable, it plays a sound, switches the lamp from on to off, greys "BackAxAll" and fades the
 * pin's parts, then destroys the pin 0.2 seconds later.
 */
using UnityEngine;
using System.Collections;

public class EraserPinKeeper : MonoBehaviour {
	private GameObject[] pins = new GameObject[20];
	/// <summary>
	/// Latch so the hit runs only once; OnEnable clears it and relights the lamp, which re-arms the
	/// keeper.
	/// </summary>
	private bool haveFind;
	public Sprite[] brokedLamp;



	void Start () {
		haveFind = false;
	}


	void OnEnable () {
		haveFind = false;
		transform.Find("LampOn").GetComponent<SpriteRenderer>().enabled = true;
		transform.Find("LampOff").GetComponent<SpriteRenderer>().enabled = false;
	}


	public void Resign () {

	}




	void Update () {

		if(GameObject.Find("TooooEndddddPin")) {
			GameObject go1 = GameObject.Find("TooooEndddddPin").gameObject;

			if(go1.transform.position.y >= transform.position.y) {
				if(!haveFind) {
					haveFind = true;



					// The static isGrafitti flag picks which audio object and clip play.
					if(LevelController.isGrafitti) {
						GameObject.Find ("Audio-GR-Baloon").GetComponent<AudioController>().playSound(Random.Range(1,2));
					}
					else{
						GameObject.Find("AudioSFX").GetComponent<AudioController>().playSound(7);
					}








					transform.Find("LampOn").GetComponent<SpriteRenderer>().enabled = false;
					transform.Find("LampOff").GetComponent<SpriteRenderer>().enabled = true;

					Color col1 = new Color (0.5f, 0.5f, 0.5f);
					GameObject.Find("BackAxAll").GetComponent<SpriteRenderer>().color = col1;

					Color alphaV = go1.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color;
					// Par keeps its colour with alpha scaled to 40%, so 1 becomes 0.4; Line1 and
					// Nok get Par's whole colour, not only its alpha.
					alphaV.a *= 0.4f;
					go1.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color = alphaV;
					go1.transform.Find("Bar_Item").transform.Find("Line1").GetComponent<SpriteRenderer>().color = alphaV;
					go1.transform.Find("Bar_Item").transform.Find("Nok").GetComponent<SpriteRenderer>().color = alphaV;

					StartCoroutine(destroyByDelay(go1, 0.2f));
				}
			}
		}
	}





	IEnumerator destroyByDelay(GameObject g1, float t1) {
		yield return new WaitForSeconds(t1);
		Destroy(g1);
	}

}
