using UnityEngine;

public class DontDestroyThisObjectOnLoadController : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // There is no duplicate check, so reloading a scene that contains this object keeps every
        // earlier copy as well.
        DontDestroyOnLoad(this.gameObject);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
