using UnityEngine;
using Parse;

/// <summary>
/// Asks the object named LevelController to build the passed-level name once, when this object
/// starts.
/// </summary>
public class YouPassedDateMaker : MonoBehaviour {
	// Use this for initialization
	void Start () {
		GameObject.Find("LevelController").GetComponent<LevelController>().makeYouPassedLevelName();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
