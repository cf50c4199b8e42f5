/*
 * Defines a level whose ReadLevel sets nothing, leaving LevelController state unchanged.
 */
using UnityEngine;

public class Level_A116 : MonoBehaviour {

	public void ReadLevel(){
	}
}
