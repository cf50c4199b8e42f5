/*
 * Keeps a music or sound-effects button's icon matching its object name, swapping the sprite only
 * when the name changes; Start first renames an On button to Off if that audio is already off.
 */
using UnityEngine;

public class changeIconSprite : MonoBehaviour {
	
	/// <summary>
	/// Ordered music on, music off, SFX on, SFX off.
	/// </summary>
	public Sprite[] iconSprites;
	private string lastName;

	// Use this for initialization
	void Start () {
		if(MainObjectController.AudioMainisOff && this.gameObject.name == "Butt-Music-On"){
			this.gameObject.name ="Butt-Music-Off";
		}
		if(MainObjectController.AudioSFXisOff && this.gameObject.name =="Butt-SFX-On"){
			this.gameObject.name ="Butt-SFX-Off";
		}
		
		// An empty lastName differs from any button name, so the first Update always applies a
		// sprite.
		lastName = string.Empty;
	}
	
	// Update is called once per frame
	void Update () {
		if(lastName != this.gameObject.name){
			if(this.gameObject.name == "Butt-Music-On"){
				this.GetComponent<SpriteRenderer>().sprite = iconSprites[0];
			}else if(this.gameObject.name == "Butt-Music-Off"){
				this.GetComponent<SpriteRenderer>().sprite = iconSprites[1];
			}else if(this.gameObject.name == "Butt-SFX-On"){
				this.GetComponent<SpriteRenderer>().sprite = iconSprites[2];
			}else if(this.gameObject.name == "Butt-SFX-Off"){
				this.GetComponent<SpriteRenderer>().sprite = iconSprites[3];
			}
			lastName = this.gameObject.name ;
		}
	}
}
