/*
 * Runs the strip of up to three tickets on a match screen. It opens the dialogs for buying a
 * second and third ticket, checks the price against the balance held in GameManager, posts the
 * purchase to the server and, when the server returns a new balance, slides to the newly bought
 * ticket. BuyRepeat and BuyRepeat2 pick a price from the cell count and currency, then start
 * RetrieveData or RetrieveData2, which store the returned balance, call PlayAnimTicket1to2 or
 * PlayAnimTicket2to3 and mark the ticket purchased. The four PlayAnim methods switch tickets: they
 * toggle the pull buttons, set GameManager.ticketstatus, copy that ticket's starting overs into
 * the DataGetter texts and pulse animator flags for one second. username, purchasetype and
 * tambolacoinscost are shared fields that the Buy methods write and the request coroutines read.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TicketScriptAI : MonoBehaviour
{
    /// <summary>
    /// Purchase dialog for the second ticket. AddTicket1 opens it, AddTicket1Close shuts it, and
    /// RetrieveData hides it after a purchase the server accepts.
    /// </summary>
    public GameObject AddTicketDialogue;
    /// <summary>
    /// Purchase dialog for the third ticket. It is opened and closed by AddTicket2 and
    /// AddTicket2Close and hidden by RetrieveData2 after a successful purchase.
    /// </summary>
    public GameObject AddTicketDialogue2;
    /// <summary>
    /// Each PullXFromY button is made visible while ticket Y is the current one, and the PlayAnim
    /// methods hide it again when the view moves away from Y.
    /// </summary>
    public Button Pull2From1;
    public Button Pull3From2;
    public Button Pull2From3;
    /// <summary>
    /// Visible on ticket 1 until the second ticket is bought. starter shows it and RetrieveData
    /// hides it.
    /// </summary>
    public Button AddButton1;
    /// <summary>
    /// Shown on ticket 2 only while the third ticket is unbought and ticket 2 is not completed.
    /// Leaving for ticket 1 or a successful RetrieveData2 hides it.
    /// </summary>
    public Button AddButton2;
    public Button Pull1From2;
    /// <summary>
    /// Animators that receive short-lived bool flags from the falser coroutines. Ticket2 takes part
    /// in every one of the four transitions.
    /// </summary>
    public Animator Ticket1to2;
    public Animator Ticket2;
    public Animator Ticket3;
    /// <summary>
    /// Shows "Ticket N" or "Ticket N Completed" for the ticket the view has just moved to.
    /// </summary>
    public Text TicketStatusText;
    /// <summary>
    /// Copied from GameManager by the Buy methods just before a request starts. StartCoroutine runs
    /// the request coroutine up to its first yield at once, so the form is built from these values
    /// at that moment.
    /// </summary>
    private string username;
    /// <summary>
    /// The price as text. It is parsed back to int for the balance check and sent unchanged as the
    /// "tambolacost" form field.
    /// </summary>
    private string tambolacoinscost;
    /// <summary>
    /// Raw server reply. "mismatch" leaves everything unchanged, and any other reply is treated as
    /// the new balance.
    /// </summary>
    private string answer;
    private string purchasetype;
    /// <summary>
    /// Message line of the second-ticket dialog. ErrorText2 serves the third-ticket dialog in the
    /// same way.
    /// </summary>
    public Text ErrorText;
    public Text ErrorText2;
    /// <summary>
    /// Endpoint that both RetrieveData and RetrieveData2 post the purchase form to.
    /// </summary>
    private string cost_url = "http://game-backend.example/admin/results/purchase_ticket";
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        
    }


    /// <summary>
    /// Puts the strip back to ticket 1 with no navigation: all four pull buttons are hidden and
    /// only the button for buying ticket 2 is shown.
    /// </summary>
    public void starter()
    {
        Pull2From1.gameObject.SetActive(false);
        Pull1From2.gameObject.SetActive(false);
        Pull3From2.gameObject.SetActive(false);
        Pull2From3.gameObject.SetActive(false);
        AddButton1.gameObject.SetActive(true);
    }


    /// <summary>
    /// The four dialog methods only toggle the dialog objects. Closing a dialog does not cancel a
    /// request that is already running.
    /// </summary>
    public void AddTicket1()
    {
        AddTicketDialogue.gameObject.SetActive(true);
    }


    public void AddTicket1Close()
    {
        AddTicketDialogue.gameObject.SetActive(false);
    }


    public void AddTicket2()
    {
        AddTicketDialogue2.gameObject.SetActive(true);
    }


    public void AddTicket2Close()
    {
        AddTicketDialogue2.gameObject.SetActive(false);
    }



    /// <summary>
    /// Buys the second ticket. It runs only when additions are not restricted and the balance
    /// covers the price. The actual debit and the switch to ticket 2 happen later, in RetrieveData,
    /// once the server answers.
    /// </summary>
    public void BuyRepeat()
    {
        // While GameManager.RestrictAddition is true no price is computed and no request is sent;
        // only the two-second restriction message appears.
        if(GameManager.RestrictAddition == false)
        {
        username = GameManager.username;

        // The currency decides both the price table and the balance that is checked. The "gold"
        // and "coins" branches are the only ones, so any other value makes the call do nothing.
        purchasetype = GameManager.goldorcoins;
            if(purchasetype == "gold")
            {
                // A cell count of exactly 12 picks the 12-cell price, and any other count falls to
                // the 15-cell price.
                if(GameManager.noofcellsliveai == 12)
                {
                    tambolacoinscost = GameManager.costrs12aigold.ToString();
                }

                else
                {
                    tambolacoinscost = GameManager.costrs15aigold.ToString();
                }

                // The purchase is refused only when the price is strictly greater than the
                // balance. For example, a price of 50 against 40 gold is refused, while 40 against
                // 40 goes ahead.
                if(int.Parse(tambolacoinscost)>GameManager.gold)
                {
                    StartCoroutine(ErrorNoCashDisplayer());
                    // The no-cash event carries the price that was refused as its value.
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_goldaddticket1nocash_event", "nocashadditionalticket1",tambolacoinscost);
                }

                else
                {
                    // Only the request starts here. Balance, buttons and ticket view change when
                    // RetrieveData gets a reply other than "mismatch".
                    StartCoroutine(RetrieveData());

                    // These success events are sent as soon as the request starts, whatever the
                    // server later answers. The event name encodes mode, cell count and currency,
                    // e.g. aimode true, 15 cells and gold give "af_purchaseadditional_ai15gold".
                    if(GameManager.aimode == true)
                    {
                        if(GameManager.noofcellsliveai == 12)
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_ai12gold", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_ai12gold", "boughtadditionalai12gold",tambolacoinscost);
                        }

                        else
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_ai15gold", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_ai15gold", "boughtadditionalai15gold",tambolacoinscost);
                        }
                    }

                    else
                    {
                        if(GameManager.noofcellsliveai == 12)
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_live12gold", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_live12gold", "boughtadditionallive12gold",tambolacoinscost);
                        }

                        else
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_live15gold", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_live15gold", "boughtadditionallive15gold",tambolacoinscost);
                        }
                    }
                }
                
            }

            else if(purchasetype == "coins")
            {
                 // Same price rule as the gold branch, but it reads the coin price table and
                 // checks GameManager.tambolacoins.
                 if(GameManager.noofcellsliveai == 12)
                {
                    tambolacoinscost = GameManager.costrs12ai.ToString();
                }

                else
                {
                    tambolacoinscost = GameManager.costrs15ai.ToString();
                }

                if(int.Parse(tambolacoinscost)>GameManager.tambolacoins)
                {
                    StartCoroutine(ErrorNoCashDisplayer());
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_coinsaddticket1nocash_event", "nocashadditionalticket1",tambolacoinscost);
                }

                else
                {
                    // Starts the coin purchase request; the coin balance is overwritten only when
                    // the reply arrives.
                    StartCoroutine(RetrieveData());

                    if(GameManager.aimode == true)
                    {
                        if(GameManager.noofcellsliveai == 12)
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_ai12coins", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_ai12coins", "boughtadditionalai12coins",tambolacoinscost);
                        }

                        else
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_ai15coins", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_ai15coins", "boughtadditionalai15coins",tambolacoinscost);
                        }
                    }

                    else
                    {
                        if(GameManager.noofcellsliveai == 12)
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_live12coins", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_live12coins", "boughtadditionallive12coins",tambolacoinscost);
                        }

                        else
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_live15coins", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_live15coins", "boughtadditionallive15coins",tambolacoinscost);
                        }
                    }   
                }
            }
        }

        else
        {
            // Restriction message in the second-ticket dialog's text.
            StartCoroutine(ErrorRestrictDisplayer());
        }
    }

    /// <summary>
    /// Buys the third ticket in the same way as BuyRepeat, but reports through ErrorText2 and posts
    /// through RetrieveData2. Any currency value other than "coins" takes the gold branch here, so
    /// this method always reaches a price check when additions are allowed.
    /// </summary>
    public void BuyRepeat2()
    {
        if(GameManager.RestrictAddition == false)
        {
            username = GameManager.username;

        purchasetype = GameManager.goldorcoins;

        // The coin branch comes first here, the reverse of BuyRepeat; the branch chosen still
        // decides both the price table and the balance.
        if(purchasetype == "coins")
        {
            if(GameManager.noofcellsliveai == 12)
                {
                    tambolacoinscost = GameManager.costrs12ai.ToString();
                }

                else
                {
                    tambolacoinscost = GameManager.costrs15ai.ToString();
                }

                // Strict comparison as in BuyRepeat: a price equal to the coin balance is allowed.
                if(int.Parse(tambolacoinscost)>GameManager.tambolacoins)
                {
                    StartCoroutine(ErrorNoCashDisplayer2());
                    // The ticket-2 event names keep these failures apart from the second-ticket
                    // ones.
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_coinsaddticket2nocash_event", "nocashadditionalticket2",tambolacoinscost);
                }

                else
                {
                    // The switch to ticket 3 and the ticket3purchased flag wait for
                    // RetrieveData2's reply.
                    StartCoroutine(RetrieveData2());

                    if(GameManager.aimode == true)
                    {
                        if(GameManager.noofcellsliveai == 12)
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_ai12coins", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_ai12coins", "boughtadditionalai12coins",tambolacoinscost);
                        }

                        else
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_ai15coins", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_ai15coins", "boughtadditionalai15coins",tambolacoinscost);
                        }
                    }

                    else
                    {
                        if(GameManager.noofcellsliveai == 12)
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_live12coins", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_live12coins", "boughtadditionallive12coins",tambolacoinscost);
                        }

                        else
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_live15coins", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_live15coins", "boughtadditionallive15coins",tambolacoinscost);
                        } 
                    }   
                }
            
        }

        else
        {
            // Reached for every currency other than "coins", using the gold prices and
            // GameManager.gold.
            if(GameManager.noofcellsliveai == 12)
                {
                    tambolacoinscost = GameManager.costrs12aigold.ToString();
                }

                else
                {
                    tambolacoinscost = GameManager.costrs15aigold.ToString();
                }

                if(int.Parse(tambolacoinscost)>GameManager.gold)
                {
                    StartCoroutine(ErrorNoCashDisplayer2());
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_goldaddticket2nocash_event", "nocashadditionalticket2",tambolacoinscost);
                }

                else
                {
                    // Same success analytics as the coin branch, sent before the server reply.
                    StartCoroutine(RetrieveData2());
                    if(GameManager.aimode == true)
                    {
                        if(GameManager.noofcellsliveai == 12)
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_ai12gold", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_ai12gold", "boughtadditionalai12gold",tambolacoinscost);
                        }

                        else
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_ai15gold", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_ai15gold", "boughtadditionalai15gold",tambolacoinscost);
                        }
                    }

                    else
                    {
                        if(GameManager.noofcellsliveai == 12)
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_live12gold", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_live12gold", "boughtadditionallive12gold",tambolacoinscost);
                        }

                        else
                        {
                            Dictionary<string, string> eventValues = new Dictionary<string, string>();
                            eventValues.Add("af_purchaseadditional", "success");
                            AppsFlyer.trackRichEvent("af_purchaseadditional_live15gold", eventValues);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditional_live15gold", "boughtadditionallive15gold",tambolacoinscost);
                        }
                    }     
                }
        }
    }

    else
        {
            // Restriction message in the third-ticket dialog's text.
            StartCoroutine(ErrorRestrictDisplayer2());
        }
    }

    /// <summary>
    /// Shows the restriction text, then clears it after two seconds. WaitForSeconds counts scaled
    /// time, so the wait stretches or stops with Time.timeScale.
    /// </summary>
    IEnumerator ErrorRestrictDisplayer()
    {
        ErrorText.text = "You are not allowed to buy tickets now";
        yield return new WaitForSeconds(2f);
        ErrorText.text = string.Empty;
    }

    /// <summary>
    /// Same two-second message pattern for a price above the balance in the second-ticket dialog.
    /// </summary>
    IEnumerator ErrorNoCashDisplayer()
    {
        ErrorText.text = "You dont have enough resources to purchase";
        yield return new WaitForSeconds(2f);
        ErrorText.text = string.Empty;
    }

    /// <summary>
    /// Third-ticket counterpart of ErrorRestrictDisplayer, writing to ErrorText2.
    /// </summary>
    IEnumerator ErrorRestrictDisplayer2()
    {
        ErrorText2.text = "You are not allowed to buy tickets now";
        yield return new WaitForSeconds(2f);
        ErrorText2.text = string.Empty;
    }

    /// <summary>
    /// Third-ticket counterpart of ErrorNoCashDisplayer, writing to ErrorText2.
    /// </summary>
    IEnumerator ErrorNoCashDisplayer2()
    {
        ErrorText2.text = "You dont have enough resources to purchase";
        yield return new WaitForSeconds(2f);
        ErrorText2.text = string.Empty;
    }

   


    /// <summary>
    /// Moves the view from ticket 1 to ticket 2. It runs from the pull button and also from
    /// RetrieveData right after the second ticket is bought. Every lookup needs an active object
    /// named "GameScriptsMatch" carrying DataGetter, DataGetter2 and DataGetter3.
    /// </summary>
    public void PlayAnimTicket1to2()
    {
        // The animation coroutine sets its flags at once and clears them a second later, while the
        // rest of the method updates the UI in the same frame.
        StartCoroutine(ticket1to2falser());
        Pull2From1.gameObject.SetActive(false);
        Pull1From2.gameObject.SetActive(true);

            // Other code reads this string to know which ticket is shown; the values used in this
            // class are "ticket1", "ticket2" and "ticket3".
            GameManager.ticketstatus = "ticket2";

            // The over labels always show three consecutive overs from the ticket's starting over.
            // For example, noofstartingover2 = 5 gives "5", "6" and "7" in both the menu and the
            // in-game texts.
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1MenuText.text = GameManager.noofstartingover2.ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2MenuText.text = (GameManager.noofstartingover2+1).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3MenuText.text = (GameManager.noofstartingover2+2).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Text.text = GameManager.noofstartingover2.ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Text.text = (GameManager.noofstartingover2+1).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Text.text = (GameManager.noofstartingover2+2).ToString();
            // Reward buttons of the other two tickets are hidden; ticket 2's own button is shown
            // below only when ticket 2 is completed.
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().RewardsPullerButton.gameObject.SetActive(false);
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().RewardsPullerButton.gameObject.SetActive(false);

            // The ticket-2 help panel is hidden while its game is active. When the game is
            // inactive it is shown only if the ticket is not completed, and it is left untouched
            // when the ticket is completed.
            if(GameManager.GameActive2 == true)
            {
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().helppanel.gameObject.SetActive(false);
            }

            else
            {
                if(GameManager.ticket2completed == false)
                {
                UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().helppanel.gameObject.SetActive(true);
                }
            }

            

            if(GameManager.ticket2completed == true)
            {
                TicketStatusText.text = "Ticket 2 Completed";
                UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().RewardsPullerButton.gameObject.SetActive(true);
            }

            else
            {
                TicketStatusText.text = "Ticket 2";
            }

            // With a third ticket owned, the pull to it is offered. Otherwise the buy button is
            // offered, but only while ticket 2 is not completed.
            if(GameManager.ticket3purchased == true)
            {
                Pull3From2.gameObject.SetActive(true);
            }

            else
            {
                if(GameManager.ticket2completed == false)
                {
                    AddButton2.gameObject.SetActive(true);
                }
            }
    }


    /// <summary>
    /// Moves the view back to ticket 1. It hides every control that belongs to ticket 2, including
    /// its help panel, before relabelling the overs.
    /// </summary>
    public void PlayAnimTicket2to1()
    {
        Pull1From2.gameObject.SetActive(false);
        Pull3From2.gameObject.SetActive(false);
        Pull2From1.gameObject.SetActive(true);
        AddButton2.gameObject.SetActive(false);
        GameManager.ticketstatus = "ticket1";
        UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().helppanel.gameObject.SetActive(false);

        // Labels use ticket 1's starting over, noofstartingover, with the same +1 and +2 pattern
        // as the other tickets.
        UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1MenuText.text = GameManager.noofstartingover.ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2MenuText.text = (GameManager.noofstartingover+1).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3MenuText.text = (GameManager.noofstartingover+2).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Text.text = GameManager.noofstartingover.ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Text.text = (GameManager.noofstartingover+1).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Text.text = (GameManager.noofstartingover+2).ToString();
            // Reward buttons of tickets 2 and 3 are hidden; ticket 1's is shown only when ticket 1
            // is completed.
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().RewardsPullerButton.gameObject.SetActive(false);

            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().RewardsPullerButton.gameObject.SetActive(false);

            if(GameManager.ticket1completed == true)
            {
                    TicketStatusText.text = "Ticket 1 Completed";
                    UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().RewardsPullerButton.gameObject.SetActive(true);
            }

            else
            {
                TicketStatusText.text = "Ticket 1";
            }

        // The animation starts last here, unlike PlayAnimTicket1to2. Its flags are still set
        // within this same call.
        StartCoroutine(ticket2to1falser());
    }

    /// <summary>
    /// Moves the view from ticket 2 to ticket 3. It runs from the pull button and from
    /// RetrieveData2 after the third ticket is bought. This method leaves AddButton2 alone;
    /// RetrieveData2 hides it after calling this.
    /// </summary>
    public void PlayAnimTicket2to3()
    {
        Pull1From2.gameObject.SetActive(false);
        Pull3From2.gameObject.SetActive(false);
        Pull2From3.gameObject.SetActive(true);
        // Ticket 3 has no further ticket, so the only pull shown from here leads back to ticket 2.
        GameManager.ticketstatus = "ticket3";
        UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1MenuText.text = GameManager.noofstartingover3.ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2MenuText.text = (GameManager.noofstartingover3+1).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3MenuText.text = (GameManager.noofstartingover3+2).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Text.text = GameManager.noofstartingover3.ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Text.text = (GameManager.noofstartingover3+1).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Text.text = (GameManager.noofstartingover3+2).ToString();
            // Reward buttons of tickets 1 and 2 are hidden; ticket 3's is shown below only when
            // ticket 3 is completed.
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().RewardsPullerButton.gameObject.SetActive(false);

            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().RewardsPullerButton.gameObject.SetActive(false);

            // Same help-panel rule as ticket 2, applied to the DataGetter3 panel and GameActive3.
            if(GameManager.GameActive3 == true)
            {
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().helppanel.gameObject.SetActive(false);
            }

            else
            {
                if(GameManager.ticket3completed == false)
                {
                UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().helppanel.gameObject.SetActive(true);
                }
            }



            if(GameManager.ticket3completed == true)
            {
                TicketStatusText.text = "Ticket 3 Completed";
                UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().RewardsPullerButton.gameObject.SetActive(true);
            }

            else
            {
                TicketStatusText.text = "Ticket 3";
            }
        StartCoroutine(ticket2to3falser());
    }

    /// <summary>
    /// Returns from ticket 3 to ticket 2. Ticket 3 already exists at this point, so both pulls from
    /// ticket 2 are shown without checking ticket3purchased.
    /// </summary>
    public void PlayAnimTicket3to2()
    {
        Pull2From3.gameObject.SetActive(false);
        Pull3From2.gameObject.SetActive(true);
        Pull1From2.gameObject.SetActive(true);
        GameManager.ticketstatus = "ticket2";
        // Only ticket 3's help panel is hidden. Ticket 2's help panel and AddButton2 are not
        // touched here.
        UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().helppanel.gameObject.SetActive(false);
        UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1MenuText.text = GameManager.noofstartingover2.ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2MenuText.text = (GameManager.noofstartingover2+1).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3MenuText.text = (GameManager.noofstartingover2+2).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Text.text = GameManager.noofstartingover2.ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Text.text = (GameManager.noofstartingover2+1).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Text.text = (GameManager.noofstartingover2+2).ToString();
            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().RewardsPullerButton.gameObject.SetActive(false);

            UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().RewardsPullerButton.gameObject.SetActive(false);


            // Restores ticket 2's status text, and its reward button when ticket 2 is completed.
            if(GameManager.ticket2completed == true)
            {
                    TicketStatusText.text = "Ticket 2 Completed";
                    UnityEngine.GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().RewardsPullerButton.gameObject.SetActive(true);
            }

            else
            {
                TicketStatusText.text = "Ticket 2";
            }
        StartCoroutine(ticket3to2falser());
    }


    /// <summary>
    /// Sets the direction flag on both animators, waits one second, then clears it. The flag stays
    /// true long enough for the animators to take the transition, and clearing it lets the same
    /// transition fire on the next switch.
    /// </summary>
    IEnumerator ticket1to2falser()
    {
        Ticket1to2.SetBool("ticket1to2",true);
        Ticket2.SetBool("ticket1to2",true);
        yield return new WaitForSeconds(1f);
        Ticket1to2.SetBool("ticket1to2",false);
        Ticket2.SetBool("ticket1to2",false);
    }

    /// <summary>
    /// Same one-second pulse with the "ticket2to1" flag on the ticket-1/2 animator and Ticket2.
    /// </summary>
    IEnumerator ticket2to1falser()
    {
        Ticket1to2.SetBool("ticket2to1",true);
        Ticket2.SetBool("ticket2to1",true);
        yield return new WaitForSeconds(1f);
        Ticket1to2.SetBool("ticket2to1",false);
        Ticket2.SetBool("ticket2to1",false);
    }

    /// <summary>
    /// One-second pulse of "ticket2to3" on Ticket3 and Ticket2.
    /// </summary>
    IEnumerator ticket2to3falser()
    {
        Ticket3.SetBool("ticket2to3",true);
        Ticket2.SetBool("ticket2to3",true);
        yield return new WaitForSeconds(1f);
        Ticket3.SetBool("ticket2to3",false);
        Ticket2.SetBool("ticket2to3",false);
    }

    /// <summary>
    /// One-second pulse of "ticket3to2" on Ticket3 and Ticket2.
    /// </summary>
    IEnumerator ticket3to2falser()
    {
        Ticket3.SetBool("ticket3to2",true);
        Ticket2.SetBool("ticket3to2",true);
        yield return new WaitForSeconds(1f);
        Ticket3.SetBool("ticket3to2",false);
        Ticket2.SetBool("ticket3to2",false);
    }




    /// <summary>
    /// Posts the second-ticket purchase and applies the reply. The form is filled before the first
    /// yield, so it uses the values BuyRepeat set in the same call. The code after the yield runs
    /// once the legacy WWW request has finished.
    /// </summary>
    IEnumerator RetrieveData()
    {
       WWWForm form = new WWWForm();

       // The server receives the player name as "username1", the currency as "type" and the price
       // text as "tambolacost".
       form.AddField ("username1", username);
       form.AddField ("type", purchasetype);
       form.AddField ("tambolacost", tambolacoinscost);
       WWW download1 = new WWW (cost_url, form);

       yield return download1;
       // Read only after the request is done. "mismatch" skips every change below, so neither the
       // balance nor the ticket view moves.
       answer = download1.text.ToString();

        if(answer != "mismatch")
       {
            // The reply replaces the balance of the currency that was paid: coins go to
            // GameManager.tambolacoins and any other type goes to GameManager.gold. A reply that
            // is not integer text makes int.Parse throw, which ends the coroutine before the
            // ticket is granted.
            if(purchasetype == "coins")
           {
               GameManager.tambolacoins = int.Parse(answer);
           }

           else
           {
               GameManager.gold = int.Parse(answer);
           }

        // The slide to ticket 2 happens before ticket2purchased is set. PlayAnimTicket1to2 reads
        // only ticket3purchased and ticket2completed, so the order does not change what it shows.
        PlayAnimTicket1to2();
        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditionalticket1_event", purchasetype,tambolacoinscost);
        AddButton1.gameObject.SetActive(false);
        AddTicketDialogue.gameObject.SetActive(false);
        GameManager.ticket2purchased = true;
        // Extra events are sent only when the purchase was made while the freeze panel was up.
        if(GameManager.freezepanel == true)
            {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_freeze_menupurchaseadditional1", "clicked");
                AppsFlyer.trackRichEvent("af_freeze_menu_purchaseadditional1", eventValues);
                Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_freeze_menu_purchaseadditional1", "freezemenupurchase1","freezemenupurchase1");
            }
       }
    }

    /// <summary>
    /// Third-ticket counterpart of RetrieveData. It posts the same three fields to the same
    /// endpoint and, on any reply other than "mismatch", stores the balance and moves to ticket 3.
    /// </summary>
    IEnumerator RetrieveData2()
    {
       WWWForm form = new WWWForm();

       form.AddField ("username1", username);
       form.AddField ("type", purchasetype);
       form.AddField ("tambolacost", tambolacoinscost);
       WWW download1 = new WWW (cost_url, form);

       yield return download1;
       answer = download1.text.ToString();
       
       // "mismatch" again leaves balance, buttons and view as they were.
       if(answer != "mismatch")
       {
            if(purchasetype == "coins")
           {
               GameManager.tambolacoins = int.Parse(answer);
           }

           else
           {
               GameManager.gold = int.Parse(answer);
           }

        // Slides to ticket 3, then hides ticket 2's buy button and dialog.
        PlayAnimTicket2to3();
        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_purchaseadditionalticket2_event", purchasetype,tambolacoinscost);
        AddButton2.gameObject.SetActive(false);
        AddTicketDialogue2.gameObject.SetActive(false);
        // This flag makes PlayAnimTicket1to2 show the pull to ticket 3 instead of AddButton2 on
        // every later visit to ticket 2.
        GameManager.ticket3purchased = true;
            // The freeze-panel events are named for the second additional purchase, to keep them
            // apart from RetrieveData's.
            if(GameManager.freezepanel == true)
            {
                Dictionary<string, string> eventValues = new Dictionary<string, string>();
                eventValues.Add("af_freeze_menupurchaseadditional2", "clicked");
                AppsFlyer.trackRichEvent("af_freeze_menu_purchaseadditional2", eventValues);
                Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_freeze_menu_purchaseadditional2", "freezemenupurchase2","freezemenupurchase2");
            }
       }
    }
}
