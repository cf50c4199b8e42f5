/*
 * Plays, stops and fades sounds on the AudioSource components attached to this object, which are
 * picked by a 1-based number. Start collects those sources into one array that every other method
 * indexes, so calls made before Start has run find the array in whatever state the inspector left
 * it. The play methods, and stopSound, do nothing while MainObjectController.AudioSFXisOff is set.
 * The delayed and fading methods are coroutines that wait, act, and for fades start themselves
 * again until they are done.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AudioController : MonoBehaviour
{
    public AudioSource[] sounds;

    int maxSoundNumber;

    void Start()
    {
        // This replaces any array set in the inspector, so sound number N always means the Nth
        // AudioSource component, in the order GetComponents returns them.
        sounds = GetComponents<AudioSource>();

    }

    void Update()
    {

    }

    public void playSound(int AudioNumber)
    {
        if (!MainObjectController.AudioSFXisOff)
        {
            // A number of 1 plays sounds[0].
            sounds[AudioNumber - 1].Play();
        }

    }

    public void playSoundWithPich(int AudioNumber, float pitch1)
    {
        if (!MainObjectController.AudioSFXisOff)
        {
            // The pitch stays on the source, so later plain playSound calls for this number use it
            // too.
            sounds[AudioNumber - 1].pitch = pitch1;
            sounds[AudioNumber - 1].Play();
        }

    }

    public void playSoundFromTime(int AudioNumber, float t1)
    {
        if (!MainObjectController.AudioSFXisOff)
        {
            // Volume is forced to 1 here, which undoes any lower volume left by
            // playSoundWithVolume or a fade.
            sounds[AudioNumber - 1].volume = 1;
            sounds[AudioNumber - 1].time = t1;
            sounds[AudioNumber - 1].Play();
            sounds[AudioNumber - 1].time = t1;
        }
    }

    public void playSoundWithVolume(int AudioNumber, float vol1)
    {
        if (!MainObjectController.AudioSFXisOff)
        {
            sounds[AudioNumber - 1].volume = vol1;
            sounds[AudioNumber - 1].Play();
        }
    }

    public void playSoundIfIsNotPlay(int AudioNumber, float vol1)
    {
        if (!MainObjectController.AudioSFXisOff)
        {
            sounds[AudioNumber - 1].volume = vol1;
            // The volume is updated even when the sound is already playing, so a repeated call can
            // adjust a sound that is still running.
            if (!sounds[AudioNumber - 1].isPlaying)
            {
                sounds[AudioNumber - 1].Play();
            }
        }
    }

    public void playSoundByDelay(int AudioNumber, float t1)
    {
        StartCoroutine(playSoundByDelayCroutine(AudioNumber, t1));
    }

    IEnumerator playSoundByDelayCroutine(int AudioNumber, float t1)
    {
        yield return new WaitForSeconds(t1);
        // The sound-off flag is checked when the delay ends, not when playSoundByDelay is called.
        playSound(AudioNumber);
    }

    public void playSoundAndStop(int AudioNumber, float t1, float t2)
    {
        if (!MainObjectController.AudioSFXisOff)
        {
            StartCoroutine(playSoundByDelayCroutine(AudioNumber, t1));
            // The stop delay is counted from the call, so t2 is the play length: with t1 = 0.5 and
            // t2 = 2 the sound starts at 0.5 s and stops at 2.5 s.
            StartCoroutine(stopAudioByDelay(AudioNumber, t2 + t1));
        }
    }

    IEnumerator stopAudioByDelay(int AudioNumber, float t1)
    {
        yield return new WaitForSeconds(t1);
        sounds[AudioNumber - 1].Stop();
    }

    public void stopAll()
    {
        for (int i = 0; i < sounds.Length; i++)
        {
            sounds[i].Stop();
        }
    }
    public void stopSound(int AudioNumber)
    {
        if (!MainObjectController.AudioSFXisOff)
        {
            if (AudioNumber - 1 < sounds.Length)
            {
                sounds[AudioNumber - 1].Stop();
            }
        }
    }

    public void fadeOutAllAudios()
    {
        for (int i = 0; i < sounds.Length; i++)
        {
            if (sounds[i].isPlaying)
            {
                StartCoroutine(fadeOutAudio(i));
            }
        }
    }

    /// <summary>
    /// Each step waits 0.1 s, lowers the volume by 0.05 and starts a new coroutine for the next
    /// step. From volume 1 this takes about 20 steps, roughly two seconds, before the volume is
    /// clamped to 0 and the source is stopped.
    /// </summary>
    IEnumerator fadeOutAudio(int i)
    {
        yield return new WaitForSeconds(0.1f);
        float v1 = sounds[i].volume;
        v1 -= 0.05f;
        if (v1 >= 0)
        {
            sounds[i].volume = v1;
            StartCoroutine(fadeOutAudio(i));
        }
        else
        {
            sounds[i].volume = 0;
            sounds[i].Stop();
        }
    }

    public void fadeInAllAudios()
    {
        for (int i = 0; i < sounds.Length; i++)
        {
            if (sounds[i].isPlaying)
            {
                sounds[i].volume = 0.0f;
                StartCoroutine(fadeInAudio(i));
            }
        }
    }

    /// <summary>
    /// Each step waits 0.15 s and adds 0.005, so a rise from 0 to 1 takes about 200 steps, roughly
    /// 30 seconds. The last step clamps the volume to exactly 1.
    /// </summary>
    IEnumerator fadeInAudio(int i)
    {
        yield return new WaitForSeconds(0.15f);
        float v1 = sounds[i].volume;
        v1 += 0.005f;
        if (v1 < 1)
        {
            sounds[i].volume = v1;
            StartCoroutine(fadeInAudio(i));
        }
        else
        {
            sounds[i].volume = 1;
        }
    }
}
