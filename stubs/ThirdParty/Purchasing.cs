// Stand-in for Unity IAP (legacy shape): a store that knows the added products and answers every purchase unpaid.
using System;
using System.Collections.Generic;
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing.Extension
{
    public interface IPurchasingModule { }
}

namespace UnityEngine.Purchasing
{
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum ProductType { Consumable, NonConsumable, Subscription }

    public interface IStoreListener
    {
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
    }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreExtension { }
    public interface IAppleExtensions : IStoreExtension { void RestoreTransactions(Action<bool> callback); }
    public interface IExtensionProvider { T GetExtension<T>() where T : IStoreExtension; }

    public class ProductDefinition
    {
        internal ProductDefinition(string id) { this.id = id; storeSpecificId = id; }
        public string id { get; }
        public string storeSpecificId { get; }
    }

    public class Product
    {
        internal Product(string id) { definition = new ProductDefinition(id); }
        public ProductDefinition definition { get; }
        /// <summary>
        /// Always true here; in Unity IAP it depends on the product's metadata from the store.
        /// </summary>
        public bool availableToPurchase { get { return true; } }
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new List<Product>();
        public Product WithID(string id) { return all.Find(p => p.definition.id == id); }
    }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; }
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
    }

    public class ConfigurationBuilder
    {
        internal readonly ProductCollection products = new ProductCollection();
        public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest) { return new ConfigurationBuilder(); }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            if (products.WithID(id) == null) products.all.Add(new Product(id));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            // Calls OnInitialized at once, inside this call, with one store object as both
            // controller and extension provider; Unity IAP finishes initializing later,
            // asynchronously, and can report OnInitializeFailed instead.
            listener.OnInitialized(new Store(listener, builder.products), new Store(listener, builder.products));
        }

        class Store : IStoreController, IExtensionProvider, IAppleExtensions
        {
            readonly IStoreListener listener;
            public Store(IStoreListener listener, ProductCollection products) { this.listener = listener; this.products = products; }
            public ProductCollection products { get; }

            public void InitiatePurchase(Product product)
            {
                Debug.Log("Store purchase " + product.definition.id + ": declined");
                // Every purchase fails as declined here and ProcessPurchase is never reached;
                // Unity IAP opens the store's payment flow.
                listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }

            public T GetExtension<T>() where T : IStoreExtension { return this is T extension ? extension : default(T); }
            public void RestoreTransactions(Action<bool> callback) { callback(false); }
        }
    }
}
