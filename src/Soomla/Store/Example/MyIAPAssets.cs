using Soomla.Store;


namespace Soomla.Store.Example
{
	/// <summary>
	/// The game's store catalogue for SoomlaStore.Initialize. IAP finds the packs and goods by
	/// their item ids among the first three of each list, and gives the rewards itself in BuyEnd.
	/// </summary>
	public class MyIAPAssets : IStoreAssets {

		public const string COIN_CURRENCY_ITEM_ID = "currency_coin";

		public static VirtualCurrency COIN_CURRENCY = new VirtualCurrency("Coins", "", COIN_CURRENCY_ITEM_ID);

		// Amounts match BuyEnd: 120, 400 and 1200 coins; the larger two packs also remove ads.
		public static VirtualCurrencyPack COINS_1_PACK = new VirtualCurrencyPack("120 Coins", "120 coins", "coins_1", 120, COIN_CURRENCY_ITEM_ID, new PurchaseWithMarket("coins_1"));

		public static VirtualCurrencyPack COINS_2_PACK = new VirtualCurrencyPack("400 Coins", "400 coins and no ads", "coins_2", 400, COIN_CURRENCY_ITEM_ID, new PurchaseWithMarket("coins_2"));

		public static VirtualCurrencyPack COINS_3_PACK = new VirtualCurrencyPack("1200 Coins", "1200 coins and no ads", "coins_3", 1200, COIN_CURRENCY_ITEM_ID, new PurchaseWithMarket("coins_3"));

		// Bought once and kept; each of them also removes ads.
		public static VirtualGood EXTRALIFE_GOOD = new LifetimeVG("Extra Life", "Extra life and no ads", "extralife_non", new PurchaseWithMarket("extralife_non"));

		public static VirtualGood LASER_GOOD = new LifetimeVG("Laser", "Laser and no ads", "laser_non", new PurchaseWithMarket("laser_non"));

		public static VirtualGood REMOVEAD_GOOD = new LifetimeVG("Remove Ads", "No ads", "removead_non", new PurchaseWithMarket("removead_non"));

		public VirtualCurrency[] GetCurrencies() {
			return new VirtualCurrency[] { COIN_CURRENCY };
		}

		public VirtualCurrencyPack[] GetCurrencyPacks() {
			return new VirtualCurrencyPack[] { COINS_1_PACK, COINS_2_PACK, COINS_3_PACK };
		}

		public VirtualGood[] GetGoods() {
			return new VirtualGood[] { EXTRALIFE_GOOD, LASER_GOOD, REMOVEAD_GOOD };
		}
	}
}
