// Stand-in for the Google Analytics V3 Unity plugin: a component the scene's objects point at. No hit
// is sent; every screen the game logs is kept, in order, in Screens (readable by tests) and written
// to Debug.Log.
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
    /// <summary>The screen names logged, oldest first.</summary>
    public List<string> Screens { get; } = new List<string>();

    public void LogScreen(string title)
    {
        Screens.Add(title);
        Debug.Log("GoogleAnalyticsV3 screen: " + title);
    }
}
