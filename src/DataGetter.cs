/*
 * Scores one ticket against live ball-by-ball data over a three-over window and settles its
 * reward. The static initalloader fixes the window from the over value in GameManager.BallDetails.
 * The static ballgetter opens the game once that over arrives and hands each snapshot to
 * Newballchecker, which tallies new deliveries in Outcomechecker and lets OverChecker end the
 * window. GameCompleted then runs verifier, claimers1, claimers2 and matchrewardchecker in that
 * order, each reading what the previous step left in this component's counters and in GameManager
 * statics, before posting the result and deleting the ticket on the server. The static methods
 * reach this instance through the GameObject named GameScriptsMatch, so the component must sit on
 * that object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;

/// <summary>
/// Expected on the GameScriptsMatch object. Its many UI references are assigned in the scene and
/// used directly with no null checks, so an unassigned one throws the first time its method runs.
/// </summary>
public class DataGetter : MonoBehaviour
{
    /// <summary>
    /// Last over value seen by Newoverchecker. It starts as null, so the first non-null over value
    /// counts as a change and is logged.
    /// </summary>
    private string tempover;
    /// <summary>
    /// BallDetails[6] value of the last delivery handled. Newballchecker treats any different value
    /// as a new ball. initalloader seeds it when the ticket loads, so the ball already on record at
    /// that moment is never scored.
    /// </summary>
    private string tempball;
    public GameObject BallPanel;
    public GameObject RewardsPanel2;
    
    /// <summary>
    /// Per-outcome tallies for the window, filled by Outcomechecker and graded by verifier. zeros
    /// counts dot balls with no wicket. ones, twos, fours and sixes count scoring shots, including
    /// those made off no-balls. wides adds one per wide plus any runs taken off it.
    /// </summary>
    public int zeros;
    public int ones;
    public int twos;
    public int fours;
    public int sixes;
    public int wides;
    public int legbyes;
    /// <summary>
    /// Total runs across the window: runs off the bat on legal balls, the credited amount in
    /// BallDetails[5] for wides and no-balls, and bye and leg-bye runs from BallDetails[3].
    /// </summary>
    public int runs;
    /// <summary>
    /// Raised on any delivery whose dismissal field is not "none", whatever the delivery type.
    /// </summary>
    public int wickets;
    /// <summary>
    /// Reward for tickets whose currency is not "coins"; matchreward holds the coin reward.
    /// matchrewardchecker sets one or the other and leaves the second at its previous value.
    /// </summary>
    private int goldreward;
    private int column1;
    private string noofover;
    /// <summary>
    /// Green cells per printed row of the grid (Button1x, Button2x, Button3x), counted by verifier.
    /// claimers1 and the banner choice test them for exactly three or exactly four.
    /// </summary>
    private int row1count;
    private int row2count;
    private int row3count;
    /// <summary>
    /// Tier rewards that claimers1 writes when at least that many cells are green. Each stays zero
    /// unless its tier fires. matchrewardchecker pays the first non-zero one in its priority order.
    /// </summary>
    private int matchreward4;
    private int matchreward5;
    private int matchreward6;
    private int matchreward7;
    private int matchreward8;
    private int matchreward9;
    /// <summary>
    /// Set by claimers2 when the hit count is at or below the low threshold for the cell count.
    /// </summary>
    private int matchreward3;
    /// <summary>
    /// Row rewards from claimers1: the hattrick value needs a row with exactly three hits, the
    /// chowkah value a row with exactly four.
    /// </summary>
    private int matchrewardhattrick;
    private int matchrewardchowkah;
    /// <summary>
    /// Coin reward chosen by matchrewardchecker. It is shown in matchrewardtext and splashtext and
    /// sent as the coin amount by RetrieveData and CustomEventsTicketResult.
    /// </summary>
    private int matchreward;

    /// <summary>
    /// Result banners. The final if-else chain in matchrewardchecker turns on exactly one of them
    /// for each completed ticket, chosen by hit count and row pattern.
    /// </summary>
    public GameObject Allout;
    public GameObject Hattrick;
    public GameObject Sixermixer;
    public GameObject Paanch;
    public GameObject Sattepesatta;
    public GameObject Chowkah;
    public GameObject Elightsfate;
    public GameObject Glider;
    public GameObject Lessthanthree;
    /// <summary>
    /// Hidden by ballgetter on every call once play has reached the ticket's first over.
    /// </summary>
    public GameObject helppanel;
    /// <summary>
    /// Copied from GameManager.username when RetrieveData builds its form.
    /// </summary>
    private string username;

    public List<int> SelectedList = new List<int>();
    private int column2 = 1;
    private int column3 = 2;
    private int column4 = 3;
    private int column5 = 4;
    private int column6 = 5;
    private int column7 = 6;
    private int column8 = 7;
    private int column9 = 8;
    /// <summary>
    /// Tally labels. Outcomechecker rewrites all nine on each call, but only while
    /// GameManager.ticketstatus is "ticket1".
    /// </summary>
    public Text zerostext;
    public Text onestext;
    public Text twostext;
    public Text fourstext;
    public Text sixestext;
    public Text widestext;
    public Text legbyestext;
    public Text runstext;
    public Text wicketstext;
    public Text splashtext;
    /// <summary>
    /// Shows the three window overs joined by commas, for example "4,5,6", as set by initalloader.
    /// </summary>
    public Text displaytext;
    /// <summary>
    /// Balls left in the over: ballgetter sets it to 6 minus the current ball number, or to "0"
    /// while the over value is 0.
    /// </summary>
    public Text waitingballs;
    /// <summary>
    /// Written in GameCompleted after matchrewardchecker has chosen the coin reward.
    /// </summary>
    public Text matchrewardtext;
    public Text goldrewardtext;
    /// <summary>
    /// Cashback percentage label. matchrewardchecker picks it by tier, cell count and currency, or
    /// sets "0% Cashback" when no tier paid.
    /// </summary>
    public Text multipliertext;
    public Text multiplierlabel;

    /// <summary>
    /// Three reward panel buttons that GameCompleted makes interactable when
    /// GameManager.ticket2purchased is false.
    /// </summary>
    public Button rewardspanelbutton1;
    public Button rewardspanelbutton2;
    public Button rewardspanelbutton3;
    /// <summary>
    /// Amounts posted by RetrieveData. Each call refreshes only the one that matches the ticket
    /// currency, so the other keeps its earlier value (zero on a fresh component).
    /// </summary>
    private int goldearned;
    private int tambolacoinsearned;
    private int noofrewards;
    private string gametype;
    private string winstatus;
    private string answer;
    /// <summary>
    /// Endpoint that RetrieveData posts the finished ticket to. Its reply carries the updated
    /// balances and stats.
    /// </summary>
    private string response_url =
        "http://game-backend.example/admin/ticket/change_ticket_claim_status";
    /// <summary>
    /// Endpoint that DeleteTicket posts the ticket id to.
    /// </summary>
    private string delete_url =
        "http://game-backend.example/admin/ticket/delete_ticket";

    /// <summary>
    /// Animator driven through its Panel1Pull and Panel1Push bool parameters by PullerSwitcher and
    /// PusherSwitcher.
    /// </summary>
    public Animator RewardsPanel1;
    public Button RewardsPullerButton;

    /// <summary>
    /// In-ticket labels for the three window overs. initalloader writes them, and ballgetter writes
    /// them again for ticket1 on each in-window call.
    /// </summary>
    public Text Over1Text;
    public Text Over2Text;
    public Text Over3Text;
    /// <summary>
    /// Currency icons beside the cost and the result. matchrewardchecker turns on the pair that
    /// matches the ticket currency and does not turn either pair off.
    /// </summary>
    public Image ImageGoldIcon;
    public Image ImageCoinIcon;
    public Text ResultText;

    public Image ImageGoldResultIcon;
    public Image ImageCoinResultIcon;

    /// <summary>
    /// Refreshed by RetrieveData from the server reply, together with the matching balance icon.
    /// </summary>
    public Text BalanceText;
    public Image BalanceCoinIcon;
    public Image BalanceGoldIcon;

    /// <summary>
    /// Menu copies of the three window overs, written only by initalloader.
    /// </summary>
    public Text Over1MenuText;
    public Text Over2MenuText;
    public Text Over3MenuText;
    public GameObject MatchStoppedPanel;
    /// <summary>
    /// Ticket grid cells named ButtonRC. R is the row (1 to 3) and C the stat column: 1 zeros, 2
    /// ones, 3 twos, 4 fours, 5 sixes, 6 wides, 7 leg byes, 8 runs, 9 wickets. verifier reads each
    /// cell's child Text label and colours its Image.
    /// </summary>
    public Button Button11;
    public Button Button12;
    public Button Button13;
    public Button Button14;
    public Button Button15;
    public Button Button16;
    public Button Button17;
    public Button Button18;
    public Button Button19;
    public Button Button21;
    public Button Button22;
    public Button Button23;
    public Button Button24;
    public Button Button25;
    public Button Button26;
    public Button Button27;
    public Button Button28;
    public Button Button29;
    public Button Button31;
    public Button Button32;
    public Button Button33;
    public Button Button34;
    public Button Button35;
    public Button Button36;
    public Button Button37;
    public Button Button38;
    public Button Button39;
    /// <summary>
    /// Ticket cost shown with the result, taken from the GameManager price field for the cell count
    /// and currency.
    /// </summary>
    public Text CostText;
    /// <summary>
    /// Cleared by initalloader once it has fixed the starting over, so its later calls skip all
    /// their work.
    /// </summary>
    public bool onlyonce = true;
    /// <summary>
    /// Cleared in every branch of ballgetter's start-ticket analytics block, so this component
    /// sends that event once.
    /// </summary>
    public bool appsflyeronce = true;
    /// <summary>
    /// Pre-play panels for 12-cell and 15-cell tickets that show the window overs. ballgetter and
    /// cheatproceed hide both.
    /// </summary>
    public GameObject Ticket12Cheat;
    public GameObject Ticket15Cheat;
    /// <summary>
    /// Over labels on the 12-cell pre-play panel; initalloader fills these or the 15-cell set,
    /// depending on cell count.
    /// </summary>
    public Text Over1Ticket12Cheat;
    public Text Over2Ticket12Cheat;
    public Text Over3Ticket12Cheat;
    public Text Over1Ticket15Cheat;
    public Text Over2Ticket15Cheat;
    public Text Over3Ticket15Cheat;
    /// <summary>
    /// Hit count and caption shown with the result banner; matchrewardchecker sets both in its
    /// banner chain.
    /// </summary>
    public Text HitsText;
    public Text HeaderText;

    private void Start()
    {
    }

    /// <summary>
    /// Swaps the rewards puller button for the second rewards panel and labels the ticket "Ticket
    /// 1" on the TicketScriptAI component of GameScriptsMatch.
    /// </summary>
    public void starter()
    {
        RewardsPullerButton.gameObject.SetActive(false);
        RewardsPanel2.gameObject.SetActive(true);
        // Find returns null if no active object is named GameScriptsMatch, and the chained
        // GetComponent would then throw.
        GameObject.Find("GameScriptsMatch").GetComponent<TicketScriptAI>().TicketStatusText.text = "Ticket 1";
    }

    // Update is called once per frame
    private void Update()
    {
    }

    /// <summary>
    /// Fixes the three overs the ticket covers from GameManager.BallDetails[0] and writes them to
    /// every over label. An over value of 0 gives overs 1, 2 and 3. A value from 1 to 17 starts at
    /// the next over, so 5 gives 6, 7 and 8. At 18 or above neither branch runs: noofstartingover
    /// is not set and onlyonce stays true, so the block runs again on the next call.
    /// </summary>
    public static void initalloader()
    {
        // The method is static, so it reaches the scene instance by name on every access. The
        // onlyonce flag on that instance keeps the work to one successful run.
        if (GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().onlyonce)
        {
            // int.Parse throws a FormatException if the over field is not a plain integer, which
            // ends the call before any label changes.
            if (int.Parse(GameManager.BallDetails[0]) == 0)
            {
                // Before play has started, the window is the first three overs.
                GameManager.noofstartingover = 1;
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Text.text =
                    GameManager.noofstartingover.ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Text.text =
                    (GameManager.noofstartingover + 1).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Text.text =
                    (GameManager.noofstartingover + 2).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1MenuText.text =
                    GameManager.noofstartingover.ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2MenuText.text =
                    (GameManager.noofstartingover + 1).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3MenuText.text =
                    (GameManager.noofstartingover + 2).ToString();
                // With noofstartingover at 1 the text reads "1,2,3".
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().displaytext.text =
                    GameManager.noofstartingover.ToString() + "," + (GameManager.noofstartingover + 1) + "," +
                    (GameManager.noofstartingover + 2);
                // Stores the current ball marker so that Newballchecker skips the delivery already
                // on record when the ticket loads.
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().tempball = GameManager.BallDetails[6];
                // Cleared only inside a branch that has set noofstartingover, so later calls keep
                // that window.
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().onlyonce = false;
            }
            else if (int.Parse(GameManager.BallDetails[0])<18)
            {
                // Starts the window at the over after the current one, because the current over is
                // already under way. For example, 17 gives 18, 19 and 20.
                GameManager.noofstartingover = int.Parse(GameManager.BallDetails[0])+1;
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Text.text =
                    GameManager.noofstartingover.ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Text.text =
                    (GameManager.noofstartingover + 1).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Text.text =
                    (GameManager.noofstartingover + 2).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1MenuText.text =
                    GameManager.noofstartingover.ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2MenuText.text =
                    (GameManager.noofstartingover + 1).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3MenuText.text =
                    (GameManager.noofstartingover + 2).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().displaytext.text =
                    GameManager.noofstartingover.ToString() + "," + (GameManager.noofstartingover + 1) + "," +
                    (GameManager.noofstartingover + 2);
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().tempball = GameManager.BallDetails[6];
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().onlyonce = false;
            }

            // Runs whenever onlyonce was set on entry, including the case of 18 or more where no
            // window was fixed.
            GameObject.Find("GameScriptsMatch").GetComponent<AutoGenerateScript>().ticketsaver();
            // Exactly 15 cells fills the 15-cell panel labels. Every other cell count fills the
            // 12-cell ones.
            if (GameManager.noofcellsliveai == 15)
            {
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Ticket15Cheat.text =
                    GameManager.noofstartingover.ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Ticket15Cheat.text =
                    (GameManager.noofstartingover + 1).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Ticket15Cheat.text =
                    (GameManager.noofstartingover + 2).ToString();
            }
            else
            {
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Ticket12Cheat.text =
                    GameManager.noofstartingover.ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Ticket12Cheat.text =
                    (GameManager.noofstartingover + 1).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Ticket12Cheat.text =
                    (GameManager.noofstartingover + 2).ToString();
            }
        }
    }

    /// <summary>
    /// Reads the current BallDetails snapshot and updates the balls-left label. Once the snapshot's
    /// over reaches noofstartingover, it opens the game and passes the snapshot to Newballchecker.
    /// It relies on initalloader having set noofstartingover first. The freezepanel release and the
    /// start-ticket analytics event happen on the first in-window call only, guarded by
    /// appsflyeronce.
    /// </summary>
    public static void ballgetter()
    {
        // Over 0 shows no balls left rather than computing a count from the ball field.
        if (int.Parse(GameManager.BallDetails[0]) == 0)
        {
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().waitingballs.text = "0";
        }
        else
        {
            // BallDetails[1] is the ball within the over, so ball 2 leaves "4". A ball value above
            // 6 would give a negative count.
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().waitingballs.text =
                (6 - int.Parse(GameManager.BallDetails[1])).ToString();
        }

        // Before the window's first over nothing else happens, so balls from earlier overs are
        // neither tallied nor able to end the ticket.
        if (int.Parse(GameManager.BallDetails[0]) >= GameManager.noofstartingover)
        {
            // The help and pre-play panels are hidden on every call from here on, not only the
            // first.
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().helppanel.gameObject.SetActive(false);
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Ticket12Cheat.gameObject.SetActive(false);
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Ticket15Cheat.gameObject.SetActive(false);
            // Set on every in-window call, before Newballchecker, because that method scores a
            // ball only while GameActive is true.
            GameManager.GameActive = true;
            // Hands the same snapshot on; a repeated snapshot of the same ball is ignored there.
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Newballchecker();
            // The in-ticket over labels are refreshed only while this is the first ticket.
            if (GameManager.ticketstatus == "ticket1")
            {
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Text.text =
                    GameManager.noofstartingover.ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Text.text =
                    (GameManager.noofstartingover + 1).ToString();
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Text.text =
                    (GameManager.noofstartingover + 2).ToString();
            }

            // Reached only on the first in-window call, because each branch below clears
            // appsflyeronce.
            if (GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce)
            {
                // Releases the GameManager freeze flag when play first reaches the window.
                GameManager.freezepanel = false;
                // The event name encodes mode (ai when aimode is true, live otherwise), cell count
                // (12, or 15 for any other count) and currency (coins, or gold for any other
                // value).
                if (GameManager.aimode)
                {
                    if (GameManager.noofcellsliveai == 12)
                    {
                        if (GameManager.goldorcoins == "coins")
                        {
                            // Payload dictionary for AppsFlyer; every branch sends the same key
                            // and value and changes only the event name.
                            Dictionary<string, string> eventValue = new Dictionary<string, string>
                            {
                                {"af_startticket", "started"}
                            };

                            // Sent to AppsFlyer with the dictionary and mirrored to Firebase
                            // Analytics as one string parameter under a "B0_" event name.
                            AppsFlyer.trackRichEvent("af_startticket_ai12coins", eventValue);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_startticket_ai12coins", "startticket", "startticket");

                            // Cleared in each of the eight branches, so the start event goes out
                            // once per component.
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce = false;
                        }
                        else
                        {
                            // Same AI 12-cell event for tickets whose currency is not "coins".
                            Dictionary<string, string> eventValue = new Dictionary<string, string>
                            {
                                {"af_startticket", "started"}
                            };

                            AppsFlyer.trackRichEvent("af_startticket_ai12gold", eventValue);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_startticket_ai12gold", "startticket", "startticket");

                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce = false;
                        }
                    }
                    else
                    {
                        // AI mode with any cell count other than 12 is reported under the 15-cell
                        // names.
                        if (GameManager.goldorcoins == "coins")
                        {
                            Dictionary<string, string> eventValue = new Dictionary<string, string>
                            {
                                {"af_startticket", "started"}
                            };

                            AppsFlyer.trackRichEvent("af_startticket_ai15coins", eventValue);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_startticket_ai15coins", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce = false;
                        }
                        else
                        {
                            Dictionary<string, string> eventValue = new Dictionary<string, string>
                            {
                                {"af_startticket", "started"}
                            };

                            AppsFlyer.trackRichEvent("af_startticket_ai15gold", eventValue);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_startticket_ai15gold", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce = false;
                        }
                    }
                }
                else
                {
                    // Live-mode branch: the same split by cell count and currency, with live in
                    // the event names.
                    if (GameManager.noofcellsliveai == 12)
                    {
                        if (GameManager.goldorcoins == "coins")
                        {
                            Dictionary<string, string> eventValue = new Dictionary<string, string>
                            {
                                {"af_startticket", "started"}
                            };

                            AppsFlyer.trackRichEvent("af_startticket_live12coins", eventValue);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_startticket_live12coins", "startticket", "startticket");

                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce = false;
                        }
                        else
                        {
                            Dictionary<string, string> eventValue = new Dictionary<string, string>
                            {
                                {"af_startticket", "started"}
                            };

                            AppsFlyer.trackRichEvent("af_startticket_live12gold", eventValue);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_startticket_live12gold", "startticket", "startticket");

                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce = false;
                        }
                    }
                    else
                    {
                        if (GameManager.goldorcoins == "coins")
                        {
                            Dictionary<string, string> eventValue = new Dictionary<string, string>
                            {
                                {"af_startticket", "started"}
                            };

                            AppsFlyer.trackRichEvent("af_startticket_live15coins", eventValue);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_startticket_live15coins", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce = false;
                        }
                        else
                        {
                            Dictionary<string, string> eventValue = new Dictionary<string, string>
                            {
                                {"af_startticket", "started"}
                            };

                            AppsFlyer.trackRichEvent("af_startticket_live15gold", eventValue);
                            Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_startticket_live15gold", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().appsflyeronce = false;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hides both pre-play panels; ballgetter does the same once the window opens, so either path
    /// clears them.
    /// </summary>
    public void cheatproceed()
    {
        Ticket12Cheat.gameObject.SetActive(false);
        Ticket15Cheat.gameObject.SetActive(false);
    }

    /// <summary>
    /// Logs the over number when BallDetails[0] differs from the last value seen. Apart from
    /// tempover, it changes no game state.
    /// </summary>
    public void Newoverchecker()
    {
        // A plain string comparison, so "05" and "5" count as different overs.
        if (GameManager.BallDetails[0] == tempover)
        {
        }
        else
        {
            Debug.Log("OVER NUMBER" + GameManager.BallDetails[0]);
            // Stored so the same over is logged only once.
            tempover = GameManager.BallDetails[0];
        }
    }

    /// <summary>
    /// Detects a new delivery by comparing BallDetails[6] with tempball, and scores it only while
    /// GameManager.GameActive is true. Repeated snapshots of the same ball add nothing, which keeps
    /// the tallies from counting a delivery twice.
    /// </summary>
    public void Newballchecker()
    {
        // The same marker as last time means the snapshot repeats a ball already handled.
        if (GameManager.BallDetails[6] == tempball)
        {
            Debug.Log("NEW BALL NOT YET BOWLED");
        }
        else
        {
            Debug.Log("BALL NUMBER" + GameManager.BallDetails[1]);
            // Recorded before scoring, so a later call with this marker is skipped even if scoring
            // throws.
            tempball = GameManager.BallDetails[6];
            if (GameManager.GameActive)
            {
                // The tally comes first because OverChecker may call GameCompleted, which grades
                // the counters as they stand at that moment.
                Outcomechecker();
                OverChecker();
            }
        }
    }

    /// <summary>
    /// Adds one delivery from BallDetails to the counters. The fields read are [3] bye or leg-bye
    /// runs, [4] runs off the bat, [5] the amount credited for a wide or no-ball, [7] the dismissal
    /// ("none" when there is none) and [8] the delivery type ("normal", "wide", "noball", "legbye"
    /// or "bye"). After that, the labels are refreshed for ticket1 even if nothing was added.
    /// </summary>
    private void Outcomechecker()
    {
        // The tally is skipped while the game is inactive, for example after GameCompleted has
        // cleared the flag.
        if (GameManager.GameActive)
        {
            // A dismissal counts on any delivery type, so one recorded on a wide or no-ball still
            // raises wickets.
            if (GameManager.BallDetails[7] != "none")
            {
                wickets++;
            }

            // Extras branch. A delivery type other than the four named below adds nothing except
            // any wicket counted above.
            if (GameManager.BallDetails[8] != "normal")
            {
                if (GameManager.BallDetails[8] == "wide")
                {
                    // On a wide, the total rises by the credited amount in [5], not by the value
                    // in [4].
                    runs = runs + int.Parse(GameManager.BallDetails[5]);
                    // Runs taken off a wide also swell the wides tally: [4] of "2" adds 3, and a
                    // plain wide adds 1.
                    if (GameManager.BallDetails[4] != "0")
                    {
                        wides = wides + (int.Parse(GameManager.BallDetails[4]) + 1);
                    }
                    else
                    {
                        wides++;
                    }
                }

                // On a no-ball the credited amount goes to runs, and a 1, 2, 4 or 6 off the bat
                // also raises that shot's tally. A 3 or 5 raises no tally.
                if (GameManager.BallDetails[8] == "noball")
                {
                    runs = runs + int.Parse(GameManager.BallDetails[5]);
                    if (GameManager.BallDetails[4] == "1")
                    {
                        ones++;
                    }
                    else if (GameManager.BallDetails[4] == "2")
                    {
                        twos++;
                    }
                    else if (GameManager.BallDetails[4] == "4")
                    {
                        fours++;
                    }
                    else if (GameManager.BallDetails[4] == "6")
                    {
                        sixes++;
                    }
                }

                // Leg byes add [3] to both legbyes and runs; byes below add to runs only.
                if (GameManager.BallDetails[8] == "legbye")
                {
                    legbyes = legbyes + int.Parse(GameManager.BallDetails[3]);
                    runs = runs + int.Parse(GameManager.BallDetails[3]);
                }

                if (GameManager.BallDetails[8] == "bye")
                {
                    runs = runs + int.Parse(GameManager.BallDetails[3]);
                }
            }
            else if (GameManager.BallDetails[4] == "1")
            {
                // On a legal delivery a scoring shot raises its tally and adds its value to runs,
                // so a four adds 1 to fours and 4 to runs.
                ones++;
                runs++;
            }
            else if (GameManager.BallDetails[4] == "2")
            {
                twos++;
                runs = runs + 2;
            }
            else if (GameManager.BallDetails[4] == "3")
            {
                // Threes and fives add runs but have no tally or grid column of their own.
                runs = runs + 3;
            }
            else if (GameManager.BallDetails[4] == "4")
            {
                fours++;
                runs = runs + 4;
            }
            else if (GameManager.BallDetails[4] == "5")
            {
                runs = runs + 5;
            }
            else if (GameManager.BallDetails[4] == "6")
            {
                sixes++;
                runs = runs + 6;
            }
            else if (GameManager.BallDetails[4] == "0")
            {
                // A dot ball counts as a zero only when no wicket fell on it. A [4] value outside
                // "0" to "6" adds nothing at all.
                if (GameManager.BallDetails[7] == "none")
                {
                    zeros++;
                }
            }
        }

        // Labels refresh for ticket1 on every call, including calls where GameActive was false and
        // nothing changed.
        if (GameManager.ticketstatus == "ticket1")
        {
            zerostext.text = zeros.ToString();
            wicketstext.text = wickets.ToString();
            widestext.text = wides.ToString();
            legbyestext.text = legbyes.ToString();
            onestext.text = ones.ToString();
            twostext.text = twos.ToString();
            fourstext.text = fours.ToString();
            sixestext.text = sixes.ToString();
            runstext.text = runs.ToString();
        }
    }

    /// <summary>
    /// Settles the ticket once. It clears GameActive so no later ball is scored and no second call
    /// gets through, resets the shared hit count, then grades and prices the ticket. The order
    /// verifier, claimers1, claimers2, matchrewardchecker matters because each step reads what the
    /// one before wrote: first verified and the row counts, then the tier rewards. Last, it shows
    /// the reward, unlocks the panel buttons if no second ticket was bought, and starts the result
    /// and delete requests side by side.
    /// </summary>
    public void GameCompleted()
    {
        // A second call after completion finds GameActive false and does nothing.
        if (GameManager.GameActive)
        {
            // Cleared first, so nothing called during settlement can start settlement again.
            GameManager.GameActive = false;
            // Reset because verifier only ever adds to this GameManager static.
            GameManager.verified = 0;
            // Colours the grid and fills verified and the three row counts.
            verifier();
            // Awards each tier whose GameManager allowed flag is still set. A tier whose flag was
            // already cleared adds no reward here.
            claimers1();
            // Records the low-hit value for tickets with few green cells.
            claimers2();
            // Sets matchreward or goldreward, the labels, the banner and the analytics events, and
            // starts the result tracking request.
            matchrewardchecker();

            // Both labels are written whatever the currency. The one that does not match the
            // ticket shows its earlier value, zero on a fresh component.
            matchrewardtext.text = matchreward.ToString();
            goldrewardtext.text = goldreward.ToString();
            splashtext.text = matchreward.ToString();
            if (GameManager.ticketstatus == "ticket1")
            {
                GameObject.Find("GameScriptsMatch").GetComponent<TicketScriptAI>().TicketStatusText.text =
                    "Ticket 1 Completed";

                // Slides the rewards panel into view, for the first ticket only.
                RewardsPuller();
            }

            // Set whatever the ticket status is, not only for ticket1.
            GameManager.ticket1completed = true;
            // The three panel buttons unlock only when no second ticket has been bought.
            if (GameManager.ticket2purchased == false)
            {
                rewardspanelbutton1.interactable = true;
                rewardspanelbutton2.interactable = true;
                rewardspanelbutton3.interactable = true;
            }

            // The result post and the ticket deletion start together, and neither waits for the
            // other to finish.
            StartCoroutine(RetrieveData());
            StartCoroutine(DeleteTicket());
        }
    }

    /// <summary>
    /// Ends the window on the sixth legal ball of its third over: with noofstartingover 4 that is
    /// over 6, ball 6, neither wide nor no-ball. Both fields are tested for equality, so the window
    /// closes only on a snapshot showing exactly that over and ball.
    /// </summary>
    private void OverChecker()
    {
        // The third over of the window is the starting over plus 2.
        if (int.Parse(GameManager.BallDetails[0]) == (GameManager.noofstartingover + 2))
        {
            // The ball number is compared as a string, so only the exact text "6" matches.
            if (GameManager.BallDetails[1] == "6")
            {
                // A wide or no-ball logged as ball 6 does not end the window; the next legal
                // delivery still numbered 6 does.
                if (GameManager.BallDetails[8] != "wide")
                {
                    if (GameManager.BallDetails[8] != "noball")
                    {
                        // GameCompleted checks GameActive too; this check skips the call outright.
                        if (GameManager.GameActive)
                        {
                            GameCompleted();
                        }
                    }
                }
            }
        }
    }


    /// <summary>
    /// Grades all 27 grid cells against the final tallies. A cell is checked only if its label
    /// equals the one text expected at that position; for example, Button28 must read "21-28". A
    /// matching cell turns green when the tally is in range, adding one to GameManager.verified and
    /// one to its row count, and turns red otherwise. A cell with any other label is left
    /// uncoloured and uncounted. Each column's three ranges do not overlap, so at most one cell per
    /// column can turn green.
    /// </summary>
    private void verifier()
    {
        // Column 1, dot balls: row 1 expects "0-4", row 2 "5-6", row 3 "7+".
        if (Button11.GetComponentInChildren<Text>().text == "0-4")
        {
            if (zeros >= 0 && zeros <= 4)
            {
                Button11.GetComponent<Image>().color = Color.green;
                // Each green cell adds one to the ticket total and one to its row; claimers1 and
                // matchrewardchecker read both.
                GameManager.verified++;
                row1count++;
            }
            else
            {
                // Red marks a cell whose label matched but whose range was missed; it adds nothing
                // to either count.
                Button11.GetComponent<Image>().color = Color.red;
            }
        }

        // Row 2 of column 1 covers exactly five or six dot balls.
        if (Button21.GetComponentInChildren<Text>().text == "5-6")
        {
            if (zeros >= 5 && zeros <= 6)
            {
                Button21.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button21.GetComponent<Image>().color = Color.red;
            }
        }

        // Row 3 has no upper bound, so any count of seven or more turns it green.
        if (Button31.GetComponentInChildren<Text>().text == "7+")
        {
            if (zeros >= 7)
            {
                Button31.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button31.GetComponent<Image>().color = Color.red;
            }
        }

        // Column 2, singles: "0-6", "7-8", "9+". The tally includes singles off no-balls.
        if (Button12.GetComponentInChildren<Text>().text == "0-6")
        {
            if (ones >= 0 && ones <= 6)
            {
                Button12.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row1count++;
            }
            else
            {
                Button12.GetComponent<Image>().color = Color.red;
            }
        }

        // Seven or eight singles light the middle cell; nine lights the bottom one instead.
        if (Button22.GetComponentInChildren<Text>().text == "7-8")
        {
            if (ones >= 7 && ones <= 8)
            {
                Button22.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button22.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button32.GetComponentInChildren<Text>().text == "9+")
        {
            if (ones >= 9)
            {
                Button32.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button32.GetComponent<Image>().color = Color.red;
            }
        }

        // Column 3, twos: exactly 0, exactly 1, or 2 and above.
        if (Button13.GetComponentInChildren<Text>().text == "0")
        {
            if (twos == 0)
            {
                Button13.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row1count++;
            }
            else
            {
                Button13.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button23.GetComponentInChildren<Text>().text == "1")
        {
            if (twos == 1)
            {
                Button23.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button23.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button33.GetComponentInChildren<Text>().text == "2+")
        {
            if (twos >= 2)
            {
                Button33.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button33.GetComponent<Image>().color = Color.red;
            }
        }

        // Column 4, fours: "0-1", "2", "3+". For example, two fours turns Button24 green and
        // Button14 and Button34 red.
        if (Button14.GetComponentInChildren<Text>().text == "0-1")
        {
            if (fours >= 0 && fours <= 1)
            {
                Button14.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row1count++;
            }
            else
            {
                Button14.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button24.GetComponentInChildren<Text>().text == "2")
        {
            if (fours == 2)
            {
                Button24.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button24.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button34.GetComponentInChildren<Text>().text == "3+")
        {
            if (fours >= 3)
            {
                Button34.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button34.GetComponent<Image>().color = Color.red;
            }
        }

        // Column 5, sixes: 0, 1, or 2 and above; columns 6 and 7 follow the same split.
        if (Button15.GetComponentInChildren<Text>().text == "0")
        {
            if (sixes == 0)
            {
                Button15.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row1count++;
            }
            else
            {
                Button15.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button25.GetComponentInChildren<Text>().text == "1")
        {
            if (sixes == 1)
            {
                Button25.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button25.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button35.GetComponentInChildren<Text>().text == "2+")
        {
            if (sixes >= 2)
            {
                Button35.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button35.GetComponent<Image>().color = Color.red;
            }
        }

        // Column 6, wides: the tally includes runs taken off wides, so a single wide with two runs
        // already meets "2+".
        if (Button16.GetComponentInChildren<Text>().text == "0")
        {
            if (wides == 0)
            {
                Button16.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row1count++;
            }
            else
            {
                Button16.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button26.GetComponentInChildren<Text>().text == "1")
        {
            if (wides == 1)
            {
                Button26.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button26.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button36.GetComponentInChildren<Text>().text == "2+")
        {
            if (wides >= 2)
            {
                Button36.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button36.GetComponent<Image>().color = Color.red;
            }
        }

        // Column 7, leg byes: the tally counts leg-bye runs, not deliveries, so one delivery with
        // two leg byes meets "2+".
        if (Button17.GetComponentInChildren<Text>().text == "0")
        {
            if (legbyes == 0)
            {
                Button17.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row1count++;
            }
            else
            {
                Button17.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button27.GetComponentInChildren<Text>().text == "1")
        {
            if (legbyes == 1)
            {
                Button27.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button27.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button37.GetComponentInChildren<Text>().text == "2+")
        {
            if (legbyes >= 2)
            {
                Button37.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button37.GetComponent<Image>().color = Color.red;
            }
        }

        // Column 8, total runs: "0-20", "21-28", "29+". For example, 24 runs turns Button28 green
        // and the other two red.
        if (Button18.GetComponentInChildren<Text>().text == "0-20")
        {
            if (runs >= 0 && runs <= 20)
            {
                Button18.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row1count++;
            }
            else
            {
                Button18.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button28.GetComponentInChildren<Text>().text == "21-28")
        {
            if (runs >= 21 && runs <= 28)
            {
                Button28.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button28.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button38.GetComponentInChildren<Text>().text == "29+")
        {
            if (runs >= 29)
            {
                Button38.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button38.GetComponent<Image>().color = Color.red;
            }
        }

        // Column 9, wickets: 0, 1, or 2 and above, counting dismissals on any delivery type.
        if (Button19.GetComponentInChildren<Text>().text == "0")
        {
            if (wickets == 0)
            {
                Button19.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row1count++;
            }
            else
            {
                Button19.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button29.GetComponentInChildren<Text>().text == "1")
        {
            if (wickets == 1)
            {
                Button29.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row2count++;
            }
            else
            {
                Button29.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button39.GetComponentInChildren<Text>().text == "2+")
        {
            if (wickets >= 2)
            {
                Button39.GetComponent<Image>().color = Color.green;
                GameManager.verified++;
                row3count++;
            }
            else
            {
                Button39.GetComponent<Image>().color = Color.red;
            }
        }
    }

    /// <summary>
    /// Awards each hit-count tier from four to nine whose GameManager allowed flag is still set,
    /// taking the reward from the GameManager price table for the cell count and currency. Tiers
    /// fire independently: seven hits with all flags set fills matchreward4 to matchreward7 and
    /// sets FastFour, fastfive, swankysix and sexyseven. Each awarded tier clears its allowed flag,
    /// so it cannot pay again while that flag stays cleared. A cell count other than 12 or 15 sets
    /// the result flag but leaves the reward at zero.
    /// </summary>
    private void claimers1() // with 4
    {
        // The threshold is "at least", so more hits still qualify for the lower tiers.
        if (GameManager.fastfourallowed && GameManager.verified >= 4)
        {
            GameManager.FastFour = true;
            // Cleared at once, so this tier is not awarded again while the flag stays false.
            GameManager.fastfourallowed = false;
            // The price field depends on cell count and on whether the currency is "coins"; any
            // other currency string takes the gold price.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward4 = GameManager.costrs12aigliderreward;
                }
                else
                {
                    matchreward4 = GameManager.costrs12aigliderrewardgold;
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward4 = GameManager.costrs15aigliderreward;
                }
                else
                {
                    matchreward4 = GameManager.costrs15aigliderrewardgold;
                }
            }
        }
        else
        {
            // Missing the tier, or having already claimed it, clears the result flag but leaves
            // the allowed flag as it was.
            GameManager.FastFour = false;
        }

        // Five-hit tier, built the same way as the four-hit one.
        if (GameManager.fastfiveallowed && GameManager.verified >= 5)
        {
            GameManager.fastfive = true;
            GameManager.fastfiveallowed = false;
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward5 = GameManager.costrs12aipaanchreward;
                }
                else
                {
                    matchreward5 = GameManager.costrs12aipaanchrewardgold;
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward5 = GameManager.costrs15aipaanchreward;
                }
                else
                {
                    matchreward5 = GameManager.costrs15aipaanchrewardgold;
                }
            }
        }
        else
        {
            GameManager.fastfive = false;
        }

        // Six-hit tier.
        if (GameManager.swankysixallowed && GameManager.verified >= 6)
        {
            GameManager.swankysix = true;
            GameManager.swankysixallowed = false;
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward6 = GameManager.costrs12aisixerreward;
                }
                else
                {
                    matchreward6 = GameManager.costrs12aisixerrewardgold;
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward6 = GameManager.costrs15aisixerreward;
                }
                else
                {
                    matchreward6 = GameManager.costrs15aisixerrewardgold;
                }
            }
        }
        else
        {
            GameManager.swankysix = false;
        }

        // Seven-hit tier.
        if (GameManager.sexysevenallowed && GameManager.verified >= 7)
        {
            GameManager.sexyseven = true;
            GameManager.sexysevenallowed = false;
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward7 = GameManager.costrs12aisattereward;
                }
                else
                {
                    matchreward7 = GameManager.costrs12aisatterewardgold;
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward7 = GameManager.costrs15aisattereward;
                }
                else
                {
                    matchreward7 = GameManager.costrs15aisatterewardgold;
                }
            }
        }
        else
        {
            GameManager.sexyseven = false;
        }

        // Eight-hit tier.
        if (GameManager.eightisgreatallowed && GameManager.verified >= 8)
        {
            GameManager.eightisgreat = true;
            GameManager.eightisgreatallowed = false;
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward8 = GameManager.costrs12aieightsreward;
                }
                else
                {
                    matchreward8 = GameManager.costrs12aieightsrewardgold;
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward8 = GameManager.costrs15aieightsreward;
                }
                else
                {
                    matchreward8 = GameManager.costrs15aieightsrewardgold;
                }
            }
        }
        else
        {
            GameManager.eightisgreat = false;
        }

        // Nine hits means one green cell in every column, since no column can have two.
        if (GameManager.fullhouseallowed && GameManager.verified >= 9)
        {
            GameManager.fullhouse = true;
            GameManager.fullhouseallowed = false;
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward9 = GameManager.costrs12aialloutreward;
                }
                else
                {
                    matchreward9 = GameManager.costrs12aialloutrewardgold;
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward9 = GameManager.costrs15aialloutreward;
                }
                else
                {
                    matchreward9 = GameManager.costrs15aialloutrewardgold;
                }
            }
        }
        else
        {
            GameManager.fullhouse = false;
        }

        // Row tiers test exact counts: a row with five or more hits meets neither the three nor
        // the four condition unless another row has exactly three or four.
        if (row1count == 3 || row2count == 3 || row3count == 3)
        {
            // Unlike the count tiers, no result flag is set; the reward field alone records the
            // win.
            if (GameManager.hattrickallowed == true)
            {
                GameManager.hattrickallowed = false;
                if (GameManager.noofcellsliveai == 12)
                {
                    if (GameManager.goldorcoins == "coins")
                    {
                        matchrewardhattrick = GameManager.costrs12aihattrickreward;
                    }
                    else
                    {
                        matchrewardhattrick = GameManager.costrs12aihattrickrewardgold;
                    }
                }
                else if (GameManager.noofcellsliveai == 15)
                {
                    if (GameManager.goldorcoins == "coins")
                    {
                        matchrewardhattrick = GameManager.costrs15aihattrickreward;
                    }
                    else
                    {
                        matchrewardhattrick = GameManager.costrs15aihattrickrewardgold;
                    }
                }
            }
        }

        // A row with exactly four hits; a ticket can meet this and the three-hit row condition at
        // once through different rows.
        if (row1count == 4 || row2count == 4 || row3count == 4)
        {
            if (GameManager.chowkahallowed == true)
            {
                GameManager.chowkahallowed = false;
                if (GameManager.noofcellsliveai == 12)
                {
                    if (GameManager.goldorcoins == "coins")
                    {
                        matchrewardchowkah = GameManager.costrs12aichowkahreward;
                    }
                    else
                    {
                        matchrewardchowkah = GameManager.costrs12aichowkahrewardgold;
                    }
                }
                else if (GameManager.noofcellsliveai == 15)
                {
                    if (GameManager.goldorcoins == "coins")
                    {
                        matchrewardchowkah = GameManager.costrs15aichowkahreward;
                    }
                    else
                    {
                        matchrewardchowkah = GameManager.costrs15aichowkahrewardgold;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Records the low-hit reward when a 12-cell ticket has at most three hits or a 15-cell ticket
    /// at most four. Any other cell count leaves matchreward3 as it was.
    /// </summary>
    private void claimers2()
    {
        if (GameManager.noofcellsliveai == 12)
        {
            // Zero hits also qualify, since the test is "at most".
            if (GameManager.verified <= 3)
            {
                matchreward3 = GameManager.costrs12aithreereward;
            }
        }
        else if (GameManager.noofcellsliveai == 15)
        {
            // A 15-cell ticket with exactly four hits may also have earned the four-hit tier in
            // claimers1.
            if (GameManager.verified <= 4)
            {
                matchreward3 = GameManager.costrs15aithreereward;
            }
        }
    }


    /// <summary>
    /// Chooses one payout from the tier rewards in this order: nine hits, eight, row of four,
    /// seven, row of three, six, five, four. The first non-zero value wins, so a ticket with seven
    /// hits and a row of three pays the seven-hit reward. Coin tickets get the value in
    /// matchreward; other currencies get it in goldreward. Each branch also sets the cashback
    /// label, cost, result text and icons, and logs a reward event to AppsFlyer and Firebase. A
    /// banner is then chosen in a similar order, and the result tracking request starts.
    /// </summary>
    private void matchrewardchecker()
    {
        // Nine hits: the cashback label is 15000% for 12 cells and 2000% for 15 cells.
        if (matchreward9 != 0)
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    // Coin tickets: matchreward takes the tier value and goldreward is left alone.
                    matchreward = matchreward9;
                    multipliertext.text = "15000% Cashback";
                    // The cost shown is the coin price of a 12-cell ticket from GameManager.
                    CostText.text = GameManager.costrs12ai.ToString();
                    // ResultText repeats the chosen value next to the cost for comparison.
                    ResultText.text = matchreward.ToString();
                    // Only the coin icon pair is switched on; nothing here switches the gold pair
                    // off.
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    // Event names encode tier, cell count, currency and mode (ai when aimode is
                    // true, live otherwise).
                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "allout12coinsai"}
                        };

                        // The AppsFlyer payload names the same tier, count, currency and mode as
                        // the event name.
                        AppsFlyer.trackRichEvent("af_reward_allout12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_allout12coinsai", "alloutreward", "alloutreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "allout12coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_allout12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_allout12coinslive", "alloutreward", "alloutreward");
                    }
                }
                else
                {
                    // Gold tickets pay into goldreward, and ResultText shows that value instead of
                    // matchreward.
                    goldreward = matchreward9;
                    multipliertext.text = "15000% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "allout12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_allout12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_allout12goldai", "alloutreward", "alloutreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "allout12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_allout12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_allout12goldlive", "alloutreward", "alloutreward");
                    }
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                // For a 15-cell ticket the same tier carries a lower cashback label and the
                // 15-cell price.
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward9;
                    multipliertext.text = "2000% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "allout15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_allout15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_allout15coinsai", "alloutreward", "alloutreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "allout15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_allout15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_allout15coinslive", "alloutreward", "alloutreward");
                    }
                }
                else
                {
                    goldreward = matchreward9;
                    multipliertext.text = "2000% Cashback";
                    CostText.text = GameManager.costrs15aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "allout15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_allout15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_allout15goldai", "alloutreward", "alloutreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "allout15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_allout15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_allout15goldlive", "alloutreward", "alloutreward");
                    }
                }
            }
        }
        else if (matchreward8 != 0)
        {
            // Eight hits: 1500% for 12 cells, 400% for 15 cells.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward8;
                    multipliertext.text = "1500% Cashback";
                    CostText.text = GameManager.costrs12ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "eightsfate12coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_eightsfate12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_eightsfate12coinsai", "eightsfatereward", "eightsfatereward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "eightsfate12coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_eightsfate12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_eightsfate12coinslive", "eightsfatereward", "eightsfatereward");
                    }
                }
                else
                {
                    goldreward = matchreward8;
                    multipliertext.text = "1500% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "eightsfate12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_eightsfate12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_eightsfate12goldai", "eightsfatereward", "eightsfatereward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "eightsfate12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_eightsfate12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_eightsfate12goldlive", "eightsfatereward", "eightsfatereward");
                    }
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward8;
                    multipliertext.text = "400% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "eightsfate15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_eightsfate15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_eightsfate15coinsai", "eightsfatereward", "eightsfatereward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "eightsfate15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_eightsfate15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_eightsfate15coinslive", "eightsfatereward", "eightsfatereward");
                    }
                }
                else
                {
                    goldreward = matchreward8;
                    multipliertext.text = "400% Cashback";
                    CostText.text = GameManager.costrs15aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "eightsfate15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_eightsfate15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_eightsfate15goldai", "eightsfatereward", "eightsfatereward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "eightsfate15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_eightsfate15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_eightsfate15goldlive", "eightsfatereward", "eightsfatereward");
                    }
                }
            }
        }
        else if (matchrewardchowkah != 0)
        {
            // A row of four ranks above seven hits: 500% for 12 cells, 200% for 15 cells.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchrewardchowkah;
                    multipliertext.text = "500% Cashback";
                    CostText.text = GameManager.costrs12ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "chowkah12coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_chowkah12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_chowkah12coinsai", "chowkahreward", "chowkahreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "chowkah12coinslive"}
                        };
                        AppsFlyer.trackRichEvent("af_reward_chowkah12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_chowkah12coinslive", "chowkahreward", "chowkahreward");
                    }
                }
                else
                {
                    goldreward = matchrewardchowkah;
                    multipliertext.text = "500% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "chowkah12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_chowkah12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_chowkah12goldai", "chowkahreward", "chowkahreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "chowkah12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_chowkah12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_chowkah12goldlive", "chowkahreward", "chowkahreward");
                    }
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchrewardchowkah;
                    multipliertext.text = "200% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "chowkah15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_chowkah15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_chowkah15coinsai", "chowkahreward", "chowkahreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "chowkah15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_chowkah15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_chowkah15coinslive", "chowkahreward", "chowkahreward");
                    }
                }
                else
                {
                    goldreward = matchrewardchowkah;
                    multipliertext.text = "200% Cashback";
                    CostText.text = GameManager.costrs15aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "chowkah15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_chowkah15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_chowkah15goldai", "chowkahreward", "chowkahreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "chowkah15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_chowkah15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_chowkah15goldlive", "chowkahreward", "chowkahreward");
                    }
                }
            }
        }
        else if (matchreward7 != 0)
        {
            // Seven hits: 200% for 12 cells, 80% for 15 cells.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward7;
                    multipliertext.text = "200% Cashback";
                    CostText.text = GameManager.costrs12ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sattepesatta12coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sattepesatta12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12coinsai", "sattereward", "sattereward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sattepesatta12coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sattepesatta12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12coinslive", "sattereward", "sattereward");
                    }
                }
                else
                {
                    goldreward = matchreward7;
                    multipliertext.text = "200% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sattepesatta12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sattepesatta12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12goldai", "sattereward", "sattereward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sattepesatta12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sattepesatta12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12goldlive", "sattereward", "sattereward");
                    }
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward7;
                    multipliertext.text = "80% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sattepesatta15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sattepesatta15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15coinsai", "sattereward", "sattereward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sattepesatta15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sattepesatta15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15coinslive", "sattereward", "sattereward");
                    }
                }
                else
                {
                    goldreward = matchreward7;
                    multipliertext.text = "80% Cashback";
                    CostText.text = GameManager.costrs15aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sattepesatta15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sattepesatta15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15goldai", "sattereward", "sattereward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sattepesatta15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sattepesatta15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15goldlive", "sattereward", "sattereward");
                    }
                }
            }
        }
        else if (matchrewardhattrick != 0)
        {
            // A row of three ranks above six hits: 100% for 12 cells, 70% for 15 cells.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchrewardhattrick;
                    multipliertext.text = "100% Cashback";
                    CostText.text = GameManager.costrs12ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "hattrick12coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_hattrick12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_hattrick12coinsai", "hattrickreward", "hattrickreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "hattrick12coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_hattrick12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_hattrick12coinslive", "hattrickreward", "hattrickreward");
                    }
                }
                else
                {
                    goldreward = matchrewardhattrick;
                    multipliertext.text = "100% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "hattrick12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_hattrick12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_hattrick12goldai", "hattrickreward", "hattrickreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "hattrick12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_hattrick12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_hattrick12goldlive", "hattrickreward", "hattrickreward");
                    }
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchrewardhattrick;
                    multipliertext.text = "70% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "hattrick15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_hattrick15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_hattrick15coinsai", "hattrickreward", "hattrickreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "hattrick15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_hattrick15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_hattrick15coinslive", "hattrickreward", "hattrickreward");
                    }
                }
                else
                {
                    goldreward = matchrewardhattrick;
                    multipliertext.text = "70% Cashback";
                    CostText.text = GameManager.costrs15aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "hattrick15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_hattrick15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_hattrick15goldai", "hattrickreward", "hattrickreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "hattrick15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_hattrick15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_hattrick15goldlive", "hattrickreward", "hattrickreward");
                    }
                }
            }
        }
        else if (matchreward6 != 0)
        {
            // Six hits: 80% for 12 cells, 60% for 15 cells.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward6;
                    multipliertext.text = "80% Cashback";
                    CostText.text = GameManager.costrs12ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sixermixer12coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sixermixer12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sixermixer12coinsai", "sixermixerreward", "sixermixerreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sixermixer12coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sixermixer12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sixermixer12coinslive", "sixermixerreward", "sixermixerreward");
                    }
                }
                else
                {
                    goldreward = matchreward6;
                    multipliertext.text = "80% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sixermixer12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sixermixer12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sixermixer12goldai", "sixermixerreward", "sixermixerreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sixermixer12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sixermixer12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sixermixer12goldlive", "sixermixerreward", "sixermixerreward");
                    }
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward6;
                    multipliertext.text = "60% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sixermixer15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sixermixer15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sixermixer15coinsai", "sixermixerreward", "sixermixerreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sixermixer15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sixermixer15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sixermixer15coinslive", "sixermixerreward", "sixermixerreward");
                    }
                }
                else
                {
                    goldreward = matchreward6;
                    multipliertext.text = "60% Cashback";
                    CostText.text = GameManager.costrs15aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sixermixer15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sixermixer15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sixermixer15goldai", "sixermixerreward", "sixermixerreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "sixermixer15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_sixermixer15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_sixermixer15goldlive", "sixermixerreward", "sixermixerreward");
                    }
                }
            }
        }
        else if (matchreward5 != 0)
        {
            // Five hits: 20% for 12 cells and 40% for 15 cells.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward5;
                    multipliertext.text = "20% Cashback";
                    CostText.text = GameManager.costrs12ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "paanchkapanja12coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_paanchkapanja12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12coinsai", "paanchkapanjareward", "paanchkapanjareward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "paanchkapanja12coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_paanchkapanja12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12coinslive", "paanchkapanjareward", "paanchkapanjareward");
                    }
                }
                else
                {
                    goldreward = matchreward5;
                    multipliertext.text = "20% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "paanchkapanja12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_paanchkapanja12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12goldai", "paanchkapanjareward", "paanchkapanjareward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "paanchkapanja12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_paanchkapanja12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12goldlive", "paanchkapanjareward", "paanchkapanjareward");
                    }
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward5;
                    multipliertext.text = "40% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "paanchkapanja15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_paanchkapanja15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15coinsai", "paanchkapanjareward", "paanchkapanjareward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "paanchkapanja15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_paanchkapanja15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15coinslive", "paanchkapanjareward", "paanchkapanjareward");
                    }
                }
                else
                {
                    goldreward = matchreward5;
                    multipliertext.text = "40% Cashback";
                    CostText.text = GameManager.costrs15aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "paanchkapanja15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_paanchkapanja15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15goldai", "paanchkapanjareward", "paanchkapanjareward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "paanchkapanja15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_paanchkapanja15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15goldlive", "paanchkapanjareward", "paanchkapanjareward");
                    }
                }
            }
        }
        else if (matchreward4 != 0)
        {
            // Four hits: 50% for both cell counts. This is the last paying tier.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward4;
                    multipliertext.text = "50% Cashback";
                    CostText.text = GameManager.costrs12ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "glider12coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_glider12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_glider12coinsai", "gliderreward", "gliderreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "glider12coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_glider12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_glider12coinslive", "gliderreward", "gliderreward");
                    }
                }
                else
                {
                    goldreward = matchreward4;
                    multipliertext.text = "50% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "glider12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_glider12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_glider12goldai", "gliderreward", "gliderreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "glider12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_glider12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_glider12goldlive", "gliderreward", "gliderreward");
                    }
                }
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward4;
                    multipliertext.text = "50% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "glider15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_glider15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_glider15coinsai", "gliderreward", "gliderreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "glider15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_glider15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_glider15coinslive", "gliderreward", "gliderreward");
                    }
                }
                else
                {
                    goldreward = matchreward4;
                    multipliertext.text = "50% Cashback";
                    CostText.text = GameManager.costrs15aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);

                    if (GameManager.aimode)
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "glider15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_glider15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_glider15goldai", "gliderreward", "gliderreward");
                    }
                    else
                    {
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "glider15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_glider15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_glider15goldlive", "gliderreward", "gliderreward");
                    }
                }
            }
        }
        else
        {
            // No tier paid: the label reads 0% and the result "0", while matchreward and
            // goldreward keep whatever they held, which GameCompleted then displays.
            multipliertext.text = "0% Cashback";
            ResultText.text = "0";
            // Only the cost, icons and a low-result event are set here, split by mode, cell count
            // and currency.
            if (GameManager.aimode)
            {
                if (GameManager.noofcellsliveai == 15)
                {
                    // This branch tests for "gold" rather than "coins", so a currency string that
                    // is neither gets the coin cost and icons here.
                    if (GameManager.goldorcoins == "gold")
                    {
                        CostText.text = GameManager.costrs15aigold.ToString();
                        ImageGoldIcon.gameObject.SetActive(true);
                        ImageGoldResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "threeorless15goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_threeorless15goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_threeorless15goldai", "threeorlessreward", "threeorlessreward");
                    }
                    else
                    {
                        CostText.text = GameManager.costrs15ai.ToString();
                        ImageCoinIcon.gameObject.SetActive(true);
                        ImageCoinResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "3orless15coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_3orless15coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_3orless15coinsai", "threeorlessreward", "threeorlessreward");
                    }
                }
                else if (GameManager.noofcellsliveai == 12)
                {
                    if (GameManager.goldorcoins == "gold")
                    {
                        CostText.text = GameManager.costrs12aigold.ToString();
                        ImageGoldIcon.gameObject.SetActive(true);
                        ImageGoldResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "threeorless12goldai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_threeorless12goldai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_threeorless12goldai", "threeorlessreward", "threeorlessreward");
                    }
                    else
                    {
                        CostText.text = GameManager.costrs12ai.ToString();
                        ImageCoinIcon.gameObject.SetActive(true);
                        ImageCoinResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "3orless12coinsai"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_3orless12coinsai", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_3orless12coinsai", "threeorlessreward", "threeorlessreward");
                    }
                }
            }
            else
            {
                if (GameManager.noofcellsliveai == 15)
                {
                    if (GameManager.goldorcoins == "gold")
                    {
                        CostText.text = GameManager.costrs15aigold.ToString();
                        ImageGoldIcon.gameObject.SetActive(true);
                        ImageGoldResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "threeorless15goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_threeorless15goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_threeorless15goldlive", "threeorlessreward", "threeorlessreward");
                    }
                    else
                    {
                        CostText.text = GameManager.costrs15ai.ToString();
                        ImageCoinIcon.gameObject.SetActive(true);
                        ImageCoinResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "3orless15coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_3orless15coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_3orless15coinslive", "threeorlessreward", "threeorlessreward");
                    }
                }
                else if (GameManager.noofcellsliveai == 12)
                {
                    if (GameManager.goldorcoins == "gold")
                    {
                        CostText.text = GameManager.costrs12aigold.ToString();
                        ImageGoldIcon.gameObject.SetActive(true);
                        ImageGoldResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "threeorless12goldlive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_threeorless12goldlive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_threeorless12goldlive", "threeorlessreward", "threeorlessreward");
                    }
                    else
                    {
                        CostText.text = GameManager.costrs12ai.ToString();
                        ImageCoinIcon.gameObject.SetActive(true);
                        ImageCoinResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValue = new Dictionary<string, string>
                        {
                            {"af_reward", "3orless12coinslive"}
                        };

                        AppsFlyer.trackRichEvent("af_reward_3orless12coinslive", eventValue);
                        Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_reward_3orless12coinslive", "threeorlessreward", "threeorlessreward");
                    }
                }
            }
        }

        // The banner reads the hit counts directly, not the rewards, so a tier whose allowed flag
        // was spent earlier still gets its banner.
        if (GameManager.verified >= 9)
        {
            // Nine hits; HitsText is fixed at "9" and the caption refers to the whole ticket.
            Allout.gameObject.SetActive(true);
            HitsText.text = "9";
            HeaderText.text = "hits on your ticket";
        }
        else if (GameManager.verified >= 8)
        {
            Elightsfate.gameObject.SetActive(true);
            HitsText.text = "8";
            HeaderText.text = "hits on your ticket";
        }
        else if (row1count == 4 || row2count == 4 || row3count == 4)
        {
            // A row of exactly four ranks above seven hits, as in the payout order; the caption
            // switches to "hits in a row".
            Chowkah.gameObject.SetActive(true);
            HitsText.text = "4";
            HeaderText.text = "hits in a row";
        }
        else if (GameManager.verified >= 7)
        {
            Sattepesatta.gameObject.SetActive(true);
            HitsText.text = "7";
            HeaderText.text = "hits on your ticket";
        }
        else if (row1count == 3 || row2count == 3 || row3count == 3)
        {
            // A row of exactly three ranks above six hits overall.
            Hattrick.gameObject.SetActive(true);
            HitsText.text = "3";
            HeaderText.text = "hits in a row";
        }
        else if (GameManager.verified >= 6)
        {
            Sixermixer.gameObject.SetActive(true);
            HitsText.text = "6";
            HeaderText.text = "hits on your ticket";
        }
        else if (GameManager.verified >= 5)
        {
            Paanch.gameObject.SetActive(true);
            HitsText.text = "5";
            HeaderText.text = "hits on your ticket";
        }
        else if (GameManager.verified >= 4)
        {
            // Four hits shows the glider banner even when its reward was already claimed.
            Glider.gameObject.SetActive(true);
            HitsText.text = "4";
            HeaderText.text = "hits on your ticket";
        }
        else
        {
            // Three or fewer hits: HitsText shows the actual count, for example "2".
            Lessthanthree.gameObject.SetActive(true);
            HitsText.text = GameManager.verified.ToString();
            HeaderText.text = "hits on your ticket";
        }

        // Started after the reward is chosen, so the tracked points match the result shown.
        StartCoroutine(CustomEventsTicketResult());
    }

    /// <summary>
    /// Posts the settled ticket to response_url and updates the GameManager balances and stats from
    /// the reply. The form sends the username, both reward amounts, a reward count of 1, game type
    /// "ai", status "won" and the claiming ticket id. The reply must hold at least six integers
    /// separated by '#': gold, coins, streak, rewards, tambola games played and cricket games
    /// played. For example, "120#450#3#7#10#2" sets gold to 120 and coins to 450. A shorter or
    /// non-numeric reply throws inside the coroutine, which stops before the balance label changes.
    /// </summary>
    private IEnumerator RetrieveData()
    {
        username = GameManager.username;
        // Only the amount for the ticket's currency is refreshed; the other field keeps its
        // earlier value and is still sent.
        if (GameManager.goldorcoins == "coins")
        {
            tambolacoinsearned = matchreward;
        }
        else
        {
            goldearned = goldreward;
        }

        // These three values are fixed and do not depend on the result or on aimode.
        noofrewards = 1;
        gametype = "ai";
        winstatus = "won";

        // WWWForm sends the fields as a form body, and passing it to WWW makes the request a POST.
        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("goldreward", goldearned);
        form.AddField("tambolareward", tambolacoinsearned);
        form.AddField("noofrewards", noofrewards);
        form.AddField("gametype", gametype);
        form.AddField("winstatus", winstatus);
        form.AddField("ticketid", GameManager.claimingticketid);

        var download1 = new WWW(response_url, form);
        // The coroutine resumes here once the request completes, successfully or not.
        yield return download1;
        answer = download1.text.ToString();
        // StringSplitOptions.None keeps empty fields, so each value stays at its fixed position.
        string[] splitting = answer.Split(new[] {"#"}, StringSplitOptions.None);
        // Each int.Parse throws on an empty or non-numeric field, ending the coroutine at that
        // point.
        GameManager.gold = int.Parse(splitting[0]);
        GameManager.tambolacoins = int.Parse(splitting[1]);
        GameManager.streak = int.Parse(splitting[2]);
        GameManager.rewards = int.Parse(splitting[3]);
        GameManager.tambolaplayed = int.Parse(splitting[4]);
        GameManager.cricketplayed = int.Parse(splitting[5]);

        // The balance label and its icon follow the ticket currency.
        if (GameManager.goldorcoins == "coins")
        {
            BalanceText.text = GameManager.tambolacoins.ToString();
            BalanceCoinIcon.gameObject.SetActive(true);
        }
        else
        {
            BalanceText.text = GameManager.gold.ToString();
            BalanceGoldIcon.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Hides the puller button and plays the pull animation; RewardsPusher does the reverse.
    /// </summary>
    public void RewardsPuller()
    {
        RewardsPullerButton.gameObject.SetActive(false);
        StartCoroutine(PullerSwitcher());
    }

    /// <summary>
    /// Holds Panel1Pull true for one second of scaled game time, then resets it so a later call can
    /// raise it again.
    /// </summary>
    IEnumerator PullerSwitcher()
    {
        RewardsPanel1.SetBool("Panel1Pull", true);
        yield return new WaitForSeconds(1);
        RewardsPanel1.SetBool("Panel1Pull", false);
    }

    /// <summary>
    /// Shows the puller button again and plays the push animation the same way.
    /// </summary>
    public void RewardsPusher()
    {
        RewardsPullerButton.gameObject.SetActive(true);
        StartCoroutine(PusherSwitcher());
    }

    /// <summary>
    /// Same one-second pulse, on the Panel1Push parameter.
    /// </summary>
    IEnumerator PusherSwitcher()
    {
        RewardsPanel1.SetBool("Panel1Push", true);
        yield return new WaitForSeconds(1);
        RewardsPanel1.SetBool("Panel1Push", false);
    }
    
    /// <summary>
    /// Posts the claiming ticket id to delete_url. It yields until the request finishes but does
    /// not read the reply.
    /// </summary>
    private IEnumerator DeleteTicket()
    {
        WWWForm form = new WWWForm();
        form.AddField("ticketid", GameManager.claimingticketid);

        var download1 = new WWW(delete_url, form);
        yield return download1;
    }

    /// <summary>
    /// Reports the ticket result to the behaviour tracking endpoint. It sends the app and platform
    /// fields from GameManager, then the user, event "ticket" with sub-event "result", the ticket
    /// id, currency type, points and match key. Points are matchreward for coin tickets and
    /// goldreward otherwise, so this must run after matchrewardchecker has set them.
    /// </summary>
    private IEnumerator CustomEventsTicketResult()
    {
        string CustomEvents_URL = "http://game-backend.example/admin/rooms_results/track_user_behaviour";
        string events = "ticket";
        string subevent = "result";
        string ticketid = GameManager.claimingticketid;
        string currencytype = GameManager.goldorcoins;
        string result;
        // The currency string decides which reward is reported; any value other than "coins" sends
        // goldreward.
        if (GameManager.goldorcoins == "coins")
        {
            result = matchreward.ToString();
        }
        else
        {
            result = goldreward.ToString();
        }

        WWWForm form = new WWWForm();
        
        // App and platform fields taken from GameManager, sent ahead of the event fields.
        form.AddField("package_name", GameManager.packagename);
        form.AddField("apk_type", GameManager.apktype);
        form.AddField("store", GameManager.store);
        form.AddField("platform", GameManager.platform);
        form.AddField("apk_version", GameManager.versionnumber);
        
        form.AddField("user_name", GameManager.username);
        form.AddField("event", events);
        form.AddField("sub_event", subevent);
        form.AddField("ticket_id", ticketid);
        form.AddField("points_type", currencytype);
        form.AddField("ticket_points", result);
        form.AddField("match_key", GameManager.MatchID);

        // Sent as a POST form; the coroutine waits for the reply.
        var download1 = new WWW(CustomEvents_URL, form);
        yield return download1;
        string answer = download1.text.ToString();
        // The reply is only logged and changes no state.
        Debug.Log(answer);
    }
}
