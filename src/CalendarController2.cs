/*
 * Delayed variant of the level calendar that draws into a second set of scene objects whose names
 * end in 2, rebuilding after a wait started by makeCalenderOfMonthByDelay. The coroutine clears
 * the old cells under "txtSSS", sets the Next/Previous arrows and month sprite, and shows a
 * "Passed" overlay for months before MainObjectController.main_currentMonth. It then places one
 * cell per level whose date (1 January 2018 plus level − 1 days) falls in the month, on a
 * seven-column Sunday-first grid. The cell for LevelController.maxLevel pulses in size, later
 * levels are faded and locked, and the last designed month shows "ComingSoon" instead.
 */
using System.Globalization;
using System;
using UnityEngine;
using System.Collections;

public class CalendarController2 : MonoBehaviour {

	/// <summary>
	/// Day-cell prefab with "txt" (holding Num1, Num2-1, Num2-2), "tik" and "Lock-Icon" children,
	/// found by name during the build.
	/// </summary>
	public GameObject dayNumberText;
	/// <summary>
	/// Month sprites indexed by month − 1.
	/// </summary>
	public Sprite[] monthNames;
	/// <summary>
	/// Digit sprites indexed 0–9.
	/// </summary>
	public Sprite[] numSprites;

	/// <summary>
	/// Starts the build after t1 seconds; each call starts its own coroutine, so two calls made
	/// within the delay both run a rebuild.
	/// </summary>
	public void makeCalenderOfMonthByDelay(int thisMonth,float t1){
		StartCoroutine (makeCalenderOfMonthByDelay2(thisMonth, t1));
	}

	IEnumerator makeCalenderOfMonthByDelay2(int thisMonth,float t11) {

		// Waiting here also delays the clear, so the old cells stay visible until the delay ends.
		yield return new WaitForSeconds (t11);

		clearCalendar ();

		// Month 1 hides Previous2 and the last designed month hides Next2; middle months show
		// both.
		if(thisMonth == 1){
			GameObject.Find("MonthSelect2").transform.Find("Level_Next2").gameObject.SetActive(true);
			GameObject.Find("MonthSelect2").transform.Find("Level_Previous2").gameObject.SetActive(false);
		}else if(thisMonth == MainObjectController.totalDesignedMonth){
			GameObject.Find("MonthSelect2").transform.Find("Level_Next2").gameObject.SetActive(false);
			GameObject.Find("MonthSelect2").transform.Find("Level_Previous2").gameObject.SetActive(true);
		}else{
			GameObject.Find("MonthSelect2").transform.Find("Level_Next2").gameObject.SetActive(true);
			GameObject.Find("MonthSelect2").transform.Find("Level_Previous2").gameObject.SetActive(true);
		}


		// Months earlier than main_currentMonth show the "Passed" overlay; the current and later
		// months hide it.
		if(thisMonth < MainObjectController.main_currentMonth){
			GameObject.Find("Calendar2").transform.Find("Passed").gameObject.SetActive(true);
		}else{
			GameObject.Find("Calendar2").transform.Find("Passed").gameObject.SetActive(false);
		}

		//  Calendar size
		float calen_w = 5.1f;
		// Same geometry as the first calendar: 0.85 per column from x = -2.55, rows 0.94 apart
		// from y = 0.9.
		float dw = calen_w / 6.0f;
		float h0 = .9f;
		float dh = 0.93999994f;
		int numOFrow = 1;


		GameObject.Find("LevelMonthSprite2").GetComponent<SpriteRenderer>().sprite = monthNames[thisMonth-1];

		if(thisMonth != MainObjectController.totalDesignedMonth){

			for(int l = 1; l <= MainObjectController.totalDesignedLevel; l++){

				DateTime dl = dayOfLevel(l);

				// Only levels dated in thisMonth get a cell; for example, levels 32 to 59 are
				// February.
				if(dl.Month == thisMonth){
					int dow = numOf_DayOfWeek(dl.DayOfWeek);
					float x1 = -calen_w/2+(dow-1)*dw;
					float y1 = h0-(numOFrow-1)*dh;
					GameObject t1 = Instantiate(dayNumberText, new Vector3(x1, y1, 0), transform.rotation) as GameObject;
					t1.name = "txt_level_"+l.ToString();
					t1.transform.parent = transform.Find("txtSSS").transform;
					t1.transform.localPosition = new Vector3(x1, y1, 0 );
					string numStr = dl.Day.ToString();

					// Digits are drawn by sprites: day 7 uses Num1 with numSprites[7], and day 23
					// uses Num2-1 and Num2-2 with numSprites[2] and numSprites[3].
					t1.transform.Find("txt").GetComponent<TextMesh>().text = "";
					if(numStr.Length == 1){
						t1.transform.Find("txt").transform.Find("Num1").gameObject.SetActive(true);
						t1.transform.Find("txt").transform.Find("Num2-1").gameObject.SetActive(false);
						t1.transform.Find("txt").transform.Find("Num2-2").gameObject.SetActive(false);
						t1.transform.Find("txt").transform.Find("Num1").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(numStr)];
					}else if(numStr.Length == 2){
						t1.transform.Find("txt").transform.Find("Num1").gameObject.SetActive(false);
						t1.transform.Find("txt").transform.Find("Num2-1").gameObject.SetActive(true);
						t1.transform.Find("txt").transform.Find("Num2-2").gameObject.SetActive(true);
						t1.transform.Find("txt").transform.Find("Num2-1").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(numStr.Substring(0,1))];
						t1.transform.Find("txt").transform.Find("Num2-2").GetComponent<SpriteRenderer>().sprite = numSprites[int.Parse(numStr.Substring(1,1))];
					}



					// The maxLevel cell has its tick hidden and loops a linear ping-pong ScaleBy
					// of 1.5 on x and y over 0.8 s, so it grows and shrinks continuously.
					if(l == LevelController.maxLevel){
						t1.transform.Find("txt").GetComponent<TextMesh>().color = new Color(1, 0.87058824f, 0.38431373f, 1.3f);

						t1.transform.Find("tik").GetComponent<SpriteRenderer>().enabled = false;
						iTween.ScaleBy(t1, iTween.Hash("amount", new Vector3(1.5f,1.5f,1f), "time", 0.8f, "easeType",  iTween.EaseType.linear, "loopType", iTween.LoopType.pingPong));
					}
					// Levels beyond maxLevel are faded to 0.3 alpha and show the lock icon.
					if(l > LevelController.maxLevel){
						Color c1 = new Color(1, 1, 1, 0.3f);
						t1.transform.Find("txt").transform.Find("Num1").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("txt").transform.Find("Num2-1").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("txt").transform.Find("Num2-2").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("tik").GetComponent<SpriteRenderer>().enabled = false;
						t1.transform.Find("Lock-Icon").GetComponent<SpriteRenderer>().enabled = true;


					}

					// A Saturday closes the row, so the next day starts one row lower.
					if(dow == 7){numOFrow++;}
				}

			}
			// ComingSoon is hidden only after the cells are placed, and it is shown alone for the
			// last designed month.
			transform.Find("ComingSoon").GetComponent<SpriteRenderer>().enabled = false;
		}else{
			transform.Find("ComingSoon").GetComponent<SpriteRenderer>().enabled = true;
		}

	}


	//-------------------------------------------------
	private void clearCalendar(){
		// Destroy is deferred to the end of the frame, so enumerating and destroying children in
		// one loop works.
		foreach (Transform child in transform.Find("txtSSS").transform) {
			Destroy(child.gameObject);
		}
	}
	//-------------------------------------------------

	private DateTime dayOfLevel(int l1){
		// Level 1 is 1 January 2018 and level 60 is 1 March 2018.
		DateTime date1 = new DateTime(2018, 1, 1);
		DateTime date2 = date1.AddDays(l1-1);
		return date2;
	}


	private int numOf_DayOfWeek(DayOfWeek dow1){
		int r = 0;
		// Sunday → 1 through Saturday → 7, matching the grid columns.
		if(dow1 == DayOfWeek.Sunday){r = 1;}
		else if(dow1 == DayOfWeek.Monday){r = 2;}
		else if(dow1 == DayOfWeek.Tuesday){r = 3;}
		else if(dow1 == DayOfWeek.Wednesday){r = 4;}
		else if(dow1 == DayOfWeek.Thursday){r = 5;}
		else if(dow1 == DayOfWeek.Friday){r = 6;}
		else if(dow1 == DayOfWeek.Saturday){r = 7;}

		return r;
	}

	// Use this for initialization
	void Start () 
	{

	}

	//-------------------
	private static void DisplayCalendars(CultureInfo ci)
	{
		// Logs the default calendar's name and Gregorian type, then each optional calendar
		// indented six spaces.
		Calendar cal = ci.Calendar;
		Debug.Log(String.Format("   Default Calendar: {0}",
			GetCalendarName(cal)));
		if (cal is GregorianCalendar)
			Debug.Log(String.Format(" ({0})", ((GregorianCalendar)cal).CalendarType));
		else
			Debug.Log(String.Empty);
		Debug.Log("   Optional Calendars:");
		foreach (Calendar optCal in ci.OptionalCalendars)
		{
			Debug.Log(String.Format("{0,6}{1}", String.Empty,
				GetCalendarName(optCal)));
			if (optCal is GregorianCalendar)
				Debug.Log(String.Format(" ({0})", ((GregorianCalendar)optCal).CalendarType));

			Debug.Log(String.Empty);
		}

		Debug.Log(String.Empty);
	}

	private static string GetCalendarName(Calendar cal)
	{
		// Strips the namespace prefix from the full type name that ToString returns.
		return cal.ToString().Replace("System.Globalization.", String.Empty);
	}

	//-------------------


	// Update is called once per frame
	void Update () {

	}

}
