// Stand-in for Soomla Store's catalogue types (the billing SDK): the store-assets interface that
// SoomlaStore.Initialize takes, virtual items (currency, currency packs, goods), the market purchase
// type, and the exception for an unknown item id. Only what the game and its MyIAPAssets use.
using System;

namespace Soomla.Store
{
    /// <summary>The catalogue a game hands to SoomlaStore.Initialize.</summary>
    public interface IStoreAssets
    {
        VirtualCurrency[] GetCurrencies();
        VirtualCurrencyPack[] GetCurrencyPacks();
        VirtualGood[] GetGoods();
    }

    public abstract class VirtualItem
    {
        protected VirtualItem(string name, string description, string itemId)
        {
            Name = name;
            Description = description;
            ID = itemId;
        }
        public string Name { get; }
        public string Description { get; }
        public string ID { get; }
        public string ItemId => ID;
    }

    public class VirtualCurrency : VirtualItem
    {
        public VirtualCurrency(string name, string description, string itemId) : base(name, description, itemId) { }
    }

    /// <summary>How an item is paid for.</summary>
    public abstract class PurchaseType { }

    /// <summary>Paid with real money through the market (Google Play), under a product id.</summary>
    public class PurchaseWithMarket : PurchaseType
    {
        public PurchaseWithMarket(string productId) { ProductId = productId; }
        public string ProductId { get; }
        public override string ToString() => "PurchaseWithMarket(" + ProductId + ")";
    }

    public abstract class PurchasableVirtualItem : VirtualItem
    {
        protected PurchasableVirtualItem(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId)
        {
            PurchaseType = purchaseType;
        }
        public PurchaseType PurchaseType { get; }
    }

    /// <summary>A pack that adds CurrencyAmount of the currency CurrencyItemId when bought.</summary>
    public class VirtualCurrencyPack : PurchasableVirtualItem
    {
        public VirtualCurrencyPack(string name, string description, string itemId, int currencyAmount, string currencyItemId, PurchaseType purchaseType)
            : base(name, description, itemId, purchaseType)
        {
            CurrencyAmount = currencyAmount;
            CurrencyItemId = currencyItemId;
        }
        public int CurrencyAmount { get; }
        public string CurrencyItemId { get; }
    }

    public abstract class VirtualGood : PurchasableVirtualItem
    {
        protected VirtualGood(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId, purchaseType) { }
    }

    /// <summary>A good bought once and kept (non-consumable).</summary>
    public class LifetimeVG : VirtualGood
    {
        public LifetimeVG(string name, string description, string itemId, PurchaseType purchaseType)
            : base(name, description, itemId, purchaseType) { }
    }

    /// <summary>Thrown for an item id that the catalogue does not declare.</summary>
    public class VirtualItemNotFoundException : Exception
    {
        public VirtualItemNotFoundException(string itemId) : base("No virtual item with id '" + itemId + "' in the store catalogue.") { }
    }
}
