/*
 * Keeps one music player across scene loads. The first instance renames itself "MainAudio_Main",
 * survives loads and plays its first AudioSource, while later copies destroy themselves.
 */
using UnityEngine;

public class MainAudioController : MonoBehaviour {

	public AudioSource[] sounds;

		public static bool isBubbleTime;

		// Use this for initialization
	void Start () {

		if (GameObject.Find ("MainAudio_Main") == null) {
			this.gameObject.name = "MainAudio_Main";
			DontDestroyOnLoad (this.gameObject);
			sounds = GetComponents<AudioSource> ();
			sounds [0].Play ();
		}else {
			Destroy(this.gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
			// Loops part of the track: once playback reaches 81.241 s it jumps back to 7.391 s.
			if(sounds[0].time >= 81.241f)
					sounds[0].time = 7.391f;
			
	}

		public void makeMute(bool isMute){
				sounds [0].mute = isMute;
		}
}
