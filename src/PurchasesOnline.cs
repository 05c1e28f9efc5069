/*
 * Sells gold and coin packs by sending the chosen pack to a web backend and then opening a payment
 * page in the browser. A BuyConsumable method stores the pack's reward, price and name in fields
 * and shows the payment options panel. A button then calls buyPayU or buyPaytm, which starts a
 * coroutine that posts those fields together with the player's details from GameManager. If the
 * backend answers with anything but "0", the answer is appended to a payment page address and
 * opened, the refresh button is shown, and analytics events for the pack are logged. Because the
 * fields are shared state, a BuyConsumable call has to come first; otherwise the form carries the
 * last values chosen, or the field defaults if none were.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using GreedyGameAds.Ads;
using UnityEngine.SceneManagement;
using GreedyGameAds.Enums;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using Firebase.Analytics;

public class PurchasesOnline : MonoBehaviour
{
    /// <summary>
    /// Both endpoints receive the same form fields, and each is paired with its own payment page
    /// address inside its coroutine.
    /// </summary>
    string response_url = "http://game-backend.example/admin/payumoney/payu_store";
    string response_urlPaytm = "http://game-backend.example/admin/paytm/paytm_store";

    string username;
    string email;
    string mobileno;
    string firstname;
    string packagename;
    /// <summary>
    /// The reward, price and name of the last chosen pack stay set until another BuyConsumable call
    /// overwrites them, so tapping a payment button again resends the same pack.
    /// </summary>
    int goldearned;
    int tambolacoinsearned;
    string amount;
    /// <summary>
    /// BuyConsumable methods show this panel and closePanel hides it.
    /// </summary>
    public GameObject PaymentOptions;
    /// <summary>
    /// This button is shown only after the backend accepts an order.
    /// </summary>
    public GameObject RefreshButton;
    /// <summary>
    /// A value from 1 to 8 selects the analytics block in AppsflyerEvents; the default 0 matches
    /// none of them, so nothing is logged.
    /// </summary>
    int purchaseoption;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Each pack sets exactly one of the two rewards. For example, this one posts goldreward 1000,
    /// tambolareward 0 and amount "10".
    /// </summary>
    public void BuyConsumable1()
    {
        goldearned = 1000;
        tambolacoinsearned = 0;
        amount = "10";
        packagename = "Beginner-Gold";
        purchaseoption = 1;
        PaymentOptions.gameObject.SetActive(true);
    }
    public void BuyConsumable2()
    {
        goldearned = 2000;
        tambolacoinsearned = 0;
        amount = "20";
        packagename = "Novice-Gold";
        purchaseoption = 2;
        PaymentOptions.gameObject.SetActive(true);
    }
    public void BuyConsumable3()
    {
        goldearned = 5000;
        tambolacoinsearned = 0;
        amount = "50";
        packagename = "Intermediate-Gold";
        purchaseoption = 3;
        PaymentOptions.gameObject.SetActive(true);
    }
    public void BuyConsumable4()
    {
        goldearned = 10000;
        tambolacoinsearned = 0;
        amount = "100";
        packagename = "Profesional-Gold";
        purchaseoption = 4;
        PaymentOptions.gameObject.SetActive(true);
    }
    public void BuyConsumable5()
    {
        goldearned = 0;
        tambolacoinsearned = 10;
        amount = "10";
        packagename = "Beginner-Coins";
        purchaseoption = 5;
        PaymentOptions.gameObject.SetActive(true);
    }
    public void BuyConsumable6()
    {
        goldearned = 0;
        tambolacoinsearned = 20;
        amount = "20";
        packagename = "Novice-Coins";
        purchaseoption = 6;
        PaymentOptions.gameObject.SetActive(true);
    }
    public void BuyConsumable7()
    {
        goldearned = 0;
        tambolacoinsearned = 50;
        amount = "50";
        packagename = "Intermediate-Coins";
        purchaseoption = 7;
        PaymentOptions.gameObject.SetActive(true);
    }
    public void BuyConsumable8()
    {
        goldearned = 0;
        tambolacoinsearned = 100;
        amount = "100";
        packagename = "Profesional-Coins";
        purchaseoption = 8;
        PaymentOptions.gameObject.SetActive(true);
    }

    /// <summary>
    /// UI entry points. Each starts an independent coroutine, so two taps send two orders.
    /// </summary>
    public void buyPayU()
    {
        StartCoroutine(BuyPackagePayU());
    }

    public void buyPaytm()
    {
        StartCoroutine(BuyPackagePayTM());
    }

    /// <summary>
    /// Posts the order form, waits for the reply, and on success opens the payment page built from
    /// that reply.
    /// </summary>
    IEnumerator BuyPackagePayU()
    {
        username = GameManager.username;
        email = GameManager.email;
        mobileno = GameManager.mobilenumber;
        // firstname takes the username value from GameManager.
        firstname = GameManager.username;

        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("email", email);
        form.AddField("mobileno", mobileno);
        form.AddField("firstname", firstname);
        form.AddField("goldreward", goldearned);
        form.AddField("tambolareward", tambolacoinsearned);
        form.AddField("amount", amount);
        form.AddField("packagename", packagename);
        WWW download1 = new WWW(response_url, form);
        // Yielding the request suspends the coroutine until the response has arrived, so the text
        // read below is complete.
        yield return download1;
        Debug.Log(download1.text);
        // "0" is the only reply treated as a refusal. Any other text, including an empty reply, is
        // used as the order reference.
        if(download1.text != "0")
        {
            RefreshButton.gameObject.SetActive(true);
            AppsflyerEvents();
            // The reply text becomes the last path segment of the payment page address opened in
            // the browser.
            Application.OpenURL("http://game-backend.example/admin/payumoney/payu/" + download1.text.ToString());
        }
    }
    /// <summary>
    /// This method matches BuyPackagePayU except for the endpoint and the payment page address.
    /// </summary>
    IEnumerator BuyPackagePayTM()
    {
        username = GameManager.username;
        email = GameManager.email;
        mobileno = GameManager.mobilenumber;
        firstname = GameManager.username;

        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("email", email);
        form.AddField("mobileno", mobileno);
        form.AddField("firstname", firstname);
        form.AddField("goldreward", goldearned);
        form.AddField("tambolareward", tambolacoinsearned);
        form.AddField("amount", amount);
        form.AddField("packagename", packagename);
        WWW download1 = new WWW(response_urlPaytm, form);
        yield return download1;
        Debug.Log(download1.text);
        if (download1.text != "0")
        {
            RefreshButton.gameObject.SetActive(true);
            AppsflyerEvents();
            Application.OpenURL("http://game-backend.example/admin/paytm/paytm_transaction/" + download1.text.ToString());
        }
    }
    public void closePanel()
    {
        PaymentOptions.gameObject.SetActive(false);
    }

    /// <summary>
    /// Logs one AppsFlyer and one Firebase event for the chosen pack. Revenue mirrors the pack's
    /// price and quantity mirrors its reward, so option 6, for example, sends revenue "20.0" and
    /// quantity "20". Each Firebase event uses "purchaseticket" as both the parameter name and its
    /// value.
    /// </summary>
    void AppsflyerEvents()
    {
        if (purchaseoption == 1)
        {
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "10.0");
            eventValue.Add("af_quantity", "1000");

            AppsFlyer.trackRichEvent("af_purchase_gold1000", eventValue);
            FirebaseAnalytics.LogEvent("B0_purchase_gold1000",
                "purchaseticket",
                "purchaseticket");

        }
        else if (purchaseoption == 2)
        {
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "20.0");
            eventValue.Add("af_quantity", "2000");

            AppsFlyer.trackRichEvent("af_purchase_gold2000", eventValue);

            FirebaseAnalytics.LogEvent("B0_purchase_gold2000",
                "purchaseticket",
                "purchaseticket");
        }
        else if (purchaseoption == 3)
        {
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "50.0");
            eventValue.Add("af_quantity", "5000");

            AppsFlyer.trackRichEvent("af_purchase_gold5000", eventValue);

            FirebaseAnalytics.LogEvent("B0_purchase_gold5000",
                "purchaseticket",
                "purchaseticket");
        }
        else if (purchaseoption == 4)
        {
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "100.0");
            eventValue.Add("af_quantity", "10000");

            AppsFlyer.trackRichEvent("af_purchase_gold10000", eventValue);

            FirebaseAnalytics.LogEvent("B0_purchase_gold10000",
                "purchaseticket",
                "purchaseticket");
        }
        else if (purchaseoption == 5)
        {
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "10.0");
            eventValue.Add("af_quantity", "10");

            AppsFlyer.trackRichEvent("af_purchase_coins10", eventValue);

            FirebaseAnalytics.LogEvent("B0_purchase_coins10",
                "purchaseticket",
                "purchaseticket");
        }
        else if (purchaseoption == 6)
        {
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "20.0");
            eventValue.Add("af_quantity", "20");

            AppsFlyer.trackRichEvent("af_purchase_coins20", eventValue);

            FirebaseAnalytics.LogEvent("B0_purchase_coins20",
                "purchaseticket",
                "purchaseticket");
        }
        else if (purchaseoption == 7)
        {
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "50.0");
            eventValue.Add("af_quantity", "50");

            AppsFlyer.trackRichEvent("af_purchase_coins50", eventValue);

            FirebaseAnalytics.LogEvent("B0_purchase_coins50",
                "purchaseticket",
                "purchaseticket");
        }
        else if (purchaseoption == 8)
        {
            Dictionary<string, string> eventValue = new Dictionary<string, string>();
            eventValue.Add("af_currency", "INR");
            eventValue.Add("af_revenue", "100.0");
            eventValue.Add("af_quantity", "100");

            AppsFlyer.trackRichEvent("af_purchase_coins100", eventValue);
            FirebaseAnalytics.LogEvent("B0_purchase_coins100",
                "purchaseticket",
                "purchaseticket");
        }
    }
}
