/*
 * Defines a level whose ReadLevel sets nothing, leaving LevelController state unchanged.
 */
using UnityEngine;

public class Level_A114 : MonoBehaviour {

	public void ReadLevel(){
	}
}
