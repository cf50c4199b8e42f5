/*
 * Each time it is enabled, displays LevelController.maxLevel through the attached NumberCreator.
 */
using UnityEngine;


public class LeaderboardNumberController : MonoBehaviour {
	void OnEnable () {
		this.GetComponent<NumberCreator>().makeNumber(LevelController.maxLevel);
	}

}
