/*
 * Chooses a random index from 0 to 16 and gives child "stiker1" the matching sprite and local
 * position. Both arrays therefore need at least 17 entries.
 */
using UnityEngine;

public class BGStikersController : MonoBehaviour
{
	public Vector2[] Stickers1Pos;
	public Sprite[]  StickersSprites1;
	
	public int stickerNum;




	void Start ()
	{
		makeStickerRandomly ();
	}

	public void makeStickerRandomly()
	{
		stickerNum =	Random.Range (0, 17);

		
		transform.Find ("stiker1").GetComponent<SpriteRenderer> ().sprite =StickersSprites1 [stickerNum];

		
		transform.Find ("stiker1").transform.localPosition = Stickers1Pos [stickerNum];
		
	}
	

	void OnEnable () {

	}
}
