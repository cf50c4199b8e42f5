/*
 * When the laser option is on, stretches the "Noor" child each frame from just above the bar up to
 * the nearest collider on layerMask1 directly overhead, within 50 units. Otherwise the component
 * disables itself. The provisional offset of 1 is replaced after 0.05 seconds by the "Bar_Item"
 * height plus 0.03.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;


public class LaserController : MonoBehaviour {

	Ray2D ray;
	GameObject noor;
	float y1;

	public LayerMask layerMask1;

	void Start () {

		if (MainObjectController.isLaserOn) {
			transform.Find("Noor").gameObject.SetActive (true);
			noor = transform.Find ("Noor").gameObject;
			y1 = 1;

			StartCoroutine(settingsByDelay());
			
		}else{
			GetComponent<LaserController>().enabled = false;
			
		}


	}
	
	IEnumerator settingsByDelay(){
		yield return new WaitForSeconds (0.05f);

		y1 = transform.Find ("Bar_Item").transform.localScale.y + 0.03f;
		noor.transform.localPosition = new Vector3(0, y1, 0);


	}

	void Update () {


		ray = new Ray2D(new Vector2 ( transform.position.x, transform.position.y + y1), new Vector2(0, 1));
		RaycastHit2D hit = Physics2D.Raycast(ray.origin, ray.direction, 50.0f, layerMask1);

		if(hit.collider != null){

			Collider2D hitObject = hit.collider;
			
			if(hitObject){
				
				// Beam length is the gap from the beam start to the hit object's pivot, e.g. hit
				// at y 6, this at y 2, offset 1 gives 3.
				float dis = (hit.collider.transform.position.y - transform.position.y - y1);

				Vector3 scale = noor.transform.localScale;
					scale.y = dis;
				noor.transform.localScale = scale;
				
			}
		



		}
	

	}

}
