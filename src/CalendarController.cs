/*
 * Builds a month grid of level cells for the level-select calendar. Each level number maps to one
 * day counted from 1 January 2018, and the days that fall in the requested month are instantiated
 * from a prefab and laid out seven columns wide, Sunday first, one row per week. Start triggers
 * the build for the object named "Calendar" using MainObjectController.main_currentMonth, and
 * makeCalenderOfMonth can be called again to switch months because it first destroys the previous
 * cells under the "txtSSS" child. Cells are styled by comparing their level with
 * LevelController.maxLevel, and the last designed month shows a "ComingSoon" sprite instead of
 * cells.
 */
using System.Globalization;
using System;
using UnityEngine;

public class CalendarController : MonoBehaviour {

	/// <summary>
	/// Prefab for one day cell; it must hold children "txt" (with digit sprites "Num1", "Num2-1",
	/// "Num2-2"), "tik" and "Lock-Icon", which the build looks up by name.
	/// </summary>
	public GameObject dayNumberText;
	/// <summary>
	/// Indexed by month minus one, so January is element 0.
	/// </summary>
	public Sprite[] monthNames;
	/// <summary>
	/// Indexed by a single decimal digit, so it needs entries 0 through 9.
	/// </summary>
	public Sprite[] numSprites;

	
	// Use this for initialization
	void Start () 
	{
		// Only the instance named "Calendar" builds itself on start; other instances wait for an
		// explicit makeCalenderOfMonth call.
		if(transform.gameObject.name == "Calendar")
		{
			makeCalenderOfMonth(MainObjectController.main_currentMonth);

		}

	}

	//-------------------
	private static void DisplayCalendars(CultureInfo ci)
	{
		// Logs the culture's default calendar type, then each optional calendar name indented six
		// spaces, adding the Gregorian variant type where the calendar is Gregorian.
		Calendar cal = ci.Calendar;
		if (cal is GregorianCalendar)
			Debug.Log(String.Format(" ({0})", ((GregorianCalendar)cal).CalendarType));
		else
			Debug.Log(String.Empty);
		foreach (Calendar optCal in ci.OptionalCalendars)
		{
			Debug.Log(String.Format("{0,6}{1}", String.Empty, GetCalendarName(optCal)));
			if (optCal is GregorianCalendar)
				Debug.Log(String.Format(" ({0})", ((GregorianCalendar)optCal).CalendarType));

			Debug.Log(String.Empty);
		}

		Debug.Log(String.Empty);
	}

	private static string GetCalendarName(Calendar cal)
	{
		// Object.ToString gives the full type name, so "System.Globalization.GregorianCalendar"
		// becomes "GregorianCalendar".
		return cal.ToString().Replace("System.Globalization.", String.Empty);
	}

	//-------------------

	void Update () {

	}

	public void makeCalenderOfMonth(int thisMonth){

		// Old cells go first, otherwise switching months would stack the new grid on top of the
		// previous one.
		clearCalendar ();

		// Month 1 hides Previous and the last designed month hides Next; if both are the same
		// month, the month-1 branch wins and Next stays visible.
		if(thisMonth == 1){
			GameObject.Find("MonthSelect").transform.Find("Level_Next").gameObject.SetActive(true);
			GameObject.Find("MonthSelect").transform.Find("Level_Previous").gameObject.SetActive(false);
		}else if(thisMonth == MainObjectController.totalDesignedMonth){
			GameObject.Find("MonthSelect").transform.Find("Level_Next").gameObject.SetActive(false);
			GameObject.Find("MonthSelect").transform.Find("Level_Previous").gameObject.SetActive(true);
		}else{
			GameObject.Find("MonthSelect").transform.Find("Level_Next").gameObject.SetActive(true);
			GameObject.Find("MonthSelect").transform.Find("Level_Previous").gameObject.SetActive(true);
		}


		//  Calendar size
		float calen_w = 5.1f;
		// Column width is 5.1 / 6 = 0.85, so Sunday (column 1) sits at x = -2.55 and Saturday
		// (column 7) at -2.55 + 6 × 0.85 = 2.55; rows step down by dh from y = 0.9.
		float dw = calen_w / 6.0f;
		float h0 = .9f;
		float dh = 0.93999994f;
		int numOFrow = 1;

		
		GameObject.Find("LevelMonthSprite").GetComponent<SpriteRenderer>().sprite = monthNames[thisMonth-1];
		Debug.Log(" thisMonth : " + thisMonth);

		if(thisMonth != MainObjectController.totalDesignedMonth){
			transform.Find("ComingSoon").GetComponent<SpriteRenderer>().enabled = false;

			// Scans every designed level and keeps only those whose date falls in thisMonth; for
			// example, level 32 is 1 February 2018.
			for(int l = 1; l <= MainObjectController.totalDesignedLevel; l++){

				DateTime dl = dayOfLevel(l);

				if(dl.Month == thisMonth){
					int dow = numOf_DayOfWeek(dl.DayOfWeek);
					// Level 1 is Monday 1 January 2018, so dow = 2 and x = -2.55 + 0.85 = -1.7, on
					// row 1 at y = 0.9.
					float x1 = -calen_w/2+(dow-1)*dw;
					float y1 = h0-(numOFrow-1)*dh;
					GameObject t1 = Instantiate(dayNumberText, new Vector3(x1, y1, 0), transform.rotation) as GameObject;
					t1.name = "TXT_level_"+l.ToString();
					t1.transform.parent = transform.Find("txtSSS").transform;
					// Local position is set again after parenting so the cell lands at (x1, y1)
					// relative to the txtSSS container rather than in world space.
					t1.transform.localPosition = new Vector3(x1, y1, 0 );
					string numStr = dl.Day.ToString();

					t1.transform.Find("txt").GetComponent<TextMesh>().text = numStr;

					// The TextMesh ends up empty and the day shows through digit sprites, one for
					// days 1–9 and two for 10–31; for example, day 15 uses numSprites[1] and
					// numSprites[5].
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



					// The level equal to maxLevel gets a tint, animated digits, no tick or lock
					// icon, and the "lastlevelselect" marker moved onto it.
					if(l == LevelController.maxLevel){
						Color c1 = new Color(1, 0.87058824f, 0.38431373f, 1.3f);
						t1.transform.Find("txt").transform.Find("Num1").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("txt").transform.Find("Num2-1").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("txt").transform.Find("Num2-2").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("txt").transform.Find("Num1").GetComponent<RandomMotion>().enabled = true;
						t1.transform.Find("txt").transform.Find("Num2-1").GetComponent<RandomMotion>().enabled = true;
						t1.transform.Find("txt").transform.Find("Num2-2").GetComponent<RandomMotion>().enabled = true;
						t1.transform.Find("tik").GetComponent<SpriteRenderer>().enabled = false;
						t1.transform.Find("Lock-Icon").GetComponent<SpriteRenderer>().enabled = false;

						transform.Find("lastlevelselect").transform.position = t1.transform.position;
					}
					// Levels beyond maxLevel get faded digits and a lock icon; levels below it
					// keep the prefab's default look.
					if(l > LevelController.maxLevel){
						Color c1 = new Color(1, 1, 1, 0.3f);
						t1.transform.Find("txt").transform.Find("Num1").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("txt").transform.Find("Num2-1").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("txt").transform.Find("Num2-2").GetComponent<SpriteRenderer>().color = c1;
						t1.transform.Find("tik").GetComponent<SpriteRenderer>().enabled = false;
						t1.transform.Find("Lock-Icon").GetComponent<SpriteRenderer>().enabled = true;



					}

					// After Saturday, the next day starts a new row.
					if(dow == 7){numOFrow++;}
				}

			}
		}else{
			// The last designed month gets no cells, only the ComingSoon sprite.
			transform.Find("ComingSoon").GetComponent<SpriteRenderer>().enabled = true;
		}

	}


	//-------------------------------------------------
	private void clearCalendar(){
		// Destroy takes effect at the end of the frame, so removing children while enumerating
		// them does not disturb the loop.
		foreach (Transform child in transform.Find("txtSSS").transform) {
			Destroy(child.gameObject);
		}
	}
	//-------------------------------------------------

	private DateTime dayOfLevel(int l1){
		// Level n maps to 1 January 2018 plus n − 1 days; for example, level 60 is 1 March 2018,
		// since 2018 has 31 + 28 days before March.
		DateTime date1 = new DateTime(2018, 1, 1);
		DateTime date2 = date1.AddDays(l1-1);
		return date2;
	}


	private int numOf_DayOfWeek(DayOfWeek dow1){
		int r = 0;
		// Maps Sunday through Saturday to columns 1–7, the same as (int)dow1 + 1; r stays 0 only
		// for a value outside the enum.
		if(dow1 == DayOfWeek.Sunday){r = 1;}
		else if(dow1 == DayOfWeek.Monday){r = 2;}
		else if(dow1 == DayOfWeek.Tuesday){r = 3;}
		else if(dow1 == DayOfWeek.Wednesday){r = 4;}
		else if(dow1 == DayOfWeek.Thursday){r = 5;}
		else if(dow1 == DayOfWeek.Friday){r = 6;}
		else if(dow1 == DayOfWeek.Saturday){r = 7;}

		return r;
	}
}
