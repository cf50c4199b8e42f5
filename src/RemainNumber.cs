using UnityEngine;

public class RemainNumber : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Has no body, so calls to it have no effect.
	/// </summary>
	public void changeRemainNumberText(){
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
