/*
 * Buys a 12-cell or 15-cell ticket with coins or gold and, once the server confirms, starts the
 * match screens. Each of the four button handlers fills the shared fields username, purchasetype
 * and tambolacoinscost, stores the cell count in GameManager.noofcellsliveai, and compares the
 * price with the local balance. A shortfall opens nocashpanel; otherwise the handler logs purchase
 * events, starts the post coroutine and disables all four buttons. A "mismatch" reply re-enables
 * the buttons, and any other reply is parsed as the new balance.
 */
using Firebase;
using Firebase.Analytics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using Stores;

public class OverRangeSelecter : MonoBehaviour
{
    /// <summary>
    /// These fields are written by a purchase handler and read by the post coroutine it starts, so
    /// a later press overwrites them.
    /// </summary>
    private string username;
    private string tambolacoinscost;
    private string answer;
    /// <summary>
    /// Either "coins" or "gold". It is sent as the form's type field.
    /// </summary>
    private string purchasetype;

    public Text helpcurrentmatchtext;
    /// <summary>
    /// helppanel opens after a successful purchase. nocashpanel opens, together with ErrorText, on
    /// any refusal, whether local or from the server.
    /// </summary>
    public GameObject helppanel,nocashpanel;
    public Text ErrorText;
    public Text Cost12Gold,Cost12Coins,Cost15Gold,Cost15Coins;
    public Button Gold12Button,Coins12Button,Gold15Button,Coins15Button;
    /// <summary>
    /// Objects shown after a successful purchase, chosen by cell count.
    /// </summary>
    public GameObject Ticket12Cheat,Ticket15Cheat;

    private int value = 1;
    /// <summary>
    /// Purchase endpoint shared by the coin and gold coroutines; the type field tells the two
    /// apart.
    /// </summary>
    string cost_url = "http://game-server.example/admin/results/purchase_ticket";

    void Start ()
    {
        
    }
     
	/// <summary>
	/// Copies the current match name and the four prices into their labels. Both coin and gold
	/// prices come from the ai cost fields for each ticket size.
	/// </summary>
	public void starter()
	{
		Debug.Log("GameManager.aimode" +GameManager.aimode);
		Debug.Log("GameManager.livemode" +GameManager.livemode);
		helpcurrentmatchtext.text = GameManager.currentmatch;
		Cost12Gold.text = GameManager.costrs12aigold.ToString();
		Cost12Coins.text = GameManager.costrs12ai.ToString();
		Cost15Gold.text = GameManager.costrs15aigold.ToString();
		Cost15Coins.text = GameManager.costrs15ai.ToString();
	}

    void Update()
    {

    }

    /// <summary>
    /// Coin purchase of a 12-cell ticket. AI and live modes use the same price. If neither flag is
    /// set, tambolacoinscost keeps the value from the previous press, or null on the first, and
    /// int.Parse then throws.
    /// </summary>
    public void twelveticketpresser()
    {
        purchasetype = "coins";
        GameManager.goldorcoins = "coins";

        if (GameManager.aimode)
        {
            tambolacoinscost = GameManager.costrs12ai.ToString();
        }
        // Checked after aimode, so when both flags are set this assignment wins. Both assignments
        // give the same value.
        if (GameManager.livemode)
		{
            tambolacoinscost = GameManager.costrs12ai.ToString();
        }
        // Users of type "fbuser" are identified to the server by tempfbid rather than username.
        if (GameManager.usertype == "fbuser")
        {
            username = GameManager.tempfbid;
        }
        else
        {
            username = GameManager.username;
        }

        // Set before the balance check, so it changes even when the purchase is refused.
        GameManager.noofcellsliveai = 12;
        // Only a strictly greater price blocks the purchase. A price of 50 with 50 coins proceeds,
        // while 49 coins opens nocashpanel.
        if (int.Parse(tambolacoinscost) > GameManager.tambolacoins)
        {
            nocashpanel.gameObject.SetActive(true);
            FirebaseAnalytics.LogEvent("B0_coins12nocash_event", "nocash12coins", tambolacoinscost);
            ErrorText.text = "You dont have enough coins to buy. Please buy it from store";
        }
        else
        {
            // Analytics only. The event names differ by mode, and the purchase itself happens in
            // RetrieveData.
            if (GameManager.aimode)
            {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_purchase", "success");
                AppsFlyer.trackRichEvent("af_purchase_ai12coins", eventValues);
                FirebaseAnalytics.LogEvent("B0_purchase_ai12coins", "boughtai12coins", tambolacoinscost);
            }
            else
		    {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_purchase", "success");
                AppsFlyer.trackRichEvent("af_purchase_live12coins", eventValues);
                FirebaseAnalytics.LogEvent("B0_purchase_live12coins", "boughtlive12coins", tambolacoinscost);
            }

            // Buttons are disabled right after the post starts, so no second purchase is sent
            // while this one is in flight. The mismatch branches of the two coroutines re-enable
            // them.
            StartCoroutine(RetrieveData());

            Gold12Button.interactable = false;
            Coins12Button.interactable = false;
            Gold15Button.interactable = false;
            Coins15Button.interactable = false;
        }
    }

    /// <summary>
    /// Same flow as twelveticketpresser, for a 15-cell ticket at the 15-cell coin price.
    /// </summary>
    public void fifteenticketpresser()
    {
        purchasetype = "coins";
        GameManager.goldorcoins = "coins";
        if (GameManager.aimode)
        {
            tambolacoinscost = GameManager.costrs15ai.ToString();
        }
        if (GameManager.livemode)
		{
            tambolacoinscost = GameManager.costrs15ai.ToString();
        }
        if (GameManager.usertype == "fbuser")
        {
            username = GameManager.tempfbid;
        }
        else
        {
            username = GameManager.username;
        }

        // Any value other than 12 later selects the 15-cell object.
        GameManager.noofcellsliveai = 15;
        if (int.Parse(tambolacoinscost) > GameManager.tambolacoins)
        {
            FirebaseAnalytics.LogEvent("B0_coins15nocash_event", "nocash15coins", tambolacoinscost);
            nocashpanel.gameObject.SetActive(true);
            ErrorText.text = "You dont have enough coins to buy. Please buy it from store";
        }
        else
        {
            if (GameManager.aimode)
            {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_purchase", "success");
                AppsFlyer.trackRichEvent("af_purchase_ai15coins", eventValues);
                FirebaseAnalytics.LogEvent("B0_purchase_ai15coins", "boughtai15coins", tambolacoinscost);
            }
            else
		    {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_purchase", "success");
                AppsFlyer.trackRichEvent("af_purchase_live15coins", eventValues);
                FirebaseAnalytics.LogEvent("B0_purchase_live15coins", "boughtlive15coins", tambolacoinscost);
            }

            StartCoroutine(RetrieveData());

            Gold12Button.interactable = false;
            Coins12Button.interactable = false;
            Gold15Button.interactable = false;
            Coins15Button.interactable = false;
        }
    }

    /// <summary>
    /// Posts the user, payment type and price, then treats the reply as the new coin balance unless
    /// it is exactly "mismatch". A reply that is not an integer makes int.Parse throw after
    /// helppanel is already shown.
    /// </summary>
    IEnumerator RetrieveData()
    {
        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("type", purchasetype);
        form.AddField("tambolacost", tambolacoinscost);

        WWW download1 = new WWW(cost_url, form);
        yield return download1;

        answer = download1.text.ToString();
        // The comparison is case-sensitive, so "Mismatch" would be passed to int.Parse.
        if (answer != "mismatch")
        {
            helppanel.gameObject.SetActive(true);
            GameManager.tambolacoins = int.Parse(answer);
            // Requires active objects named MainCamera and GameScriptsMatch that carry these
            // components. GameObject.Find returns null when no such object is found. These starter
            // calls run in this order after the balance update.
            GameObject.Find("MainCamera").GetComponent<MainMenu>().liveaipanel2();
            GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().starter();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().starter();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().starter();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().starter();
            GameObject.Find("GameScriptsMatch").GetComponent<TicketScriptAI>().starter();
            GameObject.Find("MainCamera").GetComponent<MainMenu>().ReloadScores();

			// Any count other than 12 shows the 15-cell object.
			if (GameManager.noofcellsliveai == 12) {
				Ticket12Cheat.gameObject.SetActive(true);
			} else {
				Ticket15Cheat.gameObject.SetActive(true);
			}

			// Set only when the purchase succeeds.
			GameManager.freezepanel = true;
            
			Dictionary<string, string> eventValues = new Dictionary<string, string>();
			eventValues.Add("af_freezescreen", "clicked");
			AppsFlyer.trackRichEvent("af_freezescreen", eventValues);
            
			FirebaseAnalytics.LogEvent("B0_freezescreen", "freezescreen", "freezescreen");
        }
        else
        {
            // Refused purchase: the buttons reopen so the user can retry, and the same no-money
            // message as the local check is shown.
            Gold12Button.interactable = true;
            Coins12Button.interactable = true;
            Gold15Button.interactable = true;
            Coins15Button.interactable = true;
            nocashpanel.gameObject.SetActive(true);
            ErrorText.text = "You dont have enough coins to buy. Please buy it from store";
        }
    }

    /// <summary>
    /// Gold purchase of a 12-cell ticket, checked against GameManager.gold rather than
    /// tambolacoins.
    /// </summary>
    public void twelveticketpressergold()
    {
        purchasetype = "gold";
        GameManager.goldorcoins = "gold";
        if (GameManager.aimode)
        {
            tambolacoinscost = GameManager.costrs12aigold.ToString();
        }
        if (GameManager.livemode)
		{
            tambolacoinscost = GameManager.costrs12aigold.ToString();
        }
        if (GameManager.usertype == "fbuser")
        {
            username = GameManager.tempfbid;
        }
        else
        {
            username = GameManager.username;
        }

        GameManager.noofcellsliveai = 12;
        // Same strictly-greater rule as the coin check, applied to the gold balance.
        if (int.Parse(tambolacoinscost) > GameManager.gold)
        {
            FirebaseAnalytics.LogEvent("B0_gold12nocash_event", "nocash12gold", tambolacoinscost);
            nocashpanel.gameObject.SetActive(true);
            ErrorText.text = "You dont have enough gold to buy. Please buy it from store";
        }
        else
        {
            if (GameManager.aimode)
            {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_purchase", "success");
                AppsFlyer.trackRichEvent("af_purchase_ai12gold", eventValues);
                FirebaseAnalytics.LogEvent("B0_purchase_ai12gold", "boughtai12gold", tambolacoinscost);
            }
            else
		    {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_purchase", "success");
                AppsFlyer.trackRichEvent("af_purchase_live12gold", eventValues);
                FirebaseAnalytics.LogEvent("B0_purchase_live12gold", "boughtlive12gold", tambolacoinscost);
            }

            // Gold purchases go through RetrieveDatagold, which updates GameManager.gold.
            StartCoroutine(RetrieveDatagold());

            Gold12Button.interactable = false;
            Coins12Button.interactable = false;
            Gold15Button.interactable = false;
            Coins15Button.interactable = false;
        }
    }

    /// <summary>
    /// Gold purchase of a 15-cell ticket, mirroring twelveticketpressergold at the 15-cell gold
    /// price.
    /// </summary>
    public void fifteenticketpressergold()
    {
        purchasetype = "gold";
        GameManager.goldorcoins = "gold";
        if (GameManager.aimode)
        {
            tambolacoinscost = GameManager.costrs15aigold.ToString();
        }
        if (GameManager.livemode)
		{
            tambolacoinscost = GameManager.costrs15aigold.ToString();
        }
        if (GameManager.usertype == "fbuser")
        {
            username = GameManager.tempfbid;
        }
        else
        {
            username = GameManager.username;
        }

        GameManager.noofcellsliveai = 15;
        if (int.Parse(tambolacoinscost) > GameManager.gold)
        {
            FirebaseAnalytics.LogEvent("B0_gold15nocash_event", "nocash15gold", tambolacoinscost);
            nocashpanel.gameObject.SetActive(true);
            ErrorText.text = "You dont have enough gold to buy. Please buy it from store";
        }
        else
        {
            if (GameManager.aimode)
            {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_purchase", "success");
                AppsFlyer.trackRichEvent("af_purchase_ai15gold", eventValues);
                FirebaseAnalytics.LogEvent("B0_purchase_ai15gold", "boughtai15gold", tambolacoinscost);
            }
            else
		    {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_purchase", "success");
                AppsFlyer.trackRichEvent("af_purchase_live15gold", eventValues);
                FirebaseAnalytics.LogEvent("B0_purchase_live15gold", "boughtlive15gold", tambolacoinscost);
            }

            StartCoroutine(RetrieveDatagold());

            Gold12Button.interactable = false;
            Coins12Button.interactable = false;
            Gold15Button.interactable = false;
            Coins15Button.interactable = false;
        }
    }

    /// <summary>
    /// Same request and reply handling as RetrieveData, except that the reply replaces
    /// GameManager.gold.
    /// </summary>
    IEnumerator RetrieveDatagold()
    {
        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("type", purchasetype);
        form.AddField("tambolacost", tambolacoinscost);

        WWW download1 = new WWW(cost_url, form);
        yield return download1;

        answer = download1.text.ToString();
        Debug.Log("answer" + answer);
        if (answer != "mismatch")
        {
            helppanel.gameObject.SetActive(true);
            GameManager.gold = int.Parse(answer);
            GameObject.Find("MainCamera").GetComponent<MainMenu>().liveaipanel2();
            GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().starter();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().starter();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().starter();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().starter();
            GameObject.Find("GameScriptsMatch").GetComponent<TicketScriptAI>().starter();
            GameObject.Find("MainCamera").GetComponent<MainMenu>().ReloadScores();
			if (GameManager.noofcellsliveai == 12) {
				Ticket12Cheat.gameObject.SetActive(true);
			} else {
				Ticket15Cheat.gameObject.SetActive(true);
			}

			GameManager.freezepanel = true;

			Dictionary<string, string> eventValues = new Dictionary<string, string>();
			eventValues.Add("af_freezescreen", "clicked");
			AppsFlyer.trackRichEvent("af_freezescreen", eventValues);

			FirebaseAnalytics.LogEvent("B0_freezescreen", "freezescreen", "freezescreen");
        }
        else
        {
            Gold12Button.interactable = true;
            Coins12Button.interactable = true;
            Gold15Button.interactable = true;
            Coins15Button.interactable = true;
            nocashpanel.gameObject.SetActive(true);
            ErrorText.text = "You dont have enough gold to buy. Please buy it from store";
        }
    }


    /// <summary>
    /// Hides the no-money panel and leaves the buttons' state unchanged.
    /// </summary>
    public void errorpanelcloser()
    {
        nocashpanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears purchase and completion flags for tickets 2 and 3, sets ticketstatus back to
    /// "ticket1" and empties BallDetails. It also sets onlyonce on the three DataGetter components.
    /// </summary>
    void resetter()
    {
        GameManager.ticket2completed = false;
        GameManager.ticket2purchased = false;
        GameManager.ticket3completed = false;
        GameManager.ticket3purchased = false;
        GameManager.ticketstatus = "ticket1";
        GameManager.BallDetails.Clear();
        GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().onlyonce = true;
        GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().onlyonce = true;
        GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().onlyonce = true;
    }
}
