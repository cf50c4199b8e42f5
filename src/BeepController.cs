/*
 * Drives two looping sounds from the vertical speed of mainObject's Rigidbody2D. Rising plays the
 * first AudioSource and falling plays the second, with pitch growing with speed. Both are muted
 * when sound effects are off or mainObject is gone.
 */
using UnityEngine;

public class BeepController : MonoBehaviour
{
    public AudioSource[] sounds;
    public GameObject mainObject;
    // Use this for initialization
    void Start()
    {
        // This replaces any array set in the inspector, and Update indexes 0 and 1, so the object
        // needs at least two AudioSource components.
        sounds = GetComponents<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        if (MainObjectController.AudioSFXisOff)
        {
            sounds[0].mute = true;
            sounds[1].mute = true;
        }
        else
        {
            // Keeps each clip cycling within 0.2 to 2.8 seconds by jumping back once playback
            // reaches 2.8.
            if (sounds[0].time >= 2.8f)
            {
                sounds[0].time = 0.2f;
            }
            if (sounds[1].time >= 2.8f)
            {
                sounds[1].time = 0.2f;
            }


            if (mainObject == null)
            {
                sounds[0].mute = true;
                sounds[1].mute = true;
                return;
            }

            float yVel = mainObject.GetComponent<Rigidbody2D>().velocity.y;

            float maxvelUp = 6.0f;
            float maxvelDown = 6.0f;

            if (yVel >= 0) //up
            {
                sounds[0].mute = false;
                sounds[1].mute = true;
                // Pitch is linear in speed: yVel 3 gives 0.5 and yVel 6 gives 1.0, a standstill
                // gives 0, and speeds above 6 are not capped.
                float pitch0 = yVel / maxvelUp;
                sounds[0].pitch = pitch0;

            }
            else //down
            {
                sounds[0].mute = true;
                sounds[1].mute = false;
                float pitch0 = -yVel / maxvelDown;
                sounds[1].pitch = pitch0;
            }
        }
    }
}
