// Stand-in for the Android local-notification plugin (PushNotificationsAndroid component). Nothing
// is posted to a device: each notification the game schedules is kept, in order, in Scheduled with
// its text and its delay in seconds, so tests can read it back.
using System.Collections.Generic;
using UnityEngine;

public class PushNotificationsAndroid : MonoBehaviour
{
    public class Notification
    {
        public string Text { get; }
        public int Seconds { get; }

        public Notification(string text, int seconds)
        {
            Text = text;
            Seconds = seconds;
        }

        public override string ToString() => Seconds + "s: " + Text;
    }

    /// <summary>The notifications scheduled on this component, oldest first.</summary>
    public List<Notification> Scheduled { get; } = new List<Notification>();

    public void scheduleLocalNotification(string text, int seconds)
    {
        Scheduled.Add(new Notification(text, seconds));
    }
}
