/*
 * Fades the pin prefab out. Starting 0.07 s after spawn, it lowers the alpha of three child
 * sprites by 2/255 every 0.07 s, taking the current value from the Par sprite, and destroys the
 * object once alpha reaches zero.
 */
using UnityEngine;
using System.Collections;

public class PinPrefabSpriteFaderController : MonoBehaviour {

	public GameObject justPinSprite;

	void Start(){
		this.StartCoroutine( lessAlphaByDelay(base.gameObject , 0.07f) );		
	}

	IEnumerator lessAlphaByDelay(GameObject tr1 , float t1){
		yield return new WaitForSeconds(t1);
		
		Color col1 = tr1.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color;
		
		// From full opacity this takes 128 steps, about 9 seconds.
		col1.a -= (1f/255f)*2f;
		if(col1.a<=0){
			Destroy(tr1.gameObject);	
		}else{
			
			tr1.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color = col1;			
			tr1.transform.Find("Bar_Item").transform.Find("Line1").GetComponent<SpriteRenderer>().color = col1;
			tr1.transform.Find("Bar_Item").transform.Find("Nok").GetComponent<SpriteRenderer>().color = col1;
			StartCoroutine( lessAlphaByDelay(tr1 , t1) );
		}
	}
	void Update () {}
}
