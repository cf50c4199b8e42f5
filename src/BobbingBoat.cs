/*
 * Each frame sets the height to -0.15 ± 0.06 and sways x and z tilt up to 5 degrees, with z
 * slower.
 */
using UnityEngine;

public class BobbingBoat : MonoBehaviour
{

	void Update()
	{
		Vector3 position = transform.position;
		position.y = Mathf.Cos(Time.time) * 0.06f - 0.15f;
		transform.position = position;
		
		Vector3 temp = transform.eulerAngles;
		temp.x = Mathf.Sin(Time.time) * 5f;
		temp.z = Mathf.Sin(Time.time * 0.8f) * 5f;
		
		transform.eulerAngles = temp;
	}
}
