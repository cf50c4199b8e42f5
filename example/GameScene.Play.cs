// Playing a level: what the play path looks up besides what GameScene.cs gives (the level, block and
// dart prefabs): the effects of a hit, of the last shot, of a win and of a loss; the top edge that a
// dart flying past every block meets; and the pages that end a level, with their buttons.
using UnityEngine;

public static partial class GameScene
{
    static partial void BuildPlay(GameObject main, LevelController lc, GameObject bb2, GameObject menu)
    {
        // A dart sticking to a block throws chips of wood; a dart that breaks leaves its head in pieces.
        GameObject chips = Prefab("ParticleDestroySpawner", typeof(DestroyParticleSpawner));
        chips.GetComponent<DestroyParticleSpawner>().particlePrefab = Prefab("Particle", typeof(DestroyParticleController));
        foreach (GameObject wood in new[] { lc.woodPrefab, lc.woodPrefabGrafity })
            wood.GetComponent<WoodController>().particleDestroySpawnerPrefab = chips;
        foreach (GameObject pin in new[] { lc.pinPrefab, lc.pinPrefabGrafity })
            pin.GetComponent<PinController>().brokedPar = Prefab("BrokedPar");

        // The last shot's trail, the win effects (chalk, bursts, paper), the page that wipes the board
        // before the next level, and the copies that fade out of a lost level.
        lc.pinSpriteFade = Prefab("PinSpriteFade");
        lc.chalkPrefab = Prefab("Chalk");
        lc.enfejarPrefab = Prefab("Enfejar");
        lc.paperCannon = Prefab("PaperCannon");
        lc.colorGooyPrefab = Prefab("ColorGooy");
        lc.clearPage = Prefab("ClearPage");
        Root("LevelName3");
        AllSpritesController copies = Root("AllCopySprites").GetComponent<AllSpritesController>();
        copies.justBlockSprite = Prefab("BlockCopy");
        copies.justPinSprite = Prefab("PinCopy");

        // Above the blocks: a dart that reaches it missed them all.
        GameObject top = Root("TopEdge");
        top.tag = "TopEdge";
        top.AddComponent<BoxCollider2D>().isTrigger = true;

        // The end of a level: the end menu (retry after a loss, home), the win menu of each kind with
        // its next-level button, the fail menu with its eraser, the ad menus' retry buttons, and the
        // keeper that catches a dart at the top edge. All start hidden.
        Button(menu, "EndMenu/Butt-Retry");
        Button(menu, "EndMenu/Butt-HOME");
        Button(menu, "EndMenu/Butt-Boost").AddComponent<ButtBoostEnableController>();
        foreach (string kind in new[] { "WinnMenu-Mode1", "WinnMenu-Mode2", "WinnMenu-Graffiti" })
        {
            Button(menu, "WinMenu/" + kind + "/Butt-GoNext");
            Child(menu, "WinMenu/" + kind).SetActive(false);
        }
        Child(menu, "FailMenu/eraser", typeof(EraserPinKeeper));
        Child(menu, "PinKeeperPoint", typeof(PinKeeper));
        foreach (string ad in new[] { "AdMenu", "Graffiti-AdMenu" })
        {
            Button(menu, ad + "/Butt-Retry");
            Button(menu, ad + "/Butt-Retry2");
        }
        foreach (string page in new[] { "EndMenu", "WinMenu", "FailMenu", "FailMenuGraffiti", "AdMenu", "Graffiti-AdMenu", "PinKeeperPoint" })
            Child(menu, page).SetActive(false);

        // BB2's pages (hidden, like all of BB2's, until one drops down): the fail border with its
        // sticker, and the last-shot revive page with its button, or the buy offer when coins fall short.
        BGStikersController sticker = Child(bb2, "FailMenuBorder/BG-Stikersss", typeof(BGStikersController)).GetComponent<BGStikersController>();
        sticker.Stickers1Pos = new Vector2[17];
        Button(bb2, "LastShotRevivePage/Butt-Revive");
        // A weekend level's revive page is drawn on the graffiti wall. Both revive pages hold the
        // coin packs that IAP sells when coins fall short of the price.
        GameObject wall = Child(Root("Room"), "GraffitiWall");
        Button(wall, "Graffiti-LastShotRevivePage/Butt-Revive");
        Child(wall, "Graffiti-LastShotRevivePage").SetActive(false);
        foreach (GameObject page in new[] { Child(bb2, "LastShotRevivePage"), Child(wall, "Graffiti-LastShotRevivePage") })
            foreach (string coins in new[] { "BuyTextSSS/Butt-Buy-Coin1", "BuyTextSSS/Butt-Buy-Coin2" })
                Button(page, coins);

        // The offers after a loss on the newest level, on BB2 and on the wall: each with the button
        // of its offer and Butt-Retry to decline it.
        foreach (var (page, offer) in new[] { ("ExtraLifeAttention", "Buy-ExtraLife"), ("ThunderAttention", "Butt-Boost"), ("SkipAttention", "Butt-Skip") })
        {
            Button(bb2, page + "/" + offer);
            Button(bb2, page + "/Butt-Retry");
            Button(wall, "Graffiti-" + page + "/" + offer);
            Button(wall, "Graffiti-" + page + "/Butt-Retry");
            Child(wall, "Graffiti-" + page).SetActive(false);
        }
    }
}
