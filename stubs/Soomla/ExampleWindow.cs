// Stand-in for the Soomla Store example's window (ExampleWindow.OpenWindow). There is no window to
// draw: opening it is logged and counted.
using UnityEngine;

namespace Soomla.Store.Example
{
    public static class ExampleWindow
    {
        public static int OpenCount { get; internal set; }

        public static void OpenWindow()
        {
            OpenCount++;
            Debug.Log("[Soomla] ExampleWindow opened");
        }
    }
}
