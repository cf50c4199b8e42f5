/*
 * Every frame this looks for the pin named "TooooEndddddPin". Once that pin reaches this keeper's
 * height, it is stopped, placed deltaY below, tilted at random, given a sound, and after 0.1 s
 * "BB2" is shaken. Renaming the pin ensures it is handled only once.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class PinKeeper : MonoBehaviour
{
	GameObject[] pins = new GameObject[20];
	public int audioNumber;
	public float deltaY;
	
	void Start ()
	{		
		
	}
	
	void Update ()
	{
		
		if (GameObject.Find ("TooooEndddddPin")) {
			GameObject pin = GameObject.Find ("TooooEndddddPin").gameObject;
			if(pin.transform.position.y >= transform.position.y){
				pin.GetComponent<Rigidbody2D>().velocity = new Vector3(0.0f,0.0f,0.0f);				
				deltaY = LevelController.dart_l1[1] * 1f;
				pin.transform.position = new Vector3(pin.transform.position.x , transform.position.y - deltaY , pin.transform.position.z);
				// The tilt is random within ±15 degrees about z.
				pin.transform.localRotation = Quaternion.Euler(new Vector3(0,0,Random.Range(-1.0f,1.0f)*15));
				GameObject.Find ("AudioSFX").GetComponent<AudioController> ().playSound (audioNumber);								
				StartCoroutine(shakeByDelay(pin));				
				pin.name = "dartTerkide";
				pin.transform.parent = GameObject.Find("DeleteObjectSSS").transform;
			}
		}
	}

	IEnumerator shakeByDelay (GameObject pin)
	{		
		yield return new WaitForSeconds(0.1f);
		iTween.ShakePosition(GameObject.Find ("BB2").gameObject, iTween.Hash("y",0.3f,"time",0.8f));			
	}
}
