/*
 * During play time, pushes the child sphere away from each existing Block_1 to Block_n that lies
 * within 3 units. It sums one force per block and applies the total to the sphere's Rigidbody
 * every frame.
 */
using UnityEngine;

public class DooneController : MonoBehaviour {

	GameObject doone;

	// Use this for initialization
	void Start () {
		doone = transform.Find("Sphere").gameObject;
	}
	
	// Update is called once per frame
	void Update () {
		if(LevelController.isPlayTime){

			Vector3			forceVector = new Vector3(0f,0f,0f);

			for(int i = 1;i<=LevelController.numOfBlocks;i++){

				if (GameObject.Find("Block_"+i.ToString())!=null){
					GameObject targetItem = GameObject.Find("Block_"+i.ToString()).gameObject;
					float f = getLenghtBetween(doone.transform.position , targetItem.transform.position);
					
					if(f<=3f){
						Vector3	tempVector = new Vector3(targetItem.transform.position.x-doone.transform.position.x,
						                                 targetItem.transform.position.y-doone.transform.position.y,
						                                 targetItem.transform.position.z-doone.transform.position.z);
						
						// The negative factor turns the vector toward the block into a push away
						// from it. The push size is 4*f/f² = 4/f, so a block 2 units off pushes
						// with 2 and one 1 unit off with 4.
						float powerFactor = -4f/ Mathf.Pow(f,2f);
						forceVector = new Vector3(forceVector.x+ tempVector.x*powerFactor,
						                          forceVector.y+ tempVector.y*powerFactor,
						                          forceVector.z+ tempVector.z*powerFactor);
						
					}
				}
			}	
			doone.GetComponent<Rigidbody>().AddForce(forceVector);
		}
	}


	float getLenghtBetween(Vector3 p1, Vector3 p2){
		return Mathf.Sqrt( Mathf.Pow(p1.x - p2.x, 2f) + Mathf.Pow(p1.y - p2.y, 2f)+ Mathf.Pow(p1.z - p2.z, 2f));
	}
}
