/*
 * Shows MainObjectController.totalCoin in a TextMesh by counting the displayed number toward the
 * total in steps. updateValue sets the shared isUpdatingValue flag and starts a coroutine. Every
 * 0.01 seconds the coroutine moves the shown number closer and restarts itself until the number
 * matches, then clears the flag. OnEnable resumes the counting if the flag was left set, and
 * otherwise writes the total directly.
 */
using UnityEngine;
using System.Collections;

public class totalCoinController : MonoBehaviour {
	private int iDown;
	private int iUp;
	
	
	// Use this for initialization
	void Start () {
		
		
		
	}
	
	void OnEnable () {
		if (MainObjectController.isUpdatingValue){
			updateValue();
		} else {
			GetComponent<TextMesh>().text = MainObjectController.totalCoin.ToString();
		}
		
	}
	public void updateValue(){
		Debug.Log("Total Coin updateValue");
		MainObjectController.isUpdatingValue = true;
		iDown = 0;
		iUp = 0;
		StartCoroutine(updateValueCroutine());
	}
	IEnumerator updateValueCroutine() {
		yield return new WaitForSeconds(0.01f);
		// The text must already hold a whole number, and it is the starting point for every step.
		int currentNumber = int.Parse(GetComponent<TextMesh>().text);
		if (currentNumber == MainObjectController.totalCoin){
			MainObjectController.isUpdatingValue = false;
		} else {
			
			if (currentNumber > MainObjectController.totalCoin){
				
				// Each step covers a fifteenth of the remaining gap and at least 1; for example,
				// going from 100 down to 40 first steps by 60/15 = 4, and the steps shrink as the
				// gap closes. Every eighth step in a row in one direction plays sound 2 when
				// counting down or sound 1 when counting up.
				int dif = Mathf.Max(1,Mathf.Abs(currentNumber - MainObjectController.totalCoin)/15);
				iUp = 0;
				iDown++;
				currentNumber = currentNumber - dif;
				
				if ((iDown %8) == 0){
					GameObject.Find("Audio-CoinUpDown").GetComponent<AudioController>().playSoundWithPich(2,1f);
				}
				
			} else if (currentNumber < MainObjectController.totalCoin){
				
				iDown = 0;
				iUp++;
				int dif = Mathf.Max(1,Mathf.Abs(currentNumber - MainObjectController.totalCoin)/15);
				currentNumber += dif;
				
				if ((iUp %8) == 0){
					GameObject.Find("Audio-CoinUpDown").GetComponent<AudioController>().playSoundWithPich(1,1f);
				}
				
			}
			
			GetComponent<TextMesh>().text = currentNumber.ToString();
			
			StartCoroutine(updateValueCroutine());
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
}
