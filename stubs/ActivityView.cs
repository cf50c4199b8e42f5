// Stand-in for the native share sheet plugin (ActivityView). No sheet is shown: each share the game
// asks for (text, subject, image bytes and length, link) is kept, in order, in the static Shares
// list, so tests can read it back.
using System.Collections.Generic;

public static class ActivityView
{
    public class SharedItem
    {
        public string Text { get; }
        public string Subject { get; }
        public byte[] Image { get; }
        public uint ImageLength { get; }
        public string Link { get; }

        public SharedItem(string text, string subject, byte[] image, uint imageLength, string link)
        {
            Text = text;
            Subject = subject;
            Image = image;
            ImageLength = imageLength;
            Link = link;
        }
    }

    /// <summary>Every share requested, oldest first; tests may Clear it.</summary>
    public static List<SharedItem> Shares { get; } = new List<SharedItem>();

    public static void Share(string text, string subject, byte[] image, uint imageLength, string link)
    {
        Shares.Add(new SharedItem(text, subject, image, imageLength, link));
    }
}
