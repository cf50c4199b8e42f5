// Stand-in for Soomla Store's runtime (the billing SDK): SoomlaStore.Initialize, StoreEvents,
// StoreInfo (what the catalogue declares), StoreInventory and SoomlaUtils. There is no billing
// here: BuyItem starts a purchase and reports it cancelled, never granting anything. Only a test's
// own call, StoreInventory.ReportPaidForTest, reports a purchase as paid.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Soomla
{
    public static class SoomlaUtils
    {
        public static void LogError(string tag, string message) => Debug.LogError("[Soomla] " + tag + ": " + message);
    }
}

namespace Soomla.Store
{
    public static class StoreEvents
    {
        public static Action OnSoomlaStoreInitialized;
        public static Action OnBillingSupported;
        public static Action OnBillingNotSupported;
        public static Action OnRestoreTransactionsStarted;
        public static Action<PurchasableVirtualItem> OnItemPurchaseStarted;
        public static Action<PurchasableVirtualItem, string> OnItemPurchased;
        public static Action<PurchasableVirtualItem> OnMarketPurchaseStarted;
        public static Action<PurchasableVirtualItem> OnMarketPurchaseCancelled;
        /// <summary>Currency, new balance, amount added.</summary>
        public static Action<VirtualCurrency, int, int> OnCurrencyBalanceChanged;
        public static Action<int> OnUnexpectedStoreError;
    }

    public static class SoomlaStore
    {
        /// <summary>Keeps the catalogue (StoreInfo lists it) and reports the store initialized.</summary>
        public static void Initialize(IStoreAssets storeAssets)
        {
            StoreInfo.Load(storeAssets);
            Debug.Log("[Soomla] Initialize: " + StoreInfo.CurrencyPacks.Count + " currency packs, " + StoreInfo.Goods.Count + " goods");
            StoreEvents.OnSoomlaStoreInitialized?.Invoke();
        }
    }

    public static class StoreInfo
    {
        static readonly List<VirtualCurrency> currencies = new List<VirtualCurrency>();
        public static List<VirtualCurrencyPack> CurrencyPacks { get; } = new List<VirtualCurrencyPack>();
        public static List<VirtualGood> Goods { get; } = new List<VirtualGood>();

        internal static void Load(IStoreAssets assets)
        {
            currencies.Clear(); CurrencyPacks.Clear(); Goods.Clear();
            currencies.AddRange(assets.GetCurrencies());
            CurrencyPacks.AddRange(assets.GetCurrencyPacks());
            Goods.AddRange(assets.GetGoods());
            foreach (VirtualCurrencyPack pack in CurrencyPacks)
                if (Currency(pack.CurrencyItemId) == null)
                    throw new VirtualItemNotFoundException(pack.CurrencyItemId);
        }

        internal static VirtualCurrency Currency(string itemId) => currencies.FirstOrDefault(c => c.ItemId == itemId);

        internal static PurchasableVirtualItem Purchasable(string itemId)
            => (PurchasableVirtualItem)CurrencyPacks.FirstOrDefault(p => p.ItemId == itemId)
               ?? Goods.FirstOrDefault(g => g.ItemId == itemId)
               ?? throw new VirtualItemNotFoundException(itemId);
    }

    public static class StoreInventory
    {
        internal static readonly Dictionary<string, int> balances = new Dictionary<string, int>();

        /// <summary>
        /// Starts a market purchase and reports it cancelled: there is no billing, so nothing is
        /// granted. Events: OnItemPurchaseStarted, OnMarketPurchaseStarted, OnMarketPurchaseCancelled.
        /// </summary>
        public static void BuyItem(string itemId)
        {
            PurchasableVirtualItem item = StoreInfo.Purchasable(itemId);
            Debug.Log("[Soomla] BuyItem " + itemId + ": no billing, purchase cancelled");
            StoreEvents.OnItemPurchaseStarted?.Invoke(item);
            StoreEvents.OnMarketPurchaseStarted?.Invoke(item);
            StoreEvents.OnMarketPurchaseCancelled?.Invoke(item);
        }

        /// <summary>Every item is sold for money through the market, which never pays here: false.</summary>
        public static bool CanAfford(string itemId)
        {
            StoreInfo.Purchasable(itemId);
            return false;
        }

        /// <summary>
        /// For tests only: reports the item as paid, as the market would on success. A currency
        /// pack first adds its amount (OnCurrencyBalanceChanged), then OnItemPurchased fires with an
        /// empty payload.
        /// </summary>
        public static void ReportPaidForTest(string itemId)
        {
            PurchasableVirtualItem item = StoreInfo.Purchasable(itemId);
            Debug.Log("[Soomla] ReportPaidForTest " + itemId);
            if (item is VirtualCurrencyPack pack)
            {
                balances.TryGetValue(pack.CurrencyItemId, out int balance);
                balance += pack.CurrencyAmount;
                balances[pack.CurrencyItemId] = balance;
                StoreEvents.OnCurrencyBalanceChanged?.Invoke(StoreInfo.Currency(pack.CurrencyItemId), balance, pack.CurrencyAmount);
            }
            StoreEvents.OnItemPurchased?.Invoke(item, "");
        }
    }
}
