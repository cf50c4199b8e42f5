/*
 * Passes one of its inspector-assigned clips, chosen by a 1-based number, to the LevelController
 * found in the scene, which builds the audio object.
 */
using UnityEngine;

public class AudioControllerByName : MonoBehaviour {

    public AudioClip[] audioClips;

	// Update is called once per frame
	void Update () {
	
	}

    public void makeCopyOfAudio(int AudioNumber1)
    {
        GameObject.Find("LevelController").GetComponent<LevelController>().makeAudioPrefab(audioClips[AudioNumber1 - 1]);
    }
}
