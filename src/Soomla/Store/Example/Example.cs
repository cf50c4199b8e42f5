using UnityEngine;

namespace Soomla.Store.Example {
    public class Example: MonoBehaviour {
        // Use this for initialization
        void Start() {
	        // Opens the store example window once, when the scene starts.
	        ExampleWindow.OpenWindow();	
        }
    }
}
