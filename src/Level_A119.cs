/*
 * Defines a level whose ReadLevel sets nothing, leaving LevelController state unchanged.
 */
using UnityEngine;

public class Level_A119 : MonoBehaviour {

	public void ReadLevel(){
	}
}
