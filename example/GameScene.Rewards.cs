// The lucky wheel, the week reward page, and the buttons that share the game and rate it.
using UnityEngine;

public static partial class GameScene
{
    static partial void BuildRewards(GameObject main, LevelController lc, GameObject bb2, GameObject menu)
    {
        // The wheel: spin and back buttons; its time text and first-visit tip start hidden.
        GameObject wheel = Prefab("RoullettePrefab", typeof(SpinController));
        Button(wheel, "Butt-Spin");
        Button(wheel, "Butt-Back-Roullette");
        wheel.transform.Find("TimeText").gameObject.SetActive(false);
        wheel.transform.Find("FTF13-RoulleteFTF").gameObject.SetActive(false);
        lc.RoullettePrefab = wheel;

        // The week page: share (with its bonus coin) and skip; Unity serializes its GUIStyle.
        GameObject week = Prefab("RewardPagePrefab", typeof(WeekRewardController));
        Button(week, "Butt-Share-WeekReward");
        Button(week, "Butt-Skip-Reward");
        week.GetComponent<WeekRewardController>().myStyle = new GUIStyle();
        lc.rewardPagePrefab = week;

        // On BB2's shop page (turn 3, opened by the calendar's Butt-Shop): wheel, rating and sharing.
        foreach (string b in new[] { "Butt-Roullette", "Butt-RateUs", "Butt-ShareFB" })
            Button(bb2, "ShopPage/" + b);
        Button(bb2, "InformationPage/Butt-Share-Information");
        foreach (string kind in new[] { "WinnMenu-Mode1", "WinnMenu-Mode2", "WinnMenu-Graffiti" })
            Button(menu, "WinMenu/" + kind + "/Butt-Share");
        Button(bb2, "RateUsAttention/Butt-RateUs-Attention");
        Button(bb2, "RateUsAttention/Butt-Later");
    }
}
