using UnityEngine;

/// <summary>
/// T9 display changer.
/// </summary>
public class T9Changer : MonoBehaviour
{
    /// <summary>
    /// Indexed at random each tick, so it must hold at least one sprite.
    /// </summary>
    public Sprite[] motionSprites;
    private int lastSprite;
    // Use this for initialization

    void Start()
    {
        lastSprite = 0;
        InvokeRepeating("changeSpriteRandomly", 0f, 0.2f);
    }

    private void changeSpriteRandomly()
    {
        int aRand = Random.Range(0, motionSprites.Length);
        // Bumping a repeat to the next index avoids showing the same sprite twice; with one sprite
        // it wraps back to 0.
        if (lastSprite == aRand)
        {
            aRand++;
            if (motionSprites.Length == aRand)
            {
                aRand = 0;
            }
        }
        lastSprite = aRand;
        GetComponent<SpriteRenderer>().sprite = motionSprites[aRand];
    }

    // Update is called once per frame
    void Update()
    {
    }
}
