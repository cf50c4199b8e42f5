// The services' part of the main scene: the store's buttons on the shop page, the video ad menu's
// button, the game's own banner, the full-page ad's parts, the leaderboard button and the object
// that uploads the play data.
using UnityEngine;

public static partial class GameScene
{
    static partial void BuildServices(GameObject main, LevelController lc, GameObject bb2, GameObject menu)
    {
        // Shop page: extra life, the coin packs that also remove ads, ad removal and restore (IAP
        // reads the presses).
        Button(bb2, "ShopPage/ExtraLife-Text/Buy-ExtraLife");
        Button(bb2, "ShopPage/400-text/Butt-Buy-Coin2");
        Button(bb2, "ShopPage/1000-text/Butt-Buy-Coin3");
        Button(bb2, "ShopPage/RemoveAd-Text/Buy-RemoveAd");
        Button(bb2, "ShopPage/Butt-Restore");

        // The menu offering a video for coins after a loss, and its coin count.
        Button(menu, "AdMenu/Butt-WatchVideo");
        Child(menu, "AdMenu/TotalCoinAd", typeof(totalCoinController));

        // The game's own banner: its picture, shown once downloaded, opens its link.
        GameObject banner = Root("MyBannerAd", typeof(MyBannersController));
        Child(banner, "BannerPic").AddComponent<BoxCollider2D>();
        Child(banner, "BannerPic").SetActive(false);

        // The full-page ad: its picture (opens its link) and buttons, shown once downloaded.
        GameObject firstAd = main.GetComponent<MainObjectController>().FirstAdPrefab;
        foreach (string part in new[] { "Pic", "Butt-Accept", "Butt-Reject" })
            Child(firstAd, part).SetActive(false);
        Child(firstAd, "Pic").AddComponent<BoxCollider2D>();
        Child(firstAd, "Butt-Reject").AddComponent<BoxCollider2D>();

        Button(menu, "FirstMenu/Butt-GameCenter");
        Root("ParseController", typeof(ParseController));
    }
}
