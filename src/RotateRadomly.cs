/*
 * Every 8 seconds spins the object one full turn about z over 1 second, then rests.
 */
using UnityEngine;

public class RotateRadomly : MonoBehaviour {

	private float t1 = 8;
	void Start () {

		InvokeRepeating ("rotateRandomly", 0, t1);
	}

	void rotateRandomly()
	{

		iTween.RotateBy(gameObject, iTween.Hash(
			"amount",new Vector3(0,0,1),
			"time",t1/8,
			"easeType",iTween.EaseType.linear,
			"loopType",iTween.LoopType.none,
			"delay",0f
			));
	}

}
