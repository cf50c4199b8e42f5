/*
 * Each time the object is enabled, it shows or hides its sprite, the sprite of its "Button-Kadr"
 * child and its collider together. They are shown only when the selected level equals
 * LevelController.maxLevel, is 6 or higher, and does not have its PlayerPrefs flag set to 1.
 */
using UnityEngine;

public class ButtBoostEnableController : MonoBehaviour
{

    // Use this for initialization
    void OnEnable()
    {
        // The key is built by appending the level number, for example "HasSimplified7" for level
        // 7. A missing key reads as 0, which counts as not set.
        if (LevelController.maxLevel == MainObjectController.selectedLevel
            && PlayerPrefs.GetInt("HasSimplified" + MainObjectController.selectedLevel) != 1
            && MainObjectController.selectedLevel >= 6)
        {
            GetComponent<SpriteRenderer>().enabled = true;
            transform.Find("Button-Kadr").GetComponent<SpriteRenderer>().enabled = true;
            GetComponent<BoxCollider>().enabled = true;
        }
        else
        {
            GetComponent<SpriteRenderer>().enabled = false;
            transform.Find("Button-Kadr").GetComponent<SpriteRenderer>().enabled = false;
            GetComponent<BoxCollider>().enabled = false;
        }
    }

}
