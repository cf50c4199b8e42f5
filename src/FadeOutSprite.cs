using UnityEngine;
using System.Collections;

public class FadeOutSprite : MonoBehaviour {

    public float firstDelay, fadeOutSpeed, fadeTo;
    private float tSpeed;

    // Use this for initialization
    void Start () {
        // fadeOutSpeed is steps per second, e.g. 20 gives .05s steps, so 1 to 0 takes 1s.
        tSpeed = 1 / fadeOutSpeed;
        StartCoroutine(FadePluss(firstDelay, 1));
	}
	
    private IEnumerator FadePluss(float tDelay, float alph1)
    {
        // alpha is set before waiting, so the sprite is opaque during firstDelay.
        Color col1 = GetComponent<SpriteRenderer>().color;// to get a new alpha to to new color
        col1.a = alph1;
        GetComponent<SpriteRenderer>().color = col1;

        yield return new WaitForSeconds(tDelay);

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
