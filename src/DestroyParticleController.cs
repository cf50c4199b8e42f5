/*
 * Destroys its game object after destroyTime seconds, picking a random 1 to 2 seconds when the
 * field is left at zero.
 */
using UnityEngine;
using System.Collections;

public class DestroyParticleController : MonoBehaviour {

	public float destroyTime;
	bool quest1Started = false;

	void Start () {
		if(destroyTime==0){
			destroyTime = Random.Range(1f,2f);
		}
		StartCoroutine(destroyByDelay(destroyTime));
	}

	IEnumerator destroyByDelay(float t1){
		quest1Started = true;

		yield return new WaitForSeconds(t1);

		quest1Started = false;
		Destroy(this.gameObject);
	}
}
