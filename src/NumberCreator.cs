/*
 * Shows a number of up to three digits with sprites. makeNumber picks the child set that matches
 * the digit count (Num1, Num2-1 and Num2-2, or Num3-1 to Num3-3) and hides the other sets. Each
 * visible child gets the sprite for its digit from BlackboardNumSprites on the LevelController
 * object.
 */
using UnityEngine;

public class NumberCreator : MonoBehaviour {

	public NumberCreator () {
	
	}

    /// <summary>
    /// Digits are read from the decimal string, so 47 puts sprites 4 and 7 on Num2-1 and Num2-2,
    /// and 305 gives 3, 0 and 5. A number of four or more characters changes nothing.
    /// BlackboardNumSprites needs at least ten entries, so that every digit from 0 to 9 is a valid
    /// index.
    /// </summary>
    public void makeNumber(int num1) {
        string myString = num1.ToString();
        if (myString.Length == 1) {
            transform.Find("Num1").gameObject.SetActive(true);
            transform.Find("Num2-1").gameObject.SetActive(false);
            transform.Find("Num2-2").gameObject.SetActive(false);
            transform.Find("Num3-1").gameObject.SetActive(false);
            transform.Find("Num3-2").gameObject.SetActive(false);
            transform.Find("Num3-3").gameObject.SetActive(false);
            // A one-digit number serves as its own index, so 0 selects BlackboardNumSprites[0].
            transform.Find("Num1").GetComponent<SpriteRenderer>().sprite = GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(myString)];
        }
        else if (myString.Length == 2) {
            transform.Find("Num1").gameObject.SetActive(false);
            transform.Find("Num3-1").gameObject.SetActive(false);
            transform.Find("Num3-2").gameObject.SetActive(false);
            transform.Find("Num3-3").gameObject.SetActive(false);
            transform.Find("Num2-1").gameObject.SetActive(true);
            transform.Find("Num2-2").gameObject.SetActive(true);
            transform.Find("Num2-1").GetComponent<SpriteRenderer>().sprite = GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(myString.Substring(0, 1))];
            transform.Find("Num2-2").GetComponent<SpriteRenderer>().sprite = GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(myString.Substring(1, 1))];
        }
        else if (myString.Length == 3) {
            transform.Find("Num1").gameObject.SetActive(false);
            transform.Find("Num3-1").gameObject.SetActive(true);
            transform.Find("Num3-2").gameObject.SetActive(true);
            transform.Find("Num3-3").gameObject.SetActive(true);
            transform.Find("Num2-1").gameObject.SetActive(false);
            transform.Find("Num2-2").gameObject.SetActive(false);
            transform.Find("Num3-1").GetComponent<SpriteRenderer>().sprite = GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(myString.Substring(0, 1))];
            transform.Find("Num3-2").GetComponent<SpriteRenderer>().sprite = GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(myString.Substring(1, 1))];
            transform.Find("Num3-3").GetComponent<SpriteRenderer>().sprite = GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(myString.Substring(2, 1))];
        }
    }

	
	// Update is called once per frame
	void Update () {
	
	}
}
