/*
 * Every 0.2 s, places the object within ±0.02 of its starting x and y and sets its z rotation to a
 * random angle within ±9°, so the jitter never accumulates.
 */
using UnityEngine;

public class RandomMotion : MonoBehaviour {
	
	Vector3 BasePos1;
	
	
	void Start () {
		
		BasePos1 = this.transform.position;
		InvokeRepeating("changeRandomly", 0f, 0.2f);
	}

	
	void changeRandomly()
	{
		float intens = 0.02f;
		this.transform.position = new Vector3(BasePos1.x + Random.Range(-1f, 1f)*intens, BasePos1.y  + Random.Range(-1f, 1f)*intens, BasePos1.z);

		
		this.transform.rotation =  Quaternion.Euler (new Vector3 (0f, 0f, Random.Range (-1f, 1f) * 9.0f));
		
	}
	
	void Update ()
	{

	}
}
