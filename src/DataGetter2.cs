/*
 * Runs the second ticket of a cricket ticket game. It fixes a window of three consecutive overs,
 * tallies every new delivery from the shared GameManager.BallDetails array, and after the last
 * legal ball of the window grades a three-row, nine-column grid of range buttons and pays out one
 * reward tier. The static entry points initalloader and ballgetter reach the single DataGetter2 on
 * the GameScriptsMatch object. ballgetter activates the ticket once the live over reaches the
 * window and passes each delivery through Newballchecker, Outcomechecker and OverChecker.
 * OverChecker calls GameCompleted, which runs verifier, claimers1, claimers2 and
 * matchrewardchecker in that order, posts the result to a server and copies the '#'-separated
 * reply into GameManager balances. State is shared through GameManager statics (ball data, mode,
 * currency, cell count, allowed flags, reward values) and is mirrored into the DataGetter texts
 * when ticketstatus is "ticket2".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Firebase.Analytics;
using Parameter = Firebase.Analytics.Parameter;

public class DataGetter2 : MonoBehaviour
{

    //Legit properties start here
    string tempover;
    /// <summary>
    /// Holds the BallDetails[6] value of the last delivery already handled. Newballchecker treats
    /// any different value as a new ball. initalloader seeds it with the current value, so the ball
    /// that is live when the window is chosen is never tallied for this ticket.
    /// </summary>
    string tempball;
    /// <summary>
    /// Results panel that starter makes visible. No other method here touches it; the slide
    /// animation goes through RewardsPanel2Anim instead.
    /// </summary>
    public GameObject RewardsPanel2;

    /// <summary>
    /// Running tallies for the ticket window. Outcomechecker fills them, verifier grades them at
    /// the end and VerifierBallToBall checks them during play. zeros counts only normal deliveries
    /// with bat value "0" and no wicket, so a dismissal off a dot ball is not a zero.
    /// </summary>
    public int zeros;
    /// <summary>
    /// Counts singles off the bat on normal deliveries and on no-balls. Bat values 3 and 5 add to
    /// runs on normal balls but have no counter of their own.
    /// </summary>
    public int ones;
    /// <summary>
    /// Counts twos off the bat on normal deliveries and no-balls.
    /// </summary>
    public int twos;
    /// <summary>
    /// Counts fours off the bat, including those hit off no-balls. The no-ball run total itself
    /// comes from BallDetails[5], not from this classification.
    /// </summary>
    public int fours;
    /// <summary>
    /// Counts sixes off the bat on normal deliveries and no-balls.
    /// </summary>
    public int sixes;
    /// <summary>
    /// Counts a plain wide as 1 and a wide whose bat field holds n as n + 1. For example,
    /// BallDetails[4] "4" on a wide adds 5.
    /// </summary>
    public int wides;
    /// <summary>
    /// Sum of BallDetails[3] over leg-bye deliveries, so it counts runs rather than deliveries. A
    /// single leg-bye worth 2 moves it from 0 straight to 2.
    /// </summary>
    public int legbyes;
    /// <summary>
    /// Window total built from three sources: bat runs on normal balls, BallDetails[5] on wides and
    /// no-balls, and BallDetails[3] on byes and leg-byes.
    /// </summary>
    public int runs;
    /// <summary>
    /// Incremented for any delivery whose BallDetails[7] is not "none", whatever the delivery type,
    /// wides and no-balls included.
    /// </summary>
    public int wickets;
    /// <summary>
    /// Gold payout. matchrewardchecker sets it instead of matchreward when goldorcoins is not
    /// "coins". GameCompleted shows it, and RetrieveData and CustomEventsTicketResult send it for
    /// gold tickets.
    /// </summary>
    int goldreward;
    /// <summary>
    /// Column indices 0 to 8 that VerifierBallToBall looks for in SelectedList. They follow the
    /// tally order: column1 is zeros, then ones, twos, fours, sixes, wides, leg-byes, runs, and
    /// column9 is wickets.
    /// </summary>
    int column1 = 0, column2 = 1, column3 = 2, column4 = 3, column5 = 4, column6 = 5, column7 = 6, column8 = 7, column9 = 8;
    /// <summary>
    /// Name of the scene object whose OverScript buttons VerifierBallToBall reads.
    /// rowcountincrementer also matches it against "Over4", "Over5" and "Over6".
    /// </summary>
    string noofover;
    /// <summary>
    /// Hits in the first grid row (Button11 to Button19, the low ranges), counted by verifier.
    /// claimers1 and matchrewardchecker test each row for exactly three or exactly four hits.
    /// Nothing in this class sets the three row counters back to zero, so repeated verifier calls
    /// add to earlier totals.
    /// </summary>
    int row1count;
    /// <summary>
    /// Hits in the second row (Button21 to Button29, the middle ranges).
    /// </summary>
    int row2count;
    /// <summary>
    /// Hits in the third row (Button31 to Button39, the high or open-ended ranges).
    /// </summary>
    int row3count;
    //Legit properties end here


    int matchreward4;
    /// <summary>
    /// Reward for the five-hit tier, filled by claimers1 from a GameManager value chosen by cell
    /// count and currency. Like every tier reward here, it stays 0 unless the tier was reached
    /// while still allowed, and matchrewardchecker reads 0 as not won.
    /// </summary>
    int matchreward5;
    /// <summary>
    /// Reward for the six-hit tier, set in claimers1.
    /// </summary>
    int matchreward6;
    /// <summary>
    /// Reward for the seven-hit tier, set in claimers1.
    /// </summary>
    int matchreward7;
    /// <summary>
    /// Reward for the eight-hit tier, set in claimers1.
    /// </summary>
    int matchreward8;
    /// <summary>
    /// Reward for the nine-hit tier. It is the first value matchrewardchecker tries, because nine
    /// is the most hits one verifier call can add after GameCompleted zeroes verified2.
    /// </summary>
    int matchreward9;
    /// <summary>
    /// Low-score reward set by claimers2 when verified2 is at most 3 on a 12-cell ticket or at most
    /// 4 on a 15-cell ticket.
    /// </summary>
    int matchreward3;
    /// <summary>
    /// Reward filled by claimers1 when any row holds exactly three hits and hattrickallowed2 is
    /// still set.
    /// </summary>
    int matchrewardhattrick;
    /// <summary>
    /// Reward filled by claimers1 when any row holds exactly four hits and chowkahallowed2 is still
    /// set.
    /// </summary>
    int matchrewardchowkah;
    /// <summary>
    /// Coin payout chosen by matchrewardchecker. GameCompleted shows it, RetrieveData sends it as
    /// the coin reward, and CustomEventsTicketResult reports it for coin tickets.
    /// </summary>
    int matchreward;
    int matchrewardfiveinarow;

    /// <summary>
    /// Result banners. Each matchrewardchecker call activates exactly one of these nine, walking an
    /// if/else chain over verified2 and the row counters. No code here hides them again.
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
    /// Hidden by ballgetter once the live over reaches the ticket window.
    /// </summary>
    public GameObject helppanel;

    /// <summary>
    /// Copied from GameManager.username in RetrieveData and posted as the username1 field.
    /// </summary>
    string username;

    /// <summary>
    /// Shows the three window overs as a comma list, for example "6,7,8". Written once by
    /// initalloader.
    /// </summary>
    public Text displaytext;
    /// <summary>
    /// Balls left in the current over, computed as 6 minus BallDetails[1] on every ballgetter call.
    /// </summary>
    public Text waitingballs;
    /// <summary>
    /// Filled by GameCompleted after matchrewardchecker, so it shows the final coin payout. On a
    /// gold ticket it keeps the earlier matchreward, 0 on a fresh instance.
    /// </summary>
    public Text matchrewardtext;
    /// <summary>
    /// Filled by GameCompleted with goldreward. On a coin ticket it keeps the earlier value, 0 on a
    /// fresh instance.
    /// </summary>
    public Text goldrewardtext;
    /// <summary>
    /// Cashback label that matchrewardchecker sets for the chosen tier from fixed strings, for
    /// example "0% Cashback" when no tier pays.
    /// </summary>
    public Text multipliertext;
    public Text multiplierlabel;

    /// <summary>
    /// The three reward panel buttons. GameCompleted makes them interactable only when
    /// GameManager.ticket3purchased is false; otherwise their state is left as it was.
    /// </summary>
    public Button rewardspanelbutton1;
    public Button rewardspanelbutton2;
    public Button rewardspanelbutton3;

    /// <summary>
    /// Amounts posted by RetrieveData. Only the field for the ticket's currency is refreshed there,
    /// so the other keeps its earlier value, 0 on a fresh instance.
    /// </summary>
    int goldearned;
    /// <summary>
    /// Coin amount posted as tambolareward. RetrieveData copies matchreward into it only on coin
    /// tickets.
    /// </summary>
    int tambolacoinsearned;
    /// <summary>
    /// Fixed values that RetrieveData assigns before posting: one reward, game type "ai" and status
    /// "won", whatever the ticket's result or mode.
    /// </summary>
    int noofrewards;
    string gametype;
    string winstatus;
    /// <summary>
    /// Raw text of the reward request's reply, split on '#' by RetrieveData.
    /// </summary>
    string answer;

    /// <summary>
    /// Column indices, 0 to 8, chosen for ball-by-ball checking. VerifierBallToBall scans the whole
    /// list once per column, so a duplicated index runs that column's check, and its glow, twice.
    /// </summary>
    public List<int> SelectedList = new List<int>();



    /// <summary>
    /// Endpoint that RetrieveData posts the ticket result form to. Its reply must hold at least six
    /// '#'-separated integers.
    /// </summary>
    string response_url = "http://game-api.example/admin/ticket/change_ticket_claim_status";
    /// <summary>
    /// Endpoint that DeleteTicket posts the claimed ticket id to. The reply is not read.
    /// </summary>
    string delete_url = "http://game-api.example/admin/ticket/delete_ticket";


    /// <summary>
    /// Gate for initalloader. It stays true until a window has been chosen, so the setup, the
    /// analytics event and ticketsaver2 repeat on every call until then.
    /// </summary>
    public bool onlyonce = true;
    /// <summary>
    /// Cleared by ballgetter after the first start-ticket analytics event, so that event fires once
    /// per component instance.
    /// </summary>
    public bool appsflyeronce = true;
    //New 
    public Animator RewardsPanel2Anim;
    /// <summary>
    /// Hidden while the rewards panel is pulled out (RewardsPuller, starter) and shown again by
    /// RewardsPusher.
    /// </summary>
    public Button RewardsPullerButton;
    /// <summary>
    /// Currency icons beside the ticket cost. matchrewardchecker activates the one that matches
    /// goldorcoins and never hides the other.
    /// </summary>
    public Image ImageGoldIcon;
    public Image ImageCoinIcon;
    /// <summary>
    /// Payout number in the result view. It gets "0" when no tier pays.
    /// </summary>
    public Text ResultText;
    /// <summary>
    /// Currency icons beside the result, activated together with ImageGoldIcon or ImageCoinIcon.
    /// </summary>
    public Image ImageGoldResultIcon;
    public Image ImageCoinResultIcon;
    /// <summary>
    /// Balance taken from the server reply and written by RetrieveData in the ticket's currency,
    /// with its matching icon.
    /// </summary>
    public Text BalanceText;
    public Image BalanceCoinIcon;
    public Image BalanceGoldIcon;
    public GameObject MatchStoppedPanel;
    //New

    //New2

    public Button Button11, Button12, Button13, Button14, Button15, Button16, Button17, Button18, Button19,
 Button21, Button22, Button23, Button24, Button25, Button26, Button27, Button28, Button29,
 Button31, Button32, Button33, Button34, Button35, Button36, Button37, Button38, Button39;

    /// <summary>
    /// Ticket price for the cell count and currency, taken from GameManager by matchrewardchecker
    /// for 12- and 15-cell tickets.
    /// </summary>
    public Text CostText;
    /// <summary>
    /// Count shown with the banner. For row tiers it shows the row length, 3 or 4, rather than
    /// verified2; below four hits it shows verified2 itself.
    /// </summary>
    public Text HitsText;
    /// <summary>
    /// Either "hits on your ticket" or "hits in a row", matching the banner that matchrewardchecker
    /// picked.
    /// </summary>
    public Text HeaderText;
    //New2
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// Swaps the puller button for the rewards panel directly. Unlike RewardsPuller, it starts no
    /// animator pulse.
    /// </summary>
    public void starter()
    {
        RewardsPullerButton.gameObject.SetActive(false);
        RewardsPanel2.gameObject.SetActive(true);

    }

    /// <summary>
    /// Chooses the ticket's three-over window once. It is static, so it reaches the instance
    /// through GameObject.Find("GameScriptsMatch"). That object must carry DataGetter2, DataGetter
    /// and AutoGenerateScript, or a GetComponent result is null and the next member access throws.
    /// While onlyonce is true, the analytics event and ticketsaver2 run on every call, but the
    /// window is fixed only when the live over is below 18.
    /// </summary>
    public static void initalloader()
    {
        if (GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().onlyonce == true)
        {
            if (int.Parse(GameManager.BallDetails[0]) < 18)
            {
                // The window starts one over after the live one. For example, BallDetails[0] "5"
                // gives noofstartingover2 6 and a display of "6,7,8". At over 18 or later nothing
                // is set and onlyonce stays true, so the next call tries again.
                GameManager.noofstartingover2 = int.Parse(GameManager.BallDetails[0]) + 1;
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().displaytext.text = GameManager.noofstartingover2.ToString() + "," + (GameManager.noofstartingover2 + 1).ToString() + "," + (GameManager.noofstartingover2 + 2).ToString();
                // Seeding tempball with the current delivery's id makes Newballchecker ignore the
                // ball already recorded when the window was chosen.
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().tempball = GameManager.BallDetails[6];

                // Over labels in the DataGetter view, both the main and the menu copies, are
                // written only while this ticket is the displayed one (ticketstatus "ticket2").
                if (GameManager.ticketstatus == "ticket2")
                {
                    GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1Text.text = GameManager.noofstartingover2.ToString();
                    GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2Text.text = (GameManager.noofstartingover2 + 1).ToString();
                    GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3Text.text = (GameManager.noofstartingover2 + 2).ToString();
                    GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over1MenuText.text = GameManager.noofstartingover2.ToString();
                    GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over2MenuText.text = (GameManager.noofstartingover2 + 1).ToString();
                    GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().Over3MenuText.text = (GameManager.noofstartingover2 + 2).ToString();
                }
                // Cleared only after a window has been chosen, so every later call skips the whole
                // body.
                GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().onlyonce = false;

            }
            // Runs whenever onlyonce was true on entry, including calls where no window was
            // chosen. In that case it logs whatever noofstartingover2 already held.
            FirebaseAnalytics.LogEvent("B0_overblock_event", "ticket2overs", GameManager.noofstartingover2);
        // Called under the same condition as the event, after noofstartingover2 has been updated
        // on the calls that choose a window.
        GameObject.Find("GameScriptsMatch").GetComponent<AutoGenerateScript>().ticketsaver2();

        }
    }
    /// <summary>
    /// Per-update entry point for the live ball data. It always refreshes the balls-left counter.
    /// Once the live over is at or past noofstartingover2, it marks the ticket active, hides the
    /// help panel, passes the delivery to Newballchecker and sends the start event once. It relies
    /// on initalloader having chosen the window first, since it compares against noofstartingover2.
    /// </summary>
    public static void ballgetter()
    {
        // For example, BallDetails[1] "2" shows 4. int.Parse throws on a non-numeric field, which
        // ends the call before the over test.
        GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().waitingballs.text = (6 - int.Parse(GameManager.BallDetails[1])).ToString();
        if (int.Parse(GameManager.BallDetails[0]) >= GameManager.noofstartingover2)
        {
            // Set before Newballchecker on every in-range call, so the tally step inside always
            // sees the ticket as active.
            GameManager.GameActive2 = true;
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().helppanel.gameObject.SetActive(false);
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().Newballchecker();
            // The first in-range call picks one of eight event names from AI or live mode, 12 or
            // other cell count, and coins or other currency, then clears appsflyeronce. The same
            // name is sent to AppsFlyer and, with a B0_ prefix, to Firebase.
            if (GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce == true)
            {

                if (GameManager.aimode == true)
                {
                    // Any cell count other than 12 is reported under the 15-cell event names.
                    if (GameManager.noofcellsliveai == 12)
                    {
                        // Any currency value other than "coins" is reported as gold.
                        if (GameManager.goldorcoins == "coins")
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_startticket", "started");
                            AppsFlyer.trackRichEvent("af_startticket_ai12coins", customData);
                            FirebaseAnalytics.LogEvent("B0_startticket_ai12coins", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce = false;
                        }
                        else
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_startticket", "started");
                            AppsFlyer.trackRichEvent("af_startticket_ai12gold", customData);
                            FirebaseAnalytics.LogEvent("B0_startticket_ai12gold", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce = false;
                        }
                    }
                    else
                    {
                        if (GameManager.goldorcoins == "coins")
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_startticket", "started");
                            AppsFlyer.trackRichEvent("af_startticket_ai15coins", customData);
                            FirebaseAnalytics.LogEvent("B0_startticket_ai15coins", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce = false;
                        }
                        else
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_startticket", "started");
                            AppsFlyer.trackRichEvent("af_startticket_ai15gold", customData);
                            FirebaseAnalytics.LogEvent("B0_startticket_ai15gold", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce = false;
                        }
                    }

                }
                else
                {
                    if (GameManager.noofcellsliveai == 12)
                    {
                        if (GameManager.goldorcoins == "coins")
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_startticket", "started");
                            AppsFlyer.trackRichEvent("af_startticket_live12coins", customData);
                            FirebaseAnalytics.LogEvent("B0_startticket_live12coins", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce = false;
                        }
                        else
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_startticket", "started");
                            AppsFlyer.trackRichEvent("af_startticket_live12gold", customData);
                            FirebaseAnalytics.LogEvent("B0_startticket_live12gold", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce = false;
                        }
                    }
                    else
                    {
                        if (GameManager.goldorcoins == "coins")
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_startticket", "started");
                            AppsFlyer.trackRichEvent("af_startticket_live15coins", customData);
                            FirebaseAnalytics.LogEvent("B0_startticket_live15coins", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce = false;
                        }
                        else
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_startticket", "started");
                            AppsFlyer.trackRichEvent("af_startticket_live15gold", customData);
                            FirebaseAnalytics.LogEvent("B0_startticket_live15gold", "startticket", "startticket");
                            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().appsflyeronce = false;
                        }
                    }
                }

            }
        }

    }
    /// <summary>
    /// Logs the over number when BallDetails[0] differs from the last one seen, and records it in
    /// tempover. It changes no tallies and triggers nothing else.
    /// </summary>
    public void Newoverchecker()
    {
        if (GameManager.BallDetails[0] == tempover)
        {
        }
        else
        {
            Debug.Log("OVER NUMBER" + GameManager.BallDetails[0]);
            tempover = GameManager.BallDetails[0];
        }
    }
    /// <summary>
    /// Detects a new delivery by a change in BallDetails[6] rather than in the ball number.
    /// Repeated updates that carry the same delivery are therefore tallied once, and a wide that
    /// keeps the ball number still counts as a new delivery.
    /// </summary>
    public void Newballchecker()
    {
        if (GameManager.BallDetails[6] == tempball)
        {
            Debug.Log("NEW BALL NOT YET BOWLED");
        }
        else
        {
            Debug.Log("BALL NUMBER" + GameManager.BallDetails[1]);
            // tempball is updated before tallying. If Outcomechecker throws on a bad field, the
            // same delivery is already marked as seen and is not retried on the next update.
            tempball = GameManager.BallDetails[6];

            if (GameManager.GameActive2 == true)
            {
                // Outcomechecker must run before OverChecker. OverChecker may call GameCompleted,
                // which grades the grid from the tallies and so needs this delivery counted first.
                Outcomechecker();
                OverChecker();
            }

        }
    }


    /// <summary>
    /// Adds one delivery to the tallies, branching on the delivery type in BallDetails[8]. Fields
    /// read: [3] runs on byes and leg-byes, [4] the bat value, [5] runs on wides and no-balls, and
    /// [7], where any value but "none" counts a wicket. After tallying, it copies every counter
    /// into the DataGetter texts when this is the displayed ticket. That copy runs even when
    /// GameActive2 is false.
    /// </summary>
    void Outcomechecker()
    {
        if (GameManager.GameActive2 == true)
        {

            // A wicket is counted on any delivery type, before the type is looked at.
            if (GameManager.BallDetails[7] != "none")
            {
                wickets++;
            }
            // The extra types are tested one after another rather than as an else chain. A [8]
            // value that is none of the four and not "normal" changes nothing beyond the wicket
            // count.
            if (GameManager.BallDetails[8] != "normal")
            {
                if (GameManager.BallDetails[8] == "wide")
                {
                    // On a wide, runs grows by BallDetails[5] while wides grows by the bat field
                    // plus one. For example, [4] "2" and [5] "3" add 3 to runs and 3 to wides.
                    runs = runs + int.Parse(GameManager.BallDetails[5]);
                    if (GameManager.BallDetails[4] != "0")
                    {
                        wides += int.Parse(GameManager.BallDetails[4]) + 1;
                    }
                    else
                    {
                        wides++;
                    }
                }
                if (GameManager.BallDetails[8] == "noball")
                {
                    // On a no-ball the run total comes from BallDetails[5]. The bat value only
                    // picks a counter among ones, twos, fours and sixes, and bat values 0, 3 and 5
                    // add to no counter.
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
                if (GameManager.BallDetails[8] == "legbye")
                {
                    // A leg-bye adds BallDetails[3] both to legbyes and to runs. A bye, checked
                    // next, adds it to runs only.
                    legbyes += int.Parse(GameManager.BallDetails[3]);
                    runs = runs + int.Parse(GameManager.BallDetails[3]);
                }
                if (GameManager.BallDetails[8] == "bye")
                {
                    runs = runs + int.Parse(GameManager.BallDetails[3]);
                }
            }
            else
            {
                // Normal delivery: the bat value sets both the run increment and the matching
                // counter. For example, "4" adds 4 to runs and 1 to fours, while "3" and "5" add
                // runs with no counter.
                if (GameManager.BallDetails[4] == "1")
                {
                    ones++;
                    runs = runs + 1;
                }
                else if (GameManager.BallDetails[4] == "2")
                {
                    twos++;
                    runs = runs + 2;
                }
                else if (GameManager.BallDetails[4] == "3")
                {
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
                else if (GameManager.BallDetails[4] == "0" && GameManager.BallDetails[7] == "none")
                {
                    // A dot ball counts as a zero only when no wicket fell on it. A bat value
                    // outside "0" to "6" adds nothing.
                    zeros++;
                }
            }

        }
        // This sits outside the GameActive2 test, so the DataGetter display is refreshed even when
        // no tally changed.
        if (GameManager.ticketstatus == "ticket2")
        {
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().zerostext.text = zeros.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().wicketstext.text = wickets.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().widestext.text = wides.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().legbyestext.text = legbyes.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().onestext.text = ones.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().twostext.text = twos.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().fourstext.text = fours.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().sixestext.text = sixes.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().runstext.text = runs.ToString();
        }
    }


    /// <summary>
    /// Finishes the ticket once and pays out. The whole body is guarded by GameActive2. verifier,
    /// claimers1, claimers2 and matchrewardchecker must run in this order, because each reads what
    /// the previous one set: hit and row counts, then tier rewards, then the chosen payout. The
    /// server requests start last, after the payout values are final.
    /// </summary>
    public void GameCompleted()
    {
        if (GameManager.GameActive2 == true)
        {
            // Cleared first, so a repeat call returns at once and Newballchecker stops tallying
            // while the flag stays false.
            GameManager.GameActive2 = false;
            // Zeroed here because verifier only adds to verified2.
            GameManager.verified2 = 0;
            verifier();
            claimers1();
            claimers2();
            matchrewardchecker();
            // Set after matchrewardchecker so the texts show the chosen payout. Only one of
            // matchreward and goldreward is assigned for the ticket's currency.
            matchrewardtext.text = matchreward.ToString();
            goldrewardtext.text = goldreward.ToString();

            // The status text and the panel slide happen only while this ticket is the one on
            // screen. ticket2completed below is set either way.
            if (GameManager.ticketstatus == "ticket2")
            {
                GameObject.Find("GameScriptsMatch").GetComponent<TicketScriptAI>().TicketStatusText.text = "Ticket 2 Completed";

                RewardsPuller();
            }

            GameManager.ticket2completed = true;

            // Reward buttons are enabled only when no third ticket was bought.
            if (GameManager.ticket3purchased == false)
            {
                rewardspanelbutton1.interactable = true;
                rewardspanelbutton2.interactable = true;
                rewardspanelbutton3.interactable = true;
            }

            // Both requests are built and sent in the same frame and run independently. Neither
            // waits for the other's reply, and both use GameManager.claimingticketid2.
            StartCoroutine(RetrieveData());
            StartCoroutine(DeleteTicket());
        }

    }



    /// <summary>
    /// Ends the ticket on the sixth ball of the third window over, unless that delivery is a wide
    /// or a no-ball. With noofstartingover2 6, over "8", ball "6" and type "normal" call
    /// GameCompleted. The same ball recorded as "wide" does not, and the next delivery's update is
    /// tested again.
    /// </summary>
    void OverChecker()
    {
        if (int.Parse(GameManager.BallDetails[0]) == GameManager.noofstartingover2 + 2 && int.Parse(GameManager.BallDetails[1]) == 6 && GameManager.BallDetails[8] != "wide" && GameManager.BallDetails[8] != "noball" && GameManager.GameActive2 == true)
        {
            GameCompleted();
        }
    }



    /// <summary>
    /// Grades the 27 grid buttons from the final tallies. Columns follow the tally order (zeros,
    /// ones, twos, fours, sixes, wides, leg-byes, runs, wickets), and rows hold the low, middle and
    /// high ranges. A button is graded only if its child Text equals the expected range. A tally
    /// inside the range turns it green and adds to verified2 and its row counter; otherwise it
    /// turns red. A button whose label is anything else is left as it is and counts for nothing.
    /// </summary>
    void verifier()
    {

        // Within each column the three ranges do not overlap, so at most one button per column
        // turns green and verified2 can rise by at most nine per call. For example, zeros 5 with
        // all three labels as expected turns Button21 green and Button11 and Button31 red.
        if (Button11.GetComponentInChildren<Text>().text == "0-4")
        {
            if (zeros >= 0 && zeros <= 4)
            {
                Button11.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
                row1count++;

            }
            else
            {
                Button11.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button21.GetComponentInChildren<Text>().text == "5-6")
        {
            if (zeros >= 5 && zeros <= 6)
            {
                Button21.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
                row2count++;

            }
            else
            {
                Button21.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button31.GetComponentInChildren<Text>().text == "7+")
        {
            if (zeros >= 7)
            {
                Button31.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button31.GetComponent<Image>().color = Color.red;
            }
        }


        // Ones use 0-6, 7-8 and 9+. For example, ones 7 hits Button22.
        if (Button12.GetComponentInChildren<Text>().text == "0-6")
        {
            if (ones >= 0 && ones <= 6)
            {
                Button12.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
                row1count++;

            }
            else
            {
                Button12.GetComponent<Image>().color = Color.red;
            }
        }

        if (Button22.GetComponentInChildren<Text>().text == "7-8")
        {
            if (ones >= 7 && ones <= 8)
            {
                Button22.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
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
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button32.GetComponent<Image>().color = Color.red;
            }
        }


        // Twos use an exact 0, an exact 1 and an open 2+. Sixes, wides, leg-byes and wickets below
        // follow the same pattern.
        if (Button13.GetComponentInChildren<Text>().text == "0")
        {
            if (twos == 0)
            {
                Button13.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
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
                GameManager.verified2++;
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
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button33.GetComponent<Image>().color = Color.red;
            }
        }



        // Fours use 0-1, an exact 2 and 3+.
        if (Button14.GetComponentInChildren<Text>().text == "0-1")
        {
            if (fours >= 0 && fours <= 1)
            {
                Button14.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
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
                GameManager.verified2++;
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
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button34.GetComponent<Image>().color = Color.red;
            }
        }


        if (Button15.GetComponentInChildren<Text>().text == "0")
        {
            if (sixes == 0)
            {
                Button15.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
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
                GameManager.verified2++;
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
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button35.GetComponent<Image>().color = Color.red;
            }
        }

        // Wides use the counted total, so a single wide with a bat value of 1 already counts as 2
        // and lands in 2+.
        if (Button16.GetComponentInChildren<Text>().text == "0")
        {
            if (wides == 0)
            {
                Button16.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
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
                GameManager.verified2++;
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
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button36.GetComponent<Image>().color = Color.red;
            }
        }

        // Leg-byes use a run sum, so one leg-bye worth 2 lands in 2+ rather than 1.
        if (Button17.GetComponentInChildren<Text>().text == "0")
        {
            if (legbyes == 0)
            {
                Button17.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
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
                GameManager.verified2++;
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
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button37.GetComponent<Image>().color = Color.red;
            }
        }


        // Runs use 0-20, 21-28 and 29+. For example, runs 24 turns Button28 green and the other
        // two red.
        if (Button18.GetComponentInChildren<Text>().text == "0-20")
        {
            if (runs >= 0 && runs <= 20)
            {
                Button18.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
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
                GameManager.verified2++;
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
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button38.GetComponent<Image>().color = Color.red;
            }
        }


        // Wickets use an exact 0, an exact 1 and 2+, counted over every delivery type.
        if (Button19.GetComponentInChildren<Text>().text == "0")
        {
            if (wickets == 0)
            {
                Button19.GetComponent<Image>().color = Color.green;
                GameManager.verified2++;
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
                GameManager.verified2++;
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
                GameManager.verified2++;
                row3count++;

            }
            else
            {
                Button39.GetComponent<Image>().color = Color.red;
            }
        }
    }

    /// <summary>
    /// Adds one to the row counter picked by noofover's name: "Over4" goes to row 1, "Over5" to row
    /// 2 and "Over6" to row 3. Any other name, null included, changes nothing.
    /// </summary>
    void rowcountincrementer()
    {
        if (noofover == "Over4")
        {
            row1count++;
        }
        if (noofover == "Over5")
        {
            row2count++;
        }
        if (noofover == "Over6")
        {
            row3count++;
        }

    }



    /// <summary>
    /// Turns the hit count into tier rewards. The tiers from four to nine hits are cumulative and
    /// one-shot. When a tier's allowed flag is still set and verified2 reaches its threshold, it
    /// raises the matching GameManager flag, clears the allowed flag and stores the reward for the
    /// cell count and currency; otherwise it lowers the flag. For example, verified2 6 with every
    /// flag allowed fills matchreward4, 5 and 6 and leaves 7, 8 and 9 at 0. A cell count other than
    /// 12 or 15 still changes the flags but leaves the reward at 0.
    /// </summary>
    void claimers1()
    {
        if (GameManager.fastfourallowed2 == true && GameManager.verified2 >= 4)
        {
            GameManager.FastFour = true;
            GameManager.fastfourallowed2 = false;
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
            // This else branch also runs when the threshold is met but the tier was already taken,
            // since its allowed flag is then cleared.
            GameManager.FastFour = false;
        }
        if (GameManager.fastfiveallowed2 == true && GameManager.verified2 >= 5)
        {
            GameManager.fastfive = true;
            GameManager.fastfiveallowed2 = false;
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
        if (GameManager.swankysixallowed2 == true && GameManager.verified2 >= 6)
        {
            GameManager.swankysix = true;
            GameManager.swankysixallowed2 = false;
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
        if (GameManager.sexysevenallowed2 == true && GameManager.verified2 >= 7)
        {
            GameManager.sexyseven = true;
            GameManager.sexysevenallowed2 = false;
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
        if (GameManager.eightisgreatallowed2 == true && GameManager.verified2 >= 8)
        {
            GameManager.eightisgreat = true;
            GameManager.eightisgreatallowed2 = false;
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
        if (GameManager.fullhouseallowed2 == true && GameManager.verified2 >= 9)
        {
            GameManager.fullhouse = true;
            GameManager.fullhouseallowed2 = false;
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
        // The row tiers need exactly three or exactly four hits in a single row. Unlike the
        // hit-count tiers, they raise no GameManager result flag and have no else branch.
        if (row1count == 3 || row2count == 3 || row3count == 3)
        {
            if (GameManager.hattrickallowed2 == true)
            {
                GameManager.hattrickallowed2 = false;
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
        if (row1count == 4 || row2count == 4 || row3count == 4)
        {
            if (GameManager.chowkahallowed2 == true)
            {
                GameManager.chowkahallowed2 = false;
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
    /// Records the low-score reward. At most three hits on a 12-cell ticket, or at most four on a
    /// 15-cell ticket, sets matchreward3. Otherwise, or for any other cell count, matchreward3
    /// keeps its previous value.
    /// </summary>
    void claimers2()
    {
        if (GameManager.noofcellsliveai == 12)
        {
            if (GameManager.verified2 <= 3)
            {
                matchreward3 = GameManager.costrs12aithreereward;


            }
        }
        else if (GameManager.noofcellsliveai == 15)
        {
            if (GameManager.verified2 <= 4)
            {
                matchreward3 = GameManager.costrs15aithreereward;


            }
        }
    }


    /// <summary>
    /// Picks one payout and fills the result view. Rewards are tried in a fixed order: nine hits,
    /// eight, four in a row, seven, three in a row, six, five, four. The first non-zero one wins,
    /// so a tier whose configured reward is 0 falls through to the next. On a coin ticket the value
    /// goes to matchreward, otherwise to goldreward. Each branch also sets the cashback text, the
    /// cost for the cell count, the result number, the currency icons, and one analytics event
    /// named for tier, cell count, currency and AI or live mode. The banner and hit text are then
    /// chosen separately from the counters.
    /// </summary>
    void matchrewardchecker()
    {
        if (matchreward9 != 0)
        {
            // Only 12- and 15-cell tickets are handled. With any other count, claimers1 leaves
            // every tier reward at 0, so control reaches the final no-payout branch.
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward9;
                    multipliertext.text = "15000% Cashback";
                    CostText.text = GameManager.costrs12ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        Dictionary<string, string> customData = new Dictionary<string, string>();

                        customData.Add("af_reward", "allout12coinsai");
                        AppsFlyer.trackRichEvent("af_reward_allout12coinsai", customData);
                        FirebaseAnalytics.LogEvent("B0_reward_allout12coinsai", "alloutreward", "alloutreward");
                    }
                    else
                    {
                        Dictionary<string, string> customData = new Dictionary<string, string>();

                        customData.Add("af_reward", "allout12coinslive");
                        AppsFlyer.trackRichEvent("af_reward_allout12coinslive", customData);
                        FirebaseAnalytics.LogEvent("B0_reward_allout12coinslive", "alloutreward", "alloutreward");
                    }
                }
                else
                {
                    // On a gold ticket the tier value goes to goldreward and matchreward keeps its
                    // earlier value. RetrieveData and CustomEventsTicketResult read goldreward for
                    // gold tickets.
                    goldreward = matchreward9;
                    multipliertext.text = "15000% Cashback";
                    CostText.text = GameManager.costrs12aigold.ToString();
                    ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        Dictionary<string, string> customData = new Dictionary<string, string>();

                        customData.Add("af_reward", "allout12goldai");
                        AppsFlyer.trackRichEvent("af_reward_allout12goldai", customData);
                        FirebaseAnalytics.LogEvent("B0_reward_allout12goldai", "alloutreward", "alloutreward");
                    }
                    else
                    {
                        Dictionary<string, string> customData = new Dictionary<string, string>();

                        customData.Add("af_reward", "allout12goldlive");
                        AppsFlyer.trackRichEvent("af_reward_allout12goldlive", customData);
                        FirebaseAnalytics.LogEvent("B0_reward_allout12goldlive", "alloutreward", "alloutreward");
                    }
                }

            }
            else if (GameManager.noofcellsliveai == 15)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    matchreward = matchreward9;
                    // Cashback texts are fixed strings that differ between 12- and 15-cell tickets
                    // for the same tier. They are not computed from the cost and the reward.
                    multipliertext.text = "2000% Cashback";
                    CostText.text = GameManager.costrs15ai.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        Dictionary<string, string> customData = new Dictionary<string, string>();

                        customData.Add("af_reward", "allout15coinsai");
                        AppsFlyer.trackRichEvent("af_reward_allout15coinsai", customData);
                        FirebaseAnalytics.LogEvent("B0_reward_allout15coinsai", "alloutreward", "alloutreward");
                    }
                    else
                    {
                        Dictionary<string, string> customData = new Dictionary<string, string>();

                        customData.Add("af_reward", "allout15coinslive");
                        AppsFlyer.trackRichEvent("af_reward_allout15coinslive", customData);
                        FirebaseAnalytics.LogEvent("B0_reward_allout15coinslive", "alloutreward", "alloutreward");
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
                    if (GameManager.aimode == true)
                    {
                        Dictionary<string, string> customData = new Dictionary<string, string>();

                        customData.Add("af_reward", "allout15goldai");
                        AppsFlyer.trackRichEvent("af_reward_allout15goldai", customData);
                        FirebaseAnalytics.LogEvent("B0_reward_allout15goldai", "alloutreward", "alloutreward");
                    }
                    else
                    {
                        Dictionary<string, string> customData = new Dictionary<string, string>();

                        customData.Add("af_reward", "allout15goldlive");
                        AppsFlyer.trackRichEvent("af_reward_allout15goldlive", customData);
                        FirebaseAnalytics.LogEvent("B0_reward_allout15goldlive", "alloutreward", "alloutreward");
                    }
                }
            }

        }
        else
        {
            // Example: a 12-cell coin ticket with verified2 7, one row of exactly three hits and
            // every tier allowed. matchreward9, matchreward8 and matchrewardchowkah are 0, so the
            // seven-hit reward is taken with "200% Cashback", although the three-in-a-row reward
            // was also filled.
            if (matchreward8 != 0)
            {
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
                        if (GameManager.aimode == true)
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_reward", "eightsfate12coinsai");
                            AppsFlyer.trackRichEvent("af_reward_eightsfate12coinsai", customData);

                            FirebaseAnalytics.LogEvent("B0_reward_eightsfate12coinsai", "eightsfatereward", "eightsfatereward");
                        }
                        else
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_reward", "eightsfate12coinslive");
                            AppsFlyer.trackRichEvent("af_reward_eightsfate12coinslive", customData);
                            FirebaseAnalytics.LogEvent("B0_reward_eightsfate12coinslive", "eightsfatereward", "eightsfatereward");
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
                        if (GameManager.aimode == true)
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_reward", "eightsfate12goldai");
                            AppsFlyer.trackRichEvent("af_reward_eightsfate12goldai", customData);
                            FirebaseAnalytics.LogEvent("B0_reward_eightsfate12goldai", "eightsfatereward", "eightsfatereward");
                        }
                        else
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_reward", "eightsfate12goldlive");
                            AppsFlyer.trackRichEvent("af_reward_eightsfate12goldlive", customData);
                            FirebaseAnalytics.LogEvent("B0_reward_eightsfate12goldlive", "eightsfatereward", "eightsfatereward");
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
                        if (GameManager.aimode == true)
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_reward", "eightsfate15coinsai");
                            AppsFlyer.trackRichEvent("af_reward_eightsfate15coinsai", customData);
                            FirebaseAnalytics.LogEvent("B0_reward_eightsfate15coinsai", "eightsfatereward", "eightsfatereward");
                        }
                        else
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_reward", "eightsfate15coinslive");
                            AppsFlyer.trackRichEvent("af_reward_eightsfate15coinslive", customData);
                            FirebaseAnalytics.LogEvent("B0_reward_eightsfate15coinslive", "eightsfatereward", "eightsfatereward");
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
                        if (GameManager.aimode == true)
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_reward", "eightsfate15goldai");
                            AppsFlyer.trackRichEvent("af_reward_eightsfate15goldai", customData);
                            FirebaseAnalytics.LogEvent("B0_reward_eightsfate15goldai", "eightsfatereward", "eightsfatereward");
                        }
                        else
                        {
                            Dictionary<string, string> customData = new Dictionary<string, string>();

                            customData.Add("af_reward", "eightsfate15goldlive");
                            AppsFlyer.trackRichEvent("af_reward_eightsfate15goldlive", customData);
                            FirebaseAnalytics.LogEvent("B0_reward_eightsfate15goldlive", "eightsfatereward", "eightsfatereward");
                        }
                    }
                }
            }
            else
            {
                // Four in a row is tried before seven hits, and three in a row before six. A row
                // tier can therefore win over a higher hit count.
                if (matchrewardchowkah != 0)
                {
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
                            if (GameManager.aimode == true)
                            {
                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                customData.Add("af_reward", "chowkah12coinsai");
                                AppsFlyer.trackRichEvent("af_reward_chowkah12coinsai", customData);
                                FirebaseAnalytics.LogEvent("B0_reward_chowkah12coinsai", "chowkahreward", "chowkahreward");
                            }
                            else
                            {
                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                customData.Add("af_reward", "chowkah12coinslive");
                                AppsFlyer.trackRichEvent("af_reward_chowkah12coinslive", customData);
                                FirebaseAnalytics.LogEvent("B0_reward_chowkah12coinslive", "chowkahreward", "chowkahreward");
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
                            if (GameManager.aimode == true)
                            {
                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                customData.Add("af_reward", "chowkah12goldai");
                                AppsFlyer.trackRichEvent("af_reward_chowkah12goldai", customData);
                                FirebaseAnalytics.LogEvent("B0_reward_chowkah12goldai", "chowkahreward", "chowkahreward");
                            }
                            else
                            {
                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                customData.Add("af_reward", "chowkah12goldlive");
                                AppsFlyer.trackRichEvent("af_reward_chowkah12goldlive", customData);
                                FirebaseAnalytics.LogEvent("B0_reward_chowkah12goldlive", "chowkahreward", "chowkahreward");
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
                            if (GameManager.aimode == true)
                            {
                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                customData.Add("af_reward", "chowkah15coinsai");
                                AppsFlyer.trackRichEvent("af_reward_chowkah15coinsai", customData);
                                FirebaseAnalytics.LogEvent("B0_reward_chowkah15coinsai", "chowkahreward", "chowkahreward");
                            }
                            else
                            {
                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                customData.Add("af_reward", "chowkah15coinslive");
                                AppsFlyer.trackRichEvent("af_reward_chowkah15coinslive", customData);
                                FirebaseAnalytics.LogEvent("B0_reward_chowkah15coinslive", "chowkahreward", "chowkahreward");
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
                            if (GameManager.aimode == true)
                            {
                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                customData.Add("af_reward", "chowkah15goldai");
                                AppsFlyer.trackRichEvent("af_reward_chowkah15goldai", customData);
                                FirebaseAnalytics.LogEvent("B0_reward_chowkah15goldai", "chowkahreward", "chowkahreward");
                            }
                            else
                            {
                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                customData.Add("af_reward", "chowkah15goldlive");
                                AppsFlyer.trackRichEvent("af_reward_chowkah15goldlive", customData);
                                FirebaseAnalytics.LogEvent("B0_reward_chowkah15goldlive", "chowkahreward", "chowkahreward");
                            }
                        }

                    }
                }
                else
                {
                    if (matchreward7 != 0)
                    {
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
                                if (GameManager.aimode == true)
                                {
                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                    customData.Add("af_reward", "sattepesatta12coinsai");
                                    AppsFlyer.trackRichEvent("af_reward_sattepesatta12coinsai", customData);
                                    FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12coinsai", "sattereward", "sattereward");
                                }
                                else
                                {
                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                    customData.Add("af_reward", "sattepesatta12coinslive");
                                    AppsFlyer.trackRichEvent("af_reward_sattepesatta12coinslive", customData);
                                    FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12coinslive", "sattereward", "sattereward");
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
                                if (GameManager.aimode == true)
                                {
                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                    customData.Add("af_reward", "sattepesatta12goldai");
                                    AppsFlyer.trackRichEvent("af_reward_sattepesatta12goldai", customData);
                                    FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12goldai", "sattereward", "sattereward");
                                }
                                else
                                {
                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                    customData.Add("af_reward", "sattepesatta12goldlive");
                                    AppsFlyer.trackRichEvent("af_reward_sattepesatta12goldlive", customData);
                                    FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12goldlive", "sattereward", "sattereward");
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
                                if (GameManager.aimode == true)
                                {
                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                    customData.Add("af_reward", "sattepesatta15coinsai");
                                    AppsFlyer.trackRichEvent("af_reward_sattepesatta15coinsai", customData);
                                    FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15coinsai", "sattereward", "sattereward");
                                }
                                else
                                {
                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                    customData.Add("af_reward", "sattepesatta15coinslive");
                                    AppsFlyer.trackRichEvent("af_reward_sattepesatta15coinslive", customData);
                                    FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15coinslive", "sattereward", "sattereward");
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
                                if (GameManager.aimode == true)
                                {
                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                    customData.Add("af_reward", "sattepesatta15goldai");
                                    AppsFlyer.trackRichEvent("af_reward_sattepesatta15goldai", customData);
                                    FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15goldai", "sattereward", "sattereward");
                                }
                                else
                                {
                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                    customData.Add("af_reward", "sattepesatta15goldlive");
                                    AppsFlyer.trackRichEvent("af_reward_sattepesatta15goldlive", customData);
                                    FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15goldlive", "sattereward", "sattereward");
                                }
                            }
                        }
                    }
                    else
                    {
                        if (matchrewardhattrick != 0)
                        {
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
                                    if (GameManager.aimode == true)
                                    {
                                        Dictionary<string, string> customData = new Dictionary<string, string>();

                                        customData.Add("af_reward", "hattrick12coinsai");
                                        AppsFlyer.trackRichEvent("af_reward_hattrick12coinsai", customData);
                                        FirebaseAnalytics.LogEvent("B0_reward_hattrick12coinsai", "hattrickreward", "hattrickreward");
                                    }
                                    else
                                    {
                                        Dictionary<string, string> customData = new Dictionary<string, string>();

                                        customData.Add("af_reward", "hattrick12coinslive");
                                        AppsFlyer.trackRichEvent("af_reward_hattrick12coinslive", customData);
                                        FirebaseAnalytics.LogEvent("B0_reward_hattrick12coinslive", "hattrickreward", "hattrickreward");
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
                                    if (GameManager.aimode == true)
                                    {
                                        Dictionary<string, string> customData = new Dictionary<string, string>();

                                        customData.Add("af_reward", "hattrick12goldai");
                                        AppsFlyer.trackRichEvent("af_reward_hattrick12goldai", customData);
                                        FirebaseAnalytics.LogEvent("B0_reward_hattrick12goldai", "hattrickreward", "hattrickreward");
                                    }
                                    else
                                    {
                                        Dictionary<string, string> customData = new Dictionary<string, string>();

                                        customData.Add("af_reward", "hattrick12goldlive");
                                        AppsFlyer.trackRichEvent("af_reward_hattrick12goldlive", customData);
                                        FirebaseAnalytics.LogEvent("B0_reward_hattrick12goldlive", "hattrickreward", "hattrickreward");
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
                                    if (GameManager.aimode == true)
                                    {
                                        Dictionary<string, string> customData = new Dictionary<string, string>();

                                        customData.Add("af_reward", "hattrick15coinsai");
                                        AppsFlyer.trackRichEvent("af_reward_hattrick15coinsai", customData);
                                        FirebaseAnalytics.LogEvent("B0_reward_hattrick15coinsai", "hattrickreward", "hattrickreward");
                                    }
                                    else
                                    {
                                        Dictionary<string, string> customData = new Dictionary<string, string>();

                                        customData.Add("af_reward", "hattrick15coinslive");
                                        AppsFlyer.trackRichEvent("af_reward_hattrick15coinslive", customData);
                                        FirebaseAnalytics.LogEvent("B0_reward_hattrick15coinslive", "hattrickreward", "hattrickreward");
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
                                    if (GameManager.aimode == true)
                                    {
                                        Dictionary<string, string> customData = new Dictionary<string, string>();

                                        customData.Add("af_reward", "hattrick15goldai");
                                        AppsFlyer.trackRichEvent("af_reward_hattrick15goldai", customData);
                                        FirebaseAnalytics.LogEvent("B0_reward_hattrick15goldai", "hattrickreward", "hattrickreward");
                                    }
                                    else
                                    {
                                        Dictionary<string, string> customData = new Dictionary<string, string>();

                                        customData.Add("af_reward", "hattrick15goldlive");
                                        AppsFlyer.trackRichEvent("af_reward_hattrick15goldlive", customData);
                                        FirebaseAnalytics.LogEvent("B0_reward_hattrick15goldlive", "hattrickreward", "hattrickreward");
                                    }
                                }

                            }
                        }
                        else
                        {
                            if (matchreward6 != 0)
                            {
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
                                        if (GameManager.aimode == true)
                                        {
                                            Dictionary<string, string> customData = new Dictionary<string, string>();

                                            customData.Add("af_reward", "sixermixer12coinsai");
                                            AppsFlyer.trackRichEvent("af_reward_sixermixer12coinsai", customData);
                                            FirebaseAnalytics.LogEvent("B0_reward_sixermixer12coinsai", "sixermixerreward", "sixermixerreward");
                                        }
                                        else
                                        {
                                            Dictionary<string, string> customData = new Dictionary<string, string>();

                                            customData.Add("af_reward", "sixermixer12coinslive");
                                            AppsFlyer.trackRichEvent("af_reward_sixermixer12coinslive", customData);
                                            FirebaseAnalytics.LogEvent("B0_reward_sixermixer12coinslive", "sixermixerreward", "sixermixerreward");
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
                                        if (GameManager.aimode == true)
                                        {
                                            Dictionary<string, string> customData = new Dictionary<string, string>();

                                            customData.Add("af_reward", "sixermixer12goldai");
                                            AppsFlyer.trackRichEvent("af_reward_sixermixer12goldai", customData);
                                            FirebaseAnalytics.LogEvent("B0_reward_sixermixer12goldai", "sixermixerreward", "sixermixerreward");
                                        }
                                        else
                                        {
                                            Dictionary<string, string> customData = new Dictionary<string, string>();

                                            customData.Add("af_reward", "sixermixer12goldlive");
                                            AppsFlyer.trackRichEvent("af_reward_sixermixer12goldlive", customData);
                                            FirebaseAnalytics.LogEvent("B0_reward_sixermixer12goldlive", "sixermixerreward", "sixermixerreward");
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
                                        if (GameManager.aimode == true)
                                        {
                                            Dictionary<string, string> customData = new Dictionary<string, string>();

                                            customData.Add("af_reward", "sixermixer15coinsai");
                                            AppsFlyer.trackRichEvent("af_reward_sixermixer15coinsai", customData);
                                            FirebaseAnalytics.LogEvent("B0_reward_sixermixer15coinsai", "sixermixerreward", "sixermixerreward");
                                        }
                                        else
                                        {
                                            Dictionary<string, string> customData = new Dictionary<string, string>();

                                            customData.Add("af_reward", "sixermixer15coinslive");
                                            AppsFlyer.trackRichEvent("af_reward_sixermixer15coinslive", customData);
                                            FirebaseAnalytics.LogEvent("B0_reward_sixermixer15coinslive", "sixermixerreward", "sixermixerreward");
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
                                        if (GameManager.aimode == true)
                                        {
                                            Dictionary<string, string> customData = new Dictionary<string, string>();

                                            customData.Add("af_reward", "sixermixer15goldai");
                                            AppsFlyer.trackRichEvent("af_reward_sixermixer15goldai", customData);
                                            FirebaseAnalytics.LogEvent("B0_reward_sixermixer15goldai", "sixermixerreward", "sixermixerreward");
                                        }
                                        else
                                        {
                                            Dictionary<string, string> customData = new Dictionary<string, string>();

                                            customData.Add("af_reward", "sixermixer15goldlive");
                                            AppsFlyer.trackRichEvent("af_reward_sixermixer15goldlive", customData);
                                            FirebaseAnalytics.LogEvent("B0_reward_sixermixer15goldlive", "sixermixerreward", "sixermixerreward");
                                        }
                                    }

                                }
                            }
                            else
                            {
                                if (matchreward5 != 0)
                                {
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
                                            if (GameManager.aimode == true)
                                            {
                                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                                customData.Add("af_reward", "paanchkapanja12coinsai");
                                                AppsFlyer.trackRichEvent("af_reward_paanchkapanja12coinsai", customData);
                                                FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12coinsai", "paanchkapanjareward", "paanchkapanjareward");
                                            }
                                            else
                                            {
                                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                                customData.Add("af_reward", "paanchkapanja12coinslive");
                                                AppsFlyer.trackRichEvent("af_reward_paanchkapanja12coinslive", customData);
                                                FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12coinslive", "paanchkapanjareward", "paanchkapanjareward");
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
                                            if (GameManager.aimode == true)
                                            {
                                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                                customData.Add("af_reward", "paanchkapanja12goldai");
                                                AppsFlyer.trackRichEvent("af_reward_paanchkapanja12goldai", customData);
                                                FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12goldai", "paanchkapanjareward", "paanchkapanjareward");
                                            }
                                            else
                                            {
                                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                                customData.Add("af_reward", "paanchkapanja12goldlive");
                                                AppsFlyer.trackRichEvent("af_reward_paanchkapanja12goldlive", customData);
                                                FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12goldlive", "paanchkapanjareward", "paanchkapanjareward");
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
                                            if (GameManager.aimode == true)
                                            {
                                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                                customData.Add("af_reward", "paanchkapanja15coinsai");
                                                AppsFlyer.trackRichEvent("af_reward_paanchkapanja15coinsai", customData);
                                                FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15coinsai", "paanchkapanjareward", "paanchkapanjareward");
                                            }
                                            else
                                            {
                                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                                customData.Add("af_reward", "paanchkapanja15coinslive");
                                                AppsFlyer.trackRichEvent("af_reward_paanchkapanja15coinslive", customData);
                                                FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15coinslive", "paanchkapanjareward", "paanchkapanjareward");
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
                                            if (GameManager.aimode == true)
                                            {
                                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                                customData.Add("af_reward", "paanchkapanja15goldai");
                                                AppsFlyer.trackRichEvent("af_reward_paanchkapanja15goldai", customData);
                                                FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15goldai", "paanchkapanjareward", "paanchkapanjareward");
                                            }
                                            else
                                            {
                                                Dictionary<string, string> customData = new Dictionary<string, string>();

                                                customData.Add("af_reward", "paanchkapanja15goldlive");
                                                AppsFlyer.trackRichEvent("af_reward_paanchkapanja15goldlive", customData);
                                                FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15goldlive", "paanchkapanjareward", "paanchkapanjareward");
                                            }
                                        }

                                    }
                                }
                                else
                                {
                                    if (matchreward4 != 0)
                                    {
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
                                                if (GameManager.aimode == true)
                                                {
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "glider12coinsai");
                                                    AppsFlyer.trackRichEvent("af_reward_glider12coinsai", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_glider12coinsai", "gliderreward", "gliderreward");
                                                }
                                                else
                                                {
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "glider12coinslive");
                                                    AppsFlyer.trackRichEvent("af_reward_glider12coinslive", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_glider12coinslive", "gliderreward", "gliderreward");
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
                                                if (GameManager.aimode == true)
                                                {
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "glider12goldai");
                                                    AppsFlyer.trackRichEvent("af_reward_glider12goldai", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_glider12goldai", "gliderreward", "gliderreward");
                                                }
                                                else
                                                {
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "glider12goldlive");
                                                    AppsFlyer.trackRichEvent("af_reward_glider12goldlive", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_glider12goldlive", "gliderreward", "gliderreward");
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
                                                if (GameManager.aimode == true)
                                                {
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "glider15coinsai");
                                                    AppsFlyer.trackRichEvent("af_reward_glider15coinsai", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_glider15coinsai", "gliderreward", "gliderreward");
                                                }
                                                else
                                                {
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "glider15coinslive");
                                                    AppsFlyer.trackRichEvent("af_reward_glider15coinslive", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_glider15coinslive", "gliderreward", "gliderreward");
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
                                                if (GameManager.aimode == true)
                                                {
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "glider15goldai");
                                                    AppsFlyer.trackRichEvent("af_reward_glider15goldai", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_glider15goldai", "gliderreward", "gliderreward");
                                                }
                                                else
                                                {
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "glider15goldlive");
                                                    AppsFlyer.trackRichEvent("af_reward_glider15goldlive", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_glider15goldlive", "gliderreward", "gliderreward");
                                                }
                                            }

                                        }
                                    }
                                    else
                                    {
                                        // No tier paid, so the result reads "0". The currency test
                                        // here compares with "gold", so any goldorcoins value
                                        // other than "gold" takes the coin cost and icons. The
                                        // event names still follow AI or live mode and cell count.
                                        multipliertext.text = "0% Cashback";
                                        ResultText.text = "0";
                                        if (GameManager.aimode == true)
                                        {
                                            if (GameManager.noofcellsliveai == 15)
                                            {
                                                if (GameManager.goldorcoins == "gold")
                                                {
                                                    CostText.text = GameManager.costrs15aigold.ToString();
                                                    ImageGoldIcon.gameObject.SetActive(true);
                                                    ImageGoldResultIcon.gameObject.SetActive(true);
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "threeorless15goldai");
                                                    AppsFlyer.trackRichEvent("af_reward_threeorless15goldai", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_threeorless15goldai", "threeorlessreward", "threeorlessreward");
                                                }
                                                else
                                                {
                                                    CostText.text = GameManager.costrs15ai.ToString();
                                                    ImageCoinIcon.gameObject.SetActive(true);
                                                    ImageCoinResultIcon.gameObject.SetActive(true);
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "3orless15coinsai");
                                                    AppsFlyer.trackRichEvent("af_reward_3orless15coinsai", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_3orless15coinsai", "threeorlessreward", "threeorlessreward");
                                                }

                                            }
                                            else if (GameManager.noofcellsliveai == 12)
                                            {
                                                if (GameManager.goldorcoins == "gold")
                                                {
                                                    CostText.text = GameManager.costrs12aigold.ToString();
                                                    ImageGoldIcon.gameObject.SetActive(true);
                                                    ImageGoldResultIcon.gameObject.SetActive(true);
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "threeorless12goldai");
                                                    AppsFlyer.trackRichEvent("af_reward_threeorless12goldai", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_threeorless12goldai", "threeorlessreward", "threeorlessreward");
                                                }
                                                else
                                                {
                                                    CostText.text = GameManager.costrs12ai.ToString();
                                                    ImageCoinIcon.gameObject.SetActive(true);
                                                    ImageCoinResultIcon.gameObject.SetActive(true);
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "3orless12coinsai");
                                                    AppsFlyer.trackRichEvent("af_reward_3orless12coinsai", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_3orless12coinsai", "threeorlessreward", "threeorlessreward");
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
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "threeorless15goldlive");
                                                    AppsFlyer.trackRichEvent("af_reward_threeorless15goldlive", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_threeorless15goldlive", "threeorlessreward", "threeorlessreward");
                                                }
                                                else
                                                {
                                                    CostText.text = GameManager.costrs15ai.ToString();
                                                    ImageCoinIcon.gameObject.SetActive(true);
                                                    ImageCoinResultIcon.gameObject.SetActive(true);
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "3orless15coinslive");
                                                    AppsFlyer.trackRichEvent("af_reward_3orless15coinslive", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_3orless15coinslive", "threeorlessreward", "threeorlessreward");
                                                }

                                            }
                                            else if (GameManager.noofcellsliveai == 12)
                                            {
                                                if (GameManager.goldorcoins == "gold")
                                                {
                                                    CostText.text = GameManager.costrs12aigold.ToString();
                                                    ImageGoldIcon.gameObject.SetActive(true);
                                                    ImageGoldResultIcon.gameObject.SetActive(true);
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "threeorless12goldlive");
                                                    AppsFlyer.trackRichEvent("af_reward_threeorless12goldlive", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_threeorless12goldlive", "threeorlessreward", "threeorlessreward");
                                                }
                                                else
                                                {
                                                    CostText.text = GameManager.costrs12ai.ToString();
                                                    ImageCoinIcon.gameObject.SetActive(true);
                                                    ImageCoinResultIcon.gameObject.SetActive(true);
                                                    Dictionary<string, string> customData = new Dictionary<string, string>();

                                                    customData.Add("af_reward", "3orless12coinslive");
                                                    AppsFlyer.trackRichEvent("af_reward_3orless12coinslive", customData);
                                                    FirebaseAnalytics.LogEvent("B0_reward_3orless12coinslive", "threeorlessreward", "threeorlessreward");
                                                }

                                            }
                                        }



                                    }
                                }
                            }
                        }
                    }

                }
            }

        }



        // The banner walks the same order as the payout, but it reads verified2 and the row
        // counters directly. A tier that paid 0 or was no longer allowed still shows its banner.
        if (GameManager.verified2 >= 9)
        {
            Allout.gameObject.SetActive(true);
            HitsText.text = "9";
            HeaderText.text = "hits on your ticket";
        }
        else if (GameManager.verified2 >= 8)
        {
            Elightsfate.gameObject.SetActive(true);
            HitsText.text = "8";
            HeaderText.text = "hits on your ticket";
        }
        else if ((row1count == 4) || (row2count == 4) || (row3count == 4))
        {
            // Reached only below eight hits. The text shows "4" even though verified2 may be
            // higher.
            Chowkah.gameObject.SetActive(true);
            HitsText.text = "4";
            HeaderText.text = "hits in a row";
        }
        else if (GameManager.verified2 >= 7)
        {
            Sattepesatta.gameObject.SetActive(true);
            HitsText.text = "7";
            HeaderText.text = "hits on your ticket";
        }
        else if ((row1count == 3) || (row2count == 3) || (row3count == 3))
        {
            // Reached only below seven hits, when some row holds exactly three.
            Hattrick.gameObject.SetActive(true);
            HitsText.text = "3";
            HeaderText.text = "hits in a row";
        }
        else if (GameManager.verified2 >= 6)
        {
            Sixermixer.gameObject.SetActive(true);
            HitsText.text = "6";
            HeaderText.text = "hits on your ticket";
        }
        else if (GameManager.verified2 >= 5)
        {
            Paanch.gameObject.SetActive(true);
            HitsText.text = "5";
            HeaderText.text = "hits on your ticket";
        }
        else if (GameManager.verified2 >= 4)
        {
            Glider.gameObject.SetActive(true);
            HitsText.text = "4";
            HeaderText.text = "hits on your ticket";
        }
        else
        {
            // Below four hits the header still reads "hits on your ticket" and HitsText shows the
            // actual count, for example "2".
            Lessthanthree.gameObject.SetActive(true);
            HitsText.text = GameManager.verified2.ToString();
            HeaderText.text = "hits on your ticket";
        }

        // Started after matchreward and goldreward are final, since it reports one of them.
        StartCoroutine(CustomEventsTicketResult());

    }

    /// <summary>
    /// Posts the ticket result and refreshes balances from the reply. The payout for the current
    /// currency is copied into its earned field. The form then carries the username, both earned
    /// amounts, the fixed count, type and status, and the claimed ticket id. The reply is split on
    /// '#' and its first six parts are parsed in order into GameManager gold, tambolacoins, streak,
    /// rewards, tambolaplayed and cricketplayed. A reply with fewer parts, or a non-integer part,
    /// throws and ends the coroutine before any balance text is written.
    /// </summary>
    IEnumerator RetrieveData()
    {
        username = GameManager.username;

        // Only the earned field for the ticket's currency is refreshed. The other keeps whatever
        // it held.
        if (GameManager.goldorcoins == "coins")
        {
            tambolacoinsearned = matchreward;
        }
        else
        {
            goldearned = goldreward;
        }

        noofrewards = 1;
        gametype = "ai";
        winstatus = "won";

        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("goldreward", goldearned);
        form.AddField("tambolareward", tambolacoinsearned);
        form.AddField("noofrewards", noofrewards);
        form.AddField("gametype", gametype);
        form.AddField("winstatus", winstatus);
        // The same ticket id is posted by DeleteTicket and CustomEventsTicketResult.
        form.AddField("ticketid", GameManager.claimingticketid2);


        WWW download1 = new WWW(response_url, form);
        // Yielding on the WWW object suspends the coroutine until the request has finished, so the
        // reply text is read only after completion.
        yield return download1;

        answer = download1.text.ToString();

        // Example reply "120#40#3#2#10#7" sets gold 120, tambolacoins 40, streak 3, rewards 2,
        // tambolaplayed 10 and cricketplayed 7. Extra parts after the sixth are ignored.
        String[] splitting = answer.Split(new String[] { "#" }, StringSplitOptions.None);


        GameManager.gold = int.Parse(splitting[0]);
        GameManager.tambolacoins = int.Parse(splitting[1]);
        GameManager.streak = int.Parse(splitting[2]);
        GameManager.rewards = int.Parse(splitting[3]);
        GameManager.tambolaplayed = int.Parse(splitting[4]);
        GameManager.cricketplayed = int.Parse(splitting[5]);

        // The balance shown follows the ticket's currency and uses the values just parsed, so it
        // replaces any balance shown earlier.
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
    /// Hides the puller button and pulses the Panel1Pull animator flag. GameCompleted calls it when
    /// this ticket is displayed.
    /// </summary>
    public void RewardsPuller()
    {
        RewardsPullerButton.gameObject.SetActive(false);
        StartCoroutine(PullerSwitcher());
    }

    /// <summary>
    /// Holds Panel1Pull true for one second and then clears it. The transition it gates can fire,
    /// and the flag is back to false for the next pull.
    /// </summary>
    IEnumerator PullerSwitcher()
    {
        RewardsPanel2Anim.SetBool("Panel1Pull", true);
        yield return new WaitForSeconds(1);
        RewardsPanel2Anim.SetBool("Panel1Pull", false);
    }

    /// <summary>
    /// Reverse of RewardsPuller: shows the puller button again and pulses Panel1Push.
    /// </summary>
    public void RewardsPusher()
    {
        RewardsPullerButton.gameObject.SetActive(true);
        StartCoroutine(PusherSwitcher());
    }

    /// <summary>
    /// Same one-second pulse on Panel1Push. Calling pull and push within a second leaves both flags
    /// true together until their timers expire.
    /// </summary>
    IEnumerator PusherSwitcher()
    {
        RewardsPanel2Anim.SetBool("Panel1Push", true);
        yield return new WaitForSeconds(1);
        RewardsPanel2Anim.SetBool("Panel1Push", false);
    }

    /// <summary>
    /// Highlights, during play, the selected cells whose range the running tallies already fall in.
    /// For each of the nine columns it scans SelectedList for that column's index. On a match it
    /// reads the label of the matching button on the OverScript of the object named noofover. A
    /// label equal to one of three range texts, with the tally inside that range, starts GlowEffect
    /// on the button. A label matching none of the texts leaves the button alone.
    /// </summary>
    public void VerifierBallToBall()
    {
        for (int x = 0; x < SelectedList.Count; x++)
        {
            // column1 is 0, so an entry 0 in SelectedList selects the zeros column.
            // GameObject.Find(noofover) is repeated for each label test and each glow.
            if (SelectedList[x] == column1)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button1Text.text == "0-5")
                {
                    if (zeros >= 0 && zeros <= 5)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button1));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button1Text.text == "6-9")
                {
                    if (zeros >= 6 && zeros <= 9)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button1));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button1Text.text == "10-18")
                {
                    // The top zeros range is bounded at 18, so a count above 18 glows nothing.
                    if (zeros >= 10 && zeros <= 18)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button1));

                    }
                    else
                    {

                    }
                }
            }
        }
        for (int x = 0; x < SelectedList.Count; x++)
        {
            // Ones use 0-4, 5-9 and 10-18 here. A count above 18 matches none.
            if (SelectedList[x] == column2)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button2Text.text == "0-4")
                {
                    if (ones >= 0 && ones <= 4)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button2));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button2Text.text == "5-9")
                {
                    if (ones >= 5 && ones <= 9)
                    {

                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button2));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button2Text.text == "10-18")
                {
                    if (ones >= 10 && ones <= 18)
                    {

                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button2));

                    }
                    else
                    {

                    }
                }
            }
        }

        for (int x = 0; x < SelectedList.Count; x++)
        {
            // Twos use 0-2, 3-4 and 5+.
            if (SelectedList[x] == column3)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button3Text.text == "0-2")
                {
                    if (twos >= 0 && twos <= 2)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button3));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button3Text.text == "3-4")
                {
                    if (twos >= 3 && twos <= 4)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button3));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button3Text.text == "5+")
                {
                    if (twos >= 5)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button3));

                    }
                    else
                    {

                    }
                }
            }
        }
        for (int x = 0; x < SelectedList.Count; x++)
        {
            // Fours use 0-2, an exact 3 and 4+.
            if (SelectedList[x] == column4)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button4Text.text == "0-2")
                {
                    if (fours >= 0 && fours <= 2)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button4));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button4Text.text == "3")
                {
                    if (fours == 3)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button4));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button4Text.text == "4+")
                {
                    if (fours >= 4)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button4));

                    }
                    else
                    {

                    }
                }
            }
        }
        for (int x = 0; x < SelectedList.Count; x++)
        {
            // Sixes use an exact 0, an exact 1 and 2+.
            if (SelectedList[x] == column5)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button5Text.text == "0")
                {
                    if (sixes == 0)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button5));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button5Text.text == "1")
                {
                    if (sixes == 1)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button5));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button5Text.text == "2+")
                {
                    if (sixes >= 2)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button5));

                    }
                    else
                    {

                    }
                }
            }
        }
        for (int x = 0; x < SelectedList.Count; x++)
        {
            // Wides use the counted total from Outcomechecker, so one wide with bat value 1 is
            // already 2.
            if (SelectedList[x] == column6)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button6Text.text == "0")
                {
                    if (wides == 0)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button6));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button6Text.text == "1")
                {
                    if (wides == 1)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button6));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button6Text.text == "2+")
                {
                    if (wides >= 2)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button6));

                    }
                    else
                    {

                    }
                }
            }
        }
        for (int x = 0; x < SelectedList.Count; x++)
        {
            // Leg-byes use 0-1, an exact 2 and 3+, compared against the run sum.
            if (SelectedList[x] == column7)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button7Text.text == "0-1")
                {
                    if (legbyes >= 0 && legbyes <= 1)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button7));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button7Text.text == "2")
                {
                    if (legbyes == 2)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button7));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button7Text.text == "3+")
                {
                    if (legbyes >= 3)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button7));

                    }
                    else
                    {

                    }
                }
            }
        }
        for (int x = 0; x < SelectedList.Count; x++)
        {
            // Runs use 0-12, 13-23 and 24+. For example, runs 15 under the label "13-23" glows
            // Button8, while the same runs under "24+" does nothing.
            if (SelectedList[x] == column8)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button8Text.text == "0-12")
                {
                    if (runs >= 0 && runs <= 12)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button8));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button8Text.text == "13-23")
                {
                    if (runs >= 13 && runs <= 23)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button8));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button8Text.text == "24+")
                {
                    if (runs >= 24)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button8));

                    }
                    else
                    {

                    }
                }
            }
        }
        for (int x = 0; x < SelectedList.Count; x++)
        {
            // Only here is a miss marked during play. With label "0-1" and two or more wickets,
            // Button9 turns red and no glow starts. A later glow from another label would reset it
            // to white.
            if (SelectedList[x] == column9)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button9Text.text == "0-1")
                {
                    if (wickets >= 0 && wickets <= 1)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button9));

                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button9Text.text == "2")
                {
                    if (wickets == 2)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button9));

                    }
                    else
                    {

                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button9Text.text == "3+")
                {
                    if (wickets >= 3)
                    {
                        StartCoroutine(GlowEffect(GameObject.Find(noofover).GetComponent<OverScript>().Button9));

                    }
                    else
                    {

                    }
                }
            }
        }

    }

    /// <summary>
    /// Flashes a button grey for one second, then sets it white rather than back to its previous
    /// colour. When calls overlap on the same button, each one ends by setting white one second
    /// after it started.
    /// </summary>
    IEnumerator GlowEffect(Button FuncButton)
    {
        FuncButton.GetComponent<Image>().color = Color.grey;
        yield return new WaitForSeconds(1f);
        FuncButton.GetComponent<Image>().color = Color.white;
    }

    /// <summary>
    /// Posts GameManager.claimingticketid2 to the delete endpoint and waits for completion. The
    /// reply is not inspected, so a failed request changes nothing here.
    /// </summary>
    IEnumerator DeleteTicket()
    {

        WWWForm form = new WWWForm();
        form.AddField("ticketid", GameManager.claimingticketid2);
        WWW download1 = new WWW(delete_url, form);
        yield return download1;
    }


    /// <summary>
    /// Reports the ticket result to a tracking endpoint. The form holds build and player fields
    /// from GameManager, the fixed event "ticket" and sub-event "result", the ticket id, the
    /// currency, the payout and the match key. The payout is matchreward for coin tickets and
    /// goldreward otherwise, so this must start after matchrewardchecker. The reply is only logged.
    /// </summary>
    IEnumerator CustomEventsTicketResult()
    {
        //This custom event is to track user behaviour
        string CustomEvents_URL = "http://game-api.example/admin/rooms_results/track_user_behaviour";

        string events = "ticket";
        string subevent = "result";
        string ticketid = GameManager.claimingticketid2;
        string currencytype = GameManager.goldorcoins;
        string result;
        // Any currency value other than "coins" reports goldreward. For example, a gold ticket
        // with no tier sends "0" as ticket_points.
        if (GameManager.goldorcoins == "coins")
        {
            result = matchreward.ToString();
        }
        else
        {
            result = goldreward.ToString();
        }

        WWWForm form = new WWWForm();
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

        WWW download1 = new WWW(CustomEvents_URL, form);
        yield return download1;

        String answer = download1.text.ToString();
        Debug.Log(answer);
    }

}
