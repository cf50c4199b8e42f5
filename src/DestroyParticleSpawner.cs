/*
 * On start, spawns one burst of particlePrefab copies around this object. Each copy is jittered
 * slightly in x and z, given a small random scale, parented here and pushed with a random force.
 * Two seconds later the spawner destroys itself, and because the particles are its children they
 * go with it.
 */
using UnityEngine;
using System.Collections;

public class DestroyParticleSpawner : MonoBehaviour {

	public int numOfParticles;
	int nP=1;
	public GameObject particlePrefab;
	bool quest1Started = false;
		
	void Start () {
		nP = 1;
		throwParticle2();
	}
	

	void throwParticle2(){
		Vector3 pos1;
		GameObject particle1;

		// Caps the burst at ten particles; a zero or negative count spawns none.
		if(numOfParticles>10){
			numOfParticles = 10;
		}
			
		for(int i=1;i<=numOfParticles;i++){
			pos1 = new Vector3(	transform.position.x + 0.05f*Random.Range(-1f,1f),
			                      transform.position.y + 0f*Random.Range(0.2f,1f),
			                      transform.position.z + 0.05f*Random.Range(-1f,1f));	
			particle1 = Instantiate(particlePrefab, pos1, transform.rotation) as GameObject;		
			
			// Scale lands between about 0.0167 and 0.0333, a third of the 0.05 to 0.1 range.
			float sc1 = Random.Range(0.05f,0.1f)/3f;
			
			particle1.transform.localScale = new Vector3(sc1,sc1,sc1);
			particle1.transform.parent = transform;	
			float f = 30f;
			// The prefab must carry a Rigidbody. After scaling by 30, the force always points up
			// (90 to 450) and forward in z (30 to 90), with sideways x anywhere from -120 to 120.
			particle1.GetComponent<Rigidbody>().AddForce(new Vector3(f*Random.Range(-4f,4f),f*Random.Range(3f,15f),f*Random.Range(1f,3f)));
		}
		StartCoroutine(destroyByDelay(2f));
		
	}
	IEnumerator destroyByDelay(float t1){
		yield return new WaitForSeconds(t1);
		Destroy(this.gameObject);
	}
	
	IEnumerator throwParticle(float t1){
		quest1Started = true;
		
		yield return new WaitForSeconds(t1);
		
		quest1Started = false;
		
		if(nP<=numOfParticles){
			nP++;
		
			Vector3 pos1 = new Vector3(	transform.position.x + 0.05f*Random.Range(-1f,1f),
			                      transform.position.y + 0.5f*Random.Range(0.2f,1f),
			                      transform.position.z + 0.05f*Random.Range(-1f,1f));
			
			GameObject particle1 = Instantiate(particlePrefab, pos1, transform.rotation) as GameObject;
			
			float sc1 = Random.Range(0.05f,0.1f);
			
			particle1.transform.localScale = new Vector3(sc1,sc1,sc1);
			particle1.transform.parent = GameObject.Find("ParticleSSS").transform;	
			float f = 30f;
			particle1.GetComponent<Rigidbody>().AddForce(new Vector3(f*Random.Range(-4f,4f),f*Random.Range(3f,15f),f*Random.Range(1f,3f)));
			
			t1 = Random.Range(0.03f,0.05f);
			t1 = 0f;
			
			StartCoroutine(throwParticle(0f));
		}else{
			Destroy(this.gameObject);
		}
		
	}
}
