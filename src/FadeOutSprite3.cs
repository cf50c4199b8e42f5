/*
 * Fades a sprite from alpha 1 down to fadeTo after firstDelay, lowering it 0.05 per step, with
 * each step a new coroutine started a twentieth of fadeOutTime after the last.
 */
using UnityEngine;
using System.Collections;

public class FadeOutSprite3 : MonoBehaviour {

    public float firstDelay, fadeOutTime, fadeTo;
    private float tSpeed;

    // Use this for initialization
    void Start () {
        tSpeed = fadeOutTime / 20;
        StartCoroutine(FadePluss(firstDelay, 1));
	}
	
    private IEnumerator FadePluss(float tDelay, float alph1)
    {
        yield return new WaitForSeconds(tDelay);

        Color col1 = GetComponent<SpriteRenderer>().color;
        col1.a = alph1;
        GetComponent<SpriteRenderer>().color = col1;


        // The last step can drop below fadeTo, so alpha is clamped to it and no further step
        // starts.
        if (alph1 <= fadeTo)
        {
            alph1 = fadeTo;
            col1.a = alph1;
            GetComponent<SpriteRenderer>().color = col1;
        }
        else
        {
            alph1 -= .05f;
            StartCoroutine(FadePluss(tSpeed, alph1));
        }
    
    }

    // Update is called once per frame
    void Update () {

    }

}
