/*
 * Shows one menu page at a time inside a sliding container and moves the container with iTween
 * tweens. Each moveDown method hides the ad menus and every other page, activates the requested
 * page, plays a slide sound and moves the container to a height measured from baseY. baseY is
 * computed in Start, so Start must run before any move. The backToDefault methods return the
 * container to baseY + deltaOutY. Revive works in two steps: moveDownRevivePage sets a static coin
 * price and shows the page, and moveUpRevivePage charges that price, saves it to PlayerPrefs and
 * calls LevelController.reviveLastShot.
 */
using UnityEngine;
using System.Collections;

public class BB2controller : MonoBehaviour
{
	/// <summary>
	/// Start sets this to true and every slide down sets it to false. The timed backToDefault
	/// coroutines move the container only while it is false.
	/// </summary>
	private bool isUp;
	private float baseY;
	private float deltaOutY;
	/// <summary>
	/// This is static, so its value survives between calls and between instances. moveUpRevivePage
	/// subtracts whatever moveDownRevivePage last stored here, so the down call has to come first.
	/// </summary>
	public static int  ReviveValue;

	public void Start ()
	{

		// For a perspective camera this is half the visible height at a distance of 8.4 units.
		// With a 60° field of view it is tan(30°)·8.4 ≈ 4.85. Every page target below is an offset
		// from this value, so the menus follow the camera's field of view.
		baseY = Mathf.Tan(Camera.main.fieldOfView * Mathf.Deg2Rad * 0.5f) * 8.4f;
		float tMove = 1.0f;
		isUp = true;
		// This is added to baseY to get the resting position above the view, 4.85 + 10.5 ≈ 15.35
		// in the example above.
		deltaOutY = 10.5f;
		
		// The start page drops once per opening; a scene reload (next level, home) does not bring it back.
		if (MainObjectController.isGameOpening)
		{
			moveDownStartPage(false);
			MainObjectController.isGameOpening = false;
		}

	}
		
	public void moveDownLoose()
	{
		
		offAllBB2 ();
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("FailMenuBorder");


		// GameObject.Find returns only active objects. This lookup works only because
		// justShowThisPage has just activated FailMenuBorder, so keep these two steps in this
		// order.
		GameObject.Find ("FailMenuBorder").transform.Find ("BG-Stikersss").gameObject.SetActive (false);



		float tMove = 1.0f;
		// The target is baseY - 4.6, which is about 0.25 when baseY ≈ 4.85. The easeInExpo ease
		// starts slowly and speeds up toward the end.
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY - 4.6f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none));
	}

	public void moveDownBoostAttention()
	{
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("ThunderAttention");

		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, -1.5f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none,"delay", 0.3f));
	}

	public void moveDownRateUsAttention()
	{
		MainObjectController.touchOrderTurn =  69;
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("RateUsAttention");

		// The page is found by global name after justShowThisPage has activated it. This shows the
		// rate-us text and both buttons and hides Buttt2.
		GameObject.Find ("RateUsAttention").transform.Find ("Text-RateUs").gameObject.SetActive (true);
		GameObject.Find ("RateUsAttention").transform.Find ("Butt-Later").gameObject.SetActive (true);
		GameObject.Find ("RateUsAttention").transform.Find ("Butt-RateUs-Attention").gameObject.SetActive (true);

		GameObject.Find ("RateUsAttention").transform.Find ("Buttt2").gameObject.SetActive (false);



		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, -4.5f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none,"delay", 0.3f));
	}

	public void moveDownPushAttention()
	{
		MainObjectController.touchOrderTurn =  69;
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("PushAttention");

		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, -2.5f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none));
	}

	public void moveDownSkipAttention()
	{
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("SkipAttention");

		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, -1.5f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none,"delay", 0.3f));
	}

	public void moveDownExtraLifeAttention()
	{
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("ExtraLifeAttention");

		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, -1.5f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none,"delay", 0.3f));
	}


	/// <summary>
	/// Hides AdMenu and Graffiti-AdMenu under MenuSSS and every page offAllBB2 lists, then
	/// activates the child called pageName. pageName must be a direct child of this object,
	/// otherwise transform.Find returns null and the SetActive call throws.
	/// </summary>
	void justShowThisPage( string pageName)
	{

		GameObject.Find("MenuSSS").transform.Find("AdMenu").gameObject.SetActive(false);
		GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").gameObject.SetActive(false);

		offAllBB2 ();
		transform.Find (pageName).gameObject.SetActive(true);
	}
	/// <summary>
	/// Deactivates each of these direct children by name. If any one of them is missing,
	/// transform.Find returns null and the call throws.
	/// </summary>
	void offAllBB2()
	{
		transform.Find ("ExtraLifeAttention").gameObject.SetActive(false);
		transform.Find ("SkipAttention").gameObject.SetActive(false);
		transform.Find ("PushAttention").gameObject.SetActive(false);
		transform.Find ("RateUsAttention").gameObject.SetActive(false);
		transform.Find ("ThunderAttention").gameObject.SetActive(false);
		
		transform.Find ("LastShotRevivePage").gameObject.SetActive(false);
		transform.Find ("FailMenuBorder").gameObject.SetActive(false);
		transform.Find ("BoosterMenu").gameObject.SetActive(false);
		transform.Find ("InformationPage").gameObject.SetActive(false);
		transform.Find ("ShopPage").gameObject.SetActive(false);
		transform.Find ("MorePage").gameObject.SetActive(false);
	}


	/// <summary>
	/// The shop target is baseY - 9.6, about -4.75 when baseY ≈ 4.85. The More page uses baseY -
	/// 6.5, about -1.65.
	/// </summary>
	public void moveDownShopMenu()
	{
		MainObjectController.touchOrderTurn = 3;
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("ShopPage");
		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY - 9.6f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none));
	}

	public void moveDownMoreMenu()
	{
		MainObjectController.touchOrderTurn = 3;
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("MorePage");
		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY - 6.5f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none));
	}




	/// <summary>
	/// Picks the page to use: LastShotRevivePage under BB2 in normal mode, or
	/// Graffiti-LastShotRevivePage under GraffitiWall in graffiti mode. It sets ReviveValue from
	/// the revive count, then switches the page's buttons and position depending on whether
	/// totalCoin covers the price. In normal mode only, it then slides the container down after a
	/// 0.6 s delay.
	/// </summary>
	public void moveDownRevivePage()
	{
		
		offAllBB2 ();
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		GameObject.Find ("BB2").transform.Find ("BoosterMenu").gameObject.SetActive(false);
		string thisPageName = string.Empty;
		if (!LevelController.isGrafitti)
		{
			thisPageName = "LastShotRevivePage";
			GameObject.Find ("BB2").transform.Find ("FailMenuBorder").gameObject.SetActive(false);
			GameObject.Find ("BB2").transform.Find ("LastShotRevivePage").gameObject.SetActive(false);
		}
		else
		{
			thisPageName = "Graffiti-LastShotRevivePage";
			GameObject.Find ("GraffitiWall").transform.Find ("Graffiti-LastShotRevivePage").gameObject.SetActive(false);
		}

		float tMove = 1.0f;
		float tY = 5.6f;

		// Prices by count: 1 → 20, 2 → 30, 3 or more → 50. A count below 1 matches no branch, so
		// ReviveValue keeps the price from the previous call, or 0 on the first call.
		if (LevelController.numOfRevives == 1) {
			ReviveValue = 20;
		} else if (LevelController.numOfRevives == 2) {
			ReviveValue =  30;
		} else if (LevelController.numOfRevives == 3) {
			ReviveValue = 50;
		} else if (LevelController.numOfRevives >= 4) {
			ReviveValue = 50;
		} 

		if (!LevelController.isGrafitti)
		{
			GameObject.Find ("BB2").transform.Find ("LastShotRevivePage").gameObject.SetActive(true);
		}
		else
		{
			GameObject.Find ("GraffitiWall").transform.Find (thisPageName).gameObject.SetActive(true);
			GameObject.Find ("MenuSSS").transform.Find("FailMenuGraffiti").gameObject.SetActive(false);
		}

		// This is the extra drop applied when the player cannot afford the revive. It shifts both
		// the page's local height and the container's target.
		float a = 0f;
		
		
			// If the player cannot afford the price, the buy prompt and the disabled overlay are
			// shown and the revive button is hidden. If they can, the opposite is shown. For
			// example, with 25 coins and a price of 30 the first branch runs.
			if (MainObjectController.totalCoin < ReviveValue)
		{

			if(LevelController.isGrafitti)
			{
				
				GameObject.Find ("LevelController").GetComponent<LevelController> ().changeCameraView (5553);
			}

			GameObject.Find (thisPageName).transform.Find ("BuyTextSSS").gameObject.SetActive (true);
			GameObject.Find (thisPageName).transform.Find ("Select-Disable").gameObject.SetActive (true);
			GameObject.Find (thisPageName).transform.Find ("Butt-Revive").gameObject.SetActive (false);
				
			a = 2.1f;

			if (!LevelController.isGrafitti)
			{
				// The page's local y becomes -3.5 + 2.1 = -1.4 when the player cannot afford the
				// revive, compared with -3.35 when they can.
				GameObject.Find (thisPageName).transform.localPosition = new Vector3 (0f,  -3.5f + a, 0f);
			}
	
			if (LevelController.isGrafitti)
				{
					GameObject.Find (thisPageName).transform.localPosition = new Vector3 (0f,  -0.85f, 0f);
				}
			}
			else
			{

			if(LevelController.isGrafitti)
			{
				
				GameObject.Find ("LevelController").GetComponent<LevelController> ().changeCameraView (5552);
			}

			GameObject.Find (thisPageName).transform.Find ("BuyTextSSS").gameObject.SetActive (false);
			GameObject.Find (thisPageName).transform.Find ("Select-Disable").gameObject.SetActive (false);
			GameObject.Find (thisPageName).transform.Find ("Butt-Revive").gameObject.SetActive (true);
			GameObject.Find (thisPageName).transform.localPosition = new Vector3 (0f,  -3.35f, 0f);
		}



		// In graffiti mode the container does not move; the page is shown in place under
		// GraffitiWall.
		if (!LevelController.isGrafitti)
		{
		// The target is baseY - 5.6 - a. With baseY ≈ 4.85 that gives about -2.85 when the player
		// is short of coins and about -0.75 when they have enough.
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY - tY - a,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none, "delay", 0.6f));
		isUp = false;
		}
	}
	
	/// <summary>
	/// Charges ReviveValue and calls reviveLastShot in both modes. In normal mode it also slides
	/// the container up to baseY + 5.6. In graffiti mode it hides the graffiti page and switches
	/// the camera view instead.
	/// </summary>
	public void moveUpRevivePage()
	{
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (2);

		if (!LevelController.isGrafitti)
		{
			float tMove = 1.0f;
			iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY + 5.6f,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
			                                           "loopType", iTween.LoopType.none));
			isUp = false;


	
			// No check is made here, so totalCoin drops by the full price. The new total is
			// written to the "totalCoin" PlayerPrefs key straight away.
			MainObjectController.totalCoin -= ReviveValue;
			PlayerPrefs.SetInt("totalCoin", MainObjectController.totalCoin);

		
			GameObject.Find("LevelController").GetComponent<LevelController>().reviveLastShot();

		}
		else
		{
			GameObject.Find ("GraffitiWall").transform.Find ("Graffiti-LastShotRevivePage").gameObject.SetActive(false);

			MainObjectController.totalCoin -= ReviveValue;
			PlayerPrefs.SetInt("totalCoin", MainObjectController.totalCoin);
				
			GameObject.Find("LevelController").GetComponent<LevelController>().reviveLastShot();
			if(LevelController.isGrafitti)
			{

				GameObject.Find ("LevelController").GetComponent<LevelController> ().changeCameraView (22222);
			}
		}
	}


	public void moveDownWin()
	{
		GameObject.Find("MenuSSS").transform.Find("FailMenu").gameObject.SetActive(false);
		GameObject.Find("MenuSSS").transform.Find("AdMenu").gameObject.SetActive(false);
		GameObject.Find("MenuSSS").transform.Find("Graffiti-AdMenu").gameObject.SetActive(false);
		GameObject.Find("MenuSSS").transform.Find("FailMenuGraffiti").gameObject.SetActive(false);
		GameObject.Find("MenuSSS").transform.Find("EndMenu").gameObject.SetActive(true);
		
		float tMove = 1.0f;
		isUp = false;
	}
	
	public void moveDownBooster()
	{

		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		Debug.Log ("moveDownBooster");

		justShowThisPage("BoosterMenu");
		// BoosterMenu can be found by global name here only because justShowThisPage has just
		// activated it.
		GameObject.Find ("BoosterMenu").GetComponent<BoosterMenuController> ().refreshShape ();

		float tMove = 1.5f;
		// The booster and information pages both move the container to -baseY over 1.5 s.
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, -baseY,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none));
		MainObjectController.touchOrderTurn = 20;
	}

	public void moveDownInformationPage()
	{
		
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		justShowThisPage("InformationPage");
		
		float tMove = 1.5f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, -baseY,0f), "time",tMove, "easeType", iTween.EaseType.easeInExpo,
		                                           "loopType", iTween.LoopType.none));
		MainObjectController.touchOrderTurn = 20;

		// Adds the normal and easy play counts for the selected level. For level 3 it reads
		// "numOfPlays3" and "numOfPlaysEasy3"; a missing key reads as 0. For example, 5 + 2 shows
		// "Total Attempts: 7".
		int value = PlayerPrefs.GetInt ("numOfPlays" + MainObjectController.selectedLevel.ToString ()) + PlayerPrefs.GetInt ("numOfPlaysEasy" + MainObjectController.selectedLevel.ToString ());
		GameObject.Find ("InfoText1").transform.Find ("txttt").GetComponent<TextMesh>().text = string.Format("Total Attempts: {0}",value.ToString());


		GameObject.Find ("InfoText2").transform.Find ("txttt").GetComponent<TextMesh>().text = string.Format("Total Shots: {0}",PlayerPrefs.GetInt ("numOfShots" + MainObjectController.selectedLevel.ToString ()).ToString());


	}

	/// <summary>
	/// Waits 4 s and plays the upward slide sound. It moves the container back above the view only
	/// if isUp is false.
	/// </summary>
	IEnumerator backToDefault()
	{
		yield return new WaitForSeconds(4f);
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (2);
		float tMove = 0.6f;
		if (!isUp)
		{
			iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY + deltaOutY,0f), "time",tMove, "easeType", iTween.EaseType.easeOutExpo,
			                                           "loopType", iTween.LoopType.none));
		}
	}

	/// <summary>
	/// Same as backToDefault, but the caller chooses the wait time and the tween duration.
	/// </summary>
	IEnumerator backToDefaultByTime(float tWait, float tMove)
	{
		yield return new WaitForSeconds(tWait);
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (2);
		if (!isUp)
		{
			iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY + deltaOutY,0f), "time",tMove, "easeType", iTween.EaseType.easeOutExpo,
			                                           "loopType", iTween.LoopType.none));
		}
	}

	public void backToDefaultFast()
	{
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (2);
		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY + deltaOutY,0f), "time",tMove, "easeType", iTween.EaseType.easeOutExpo,
		                                           "loopType", iTween.LoopType.none));
	}

	public void backToDefaultVeryFast()
	{
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (2);
		float tMove = 0.1f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY + deltaOutY,0f), "time",tMove, "easeType", iTween.EaseType.easeOutExpo,
		                                           "loopType", iTween.LoopType.none));
	}

	public void backToDefaultRestart()
	{
		float tMove = 0.3f;
		// This tween uses speed instead of time, so the duration grows with distance. At 25 units
		// per second, a 20-unit trip takes 0.8 s.
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY + deltaOutY,0f), "speed",25f, "easeType", iTween.EaseType.easeOutExpo,
		                                           "loopType", iTween.LoopType.none));
	}

	/// <summary>
	/// Resets StartMenu's local height to baseY and then drops the container to -baseY with a
	/// bounce ease. The slide sound is scheduled with the same delay as the tween, either 2 s or
	/// 0.1 s, so the sound plays when the movement starts.
	/// </summary>
	public void moveDownStartPage(bool withDelay)
	{
		justShowThisPage("StartMenu");
		
		
		Vector3 mPosition = GameObject.Find ("BB2").transform.Find ("StartMenu").transform.localPosition;
		mPosition.y =  baseY;
		GameObject.Find ("BB2").transform.Find ("StartMenu").transform.localPosition = mPosition;
		float tMove = 1.5f;
		float tDelay= 2.0F;
		if (!withDelay)
		{
			tDelay= 0.1f;
		}
		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSoundByDelay (5,tDelay);
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, -baseY,0f), "time",tMove, "easeType", iTween.EaseType.easeOutBounce,
		                                           "loopType", iTween.LoopType.none,"delay", tDelay));
		isUp = false;
		MainObjectController.touchOrderTurn = -1;

	}


	

	public void moveDownLooseTopEdge()
	{

		
		offAllBB2 ();
		transform.Find ("FailMenuBorder").gameObject.SetActive(true);

		GameObject.Find ("Audio-BG-Slide").GetComponent<AudioController> ().playSound (1);
		Color nColor = Color.white;

		GameObject.Find ("BB2").transform.Find ("FailMenuBorder").Find ("BG-Stikersss").GetComponent<BGStikersController> ().makeStickerRandomly ();

		if (GameObject.Find ("FailMenuBorder")) {
			GameObject.Find ("FailMenuBorder").transform.Find ("BG-Stikersss").gameObject.SetActive (true);
		}

		GameObject.Find ("BB2").transform.Find ("LastShotRevivePage").gameObject.SetActive(false);
		
		float tMove = 0.01f;
		// A 0.01 s tween places the container at baseY almost immediately.
		iTween.MoveTo (this.gameObject, iTween.Hash ("position", new Vector3 (0f, baseY, 0f), "time", tMove, "easeType", iTween.EaseType.easeInExpo, "loopType", iTween.LoopType.none));

		isUp = false;
	}
	
	/// <summary>
	/// Hides the logo and the information and booster pages, then raises the container to its
	/// resting position above the view.
	/// </summary>
	public void showInfo()
	{

		GameObject.Find ("MenuSSS").transform.Find ("LOGO").gameObject.SetActive (false);
		transform.Find ("InformationPage").gameObject.SetActive (false);
		transform.Find ("BoosterMenu").gameObject.SetActive (false);

		float tMove = 1.0f;
		iTween.MoveTo(this.gameObject, iTween.Hash("position", new Vector3(0f, baseY + deltaOutY,0f), "time",tMove, "easeType", iTween.EaseType.easeOutExpo,
		                                           "loopType", iTween.LoopType.none));
		isUp = false;

		MainObjectController.touchOrderTurn = - 2;
		
	}

	
}
