/*
 * Picks which pair of graffiti stickers to show for the selected level each time the object is
 * enabled. It sets the sprite and local position of the "Stiker1" and "Stiker2" children from four
 * parallel arrays indexed by stickerNum.
 */
using UnityEngine;

public class Graffiti_Stickers : MonoBehaviour {

	public Vector2[] Stickers1Pos;
	public Vector2[] Stickers2Pos;
	public Sprite[] StickersSprites1;
	public Sprite[] StickersSprites2;
	/// <summary>
	/// Index into all four arrays; being public, it can start from an inspector value.
	/// </summary>
	public int stickerNum;

	void OnEnable(){

		// Listed levels come in pairs seven apart (6/7 through 83/84, plus 90), and some indices
		// repeat; for example, levels 7 and 49 both use 6.
		if(MainObjectController.selectedLevel == 6){
			stickerNum = 2;
		}else if(MainObjectController.selectedLevel == 7){
			stickerNum = 6;
		}else if(MainObjectController.selectedLevel == 13){
			stickerNum = 1;
		}else if(MainObjectController.selectedLevel == 14){
			stickerNum = 14;
		}else if(MainObjectController.selectedLevel == 20){
			stickerNum = 5;
		}else if(MainObjectController.selectedLevel == 21){
			stickerNum = 12;
		}else if(MainObjectController.selectedLevel == 27){
			stickerNum = 10;
		}else if(MainObjectController.selectedLevel == 28){
			stickerNum = 11;
		}else if(MainObjectController.selectedLevel == 34){
			stickerNum = 8;
		}else if(MainObjectController.selectedLevel == 35){
			stickerNum = 17;
		}else if(MainObjectController.selectedLevel == 41){
			stickerNum = 16;
		}else if(MainObjectController.selectedLevel == 42){
			stickerNum = 7;
		}else if(MainObjectController.selectedLevel == 48){
			stickerNum = 9;
		}else if(MainObjectController.selectedLevel == 49){
			stickerNum = 6;
		}else if(MainObjectController.selectedLevel == 55){
			stickerNum = 3;
		}else if(MainObjectController.selectedLevel == 56){
			stickerNum = 15;
		}else if(MainObjectController.selectedLevel == 62){
			stickerNum = 2;
		}else if(MainObjectController.selectedLevel == 63){
			stickerNum = 10;
		}else if(MainObjectController.selectedLevel == 69){
			stickerNum = 7;
		}else if(MainObjectController.selectedLevel == 70){
			stickerNum = 13;
		}else if(MainObjectController.selectedLevel == 76){
			stickerNum = 1;
		}else if(MainObjectController.selectedLevel == 77){
			stickerNum = 8;
		}else if(MainObjectController.selectedLevel == 83){
			stickerNum = 5;
		}else if(MainObjectController.selectedLevel == 84){
			stickerNum = 12;
		}else if(MainObjectController.selectedLevel == 90){
			stickerNum = 13;
		}



		// Any other level keeps the previous stickerNum, so the last value set, or the inspector
		// value, is reused. The largest index used is 17, so each array needs at least 18 entries.
		transform.Find("Stiker1").GetComponent<SpriteRenderer>().sprite = StickersSprites1[stickerNum];
		transform.Find("Stiker2").GetComponent<SpriteRenderer>().sprite = StickersSprites2[stickerNum];

		// Positions are Vector2 and convert to Vector3 with z = 0, so the stickers' local z is
		// reset to 0.
		transform.Find("Stiker1").transform.localPosition = Stickers1Pos[stickerNum];
		transform.Find("Stiker2").transform.localPosition = Stickers2Pos[stickerNum];




	}
}
