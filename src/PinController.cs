/*
 * Handles a thrown pin and decides when it ends the round. Contact with the top edge, or with the
 * "Pare" part of another active pin, ends the game through OnTriggerStay2D; haveBadCollision ends
 * it when called from outside, for example by the timer. The static
 * LevelController.haveFoundEndOfTheGame flag makes only the first ending count. checkCanRevives
 * decides from extra-life state and PlayerPrefs flags whether a revive is offered. makeBrokedPin
 * recolours the pin, disables its colliders and scatters three animated fragments. Every ending
 * path then clears isShooted and MainObjectController.isWin and calls LevelController.itsEndGame
 * with the pin's position.
 */
using UnityEngine;
using System.Collections;

public class PinController : MonoBehaviour
{
	public bool isShooted;
	public int pinNumber;
	/// <summary>
	/// Holds the cached "Square_Item" child, whose local y rotation seeds rot in Start.
	/// </summary>
	GameObject pareObject;
	public bool canCheckTouches;
	public bool hasGlueToBlock;
	public bool isInBlock;
	float rot;
	public bool isTimerDart;
	public bool hasReachToEndOfCheckTime;
	/// <summary>
	/// Set by makeBrokedPin; once it is true, OnTriggerStay2D ignores all contacts.
	/// </summary>
	bool isDestroyed;
	bool isOn;
	public GameObject brokedPinPrefab;
	public GameObject brokedPar;
	bool thereIsRevive;
	
	void Start ()
	{				
		isDestroyed = false;
		hasGlueToBlock = false;		
		pareObject =transform.Find ("Square_Item").gameObject;		
		rot = pareObject.transform.localRotation.eulerAngles.y;
	}	

	/// <summary>
	/// Toggles the pin's sprites every t1 seconds, starting after t1; isOn starts true, so the
	/// first call hides them.
	/// </summary>
	public void startFadeInFadeOut(float t1){
		isOn = true;
		InvokeRepeating ("FadeInFadeOut", t1, t1);
	}
	
	void FadeInFadeOut ()
	{
		isOn = !isOn;
		// The check is needed because makeBrokedPin destroys "Par", after which blinking does
		// nothing.
		if (transform.Find ("Square_Item").transform.Find ("Par")) {
			transform.Find ("Square_Item").transform.Find ("Par").GetComponent<SpriteRenderer> ().enabled = isOn;
			transform.Find ("Bar_Item").transform.Find ("Line1").GetComponent<SpriteRenderer> ().enabled = isOn;
			transform.Find ("Bar_Item").transform.Find ("Nok").GetComponent<SpriteRenderer> ().enabled = isOn;
		}
	}

	private void moveUpPin(){		
		float moveLen = 0.7f;
		Vector3 myPosition = transform.position;
		myPosition.y += moveLen;		
		transform.position = myPosition;
	}
	
	void OnTriggerStay2D (Collider2D col)
	{
		if (hasReachToEndOfCheckTime == false && isDestroyed == false) {
			// Top-edge contact counts even before canCheckTouches is set; contact with another pin
			// needs it.
			if (canCheckTouches || col.gameObject.tag == "TopEdge") {
				if (col.gameObject.tag == "TopEdge" || col.gameObject.tag == "Pare") {
					if (!LevelController.haveFoundEndOfTheGame) {
						
						GameObject collidedWithPin;
						
						bool checkPareInClidedWithPinCanCheck = true;
						
						if(	col.gameObject.tag == "TopEdge"){							
							collidedWithPin = col.gameObject;							
						}else{							
							// A "Pare" collider sits under the other pin's root, so its parent is
							// that pin, and that pin must also have canCheckTouches set for the
							// contact to count.
							collidedWithPin = col.gameObject.transform.parent.gameObject;
							checkPareInClidedWithPinCanCheck = collidedWithPin.GetComponent<PinController>().canCheckTouches;
						}						
						
						if(checkPareInClidedWithPinCanCheck){						
							// Set before any other step, so later triggers on this pin or others
							// cannot end the game a second time.
							LevelController.haveFoundEndOfTheGame = true;
							if (col.gameObject.tag == "TopEdge") {																								
								// Has to run before the renaming, because thereIsRevive picks the
								// name. The plain "TooooEndddddPin" name is how PinKeeper finds
								// the pin, while a revived pin is destroyed after 5 seconds
								// instead.
								checkCanRevives ();
								LevelController.hasColidedToTopEdge = true;
								if (thereIsRevive == true){
									gameObject.name = "TooooEndddddPin-Revived";
									StartCoroutine (DestroyByDelay (5.0f));																								
								}else{
									gameObject.name = "TooooEndddddPin";
								}														
								// Disables both colliders, so a pin that has hit the top edge
								// stops triggering contacts.
								convertPinToNothing ();
							} else {
								makeBrokedPin ();
							}
							Debug.Log ("Loose - ontrigerstay : " + gameObject.name + " --> " + collidedWithPin.name);
							LevelController.isSlowMotion = false;
							Time.captureFramerate = 0;
							if (col.gameObject.tag == "TopEdge") {
								
							} else {											
								// Parents this pin to the pin it hit and makes it kinematic, so it
								// then moves with that pin; velocity is zeroed only if the
								// rigidbody was still dynamic.
								transform.parent = collidedWithPin.transform;
								if (!transform.GetComponent<Rigidbody2D>().isKinematic) {
									transform.GetComponent<Rigidbody2D>().velocity = new Vector3(0.0f,0.0f,0.0f);									
								}
								transform.GetComponent<Rigidbody2D>().isKinematic = true;									
							}	
							isShooted = false;		
							MainObjectController.isWin = false;
							GameObject.Find ("LevelController").GetComponent<LevelController> ().itsEndGame (transform.position);										
							
						}
					}
				}			
			}
		}
	}

	void convertPinToNothing(){
		transform.Find("Square_Item").GetComponent<CircleCollider2D>().enabled = false;
		transform.Find ("Bar_Item").GetComponent<BoxCollider2D>().enabled = false;
	}

	/// <summary>
	/// Ends the round from outside, under the same static guard; it also disables LaserController
	/// and removes the "Noor" child when one exists.
	/// </summary>
	public void  haveBadCollision(){
		
		if (!LevelController.haveFoundEndOfTheGame) {
			LevelController.haveFoundEndOfTheGame = true;
			GameObject.Find ("AudioSFX").GetComponent<AudioController> ().playSound (7);
			if (!transform.GetComponent<Rigidbody2D>().isKinematic) {
				transform.GetComponent<Rigidbody2D>().velocity = new Vector3(0.0f,0.0f,0.0f);
			}
			transform.GetComponent<Rigidbody2D>().isKinematic = true;
			isShooted = false;						
			MainObjectController.isWin = false;				
			if(transform.Find ("Noor")){
				GetComponent<LaserController>().enabled = false;
				Destroy(transform.Find("Noor").gameObject);
			}						
			makeBrokedPin();			
			GameObject.Find ("LevelController").GetComponent<LevelController>().itsEndGame(transform.position);
		}
	}
	
	/// <summary>
	/// There are three outcomes. If an extra life is on and unused, a revive is offered and every
	/// later pin, Pin_{n+1} up to numOfPins, is destroyed; for example, pin 3 of 5 removes Pin_4
	/// and Pin_5. If this is the last pin, maxLevel is at least 6 and both FTF03 prefs equal 1,
	/// canReviveLastShot is set. In any other case there is no revive.
	/// </summary>
	void checkCanRevives ()
	{						
		int pinNumber = this.pinNumber;
		thereIsRevive = false;	
		if (MainObjectController.isExtraLifeOn && !LevelController.hasUsedExtralife) {
			LevelController.lastPinInExtraLife = pinNumber;
			thereIsRevive = true;
			for (int i = pinNumber + 1; i <= LevelController.numOfPins; i++) {
				if(GameObject.Find("Pin_" + i.ToString())){			
					GameObject pinTarget = GameObject.Find("Pin_" + i.ToString());
					Destroy(pinTarget);
				}
			}		
		}else if (pinNumber==LevelController.numOfPins && LevelController.maxLevel>=6){			
			if(PlayerPrefs.GetInt("FTF03-1")==1 && PlayerPrefs.GetInt("FTF03-2")==1){			
				LevelController.canReviveLastShot = true;
				thereIsRevive = true;
			}else{			
				LevelController.canReviveLastShot = false;				
			}
		} else {
			LevelController.canReviveLastShot = false;									
		}				
	}
	
	public void makeBrokedPin ()
	{				
		// This is RGB 255,107,107 written as 0–1 floats.
		Color brokedPinColor = new Color (1.0f, 0.41960785f, 0.41960785f);
		Debug.Log(" Transforam name :  " + transform.name);
		// The name check lets the breaking run only once per pin, since the pin is renamed
		// "BrokedPin" below.
		if (gameObject.name != "BrokedPin" && gameObject.name != "BrokedPin-Faded") {
			
			checkCanRevives();			
			
			if(thereIsRevive){
				GameObject.Find ("AudioSFX").GetComponent<AudioController> ().playSound (14);//revive
			}else{
				GameObject.Find ("AudioSFX").GetComponent<AudioController> ().playSound (8);//broked sound
			}
			
			if (transform.Find ("Square_Item").transform.Find ("Par")) {
				GameObject pareOfPin = transform.Find ("Square_Item").transform.Find ("Par").gameObject;								
				transform.Find ("Square_Item").transform.Find ("Par").GetComponent<SpriteRenderer> ().color = brokedPinColor;
				transform.Find ("Bar_Item").transform.Find ("Line1").GetComponent<SpriteRenderer> ().color = brokedPinColor;
				transform.Find ("Bar_Item").transform.Find ("Nok").GetComponent<SpriteRenderer> ().color = brokedPinColor;
				transform.Find ("Square_Item").GetComponent<CircleCollider2D> ().enabled = false;
				transform.Find ("Bar_Item").GetComponent<BoxCollider2D> ().enabled = false;				
				gameObject.name = "BrokedPin";
				isDestroyed = true;
				// The fragment prefab is spawned at the pose and scale of "Par"; "Par" is then
				// detached and destroyed.
				GameObject brokedPinObject = Instantiate (brokedPar, transform.Find ("Square_Item").transform.Find ("Par").transform.position, transform.Find ("Square_Item").transform.Find ("Par").transform.rotation) as GameObject;
				pareOfPin.transform.parent = null;
				brokedPinObject.transform.localScale = pareOfPin.transform.localScale;
				// Expects children named ParBroked-1 to -3, which are moved under "AllCopySprites"
				// so they outlive the pin.
				for (int j=1; j<=3; j++) {
					GameObject pareBroked = brokedPinObject.transform.Find ("ParBroked-" + j.ToString ()).gameObject;
					if(LevelController.isGrafitti){
						pareBroked.GetComponent< SpriteRenderer>().color = Color.black;
					}
					pareBroked.transform.parent = GameObject.Find ("AllCopySprites").transform;
					// The x offset falls within ±0.15 and the y offset between -1.2 and -0.6, so
					// the pieces spread slightly and fall.
					Vector3 amt = new Vector3 (Random.Range (-1.0f, 1.0f) * 0.15f, Random.Range (0.3f, 0.6f) * -2.0f, 0.0f);
					pareBroked.name = "parak";				
					
					float time = 0.8f;
					iTween.MoveBy (pareBroked, iTween.Hash ("amount", amt, "time", time, "easeType", iTween.EaseType.easeOutQuad, "loopType", iTween.LoopType.none));				
					// The spin follows the signed square of x: x=0.1 gives z=0.03, and x=-0.15
					// gives z=-0.0675.
					iTween.RotateBy (pareBroked, iTween.Hash ("z", 3.0f * (amt.x * Mathf.Abs (amt.x)), "time", time, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none));									
				}
				
				
				
				Destroy (pareOfPin);
			}		
		}
	}
	
	IEnumerator DestroyByDelay (float t1)
	{
		yield return new WaitForSeconds (t1);
		Destroy (gameObject);
	}
}
