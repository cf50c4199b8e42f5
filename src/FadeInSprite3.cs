/*
 * Fades a sprite in from alpha 0 to fadeTo after firstDelay, with Start choosing the step size and
 * interval and FadePluss starting one new coroutine per step.
 */
using UnityEngine;
using System.Collections;

public class FadeInSprite3 : MonoBehaviour {

    public float firstDelay, fadeInTime, fadeTo;

    private float tSpeed, extraAlpha;

    // Use this for initialization
    void Start() { 
        Color col1 = GetComponent<SpriteRenderer>().color;
        col1.a = 0;
        GetComponent<SpriteRenderer>().color = col1;// to set a new alpha to to new color
        extraAlpha = .05f;
        // Twenty steps of 0.05 take alpha from 0 to 1, so each step waits a twentieth of
        // fadeInTime.
        tSpeed = fadeInTime / 20;

        if (fadeTo == 0) fadeTo = 1;

        float limitTSpeed = .01f;

        // A short fade gets bigger steps at 0.01 s: fadeInTime 0.1 gives tSpeed 0.005, so
        // extraAlpha becomes 0.1.
        if (tSpeed < limitTSpeed)
        {
            extraAlpha *= limitTSpeed/ tSpeed;
            tSpeed = limitTSpeed;
        }
        StartCoroutine(FadePluss(firstDelay, 0));
    }

    private IEnumerator FadePluss(float tDelay, float alph1)
    {
        yield return new WaitForSeconds(tDelay);

        Color col1 = GetComponent<SpriteRenderer>().color;
        col1.a = alph1;
        GetComponent<SpriteRenderer>().color = col1;

        if (alph1 >= fadeTo)
        {
            alph1 = fadeTo;
            col1.a = alph1;
            GetComponent<SpriteRenderer>().color = col1;
        }
        else
        {
            alph1 += extraAlpha;
            StartCoroutine(FadePluss(tSpeed, alph1));
        }

    }

    // Update is called once per frame
    void Update () {
	
	}
}
