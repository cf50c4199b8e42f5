using UnityEngine;
using System.Collections;

public class PlaceController : MonoBehaviour {

	public float scY;
	public float tMove;
	public float tDelay;
	public bool isLocal;
	// Use this for initialization
	void Start () {
		GameObject.Find("LevelController").GetComponent<LevelController>().makeDayString(MainObjectController.selectedLevel);
		StartCoroutine(StartByDelay(tDelay));
	}
	IEnumerator StartByDelay(float t1) {
		
		yield return new WaitForSeconds(t1);
		
		// Half the visible height of a perspective camera at distance 8.4; scY is a fraction of
		// that height, so placement follows the field of view.
		float Hmax = Mathf.Tan(Camera.main.fieldOfView * Mathf.Deg2Rad * 0.5F) * 8.4f;
		
		
		Vector3 posNew = new Vector3(transform.position.x, Hmax * scY, transform.position.z);
		if (isLocal) {
			// In local mode x and z come from localPosition, to match the isLocal flag passed to
			// MoveTo.
			posNew = new Vector3(transform.localPosition.x,Hmax * scY, transform.localPosition.z);
		}
		
		// A zero move time snaps into place instead of tweening. The snap sets local
		// position when isLocal is true, world position otherwise.
		if (tMove == 0f){
			if (isLocal) {
				transform.localPosition = posNew;
			} else {
				transform.position = posNew;
			}
		} else {
			iTween.MoveTo(this.gameObject, iTween.Hash("position", posNew, "time", tMove, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "isLocal", isLocal));
		}
	}
	
	
	// Update is called once per frame
	void Update () {
		
	}
}
