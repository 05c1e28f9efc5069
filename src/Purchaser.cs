using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using GreedyGameAds.Ads;
using UnityEngine.SceneManagement;
using GreedyGameAds.Enums;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using Firebase.Analytics;

/// <summary>
/// Store listener for Unity IAP. It registers eight consumable packs, reports each completed
/// purchase to AppsFlyer and Firebase, and posts the granted amounts to the game server. The
/// server's reply then sets the balances in GameManager.
/// </summary>
public class Purchaser : MonoBehaviour, IStoreListener
{
    /// <summary>
    /// RetrieveData posts every completed purchase here, and the reply must have the form
    /// "gold#coins".
    /// </summary>
    string response_url = "http://game-backend.example/admin/results/update_user_data";

    // Unity IAP objects
    private static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider;

    /// <summary>
    /// Gold packs, bought through BuyConsumable1-4. InitializePurchasing registers these ids with
    /// the store, and ProcessPurchase matches them exactly and case-sensitively, so a changed id
    /// must also match the store's catalog.
    /// </summary>
    public static string kProductIDConsumable1 = "gold1000";
    public static string kProductIDConsumable2 = "gold2000";
    public static string kProductIDConsumable3 = "gold5000";
    public static string kProductIDConsumable4 = "gold10000";

    /// <summary>
    /// Coin packs, bought through BuyConsumable5-8. The same matching rules apply as for the gold
    /// ids.
    /// </summary>
    public static string kProductIDConsumable5 = "coins10";
    public static string kProductIDConsumable6 = "coins20";
    public static string kProductIDConsumable7 = "coins50";
    public static string kProductIDConsumable8 = "coins100";

    private static string kProductNameAppleSubscription = "com.unity3d.subscription.new";
    private static string kProductNameGooglePlaySubscription = "com.unity3d.subscription.original";

    public Text HUDTextCoins;
    public Text HUDTextGold;


    /// <summary>
    /// State for one server update. ProcessPurchase sets the two earned amounts, and RetrieveData
    /// reads them into the form along with the username.
    /// </summary>
    string username;
    int tambolacoinsearned;
    int goldearned;
    int noofrewards;
    string gametype;
    string winstatus;
    string answer;

    #region Variable Declarations
    static Action<bool> fb;
    #endregion

    /// <summary>
    /// The controller is static, so a Purchaser that starts after a successful initialization
    /// reuses it instead of initializing again.
    /// </summary>
    void Start()
    {
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }
    }

    /// <summary>
    /// Registration is asynchronous: OnInitialized or OnInitializeFailed reports the outcome. Until
    /// OnInitialized runs, IsInitialized stays false and BuyProductID refuses every purchase.
    /// </summary>
    public void InitializePurchasing()
    {
        if (IsInitialized())
            return;

        // All eight packs are consumable, so the same pack can be bought again once each purchase
        // is completed.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        builder.AddProduct(kProductIDConsumable1, ProductType.Consumable);
        builder.AddProduct(kProductIDConsumable2, ProductType.Consumable);
        builder.AddProduct(kProductIDConsumable3, ProductType.Consumable);
        builder.AddProduct(kProductIDConsumable4, ProductType.Consumable);

        builder.AddProduct(kProductIDConsumable5, ProductType.Consumable);
        builder.AddProduct(kProductIDConsumable6, ProductType.Consumable);
        builder.AddProduct(kProductIDConsumable7, ProductType.Consumable);
        builder.AddProduct(kProductIDConsumable8, ProductType.Consumable);
        UnityPurchasing.Initialize(this, builder);
    }


    /// <summary>
    /// Only OnInitialized sets these two references, and a failed initialization leaves both null.
    /// </summary>
    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }


    public void BuyConsumable1()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable1);
    }
    public void BuyConsumable2()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable2);
    }
    public void BuyConsumable3()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable3);
    }
    public void BuyConsumable4()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable4);
    }
    public void BuyConsumable5()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable5);
    }
    public void BuyConsumable6()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable6);
    }
    public void BuyConsumable7()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable7);
    }
    public void BuyConsumable8()
    {
        // Buy the consumable product using its general identifier. Expect a response either 
        // through ProcessPurchase or OnPurchaseFailed asynchronously.
        BuyProductID(kProductIDConsumable8);
    }


    /// <summary>
    /// Shared by the eight buy buttons. A store that is not yet initialized, or a product that is
    /// missing or unavailable, only produces a log line before returning.
    /// </summary>
    void BuyProductID(string productId)
    {
        // If Purchasing has been initialized ...
        if (IsInitialized())
        {
            // ... look up the Product reference with the general product identifier and the Purchasing 
            // system's products collection.
            Product product = m_StoreController.products.WithID(productId);

            // If the look up found a product for this device's store and that product is ready to be sold ... 
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                // ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
                // asynchronously.
                m_StoreController.InitiatePurchase(product);
            }
            // Otherwise ...
            else
            {
                // ... report the product look-up failure situation  
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        // Otherwise ...
        else
        {
            // ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
            // retrying initiailization.
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }


    // Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. 
    // Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
    public void RestorePurchases()
    {
        // If Purchasing has not yet been set up ...
        if (!IsInitialized())
        {
            // ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        // If we are running on an Apple device ... 
        if (Application.platform == RuntimePlatform.IPhonePlayer ||
            Application.platform == RuntimePlatform.OSXPlayer)
        {
            // ... begin restoring purchases
            Debug.Log("RestorePurchases started ...");

            // Fetch the Apple store-specific subsystem.
            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
            // Begin the asynchronous process of restoring purchases. Expect a confirmation response in 
            // the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
            apple.RestoreTransactions((bool result) =>
            {
                Debug.Log("RestorePurchases continuing: " + result +
                          ". If no further messages, no purchases available to restore.");
            });
        }
        // Otherwise ...
        else
        {
            // ... report the fact restore purchases is not available on this platform.
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
    }

    //  
    // --- IStoreListener
    //

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // Purchasing has succeeded initializing. Collect our Purchasing references.
        Debug.Log("OnInitialized: PASS");

        // Overall Purchasing system, configured with products for this application.
        m_StoreController = controller;
        // Store specific subsystem, for accessing device-specific store features.
        m_StoreExtensionProvider = extensions;

    }

    /// <summary>
    /// Nothing retries here. The static controller stays null, so the next Purchaser whose Start
    /// runs calls InitializePurchasing again.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // Purchasing set-up has not succeeded. Check error for reason. Consider sharing this reason with the user.
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }


    /// <summary>
    /// Each branch records what the pack grants and reports the sale, while the grant itself
    /// happens on the server through RetrieveData. Revenue is 10 per 1000 gold and 1 per coin, so
    /// gold5000 and coins50 both report 50.0.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        // A consumable product has been purchased by this user.
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable1, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // The consumable item has been successfully purchased, grant this item to the player.
            GameManager.goldorcoins = "gold";
            // goldorcoins decides which HUD label RetrieveData refreshes. "coins" updates the coin
            // label, and any other value, including "gold" and empty, updates the gold label.
            goldearned = 1000;
            tambolacoinsearned = 0;
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "10.0");
            eventValue.Add("af_quantity", "1000");

            // AppsFlyer receives revenue and quantity as strings. Firebase gets the pack size in
            // the parameter name and the revenue as its value, so "1000gold" is logged with 10.0.
            AppsFlyer.trackRichEvent("af_purchase", eventValue);

            // event firebase

            FirebaseAnalytics.LogEvent("B0_purchasegold_event",
                "1000gold",
                10.0);
        }
        // A consumable product has been purchased by this user.
        else
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable2, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // The consumable item has been successfully purchased, grant this item to the player.
            GameManager.goldorcoins = "gold";
            goldearned = 2000;
            tambolacoinsearned = 0;

            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "20.0");
            eventValue.Add("af_quantity", "2000");

            AppsFlyer.trackRichEvent("af_purchase", eventValue);

            // event firebase

            FirebaseAnalytics.LogEvent("B0_purchasegold_event",
                "2000gold",
                20.0);
        }
        // A consumable product has been purchased by this user.
        else
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable3, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // The consumable item has been successfully purchased, grant this item to the player.
            GameManager.goldorcoins = "gold";
            goldearned = 5000;
            tambolacoinsearned = 0;

            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "50.0");
            eventValue.Add("af_quantity", "5000");

            AppsFlyer.trackRichEvent("af_purchase", eventValue);

            // event firebase

            FirebaseAnalytics.LogEvent("B0_purchasegold_event",
                "5000gold",
                50.0);
        }
        // A consumable product has been purchased by this user.
        else
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable4, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // The consumable item has been successfully purchased, grant this item to the player.
            GameManager.goldorcoins = "gold";
            goldearned = 10000;
            tambolacoinsearned = 0;

            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "100.0");
            eventValue.Add("af_quantity", "10000");

            AppsFlyer.trackRichEvent("af_purchase", eventValue);

            // event firebase

            FirebaseAnalytics.LogEvent("B0_purchasegold_event",
                "10000gold",
                100.0);
        }
        // A consumable product has been purchased by this user.
        else
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable5, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // The consumable item has been successfully purchased, grant this item to the player.
            GameManager.goldorcoins = "coins";
            goldearned = 0;
            tambolacoinsearned = 10;


            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "10.0");
            eventValue.Add("af_quantity", "10");

            AppsFlyer.trackRichEvent("af_purchase", eventValue);

            // event firebase

            FirebaseAnalytics.LogEvent("B0_purchasecoins_event",
                "10coins",
                10.0);
        }
        // A consumable product has been purchased by this user.
        else
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable6, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // The consumable item has been successfully purchased, grant this item to the player.
            GameManager.goldorcoins = "coins";
            goldearned = 0;
            tambolacoinsearned = 20;

            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "20.0");
            eventValue.Add("af_quantity", "20");

            AppsFlyer.trackRichEvent("af_purchase", eventValue);

            // event firebase

            FirebaseAnalytics.LogEvent("B0_purchasecoins_event",
                "20coins",
                20.0);
        }
        // A consumable product has been purchased by this user.
        else
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable7, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // The consumable item has been successfully purchased, grant this item to the player.
            GameManager.goldorcoins = "coins";
            goldearned = 0;
            tambolacoinsearned = 50;

            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "50.0");
            eventValue.Add("af_quantity", "50");

            AppsFlyer.trackRichEvent("af_purchase", eventValue);

            // event firebase

            FirebaseAnalytics.LogEvent("B0_purchasecoins_event",
                "50coins",
                50.0);
        }
        // A consumable product has been purchased by this user.
        else
        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable8, StringComparison.Ordinal))
        {
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
            // The consumable item has been successfully purchased, grant this item to the player.
            GameManager.goldorcoins = "coins";
            goldearned = 0;
            tambolacoinsearned = 100;


            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "100.0");
            eventValue.Add("af_quantity", "100");

            AppsFlyer.trackRichEvent("af_purchase", eventValue);

            // event firebase

            FirebaseAnalytics.LogEvent("B0_purchasecoins_event",
                "100coins",
                100.0);
        }
        // Or ... an unknown product has been purchased by this user. Fill in additional products here....
        else
        {
            // An id that matches no pack still takes the same path. Zero amounts go to AppsFlyer
            // and to the server, and the purchase is still completed. With goldorcoins empty, the
            // gold label is the one refreshed.
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
            GameManager.goldorcoins = string.Empty;
            goldearned = 0;
            tambolacoinsearned = 0;

            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "0.0");
            eventValue.Add("af_quantity", "0");

            AppsFlyer.trackRichEvent("af_purchase", eventValue);
        }

        // Return a flag indicating whether this product has completely been received, or if the application needs 
        // to be reminded of this purchase at next app launch. Use PurchaseProcessingResult.Pending when still 
        // saving purchased products to the cloud, and when that save is delayed. 

        StartCoroutine(RetrieveData());
        // StartCoroutine runs RetrieveData up to its first yield immediately, so the form is built
        // from the amounts set just above before this returns. Complete tells Unity IAP the
        // purchase is finished, so it is not delivered again at the next launch, even if the
        // server request later fails.
        return PurchaseProcessingResult.Complete;
    }


    /// <summary>
    /// This logs the store-specific id, which can differ from the ids compared in ProcessPurchase.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed. Check failureReason for more detail. Consider sharing 
        // this reason with the user to guide their troubleshooting actions.
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}",
            product.definition.storeSpecificId, failureReason));
    }


    /// <summary>
    /// Posts the amounts from the latest ProcessPurchase and replaces both balances with the server
    /// reply. Everything before the yield runs inside StartCoroutine, so the form holds the values
    /// of the purchase that started this coroutine.
    /// </summary>
    IEnumerator RetrieveData()
    {
        username = GameManager.username;
        // A purchase is not a game result, so the reward count is zero and the game type and win
        // status are empty.
        noofrewards = 0;
        gametype = string.Empty;
        winstatus = string.Empty;

        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("goldreward", goldearned);
        form.AddField("tambolareward", tambolacoinsearned);
        form.AddField("noofrewards", noofrewards);
        form.AddField("gametype", gametype);
        form.AddField("winstatus", winstatus);
        WWW download1 = new WWW(response_url, form);
        yield return download1;
        answer = download1.text.ToString();
        // The reply is split on "#", so "1500#30" sets gold to 1500 and coins to 30. A reply
        // without "#" sets gold and then throws at splitting[1]. Non-numeric text throws in
        // int.Parse. Either way the coroutine ends before any HUD label changes.
        string[] splitting = answer.Split(new string[] { "#" }, StringSplitOptions.None);
        GameManager.gold = int.Parse(splitting[0]);
        GameManager.tambolacoins = int.Parse(splitting[1]);
        // Both balances were replaced above, but only one label is refreshed.
        if (GameManager.goldorcoins == "coins")
        {
            HUDTextCoins.text = "Balance TambolaCoins = " + GameManager.tambolacoins.ToString();
        }
        else
        {
            HUDTextGold.text = "Balance Gold = " + GameManager.gold.ToString();
        }

    }


}
