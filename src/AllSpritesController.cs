/*
 * Builds the visuals for a lost level: showErasingEffect swaps each block and pin for a sprite
 * copy under AllCopySprites, and repeated calls to LessAlphaAllSprites fade such copies and other
 * marks among this object's children until they are destroyed. Block and pin names must match
 * LevelController's counts. outAllPixels separately slides Pixel2D children off screen and removes
 * them.
 */
using UnityEngine;
using System.Collections;
using Parse;

public class AllSpritesController : MonoBehaviour {
	/// <summary>
	/// Prefab placed in each block's stead; its Cube child needs sprite children T1 to T6, which
	/// the tint and the fade address by name.
	/// </summary>
	public GameObject justBlockSprite;
	/// <summary>
	/// Prefab placed in each pin's stead; the fade needs Par under Square_Item and Line1 and Nok
	/// under Bar_Item.
	/// </summary>
	public GameObject justPinSprite;

	
	// Use this for initialization
	void Start () {
	}
	
	public void showErasingEffect(){
	
		Debug.Log("showErasingEffect");
		// The original stays 0.05 s after its copy appears, so the swap shows no gap.
		float durationViewObjectsBeforeErasing = 0.05f;
		GameObject AllCopySprites = GameObject.Find("AllCopySprites").gameObject;
		
		
		//copy all blocks to sprites objects 
		for(int i=1; i<= LevelController.numOfBlocks;i++){
			GameObject go = GameObject.Find("Block_"+i.ToString()).gameObject;
			go.transform.parent = AllCopySprites.transform;	
			GameObject spriteBlock_ = Instantiate(justBlockSprite,go.transform.position, go.transform.rotation) as GameObject;

			if(LevelController.isGrafitti){
				// Graffiti copies start black at alpha 20/255, so LessAlphaAllSprites removes them
				// on the fourth call (20, 15, 10, 5, 0).
				Color grafittiColor_ = new Color(0,0,0,20.0f/255);

				spriteBlock_.transform.Find("Cube").Find("T1").GetComponent<SpriteRenderer>().color = grafittiColor_;
				spriteBlock_.transform.Find("Cube").Find("T2").GetComponent<SpriteRenderer>().color = grafittiColor_;
				spriteBlock_.transform.Find("Cube").Find("T3").GetComponent<SpriteRenderer>().color = grafittiColor_;
				spriteBlock_.transform.Find("Cube").Find("T4").GetComponent<SpriteRenderer>().color = grafittiColor_;
				spriteBlock_.transform.Find("Cube").Find("T5").GetComponent<SpriteRenderer>().color = grafittiColor_;
				spriteBlock_.transform.Find("Cube").Find("T6").GetComponent<SpriteRenderer>().color = grafittiColor_;
			}

			spriteBlock_.transform.localScale = go.transform.localScale;
			spriteBlock_.transform.parent = AllCopySprites.transform;
			spriteBlock_.name ="blockCopy";
			StartCoroutine( destroyObjectByDelay(go,durationViewObjectsBeforeErasing));	
		}
		
		//copy all pins to sprites objects 
		 for(int i=1; i<= LevelController.currentPinNumber-1 ;i++){
			if(GameObject.Find("Pin_"+i.ToString()))
			{
				GameObject go = GameObject.Find("Pin_"+i.ToString()).gameObject;
				go.transform.parent = AllCopySprites.transform;	
				GameObject spritePin_ = Instantiate(justPinSprite,go.transform.position, go.transform.rotation) as GameObject;
				spritePin_.transform.parent = AllCopySprites.transform;	
				spritePin_.transform.localScale = go.transform.localScale;

				spritePin_.transform.Find("Square_Item").transform.localScale = go.transform.Find("Square_Item").transform.localScale;
				spritePin_.transform.Find("Bar_Item").transform.localScale = go.transform.Find("Bar_Item").transform.localScale;
			
				
				spritePin_.name ="pinCopy";
				StartCoroutine( destroyObjectByDelay(go,durationViewObjectsBeforeErasing));	
			}
		}
	
	}
	public void showPopDownLoose(){  // Show false level  effect
		StartCoroutine(showPopDownLooseByDelay(.5f));
	}
	IEnumerator showPopDownLooseByDelay(float t1){
		yield return new WaitForSeconds(t1);
		// The effect runs only if play has not resumed during the wait.
		if(LevelController.isPlayTime == false){
			GameObject.Find("BB2").GetComponent<BB2controller>().moveDownLoose();
			showErasingEffect();
		}
	}
	
	public void LooseEffectOut(){  // Show false level  effect
		GameObject.Find("BB2").GetComponent<BB2controller>().backToDefaultRestart();
	}
	
	IEnumerator moveEraserOut(float t1){
		yield return new WaitForSeconds(t1);
		for(int i=1; i<= LevelController.numOfBlocks;i++){
			GameObject go = GameObject.Find("Block_"+i.ToString()).gameObject;
			Destroy(go);
		}
	}

	
	IEnumerator destroyObjectByDelay(GameObject g1,float t1){
		yield return new WaitForSeconds(t1);
		Destroy(g1);
	}
	
	
	public void outAllPixels(float direction){  // exit effect out side Windows, right or left
		
		foreach (Transform child in transform) {
			// Matches names that start with Pixel2D and have more characters after it; a child
			// named exactly Pixel2D is left alone.
			if(child.name.Length >7 && child.name.Substring(0,7)=="Pixel2D"){
				
				float durationAnimation = Random.Range(1F,1.5F);
				// Moves 6 units times direction on x plus up to 1 unit either way on y; with
				// direction -1, x=2 ends at x=-4.
				Vector3 pos = new Vector3(child.position.x+direction*6, child.position.y+ Random.Range(-1.0F,1.0F),child.position.z);
				iTween.MoveTo(child.gameObject,iTween.Hash("position",pos,"time",durationAnimation,"easeType",iTween.EaseType.easeInQuad,"loopType",iTween.LoopType.none));
				StartCoroutine(destroyByDelay(child.gameObject,durationAnimation));
				
			}
		}
		
	}
	/// <summary>
	/// Each call lowers the alpha of matching children one step and destroys a child once alpha
	/// reaches zero, so callers must repeat it. A fully opaque pin or block copy loses 5/255 per
	/// call and goes on the 51st call.
	/// </summary>
	public void LessAlphaAllSprites(){
		foreach (Transform child in transform) {
			if(child.name == "pinCopy"){
				// Only Par's alpha is read, then written to Par, Line1 and Nok, so all three share
				// it after one step.
				Color colporColor = (Color)child.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color;
				colporColor.a -= (float)(5f/255f);
				if(colporColor.a <= 0.0f){
					Destroy(child.gameObject);
				}else{
					child.transform.Find("Square_Item").transform.Find("Par").GetComponent<SpriteRenderer>().color = colporColor;
					child.transform.Find("Bar_Item").transform.Find("Line1").GetComponent<SpriteRenderer>().color = colporColor;
					child.transform.Find("Bar_Item").transform.Find("Nok").GetComponent<SpriteRenderer>().color = colporColor;
				}
			}else if(child.name == "blockCopy"){
				Color blockColor = (Color)child.transform.Find("Cube").transform.Find("T1").GetComponent<SpriteRenderer>().color;
				blockColor.a -= (float)(5f/255f);
				if(blockColor.a <= 0.0f){
					Destroy(child.gameObject);
				}else{
					child.transform.Find("Cube").transform.Find("T1").GetComponent<SpriteRenderer>().color = blockColor;
					child.transform.Find("Cube").transform.Find("T2").GetComponent<SpriteRenderer>().color = blockColor;
					child.transform.Find("Cube").transform.Find("T3").GetComponent<SpriteRenderer>().color = blockColor;
					child.transform.Find("Cube").transform.Find("T4").GetComponent<SpriteRenderer>().color = blockColor;
					child.transform.Find("Cube").transform.Find("T5").GetComponent<SpriteRenderer>().color = blockColor;
					child.transform.Find("Cube").transform.Find("T6").GetComponent<SpriteRenderer>().color = blockColor;
				}	
			}else if(child.name == "FingerPrintPrefab(Clone)"){
				Color fingerPrintclr = (Color)child.GetComponent<SpriteRenderer>().color;
				// Fingerprints lose 20/255 per call; from full alpha they go on the 13th call,
				// since 12 steps leave 15/255.
				fingerPrintclr.a -= (float)(20f/255f);
				if(fingerPrintclr.a <= 0.0f){
					Destroy(child.gameObject);
				}else{
					child.GetComponent<SpriteRenderer>().color = fingerPrintclr;
				}
			}else if(child.name == "parak"){
				Color fingerPrintclr = (Color)child.GetComponent<SpriteRenderer>().color;
				// Forced to black and losing 130/255 per call, a fully opaque parak shows one
				// half-faded step and goes on the second call.
				fingerPrintclr.r = 0;
				fingerPrintclr.g = 0;
				fingerPrintclr.b = 0;
				fingerPrintclr.a -= (float)(130f/255f);
				if(fingerPrintclr.a <= 0.0f){
					Destroy(child.gameObject);
				}else{
					child.GetComponent<SpriteRenderer>().color = fingerPrintclr;
				}
			}
		}
	}
	
	IEnumerator destroyByDelay(GameObject g1,float t1){
		yield return new WaitForSeconds(t1);
		Destroy(g1);
	}
}
