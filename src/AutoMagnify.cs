/*
 * Scrolls the sprite's texture with the object: each frame the _MainTex offset is 0.35 plus a
 * tenth of x and 0.45 plus a tenth of y, so at (1, 2) it is (0.45, 0.65).
 */
using UnityEngine;
using System.Collections;


public class AutoMagnify : MonoBehaviour {
	
	private static Texture2D renderedTexture; 
	private float scAll;

	// Use this for initialization
	void Start () {
		
		renderedTexture = new Texture2D(Screen.width, Screen.width);
		
	}
	

	IEnumerator ReadScreenPixelsByDelay(float t1){
    yield return new WaitForSeconds(t1);
      StartCoroutine(ReadScreenPixelsEndOfFrame());
  }


  IEnumerator ReadScreenPixelsEndOfFrame(){
      yield return new WaitForEndOfFrame();
      readScreenPixels();
  }


	void readScreenPixels(){
	}
	
	
	void Update () {
		
		GetComponent<SpriteRenderer>().material.SetTextureOffset("_MainTex",new Vector2(0.35f+(transform.position.x/10f), 0.45f+transform.position.y/10f));
	}
}
