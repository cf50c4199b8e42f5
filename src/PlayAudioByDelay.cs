/*
 * Plays the first AudioSource on this object delayTime seconds after Start, unless sound effects
 * are globally off. While checkUpdate is set, it loops that source by jumping from fromTime back
 * to toTime. It can also fade out every playing source.
 */
using UnityEngine;
using System.Collections;

public class PlayAudioByDelay : MonoBehaviour
{
    public AudioSource[] sounds;
    private int maxSoundNumber;
    public float delayTime;
    public bool checkUpdate;
    public float fromTime;
    public float toTime;
    // Use this for initialization
    void Start()
    {
        sounds = GetComponents<AudioSource>();
        StartCoroutine(playSoundByDelayCroutine(1, delayTime));
    }

    void Update()
    {
        if (checkUpdate)
        {
            if (sounds[0].time >= fromTime)
            {
                sounds[0].time = toTime;
            }
        }
    }

    public void playSound(int AudioNumber)
    {
        if (!MainObjectController.AudioSFXisOff)
        {
            // AudioNumber is 1-based, so 1 plays sounds[0].
            sounds[AudioNumber - 1].Play();
        }
    }

    IEnumerator playSoundByDelayCroutine(int AudioNumber, float t1)
    {
        yield return new WaitForSeconds(t1);

        playSound(AudioNumber);

    }

    public void fadeOutAllAudios()
    {
        Debug.Log("fadeout playbydelay");
        for (int i = 0; i < sounds.Length; i++)
        {
            if (sounds[i].isPlaying)
            {
                StartCoroutine(fadeOutAudio(i));
            }
        }
    }

    IEnumerator fadeOutAudio(int i)
    {
        yield return new WaitForSeconds(0.03f);

        float tV = sounds[i].volume;

        // Volume drops by 0.025 every 0.03 seconds, so a source at 1.0 fades over about 40 steps,
        // roughly 1.2 seconds, before it is stopped.
        tV -= 0.025f;
        if (tV >= 0.0f)
        {
            sounds[i].volume = tV;
            StartCoroutine(fadeOutAudio(i));
        }
        else
        {
            sounds[i].volume = 0.0f;
            sounds[i].Stop();
        }
    }
}
