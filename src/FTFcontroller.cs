/*
 * Runs a popup that blocks the shared touch turn while it is open and chains to the next popup
 * when it closes. Start saves MainObjectController.touchOrderTurn and sets it to -300. closing
 * restores that value, may override it according to currentFTFCallNumber, asks
 * LevelController.makeFTF for NextFTFCallNumber, and then destroys the object. When delayTime is
 * above 0.05 seconds, the popup's parts stay hidden and cannot be touched until onByDelay turns
 * them back on.
 */
using UnityEngine;
using System.Collections;

public class FTFcontroller : MonoBehaviour {
	private int preTouchOrderTurn;
	public string NextFTFCallNumber;
	public string currentFTFCallNumber;
	public float delayTime;
	
	// Use this for initialization
	void Start () {
		Debug.Log(" Touch Turn " + MainObjectController.touchOrderTurn + " To -300");
		// The saved turn is put back in closing; while the popup is open, -300 matches none of the
		// turn checks in the shown touch handlers, which all require 3.
		preTouchOrderTurn = MainObjectController.touchOrderTurn;
		MainObjectController.touchOrderTurn = -300;
		
		if (delayTime > 0.05f){
			bool isOn = false;
			// The popup whose next step is "14_Action" has different children: only the OK
			// collider and the FTF14-GoToHome sprite are hidden, and FTFtext and Backkkkk are left
			// as they are.
			if (NextFTFCallNumber != "14_Action"){
				transform.Find("FTFtext").GetComponent<MeshRenderer>().enabled = isOn;
				transform.Find("Butt-OK").GetComponent<SpriteRenderer>().enabled = isOn;
				transform.Find("Backkkkk").GetComponent<SpriteRenderer>().enabled = isOn;
				transform.Find("Butt-OK").GetComponent<BoxCollider>().enabled = isOn;
			} else {
				transform.Find("Butt-OK").GetComponent<BoxCollider>().enabled = isOn;
				transform.Find("FTF14-GoToHome").GetComponent<SpriteRenderer>().enabled = isOn;
			}
			
			
			
			StartCoroutine(onByDelay(delayTime));
		}
		
		
	}
	/// <summary>
	/// Mirrors the hiding branch in Start with isOn set to true, so both branches must name the
	/// same children.
	/// </summary>
	IEnumerator onByDelay(float t1) {
		
		yield return new WaitForSeconds(t1);
		bool isOn = true;
		if (NextFTFCallNumber != "14_Action"){
			transform.Find("FTFtext").GetComponent<MeshRenderer>().enabled = isOn;
			transform.Find("Butt-OK").GetComponent<SpriteRenderer>().enabled = isOn;
			transform.Find("Backkkkk").GetComponent<SpriteRenderer>().enabled = isOn;
			transform.Find("Butt-OK").GetComponent<BoxCollider>().enabled = isOn;
		} else {
			transform.Find("Butt-OK").GetComponent<BoxCollider>().enabled = isOn;
			transform.Find("FTF14-GoToHome").GetComponent<SpriteRenderer>().enabled = isOn;
		}
		
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);	
			RaycastHit hit;
			// Only a 3D collider named Butt-OK within 100 units along the camera ray closes the
			// popup; hits on any other collider are ignored.
			if (Physics.Raycast(ray.origin, ray.direction, out hit, 100f)) {
				Collider t = hit.collider;
				if (t) {	
					if (t.transform.name == "Butt-OK"){
						
						closing();
						
					} 
					
				}
			}
		}
	}
	void closing(){
		
		Debug.Log(" Touch Turn " + MainObjectController.touchOrderTurn + " To " + preTouchOrderTurn);
		MainObjectController.touchOrderTurn = preTouchOrderTurn;
		// A listed call number replaces the restored turn with a fixed one, for example "08" sets
		// 20 and "07" sets 1; an empty number, "03-3" or any unlisted number keeps the restored
		// value.
		if (currentFTFCallNumber == string.Empty){
			
		} else if (currentFTFCallNumber == "01"){
			MainObjectController.touchOrderTurn = 2;
		} else if (currentFTFCallNumber == "03-1"){
			MainObjectController.touchOrderTurn = 2;
		} else if (currentFTFCallNumber == "03-2"){
			MainObjectController.touchOrderTurn = 2;
		} else if (currentFTFCallNumber == "03-3"){
			
		} else if (currentFTFCallNumber == "04"){
			MainObjectController.touchOrderTurn = 2;
		} else if (currentFTFCallNumber == "07"){
			MainObjectController.touchOrderTurn = 1;
		} else if (currentFTFCallNumber == "08"){
			MainObjectController.touchOrderTurn = 20;
		} else if (currentFTFCallNumber == "09"){
			MainObjectController.touchOrderTurn = 20;
		} else if (currentFTFCallNumber == "10"){
			MainObjectController.touchOrderTurn = 5;
		}
		Debug.Log(" closing -> NextFTFCallNumber : " + NextFTFCallNumber);
		// The next popup is created before this one is destroyed, so its own Start saves the turn
		// value chosen just above and later restores it.
		if (NextFTFCallNumber != string.Empty){
			GameObject.Find("LevelController").GetComponent<LevelController>().makeFTF(NextFTFCallNumber);
		}
		Destroy(this.gameObject);
	}
}
