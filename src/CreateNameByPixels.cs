/*
 * Draws the children of this object as chalk dust. For each child, after a staggered delay, it
 * spawns numOfPixels pixel prefabs near the child and tweens each one to a random point around it.
 */
using UnityEngine;
using System.Collections;

public class CreateNameByPixels : MonoBehaviour {

	public GameObject pixelChalkPrefab;
	public Vector3 deltaP;
	public Vector3  randomRangeP1;
	public Vector3 randomRangeP2;
	public int numOfPixels;
	public float t_delay;
	public float t_move;

	private GameObject allspritesobject;

	// Use this for initialization
	void Start () {

		// Spawned pixels are parented to the "AllCopySprites" object, which must exist when Start
		// runs.
		allspritesobject = GameObject.Find("AllCopySprites").gameObject;

		int num3 = 0;

		foreach (Transform tr1 in transform) {
			num3++;
			// Delays grow with child order: the first child starts after t_delay and the third
			// after 3 × t_delay.
			StartCoroutine(makePixelsByDelay(tr1, num3*t_delay));
		}
	}

	IEnumerator makePixelsByDelay(Transform trp1, float t1) {


		yield return new WaitForSeconds (t1);

		for(int i=1;i<=numOfPixels;i++){
			// The start point is the child position plus deltaP plus a random offset within
			// ±randomRangeP1 on each axis, while the target below omits deltaP.
			Vector3 p1 = new Vector3(trp1.position.x+deltaP.x+Random.Range(-randomRangeP1.x,randomRangeP1.x),
				trp1.position.y +deltaP.y+Random.Range(-randomRangeP1.y,randomRangeP1.y),
										trp1.position.z +deltaP.z+Random.Range(-randomRangeP1.z,randomRangeP1.z));

			Vector3 p2 = new Vector3(trp1.position.x +Random.Range(-randomRangeP2.x,randomRangeP2.x),
				trp1.position.y +Random.Range(-randomRangeP2.y,randomRangeP2.y),
										trp1.position.z +Random.Range(-randomRangeP2.z,randomRangeP2.z));

			GameObject pix1 = Instantiate(pixelChalkPrefab, p1, transform.rotation) as GameObject;
			pix1.transform.parent = allspritesobject.transform;
			// Each pixel moves for a random time between t_move and t_move + 0.2 s, easing in.
			float t2 = Random.Range(t_move,t_move+0.2f);
		
			iTween.MoveTo(pix1, iTween.Hash("position",
				p2, "time", t2,
				"easeType",  iTween.EaseType.easeInQuad,
				"loopType", iTween.LoopType.none));


		}
	}

	
	// Update is called once per frame
	void Update () {
	
	}
}
