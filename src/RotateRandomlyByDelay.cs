/*
 * After delayt1 seconds, then every 5 seconds, spins the object one full turn about z over 1
 * second.
 */
using UnityEngine;

public class RotateRandomlyByDelay : MonoBehaviour {
	
	private float t1 = 1;
	public float delayt1;

	void Start () {
		
		InvokeRepeating ("rotateRandomly", delayt1*t1, 5*t1);
	}
	
	void rotateRandomly()
	{
		
		iTween.RotateBy(gameObject, iTween.Hash(
			"amount",new Vector3(0,0,1),
			"time",t1,
			"easeType",iTween.EaseType.linear,
			"loopType",iTween.LoopType.none,
			"delay",0f
			));
	}
	
}
