/*
 * Shows a level's calendar date on a blackboard using digit and month sprites from the scene's
 * LevelController, where level n is 1 January 2018 plus n − 1 days.
 */
using UnityEngine;
using System;

public class DateNameCreator : MonoBehaviour {

	public void makeDateName(int num1){

		DateTime date1 = new DateTime(2018, 1, 1);
		DateTime date2 = date1.AddDays(num1-1);
		string numStr = date2.Day.ToString();

		// Only dates from January to July are drawn; for later months nothing is changed, so the
		// previous picture stays.
		if(date2.Month <= 7){


			// One-digit days use the Month1 group with a single digit sprite, and two-digit days
			// use Month2 with two.
			if(numStr.Length == 1){
				transform.Find("Month1").gameObject.SetActive(true);
				transform.Find("Month2").gameObject.SetActive(false);

				transform.Find("Month1").transform.Find("Num1").GetComponent<SpriteRenderer>().sprite =  GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(numStr)];
				transform.Find("Month1").transform.Find("MonthPic").GetComponent<SpriteRenderer>().sprite =  GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardMonth3LSprites[date2.Month-1];

			}else if(numStr.Length == 2){


				transform.Find("Month1").gameObject.SetActive(false);
				transform.Find("Month2").gameObject.SetActive(true);

				Debug.Log("date2.Month : " + date2.Month);

				// For example, level 45 is 14 February: month sprite index 1, digit sprites 1 and
				// 4.
				transform.Find("Month2").transform.Find("MonthPic").GetComponent<SpriteRenderer>().sprite =  GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardMonth3LSprites[date2.Month-1];
				transform.Find("Month2").transform.Find("Num2-1").GetComponent<SpriteRenderer>().sprite =  GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(numStr.Substring(0,1))];
				transform.Find("Month2").transform.Find("Num2-2").GetComponent<SpriteRenderer>().sprite =  GameObject.Find("LevelController").GetComponent<LevelController>().BlackboardNumSprites[int.Parse(numStr.Substring(1,1))];


			}
		}
	}
		
	// Update is called once per frame
	void Update () {
	
	}
}
