/*
 * Acts as a one-shot sound object that cleans itself up. If sound effects are off, it destroys
 * itself in Start. Otherwise it moves to the Main Camera's position and then checks its
 * AudioSource once per second, destroying the whole GameObject once the source is no longer
 * playing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AudioPrefabController : MonoBehaviour
{

	// Use this for initialization
	void Start () {
        if (!MainObjectController.AudioSFXisOff)
        {
            transform.position = GameObject.Find("Main Camera").transform.position;
            StartCoroutine(DestroyIfNotPlaying());
        }
        else
        {
            Destroy(this.gameObject);
        }
	}

    IEnumerator DestroyIfNotPlaying()
    {
        yield return new WaitForSeconds(1.0f);
        // The first check runs one second after Start, so the object lasts at least that long even
        // when its clip is shorter.
        if(GetComponent<AudioSource>().GetComponent<AudioSource>().isPlaying)
        {
            StartCoroutine(DestroyIfNotPlaying());
        }
        else
        {
            Destroy(this.gameObject);
        }
    }

	// Update is called once per frame
	void Update () {
	
	}
}
