/*
 * Gives the object a random starting orientation of up to ±180° on each axis, then a slow linear
 * iTween rotation of up to ±15 per axis over 1600 seconds.
 */
using UnityEngine;

public class RandomRotation : MonoBehaviour
{
	
	
	
	
	void Start ()
	{		
		float maxRot = 180.0f ;		
		transform.localRotation = Quaternion.Euler(new Vector3(maxRot*Random.Range(-1.0f,1.0f),maxRot*Random.Range(-1.0f,1.0f),maxRot*Random.Range(-1.0f,1.0f)));
		maxRot = 15.0f ;		
		float timer = 1600.0f;
		iTween.RotateBy (gameObject, iTween.Hash ("amount", new Vector3 (maxRot * Random.Range (-1.0f, 1.0f), maxRot * Random.Range (-1.0f, 1.0f), maxRot * Random.Range (-1.0f, 1.0f)), "time", timer, "easeType", iTween.EaseType.linear, "loopType", iTween.LoopType.none, "islocal", true));
	}
	
	
	void Update ()
	{
		
	}
}
