/*
 * Puts this object's Renderer at sorting order 2 on the Menu sorting layer once, at start.
 */
using UnityEngine;

public class BringTextToTop : MonoBehaviour {
    
    void Start () {
        transform.GetComponent<Renderer>().sortingOrder = 2;
        transform.GetComponent<Renderer>().sortingLayerName = "Menu";

    }
	
	void Update () {
		
	}
}
