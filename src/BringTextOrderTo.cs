/*
 * Copies the inspector-set sorting order and sorting layer name onto this object's Renderer once,
 * at start.
 */
using UnityEngine;

public class BringTextOrderTo : MonoBehaviour {
    public int sortingOrderNumber;
    public string sortingLayerNameString;
	void Start () {
        transform.GetComponent<Renderer>().sortingOrder = sortingOrderNumber;
        transform.GetComponent<Renderer>().sortingLayerName = sortingLayerNameString;

    }
	
	void Update () {
		
	}
}
