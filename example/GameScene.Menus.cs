// The menus' part of the main scene: what the start page, the level calendar, the level choice, the
// booster and information pages and the shop and settings pages look up.
using UnityEngine;

public static partial class GameScene
{
    static partial void BuildMenus(GameObject main, LevelController lc, GameObject bb2, GameObject menu)
    {
        // The calendar's sign over the newest level, hidden until a locked level is chosen.
        Child(menu, "FirstMenu/Calendar/lastlevelselect/text").AddComponent<SpriteRenderer>().enabled = false;
        Button(menu, "FirstMenu/Butt-Shop");
        Button(menu, "FirstMenu/Butt-More");

        // The page that shows other months.
        Button(menu, "FirstMenu/CalendarPage/MonthSelect2/Level_Next2");
        Button(menu, "FirstMenu/CalendarPage/MonthSelect2/Level_Previous2");
        Child(menu, "FirstMenu/CalendarPage/LevelMonthSprite2");
        Button(menu, "FirstMenu/CalendarPage/Butt-CalendarOut");

        Root("TotalCoin", typeof(totalCoinController));

        // Booster page: the simplify toggle, with the buy offer shown instead when coins fall short.
        Button(bb2, "BoosterMenu/Boost-Select0");
        Button(bb2, "BoosterMenu/Select-Disable");
        Child(bb2, "BoosterMenu/BuyTextSSS/BoostNotEnoughCoin");
        Button(bb2, "BoosterMenu/BuyTextSSS/Butt-Buy-Coin1");
        Button(bb2, "BoosterMenu/BuyTextSSS/Butt-Buy-Coin2");

        // Information page of a passed level.
        Child(bb2, "InformationPage/InfoText1");
        Child(bb2, "InformationPage/InfoText2");
        Button(bb2, "InformationPage/Butt-Back-Information");

        // Shop: boosters that switch on and off once bought, and the back button (which Escape also
        // looks for to close the shop).
        Child(bb2, "ShopPage", typeof(SettingsController));
        Button(bb2, "ShopPage/Laser-Text/Switch-Laser");
        Button(bb2, "ShopPage/Laser-Text/Buy-Laser");
        Button(bb2, "ShopPage/ExtraLife-Text/Switch-ExtraLife");
        Button(bb2, "ShopPage/Butt-Back-Shop");
        Child(bb2, "ShopPage/400-text");
        Child(bb2, "ShopPage/1000-text");

        // Settings: sound effects and the last-shot effect.
        Button(bb2, "MorePage/Butt-SFXon").AddComponent<SFX_on_off>();
        Button(bb2, "MorePage/Butt-Effecton").AddComponent<LastShotEffectOnOffController>();
        Button(bb2, "MorePage/Butt-Back-More");
    }
}
