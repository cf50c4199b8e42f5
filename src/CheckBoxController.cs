/*
 * Swaps this object's sprite between two frames to show a checked or unchecked box.
 */
using UnityEngine;

public class CheckBoxController : MonoBehaviour {
    public Sprite[] on_off_sprites;	
    void Start () {
		
	}
	

    /// <summary>
    /// Index 1 is the checked sprite and index 0 the unchecked one, so the array needs at least two
    /// entries.
    /// </summary>
    public void turnBoxTo_Checked(bool isChecked)
    {
        if(isChecked)
        {
            GetComponent<SpriteRenderer>().sprite = on_off_sprites[1];
        }
        else
        {
            GetComponent<SpriteRenderer>().sprite = on_off_sprites[0];
        }
    }

	void Update () {

      

    }
}
