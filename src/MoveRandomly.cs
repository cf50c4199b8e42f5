/*
 * Every t1 seconds, glides the object linearly to a random local point within d1 of its starting x
 * and y, keeping z.
 */
using UnityEngine;

public class MoveRandomly : MonoBehaviour {

	/// <summary>
	/// Captured once in Start, so offsets never accumulate between moves.
	/// </summary>
	private Vector3 basePosition ;
	public float t1, d1;
	void Start () {
		basePosition = transform.localPosition;
		InvokeRepeating ("moveRandomly", 0, t1);
	}



	void moveRandomly()
	{
		iTween.MoveTo(gameObject, iTween.Hash(
			"position",new Vector3(basePosition.x+Random.Range(-d1,d1),basePosition.y+Random.Range(-d1,d1),basePosition.z),
			"time",t1,
			"easeType",iTween.EaseType.linear,
			"loopType",iTween.LoopType.none,
			"delay",0f,
			"islocal",true
			));

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
