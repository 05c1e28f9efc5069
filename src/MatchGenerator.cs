/*
 * Drives the live match screen: it polls a scoring endpoint, splits each '@'-separated reply into
 * the shared GameManager.BallDetails list, and renders from it the score, overs, team names, flags
 * and a strip of per-delivery markers. Control runs from starter to GenerateRewards and
 * InitialLoader, which sets the team sides and then starts InvokeRepeating of ballgetter. Each
 * tick, WaitForRequest refreshes the score, resets the strip on a new over, sets
 * GameManager.RestrictAddition, handles the status field and passes new deliveries to
 * Newballchecker, Outcomechecker and the DataGetter scripts. Polling is stopped with CancelInvoke
 * when the match completes, a refund starts, or the highest purchased ticket completes. The cancel
 * paths log analytics, post a refund and ticket deletions, and call MainMenu.GoBackAI.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Networking;

/// <summary>
/// Public parameterless methods are the entry points called from outside; the private methods run
/// from the polling chain that starter begins, and most of them read GameManager.BallDetails by
/// fixed index.
/// </summary>
public class MatchGenerator : MonoBehaviour
{
    public Animator Tickanim, Tickanim3, anim, anim1, anim2,dotanim;
    public GameObject Arrowbutton, Arrowbutton3, Arrowbutton2, Arrowlast, Ticket3;
    public Text ScoreText, OversText, BallnoText, Overno;

    /// <summary>
    /// One left and one right image per team name; FlagAssigner turns on at most one image on each
    /// side per call and never turns any off.
    /// </summary>
    public Image AfghanistanLeft, AustraliaLeft, BangladeshLeft, EnglandLeft, IndiaLeft, IrelandLeft, NewzealandLeft, PakistanLeft,
        SrilankaLeft, WestindiesLeft, ZimbabweLeft, AfghanistanRight, AustraliaRight, BangladeshRight, EnglandRight, IndiaRight, IrelandRight, NewzealandRight, PakistanRight,
        SrilankaRight, WestindiesRight, ZimbabweRight, BangaloreLeft, ChennaiLeft, DelhiLeft, KolkataLeft, MumbaiLeft, PunjabLeft, RajasthanLeft, HyderabadLeft,
        BangaloreRight, ChennaiRight, DelhiRight, KolkataRight, MumbaiRight, PunjabRight, RajasthanRight, HyderabadRight;

    private int Randy, column2 = 1, column3 = 2, column4 = 3, column5 = 4, column6 = 5, column7 = 6, column8 = 7, column9 = 8;
    public static string overs;
    private string balls;
    private int totalscore, totalwickets;
    public List<int> SelectedList = new List<int>();
    public List<string> OverValuesList = new List<string>();
    private List<string> Overs = new List<string>();

    private List<string> TotalBalls = new List<string>();

    private int column1;

    private List<string> Balls = new List<string>();

    private string noofover;
    /// <summary>
    /// Template that Ballcreator copies once per displayed delivery, placing each copy under
    /// BallPanel.
    /// </summary>
    public GameObject BallObject;
    public GameObject BallPanel;
    public GameObject RewardsPanel;
    /// <summary>
    /// Set by Outcomechecker to the delivery's label: "W", a run count, or a count followed by "E"
    /// for extras; starter empties it.
    /// </summary>
    public Text BallText;
    /// <summary>
    /// Filled from GameManager.AIURL in starter and fetched by both InitialLoader and
    /// WaitForRequest, so starter has to run before either.
    /// </summary>
    private string url;
    /// <summary>
    /// tempover holds the over number whose markers are on screen; a reply whose field 0 differs
    /// clears the strip and replaces it.
    /// </summary>
    private int counter, overnumber, ballnumber, tempover;

    /// <summary>
    /// Markers shown for the current over, oldest first; static, so the list is shared by every
    /// instance of this class.
    /// </summary>
    public static List<GameObject> ballobjects = new List<GameObject>();

    private int row1count, row2count, row3count;

    private int matchreward4, matchreward5, matchreward6, matchreward7, matchreward8, matchreward9, matchreward3,
        matchrewardhattrick, matchrewardchowkah, matchreward, matchrewardfiveinarow;
    /// <summary>
    /// POST target of both refund coroutines; its reply body is read as the user's new balance and
    /// parsed with int.Parse.
    /// </summary>
    private string refund_url = "http://backend.example/admin/results/refund_ticket_purchase_price";
    /// <summary>
    /// POST target used by DeleteTicket, one request per ticket, each carrying a single "ticketid"
    /// field.
    /// </summary>
    private string delete_url = "http://backend.example/admin/ticket/delete_cancelled_ticket";
    public GameObject Allout, Hattrick, Sixermixer, Paanch, Sattepesatta, Chowkah, Elightsfate, Glider;
    public GameObject Lessthanthree;
    /// <summary>
    /// Deliveries counted since the last over change; Outcomechecker increments it, WaitForRequest
    /// resets it, and once it passes 6 Newballchecker drops the oldest marker.
    /// </summary>
    public int ballcounter;

    private string username;
    /// <summary>
    /// Last value seen in field 6. It starts null, so the first reply always counts as a new
    /// delivery.
    /// </summary>
    private string tempball;
    public GameObject goldicon;
    public GameObject coinicon;
    public AudioClip shootSound;
    public Text TeamAText, TeamBText;
    public GameObject CancelConfirm;

    public Animator onesanim, twosanim, foursanim, sixesanim, widesanim, legbyesanim, runsanim, wicketsanim;
    public GameObject zerosObject, onesObject, twosObject, foursObject, sixesObject, widesObject, legbyesObject, runsObject, wicketsObject;

    /// <summary>
    /// Every AudioSource on this GameObject, in component order. Outcomechecker plays index 0 for a
    /// four, 1 for a six and 2 for a wicket, so at least three sources are needed and their order
    /// matters.
    /// </summary>
    private AudioSource[] source;
    public Button soundsoff, soundson;
    /// <summary>
    /// Refund amount as a string, built by the refund coroutines; it keeps its previous value when
    /// the purchase type is neither "gold" nor "coins".
    /// </summary>
    private string tambolacoinscost;
    private string answer;
    private string purchasetype;

    public Text LoadingscreenTeamA, LoadingscreenTeamB, LoadingScore, LoadingOvers;
    /// <summary>
    /// Five steps of an info walkthrough, shown one at a time by the Info click handlers below.
    /// </summary>
    public GameObject Panel1Info,Panel2Info,Panel3Info,Panel4Info,Panel5Info;

    private void Awake()
    {
        // Filled in Awake so the array exists before starter, Outcomechecker or the mute buttons
        // use it.
        source = GetComponents<AudioSource>();
    }
    void Start()
    {
       
    }
    void Update()
    {
       
    }
    /// <summary>
    /// Resets the match screen and starts loading. The outcome objects and icons are hidden so that
    /// no state from a previous run shows. url must be assigned before InitialLoader starts,
    /// because the coroutine builds its request as soon as it starts.
    /// </summary>
    public void starter()
    {
        Arrowbutton.gameObject.SetActive(false);
        Arrowbutton3.gameObject.SetActive(false);
        Arrowlast.gameObject.SetActive(false);
        wicketsObject.gameObject.SetActive(false);
        zerosObject.gameObject.SetActive(false);
        onesObject.gameObject.SetActive(false);
        twosObject.gameObject.SetActive(false);
        foursObject.gameObject.SetActive(false);
        sixesObject.gameObject.SetActive(false);
        widesObject.gameObject.SetActive(false);
        legbyesObject.gameObject.SetActive(false);
        runsObject.gameObject.SetActive(false);
        goldicon.gameObject.SetActive(false);
        coinicon.gameObject.SetActive(false);
        url = GameManager.AIURL;
        RewardsPanel.gameObject.SetActive(false);
        // With tempover at 1, a first reply in over "1" keeps the strip; a reply in any other over
        // clears the static marker list.
        tempover = 1;
        BallText.text = string.Empty;
        // GenerateRewards multiplies the per-ticket costs in GameManager, so those costs must
        // already be set when starter is called.
        GenerateRewards();
        StartCoroutine(InitialLoader());
    }
    /// <summary>
    /// Compares the displayed team names by exact string, including case and spaces. A name
    /// matching no branch shows no flag for that side. The method only activates images, so a flag
    /// turned on by an earlier call stays visible.
    /// </summary>
    private void FlagAssigner()
    {
        if (TeamAText.text == "Afghanistan")
            AfghanistanLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Australia")
            AustraliaLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Bangladesh")
            BangladeshLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "England")
            EnglandLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "India")
            IndiaLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Ireland")
            IrelandLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "New Zealand")
            NewzealandLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Pakistan")
            PakistanLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Sri Lanka")
            SrilankaLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "West Indies")
            WestindiesLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Zimbabwe")
            ZimbabweLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Royal Challengers Bangalore")
            BangaloreLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Chennai Super Kings")
            ChennaiLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Delhi Dare Devils")
            DelhiLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Kolkata Knight Riders")
            KolkataLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Mumbai Indians")
            MumbaiLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Kings XI Punjab")
            PunjabLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Rajasthan Royals")
            RajasthanLeft.gameObject.SetActive(true);
        else if (TeamAText.text == "Sunrisers Hyderabad")
            HyderabadLeft.gameObject.SetActive(true);

        // Same matching for the right side, driven by TeamBText.
        if (TeamBText.text == "Afghanistan")
            AfghanistanRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Australia")
            AustraliaRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Bangladesh")
            BangladeshRight.gameObject.SetActive(true);
        else if (TeamBText.text == "England")
            EnglandRight.gameObject.SetActive(true);
        else if (TeamBText.text == "India")
            IndiaRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Ireland")
            IrelandRight.gameObject.SetActive(true);
        else if (TeamBText.text == "New Zealand")
            NewzealandRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Pakistan")
            PakistanRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Sri Lanka")
            SrilankaRight.gameObject.SetActive(true);
        else if (TeamBText.text == "West Indies")
            WestindiesRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Zimbabwe")
            ZimbabweRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Royal Challengers Bangalore")
            BangaloreRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Chennai Super Kings")
            ChennaiRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Delhi Dare Devils")
            DelhiRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Kolkata Knight Riders")
            KolkataRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Mumbai Indians")
            MumbaiRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Kings XI Punjab")
            PunjabRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Rajasthan Royals")
            RajasthanRight.gameObject.SetActive(true);
        else if (TeamBText.text == "Sunrisers Hyderabad")
            HyderabadRight.gameObject.SetActive(true);
    }
    /// <summary>
    /// Sets the Tickanim bool and leaves Arrowbutton and Arrowbutton3 visible and Arrowbutton2
    /// hidden.
    /// </summary>
    public void Ticketanim()
    {
        Tickanim.SetBool("Tickanim", true);
        Arrowbutton.gameObject.SetActive(true);
        Arrowbutton3.gameObject.SetActive(true);
        Arrowbutton2.gameObject.SetActive(false);
    }
    /// <summary>
    /// Sets the Tickanim3 bool; of the arrows, only Arrowbutton and Arrowlast stay visible.
    /// </summary>
    public void Ticketanim3()
    {
        Tickanim3.SetBool("Tickanim3", true);
        Arrowbutton.gameObject.SetActive(true);
        Arrowbutton3.gameObject.SetActive(false);
        Arrowbutton2.gameObject.SetActive(false);
        Arrowlast.gameObject.SetActive(true);

    }
    /// <summary>
    /// Switches Tickanim to its Tickanimback bool, brings Arrowbutton2 back and hides Ticket3.
    /// </summary>
    public void Tickarrowlast()
    {
        Tickanim.SetBool("Tickanim", false);
        Tickanim.SetBool("Tickanimback", true);
        Arrowbutton2.gameObject.SetActive(true);
        Ticket3.gameObject.SetActive(false);
    }
    /// <summary>
    /// Reads fields 0, 1, 9 and 10 of the freshly filled BallDetails. It needs at least 11 entries,
    /// and field 0 must be an integer or int.Parse throws.
    /// </summary>
    private void ScoreDisplayer()
    {
        // The score is shown as field 9, a slash, then field 10, e.g. "145" and "3" give "145/3".
        ScoreText.text = GameManager.BallDetails[9] + "/" + GameManager.BallDetails[10];

        // A ball inside an over shows one over less. For example, field 0 "5" and field 1 "3" give
        // "4.3" (and "4.3 Ov ").
        if (GameManager.BallDetails[1] != "6" && GameManager.BallDetails[0] != "0")
        {
            Overno.text = (int.Parse(GameManager.BallDetails[0]) - 1) + "." + GameManager.BallDetails[1];
            OversText.text = (int.Parse(GameManager.BallDetails[0]) - 1) + "." + GameManager.BallDetails[1]+ " Ov ";
        }
        else
        {
            // Reached at the sixth ball or in over "0". For example, "5" and "6" give "5.0", and
            // "0" with any ball gives "0.0".
            Overno.text = GameManager.BallDetails[0] + ".0";
            OversText.text = GameManager.BallDetails[0] + ".0"+ " Ov ";
        }
        // Shows the ball as over minus one, clamped at zero, without the sixth-ball rule. For
        // example, "5","6" give "4.6" and "0","2" give "0.2".
        BallnoText.text = Math.Max(int.Parse(GameManager.BallDetails[0]) - 1, 0) + "." + GameManager.BallDetails[1];
        // Copies the score and overs into the loading-screen labels so both screens match.
        LoadingScore.text = ScoreText.text;
        LoadingOvers.text = Overno.text;
    }
    /// <summary>
    /// Fetches one reply only to decide which team sits on the left; field 2 is the only field read
    /// here. It starts the repeating poll when it finishes.
    /// </summary>
    IEnumerator InitialLoader()
    {
        WWW www = new WWW(url);
        yield return www;
        // StringSplitOptions.None keeps empty fields, so positions stay fixed. For example, "a@@b"
        // gives three entries, with an empty second one.
        string[] splittedballdetails = www.text.ToString().Split(new[] { "@" }, StringSplitOptions.None);

        // Appends instead of replacing, so the fixed indices below are right only when the shared
        // list is empty before this loop.
        for (int i = 0; i < splittedballdetails.Length; i++)
        {
            GameManager.BallDetails.Add(splittedballdetails[i]);
        }
        // Whenever FirstInningsTeam is "a" or "b" and field 2 is "a" or "b", the left label ends
        // up as the team field 2 names. For example, FirstInningsTeam "b" with field 2 "a" reaches
        // the else branch and puts TeamA on the left.
        if (GameManager.FirstInningsTeam == "a")
        {
            if (GameManager.BallDetails[2] == "a")
            {
                TeamAText.text = GameManager.TeamA;
                TeamBText.text = GameManager.TeamB;

            }
            else
            {
                TeamAText.text = GameManager.TeamB;
                TeamBText.text = GameManager.TeamA;
            }
        }
        else if (GameManager.FirstInningsTeam == "b")
        {

            if (GameManager.BallDetails[2] == "b")
            {
                TeamAText.text = GameManager.TeamB;
                TeamBText.text = GameManager.TeamA;

            }
            else
            {
                TeamAText.text = GameManager.TeamA;
                TeamBText.text = GameManager.TeamB;
            }
        }
        else
        {
            TeamAText.text = GameManager.TeamA;
            TeamBText.text = GameManager.TeamB;
        }
        LoadingscreenTeamA.text = TeamAText.text;
        LoadingscreenTeamB.text = TeamBText.text;
        // Runs after both labels are set, because FlagAssigner matches on their text.
        FlagAssigner();
        // Empties the shared list so the first poll fills it from index 0.
        GameManager.BallDetails.Clear();
        // The first ballgetter call comes 1 second later and repeats every 4 seconds. Because it
        // is invoked by name, renaming ballgetter silently stops polling. If an earlier line
        // throws, polling never starts.
        InvokeRepeating("ballgetter", 1f, 4);
    }
    /// <summary>
    /// Starts a fresh request each tick without waiting for the previous one, so a slow reply can
    /// overlap with later ones.
    /// </summary>
    public void ballgetter()
    {
        StartCoroutine(WaitForRequest());
    }
    /// <summary>
    /// Handles one poll reply. Everything after the yield runs in a single frame, so no other reply
    /// can clear or refill the shared list while this one is being read.
    /// </summary>
    IEnumerator WaitForRequest()
    {
        WWW www = new WWW(url);
        yield return www;
        // Cleared before filling, because another script or an earlier reply may have left entries
        // that would shift every index.
        BallClearer();
        string[] splittedballdetails = www.text.ToString().Split(new[] { "@" }, StringSplitOptions.None);

        for (int i = 0; i < splittedballdetails.Length; i++)
        {
            GameManager.BallDetails.Add(splittedballdetails[i]);
        }

        ScoreDisplayer();

        // For example, with tempover 1, a reply in over "2" destroys every marker, resets
        // ballcounter and sets tempover to 2, so the strip starts empty for the new over.
        if (int.Parse(GameManager.BallDetails[0])!=tempover)
        {
            tempover = int.Parse(GameManager.BallDetails[0]);
            // The count is taken first. Destroy only removes the objects at the end of the frame,
            // so the list is emptied separately afterwards.
            int count = ballobjects.Count;
            for (int x = 0; x < count; x++)
            {
                Destroy(ballobjects[x]);
            }
            ballcounter = 0;
            ballobjects.Clear();
        }

        // When field 2 is "a" the limit comes from team A's end over; any other value uses team
        // B's. For example, with MatchEndOversTeamA "20", overs 1 to 17 give false and over 18
        // onward gives true.
        if (GameManager.BallDetails[2] == "a")
        {
            if (int.Parse(GameManager.BallDetails[0]) < int.Parse(GameManager.MatchEndOversTeamA) - 2)
            {
                GameManager.RestrictAddition = false;
            }
            else
            {
                GameManager.RestrictAddition = true;
            }
        }
        else
        {
            if (int.Parse(GameManager.BallDetails[0]) < (int.Parse(GameManager.MatchEndOversTeamB)) - 2)
            {
                GameManager.RestrictAddition = false;
            }
            else
            {
                GameManager.RestrictAddition = true;
            }
        }


        // Field 11 carries the match status. Any value other than "stop" or "completed" lets
        // polling continue.
        if (GameManager.BallDetails[11] == "stop")
        {
            // StartCoroutine runs RefundAmount up to its first yield immediately, so polling is
            // cancelled and the refund amount is computed before DeleteTicket starts.
            StartCoroutine(RefundAmount());
            StartCoroutine(DeleteTicket());
        }
        else if (GameManager.BallDetails[11] == "completed")
        {
            // GameObject.Find only returns active objects, so "GameScriptsMatch" must be active
            // and carry all three DataGetter components, or these calls throw and CancelInvoke is
            // not reached.
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().GameCompleted();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().GameCompleted();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().GameCompleted();
            CancelInvoke();
        }

        // Still runs for the reply that carried "stop" or "completed", so that reply's delivery is
        // shown as well.
        Newballchecker();
        // Empties the shared list again after use, so other scripts reading it between polls see
        // no stale fields.
        BallClearer();
    }

    /// <summary>
    /// Refunds the cost of tickets that were bought but not completed, then shows the stopped-match
    /// panel.
    /// </summary>
    IEnumerator RefundAmount()
    {
        // Stops the repeating poll before anything else, in the same frame as the StartCoroutine
        // call.
        CancelInvoke();
        username = GameManager.username;
        purchasetype = GameManager.goldorcoins;
        // Counts completed tickets, each flag adding 1, so the result runs from 0 to 3.
        int completedtickets = (GameManager.ticket1completed ? 1 : 0) + (GameManager.ticket2completed ? 1 : 0) + (GameManager.ticket3completed ? 1 : 0);
        // The bought count is 3 if ticket 3 was bought, otherwise 2 if ticket 2 was, otherwise 1.
        // That count minus completed tickets is multiplied by the unit cost for the currency and
        // cell count (12 or any other). For example, two coin tickets on a 12-cell game with
        // ticket 1 completed and costrs12ai 10 give (2-1)*10 = "10".
        if (purchasetype == "gold")
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.ticket3purchased)
                {
                    tambolacoinscost = ((3 - completedtickets) * GameManager.costrs12aigold).ToString();
                }
                else if (GameManager.ticket2purchased)
                {
                    tambolacoinscost = ((2 - completedtickets) * GameManager.costrs12aigold).ToString();
                }
                else
                {
                    tambolacoinscost = ((1 - completedtickets) * GameManager.costrs12aigold).ToString();
                }
            }
            else
            {
                if (GameManager.ticket3purchased)
                {
                    tambolacoinscost = ((3 - completedtickets) * GameManager.costrs15aigold).ToString();
                }
                else if (GameManager.ticket2purchased)
                {
                    tambolacoinscost = ((2 - completedtickets) * GameManager.costrs15aigold).ToString();
                }
                else
                {
                    tambolacoinscost = ((1 - completedtickets) * GameManager.costrs15aigold).ToString();
                }
            }
        }
        else if (purchasetype == "coins")
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.ticket3purchased)
                {
                    tambolacoinscost = ((3 - completedtickets) * GameManager.costrs12ai).ToString();
                }
                else if (GameManager.ticket2purchased)
                {
                    tambolacoinscost = ((2 - completedtickets) * GameManager.costrs12ai).ToString();
                }
                else
                {
                    tambolacoinscost = ((1 - completedtickets) * GameManager.costrs12ai).ToString();
                }
            }
            else
            {
                if (GameManager.ticket3purchased)
                {
                    tambolacoinscost = ((3 - completedtickets) * GameManager.costrs15ai).ToString();
                }
                else if (GameManager.ticket2purchased)
                {
                    tambolacoinscost = ((2 - completedtickets) * GameManager.costrs15ai).ToString();
                }
                else
                {
                    tambolacoinscost = ((1 - completedtickets) * GameManager.costrs15ai).ToString();
                }
            }
        }


        // Posts username1, type and tambolacost; the server is sent the amount as a string.
        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("type", purchasetype);
        form.AddField("tambolacost", tambolacoinscost);

        WWW download1 = new WWW(refund_url, form);
        // Waits for the refund reply; until then the cost fields above are already fixed, so
        // ticket flags changing later do not alter the amount sent.
        yield return download1;
        answer = download1.text.ToString();

        // The reply is taken as the new balance for the chosen currency. A non-numeric reply makes
        // int.Parse throw, which ends the coroutine before the panel below is shown.
        if (purchasetype == "gold")
        {
            GameManager.gold = int.Parse(answer);
            GameObject.Find("MainCamera").GetComponent<MainMenu>().ReloadScores();
        }
        else if (purchasetype == "coins")
        {
            GameManager.tambolacoins = int.Parse(answer);
            GameObject.Find("MainCamera").GetComponent<MainMenu>().ReloadScores();
        }
        // Shown once the reply is handled, whatever the purchase type.
        GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().MatchStoppedPanel.gameObject.SetActive(true);
    }

    /// <summary>
    /// Computes and posts the same amount as RefundAmount, but on the reply it deletes the tickets
    /// and leaves the screen instead of showing the stopped panel.
    /// </summary>
    IEnumerator RefundCheatSheetAmount()
    {
        CancelInvoke();
        username = GameManager.username;
        purchasetype = GameManager.goldorcoins;
        int completedtickets = (GameManager.ticket1completed ? 1 : 0) + (GameManager.ticket2completed ? 1 : 0) + (GameManager.ticket3completed ? 1 : 0);
        if (purchasetype == "gold")
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.ticket3purchased)
                {
                    tambolacoinscost = ((3 - completedtickets) * GameManager.costrs12aigold).ToString();
                }
                else if (GameManager.ticket2purchased)
                {
                    tambolacoinscost = ((2 - completedtickets) * GameManager.costrs12aigold).ToString();
                }
                else
                {
                    tambolacoinscost = ((1 - completedtickets) * GameManager.costrs12aigold).ToString();
                }
            }
            else
            {
                if (GameManager.ticket3purchased)
                {
                    tambolacoinscost = ((3 - completedtickets) * GameManager.costrs15aigold).ToString();
                }
                else if (GameManager.ticket2purchased)
                {
                    tambolacoinscost = ((2 - completedtickets) * GameManager.costrs15aigold).ToString();
                }
                else
                {
                    tambolacoinscost = ((1 - completedtickets) * GameManager.costrs15aigold).ToString();
                }
            }
        }
        else if (purchasetype == "coins")
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.ticket3purchased)
                {
                    tambolacoinscost = ((3 - completedtickets) * GameManager.costrs12ai).ToString();
                }
                else if (GameManager.ticket2purchased)
                {
                    tambolacoinscost = ((2 - completedtickets) * GameManager.costrs12ai).ToString();
                }
                else
                {
                    tambolacoinscost = ((1 - completedtickets) * GameManager.costrs12ai).ToString();
                }
            }
            else
            {
                if (GameManager.ticket3purchased)
                {
                    tambolacoinscost = ((3 - completedtickets) * GameManager.costrs15ai).ToString();
                }
                else if (GameManager.ticket2purchased)
                {
                    tambolacoinscost = ((2 - completedtickets) * GameManager.costrs15ai).ToString();
                }
                else
                {
                    tambolacoinscost = ((1 - completedtickets) * GameManager.costrs15ai).ToString();
                }
            }
        }


        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("type", purchasetype);
        form.AddField("tambolacost", tambolacoinscost);

        WWW download1 = new WWW(refund_url, form);
        yield return download1;
        answer = download1.text.ToString();

        if (purchasetype == "gold")
        {
            GameManager.gold = int.Parse(answer);
            // DeleteTicket is started before GoBackAI because it reads the ticket flags before its
            // first yield, and GoBackAI clears them in the same frame.
            StartCoroutine(DeleteTicket());
            GameObject.Find("MainCamera").GetComponent<MainMenu>().ReloadScores();
            // Navigation waits for the refund reply here, so the new balance is stored and
            // reloaded before leaving.
            GameObject.Find("MainCamera").GetComponent<MainMenu>().GoBackAI();
        }
        else if (purchasetype == "coins")
        {
            GameManager.tambolacoins = int.Parse(answer);
            StartCoroutine(DeleteTicket());
            GameObject.Find("MainCamera").GetComponent<MainMenu>().ReloadScores();
            GameObject.Find("MainCamera").GetComponent<MainMenu>().GoBackAI();
        }
    }
    /// <summary>
    /// Detects a new delivery by a change in field 6. A poll that repeats the same value does
    /// nothing, so the same ball is never counted or drawn twice.
    /// </summary>
    private void Newballchecker()
    {
        if (GameManager.BallDetails[6] == tempball)
        {
           
        }
        else
        {
            tempball = GameManager.BallDetails[6];

            // Draws the outcome first, so the marker appears even when the tickets below then stop
            // polling.
            Outcomechecker();

            // Ticket 1 is refreshed without a purchased check; tickets 2 and 3 are refreshed only
            // if bought and not yet completed.
            if (!GameManager.ticket1completed)
            {
                DataGetter.initalloader();
                DataGetter.ballgetter();
            }
            if (GameManager.ticket2purchased)
            {
                if (!GameManager.ticket2completed)
                {
                    
                        DataGetter2.initalloader();
                        DataGetter2.ballgetter();
                   
                }
            }
            if (GameManager.ticket3purchased)
            {
                if (!GameManager.ticket3completed)
                {
                    DataGetter3.initalloader();
                    DataGetter3.ballgetter();
                }
            }

            // Only the highest purchased ticket decides when polling stops. For example, with
            // tickets 1 and 2 bought, ticket 1 completed and ticket 2 not, polling continues.
            if (GameManager.ticket3purchased)
            {

                if (GameManager.ticket3completed)
                {
                    CancelInvoke();
                }
            }
            else if (GameManager.ticket2purchased)
            {
                if (GameManager.ticket2completed)
                {
                    // Hides the add button for ticket 2 at the same moment polling stops.
                    GameObject.Find("GameScriptsMatch").GetComponent<TicketScriptAI>().AddButton2.gameObject.SetActive(false);
                    CancelInvoke();
                }
            }
            else
            {
                if (GameManager.ticket1completed)
                {
                    // With only ticket 1 bought, completing it hides AddButton1 and stops polling.
                    GameObject.Find("GameScriptsMatch").GetComponent<TicketScriptAI>().AddButton1.gameObject.SetActive(false);
                    CancelInvoke();
                }
            }
            // ballcounter counts deliveries, not markers. For example, at the seventh delivery of
            // an over (say after a wide) the counter is 7, so the first marker is destroyed and
            // removed, leaving the latest six on screen.
            if (ballcounter > 6)
            {
                Destroy(ballobjects[0]);
                ballobjects.RemoveAt(0);
            }
        }
    }
    /// <summary>
    /// Empties the shared detail list; callers use it to keep each reply's fields separate from the
    /// next.
    /// </summary>
    private void BallClearer()
    {
        GameManager.BallDetails.Clear();
    }
    /// <summary>
    /// Picks one outcome per delivery by priority: a wicket (field 7 not "none"), then an extra
    /// (field 8 not "normal"), then runs from field 4. It shows the matching object, sets its
    /// animator's "zeros" bool and clears the others, sets BallText and adds a marker.
    /// </summary>
    private void Outcomechecker()
    {
        // Incremented for every new delivery, including one whose fields match no branch below and
        // therefore add no marker.
        ballcounter++;
        Debug.Log("BallCounter" + ballcounter);
        // Checked first, so a wicket on an extra ball is shown as "W" and not as an extra.
        if (GameManager.BallDetails[7] != "none")
        {
            wicketsObject.gameObject.SetActive(true);
            wicketsanim.SetBool("zeros",true);
            zerosObject.gameObject.SetActive(false);
            onesObject.gameObject.SetActive(false);
            twosObject.gameObject.SetActive(false);
            foursObject.gameObject.SetActive(false);
            sixesObject.gameObject.SetActive(false);
            widesObject.gameObject.SetActive(false);
            legbyesObject.gameObject.SetActive(false);
            runsObject.gameObject.SetActive(false);
            dotanim.SetBool("zeros", false);

            onesanim.SetBool("zeros", false);
            twosanim.SetBool("zeros", false);
            foursanim.SetBool("zeros", false);
            sixesanim.SetBool("zeros", false);
            widesanim.SetBool("zeros", false);
            legbyesanim.SetBool("zeros", false);
            runsanim.SetBool("zeros", false);
            // Wicket sound; this source needs index 2 in the component order.
            source[2].Play();
            BallText.text = "W";
            Ballcreator();
        }
        else if (GameManager.BallDetails[8] != "normal")
        {
            // A wide is labelled with field 5 plus "E", e.g. "1" gives "1E". Both widesanim and
            // runsanim are set true here, while only widesObject is shown.
            if (GameManager.BallDetails[8] == "wide")
            {
                BallText.text = GameManager.BallDetails[5] + "E";
                wicketsObject.gameObject.SetActive(false);
                zerosObject.gameObject.SetActive(false);
                onesObject.gameObject.SetActive(false);
                twosObject.gameObject.SetActive(false);
                foursObject.gameObject.SetActive(false);
                sixesObject.gameObject.SetActive(false);
                widesObject.gameObject.SetActive(true);
                legbyesObject.gameObject.SetActive(false);
                runsObject.gameObject.SetActive(false);
                widesanim.SetBool("zeros", true);
                dotanim.SetBool("zeros", false);
                onesanim.SetBool("zeros", false);
                twosanim.SetBool("zeros", false);
                foursanim.SetBool("zeros", false);
                sixesanim.SetBool("zeros", false);
                legbyesanim.SetBool("zeros", false);
                runsanim.SetBool("zeros", true);
                wicketsanim.SetBool("zeros", false);
            }
            else if (GameManager.BallDetails[8] == "noball")
            {
                BallText.text = GameManager.BallDetails[5] + "E";
                wicketsObject.gameObject.SetActive(false);
                zerosObject.gameObject.SetActive(false);
                onesObject.gameObject.SetActive(false);
                twosObject.gameObject.SetActive(false);
                foursObject.gameObject.SetActive(false);
                sixesObject.gameObject.SetActive(false);
                widesObject.gameObject.SetActive(false);
                legbyesObject.gameObject.SetActive(false);
                runsObject.gameObject.SetActive(true);
                dotanim.SetBool("zeros", false);
                onesanim.SetBool("zeros", false);
                twosanim.SetBool("zeros", false);
                foursanim.SetBool("zeros", false);
                sixesanim.SetBool("zeros", false);
                widesanim.SetBool("zeros", false);
                legbyesanim.SetBool("zeros", false);
                runsanim.SetBool("zeros", true);
                wicketsanim.SetBool("zeros", false);
            }
            else if (GameManager.BallDetails[8] == "legbye")
            {
                BallText.text = GameManager.BallDetails[3] + "E";
                wicketsObject.gameObject.SetActive(false);
                zerosObject.gameObject.SetActive(false);
                onesObject.gameObject.SetActive(false);
                twosObject.gameObject.SetActive(false);
                foursObject.gameObject.SetActive(false);
                sixesObject.gameObject.SetActive(false);
                widesObject.gameObject.SetActive(false);
                legbyesObject.gameObject.SetActive(true);
                runsObject.gameObject.SetActive(false);
                dotanim.SetBool("zeros", false);
                onesanim.SetBool("zeros", false);
                twosanim.SetBool("zeros", false);
                foursanim.SetBool("zeros", false);
                sixesanim.SetBool("zeros", false);
                widesanim.SetBool("zeros", false);
                legbyesanim.SetBool("zeros", true);
                runsanim.SetBool("zeros", false);
                wicketsanim.SetBool("zeros", false);
            }
            else if (GameManager.BallDetails[8] == "bye")
            {
                BallText.text = GameManager.BallDetails[3] + "E";
                wicketsObject.gameObject.SetActive(false);
                zerosObject.gameObject.SetActive(false);
                onesObject.gameObject.SetActive(false);
                twosObject.gameObject.SetActive(false);
                foursObject.gameObject.SetActive(false);
                sixesObject.gameObject.SetActive(false);
                widesObject.gameObject.SetActive(false);
                legbyesObject.gameObject.SetActive(false);
                runsObject.gameObject.SetActive(true);
                dotanim.SetBool("zeros", false);
                onesanim.SetBool("zeros", false);
                twosanim.SetBool("zeros", false);
                foursanim.SetBool("zeros", false);
                sixesanim.SetBool("zeros", false);
                widesanim.SetBool("zeros", false);
                legbyesanim.SetBool("zeros", false);
                runsanim.SetBool("zeros", true);
                wicketsanim.SetBool("zeros", false);

            }
            // Runs for any non-"normal" type. For a type matching none of the four names, no
            // object is toggled and the marker is drawn while BallText still holds the previous
            // delivery's label.
            Ballcreator();
        }
        else if (GameManager.BallDetails[4] == "1")
        {
            wicketsObject.gameObject.SetActive(false);
            zerosObject.gameObject.SetActive(false);
            onesObject.gameObject.SetActive(true);
            twosObject.gameObject.SetActive(false);
            foursObject.gameObject.SetActive(false);
            sixesObject.gameObject.SetActive(false);
            widesObject.gameObject.SetActive(false);
            legbyesObject.gameObject.SetActive(false);
            runsObject.gameObject.SetActive(false);
            dotanim.SetBool("zeros", false);
            twosanim.SetBool("zeros", false);
            foursanim.SetBool("zeros", false);
            sixesanim.SetBool("zeros", false);
            widesanim.SetBool("zeros", false);
            legbyesanim.SetBool("zeros", false);
            runsanim.SetBool("zeros", false);
            wicketsanim.SetBool("zeros", false);
            onesanim.SetBool("zeros", true);
            BallText.text = "1";
            Ballcreator();
        }
        else if (GameManager.BallDetails[4] == "2")
        {
            wicketsObject.gameObject.SetActive(false);
            zerosObject.gameObject.SetActive(false);
            onesObject.gameObject.SetActive(false);
            twosObject.gameObject.SetActive(true);
            foursObject.gameObject.SetActive(false);
            sixesObject.gameObject.SetActive(false);
            widesObject.gameObject.SetActive(false);
            legbyesObject.gameObject.SetActive(false);
            runsObject.gameObject.SetActive(false);
            twosanim.SetBool("zeros", true);
            dotanim.SetBool("zeros", false);
            onesanim.SetBool("zeros", false);
            foursanim.SetBool("zeros", false);
            sixesanim.SetBool("zeros", false);
            widesanim.SetBool("zeros", false);
            legbyesanim.SetBool("zeros", false);
            runsanim.SetBool("zeros", false);
            wicketsanim.SetBool("zeros", false);
            BallText.text = "2";
            Ballcreator();
        }
        else if (GameManager.BallDetails[4] == "3")
        {
            wicketsObject.gameObject.SetActive(false);
            zerosObject.gameObject.SetActive(false);
            onesObject.gameObject.SetActive(false);
            twosObject.gameObject.SetActive(false);
            foursObject.gameObject.SetActive(false);
            sixesObject.gameObject.SetActive(false);
            widesObject.gameObject.SetActive(false);
            legbyesObject.gameObject.SetActive(false);
            runsObject.gameObject.SetActive(true);
            dotanim.SetBool("zeros", false);
            onesanim.SetBool("zeros", false);
            twosanim.SetBool("zeros", false);
            foursanim.SetBool("zeros", false);
            sixesanim.SetBool("zeros", false);
            widesanim.SetBool("zeros", false);
            legbyesanim.SetBool("zeros", false);
            runsanim.SetBool("zeros", true);
            wicketsanim.SetBool("zeros", false);
            BallText.text = "3";
            Ballcreator();
        }
        else if (GameManager.BallDetails[4] == "4")
        {
            // Boundary four plays source index 0.
            source[0].Play();
            wicketsObject.gameObject.SetActive(false);
            zerosObject.gameObject.SetActive(false);
            onesObject.gameObject.SetActive(false);
            twosObject.gameObject.SetActive(false);
            foursObject.gameObject.SetActive(true);
            sixesObject.gameObject.SetActive(false);
            widesObject.gameObject.SetActive(false);
            legbyesObject.gameObject.SetActive(false);
            runsObject.gameObject.SetActive(false);
            dotanim.SetBool("zeros", false);
            onesanim.SetBool("zeros", false);
            twosanim.SetBool("zeros", false);
            foursanim.SetBool("zeros", true);
            sixesanim.SetBool("zeros", false);
            widesanim.SetBool("zeros", false);
            legbyesanim.SetBool("zeros", false);
            runsanim.SetBool("zeros", false);
            wicketsanim.SetBool("zeros", false);
            BallText.text = "4";
            Ballcreator();
        }
        else if (GameManager.BallDetails[4] == "5")
        {
            
            wicketsObject.gameObject.SetActive(false);
            zerosObject.gameObject.SetActive(false);
            onesObject.gameObject.SetActive(false);
            twosObject.gameObject.SetActive(false);
            foursObject.gameObject.SetActive(false);
            sixesObject.gameObject.SetActive(false);
            widesObject.gameObject.SetActive(false);
            legbyesObject.gameObject.SetActive(false);
            runsObject.gameObject.SetActive(true);
            dotanim.SetBool("zeros", false);
            onesanim.SetBool("zeros", false);
            twosanim.SetBool("zeros", false);
            foursanim.SetBool("zeros", false);
            sixesanim.SetBool("zeros", false);
            widesanim.SetBool("zeros", false);
            legbyesanim.SetBool("zeros", false);
            runsanim.SetBool("zeros", true);
            wicketsanim.SetBool("zeros", false);
            BallText.text = "5";
            Ballcreator();
        }

        else if (GameManager.BallDetails[4] == "6")
        {
            // Six plays source index 1.
            source[1].Play();
            wicketsObject.gameObject.SetActive(false);
            zerosObject.gameObject.SetActive(false);
            onesObject.gameObject.SetActive(false);
            twosObject.gameObject.SetActive(false);
            foursObject.gameObject.SetActive(false);
            sixesObject.gameObject.SetActive(true);
            widesObject.gameObject.SetActive(false);
            legbyesObject.gameObject.SetActive(false);
            runsObject.gameObject.SetActive(false);
            dotanim.SetBool("zeros", false);
            onesanim.SetBool("zeros", false);
            twosanim.SetBool("zeros", false);
            foursanim.SetBool("zeros", false);
            sixesanim.SetBool("zeros", true);
            widesanim.SetBool("zeros", false);
            legbyesanim.SetBool("zeros", false);
            runsanim.SetBool("zeros", false);
            wicketsanim.SetBool("zeros", false);
            BallText.text = "6";
            Ballcreator();
        }
        else if (GameManager.BallDetails[4] == "0")
        {
            wicketsObject.gameObject.SetActive(false);
            zerosObject.gameObject.SetActive(true);
            onesObject.gameObject.SetActive(false);
            twosObject.gameObject.SetActive(false);
            foursObject.gameObject.SetActive(false);
            sixesObject.gameObject.SetActive(false);
            widesObject.gameObject.SetActive(false);
            legbyesObject.gameObject.SetActive(false);
            runsObject.gameObject.SetActive(false);
            dotanim.SetBool("zeros", true);
            onesanim.SetBool("zeros", false);
            twosanim.SetBool("zeros", false);
            foursanim.SetBool("zeros", false);
            sixesanim.SetBool("zeros", false);
            widesanim.SetBool("zeros", false);
            legbyesanim.SetBool("zeros", false);
            runsanim.SetBool("zeros", false);
            wicketsanim.SetBool("zeros", false);
            BallText.text = "0";
            Ballcreator();
        }
    }
    /// <summary>
    /// Adds one marker per call. worldPositionStays false keeps the template's local layout under
    /// BallPanel, and the list order matches creation order, which Newballchecker relies on when it
    /// removes the oldest at index 0.
    /// </summary>
    private void Ballcreator()
    {
        GameObject ball = Instantiate(BallObject);
        ball.transform.SetParent(BallPanel.transform, false);
        ballobjects.Add(ball);
    }
    /// <summary>
    /// Logs one of eight analytics events chosen by mode (aimode or not), cell count (12 or any
    /// other) and currency, then opens the cancel confirmation. Any currency value other than
    /// "coins" is logged as the gold variant.
    /// </summary>
    public void CancelConfirmerFunction()
    {
        if (GameManager.aimode)
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT12COINS = new Dictionary<string, string>();
                    CT12COINS.Add("af_intermediarybackticket", "started");
                    AppsFlyer.trackRichEvent("af_intermediarybackticket_ai12coins", CT12COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_intermediarybackticket_ai12coins", "intermediarybackticket", "intermediarybackticket");
                }
                else
                {
                    Dictionary<string, string> CT12GOLD = new Dictionary<string, string>();
                    CT12GOLD.Add("af_intermediarybackticket", "started");
                    AppsFlyer.trackRichEvent("af_intermediarybackticket_ai12gold", CT12GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_intermediarybackticket_ai12gold", "intermediarybackticket", "intermediarybackticket");
                }
            }
            else
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT15COINS = new Dictionary<string, string>();
                    CT15COINS.Add("af_intermediarybackticket", "started");
                    AppsFlyer.trackRichEvent("af_intermediarybackticket_ai15coins", CT15COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_intermediarybackticket_ai15coins", "intermediarybackticket", "intermediarybackticket");
                }
                else
                {
                    Dictionary<string, string> CT15GOLD = new Dictionary<string, string>();
                    CT15GOLD.Add("af_intermediarybackticket", "started");
                    AppsFlyer.trackRichEvent("af_intermediarybackticket_ai15gold", CT15GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_intermediarybackticket_ai15gold", "intermediarybackticket", "intermediarybackticket");
                }

            }
        }
        else
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT12COINS = new Dictionary<string, string>();
                    CT12COINS.Add("af_intermediarybackticket", "started");
                    AppsFlyer.trackRichEvent("af_intermediarybackticket_live12coins", CT12COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_intermediarybackticket_live12coins", "intermediarybackticket", "intermediarybackticket");
                }
                else
                {
                    Dictionary<string, string> CT12GOLD = new Dictionary<string, string>();
                    CT12GOLD.Add("af_intermediarybackticket", "started");
                    AppsFlyer.trackRichEvent("af_intermediarybackticket_live12gold", CT12GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_intermediarybackticket_live12gold", "intermediarybackticket", "intermediarybackticket");
                }
            }
            else
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT15COINS = new Dictionary<string, string>();
                    CT15COINS.Add("af_intermediarybackticket", "started");
                    AppsFlyer.trackRichEvent("af_intermediarybackticket_live15coins", CT15COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_intermediarybackticket_live15coins", "intermediarybackticket", "intermediarybackticket");
                }
                else
                {
                    Dictionary<string, string> CT15GOLD = new Dictionary<string, string>();
                    CT15GOLD.Add("af_intermediarybackticket", "started");
                    AppsFlyer.trackRichEvent("af_intermediarybackticket_live15gold", CT15GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_intermediarybackticket_live15gold", "intermediarybackticket", "intermediarybackticket");
                }

            }
        }

        CancelConfirm.gameObject.SetActive(true);
    }

    /// <summary>
    /// Closes the confirmation only; no refund, deletion or navigation happens here.
    /// </summary>
    public void CancelConfirmerOKFunction()
    {
        CancelConfirm.gameObject.SetActive(false);
    }

    /// <summary>
    /// Sets every reward amount as a multiple of the per-ticket cost for each game size and
    /// currency. For example, with costrs12ai 10 the 12-cell coin rewards are 1500, 150, 20, 8, 2,
    /// 5, 10, 50 and 0 in the order written.
    /// </summary>
    private void GenerateRewards()
    {
        GameManager.costrs12aialloutreward = 150 * GameManager.costrs12ai;
        GameManager.costrs12aieightsreward = 15 * GameManager.costrs12ai;
        GameManager.costrs12aisattereward = 2 * GameManager.costrs12ai;
        // Mathf.RoundToInt rounds exact halves to the even integer. For example, a cost of 5 gives
        // a glider reward of RoundToInt(2.5) = 2, not 3.
        GameManager.costrs12aisixerreward = Mathf.RoundToInt(0.8f * GameManager.costrs12ai);
        GameManager.costrs12aipaanchreward = Mathf.RoundToInt(0.2f * GameManager.costrs12ai);
        GameManager.costrs12aigliderreward = Mathf.RoundToInt(0.5f * GameManager.costrs12ai);
        GameManager.costrs12aihattrickreward = 1 * GameManager.costrs12ai;
        GameManager.costrs12aichowkahreward = 5 * GameManager.costrs12ai;
        GameManager.costrs12aithreereward = 0 * GameManager.costrs12ai;

        GameManager.costrs12aialloutrewardgold = 150 * GameManager.costrs12aigold;
        GameManager.costrs12aieightsrewardgold = 15 * GameManager.costrs12aigold;
        GameManager.costrs12aisatterewardgold = 2 * GameManager.costrs12aigold;
        GameManager.costrs12aisixerrewardgold = Mathf.RoundToInt(0.8f * GameManager.costrs12aigold);
        GameManager.costrs12aipaanchrewardgold = Mathf.RoundToInt(0.2f * GameManager.costrs12aigold);
        GameManager.costrs12aigliderrewardgold = Mathf.RoundToInt(0.5f * GameManager.costrs12aigold);
        GameManager.costrs12aihattrickrewardgold = 1 * GameManager.costrs12aigold;
        GameManager.costrs12aichowkahrewardgold = 5 * GameManager.costrs12aigold;
        GameManager.costrs12aithreerewardgold = 0 * GameManager.costrs12aigold;

        // The 15-cell table uses smaller multipliers. For example, costrs15ai 10 gives 200, 40, 8,
        // 6, 4, 5, 7, 20 and 0.
        GameManager.costrs15aialloutreward = 20 * GameManager.costrs15ai;
        GameManager.costrs15aieightsreward = 4 * GameManager.costrs15ai;
        GameManager.costrs15aisattereward = Mathf.RoundToInt(0.8f * GameManager.costrs15ai);
        GameManager.costrs15aisixerreward = Mathf.RoundToInt(0.6f * GameManager.costrs15ai);
        GameManager.costrs15aipaanchreward = Mathf.RoundToInt(0.4f * GameManager.costrs15ai);
        GameManager.costrs15aigliderreward = Mathf.RoundToInt(0.5f * GameManager.costrs15ai);
        GameManager.costrs15aihattrickreward = Mathf.RoundToInt(0.7f * GameManager.costrs15ai);
        GameManager.costrs15aichowkahreward = 2 * GameManager.costrs15ai;
        GameManager.costrs15aithreereward = 0 * GameManager.costrs15ai;

        GameManager.costrs15aialloutrewardgold = 20 * GameManager.costrs15aigold;
        GameManager.costrs15aieightsrewardgold = 4 * GameManager.costrs15aigold;
        GameManager.costrs15aisatterewardgold = Mathf.RoundToInt(0.8f * GameManager.costrs15aigold);
        GameManager.costrs15aisixerrewardgold = Mathf.RoundToInt(0.6f * GameManager.costrs15aigold);
        GameManager.costrs15aipaanchrewardgold = Mathf.RoundToInt(0.4f * GameManager.costrs15aigold);
        GameManager.costrs15aigliderrewardgold = Mathf.RoundToInt(0.5f * GameManager.costrs15aigold);
        GameManager.costrs15aihattrickrewardgold = Mathf.RoundToInt(0.7f * GameManager.costrs15aigold);
        GameManager.costrs15aichowkahrewardgold = 2 * GameManager.costrs15aigold;
        GameManager.costrs15aithreerewardgold = 0 * GameManager.costrs15aigold;
    }
    /// <summary>
    /// Mutes every cached source, then shows soundsoff and hides soundson so the visible button
    /// reflects the muted state.
    /// </summary>
    public void soundsmuter()
    {
        for (int i = 0; i < source.Length; i++)
        {
            source[i].mute = true;
        }
        soundsoff.gameObject.SetActive(true);
        soundson.gameObject.SetActive(false);
    }
    /// <summary>
    /// Unmutes every cached source and swaps the two buttons back.
    /// </summary>
    public void soundsunmuter()
    {
        for (int i = 0; i < source.Length; i++)
        {
            source[i].mute = false;
        }
        soundsoff.gameObject.SetActive(false);
        soundson.gameObject.SetActive(true);
    }
    /// <summary>
    /// Opens the help page through Application.OpenURL, outside the app.
    /// </summary>
    public void faqopen()
    {
        Application.OpenURL("http://www.site.example/faqs");
    }
    /// <summary>
    /// Logs the cancel event for the current mode, size and currency, then refunds, deletes tickets
    /// and leaves, all in one frame.
    /// </summary>
    public void CancelTicket()
    {
        if (GameManager.aimode)
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT12COINS = new Dictionary<string, string>();
                    CT12COINS.Add("af_cancelticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelticket_ai12coins", CT12COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelticket_ai12coins", "cancelticket", "cancelticket");
                }
                else
                {
                    Dictionary<string, string> CT12GOLD = new Dictionary<string, string>();
                    CT12GOLD.Add("af_cancelticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelticket_ai12gold", CT12GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelticket_ai12gold", "cancelticket", "cancelticket");
                }
            }
            else
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT15COINS = new Dictionary<string, string>();
                    CT15COINS.Add("af_cancelticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelticket_ai15coins", CT15COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelticket_ai15coins", "cancelticket", "cancelticket");
                }
                else
                {
                    Dictionary<string, string> CT15GOLD = new Dictionary<string, string>();
                    CT15GOLD.Add("af_cancelticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelticket_ai15gold", CT15GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelticket_ai15gold", "cancelticket", "cancelticket");
                }

            }
        }
        else
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT12COINS = new Dictionary<string, string>();
                    CT12COINS.Add("af_cancelticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelticket_live12coins", CT12COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelticket_live12coins", "cancelticket", "cancelticket");
                }
                else
                {
                    Dictionary<string, string> CT12GOLD = new Dictionary<string, string>();
                    CT12GOLD.Add("af_cancelticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelticket_live12gold", CT12GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelticket_live12gold", "cancelticket", "cancelticket");
                }
            }
            else
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT15COINS = new Dictionary<string, string>();
                    CT15COINS.Add("af_cancelticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelticket_live15coins", CT15COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelticket_live15coins", "cancelticket", "cancelticket");
                }
                else
                {
                    Dictionary<string, string> CT15GOLD = new Dictionary<string, string>();
                    CT15GOLD.Add("af_cancelticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelticket_live15gold", CT15GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelticket_live15gold", "cancelticket", "cancelticket");
                }

            }
        }
            // Started before GoBackAI because RefundAmount computes the amount from ticket flags
            // before its first yield, and GoBackAI clears the flags in the same frame.
            StartCoroutine(RefundAmount());
        StartCoroutine(DeleteTicket());
        // This reload runs before the refund reply arrives; RefundAmount reloads again once the
        // new balance is parsed.
        GameObject.Find("MainCamera").GetComponent<MainMenu>().ReloadScores();
        GameObject.Find("MainCamera").GetComponent<MainMenu>().GoBackAI();
    }

    /// <summary>
    /// Logs the cheat-ticket cancel event for the current mode, size and currency; deletion and
    /// navigation are left to RefundCheatSheetAmount after the refund reply.
    /// </summary>
    public void CancelTicketCheatSheet()
    {
        if (GameManager.aimode)
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT12COINS = new Dictionary<string, string>();
                    CT12COINS.Add("af_cancelcheatticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelcheatticket_ai12coins", CT12COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelcheatticket_ai12coins", "cancelticket", "cancelticket");
                }
                else
                {
                    Dictionary<string, string> CT12GOLD = new Dictionary<string, string>();
                    CT12GOLD.Add("af_cancelcheatticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelcheatticket_ai12gold", CT12GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelcheatticket_ai12gold", "cancelticket", "cancelticket");
                }
            }
            else
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT15COINS = new Dictionary<string, string>();
                    CT15COINS.Add("af_cancelcheatticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelcheatticket_ai15coins", CT15COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelcheatticket_ai15coins", "cancelticket", "cancelticket");
                }
                else
                {
                    Dictionary<string, string> CT15GOLD = new Dictionary<string, string>();
                    CT15GOLD.Add("af_cancelcheatticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelcheatticket_ai15gold", CT15GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelcheatticket_ai15gold", "cancelticket", "cancelticket");
                }

            }
        }
        else
        {
            if (GameManager.noofcellsliveai == 12)
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT12COINS = new Dictionary<string, string>();
                    CT12COINS.Add("af_cancelcheatticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelcheatticket_live12coins", CT12COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelcheatticket_live12coins", "cancelticket", "cancelticket");
                }
                else
                {
                    Dictionary<string, string> CT12GOLD = new Dictionary<string, string>();
                    CT12GOLD.Add("af_cancelcheatticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelcheatticket_live12gold", CT12GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelcheatticket_live12gold", "cancelticket", "cancelticket");
                }
            }
            else
            {
                if (GameManager.goldorcoins == "coins")
                {
                    Dictionary<string, string> CT15COINS = new Dictionary<string, string>();
                    CT15COINS.Add("af_cancelcheatticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelcheatticket_live15coins", CT15COINS);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelcheatticket_live15coins", "cancelticket", "cancelticket");
                }
                else
                {
                    Dictionary<string, string> CT15GOLD = new Dictionary<string, string>();
                    CT15GOLD.Add("af_cancelcheatticket", "started");
                    AppsFlyer.trackRichEvent("af_cancelcheatticket_live15gold", CT15GOLD);
                    Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cancelcheatticket_live15gold", "cancelticket", "cancelticket");
                }

            }
        }
       // The only action besides analytics; nothing else here changes tickets or screens.
       StartCoroutine(RefundCheatSheetAmount());
    }

    /// <summary>
    /// Posts one deletion per ticket, using the stored ticket id for each of tickets 1 to 3 as
    /// bought.
    /// </summary>
    IEnumerator DeleteTicket()
    {
        WWWForm form = new WWWForm();
        form.AddField("ticketid", GameManager.claimingticketid);
        
        // A WWW request starts when it is constructed, so this and the requests for tickets 2 and
        // 3 are sent even though only the first is awaited.
        WWW download1 = new WWW(delete_url, form);
        // Tickets 2 and 3 are sent before the first yield: GoBackAI clears ticket2purchased/ticket3purchased in the same frame.
        if (GameManager.ticket2purchased)
        {
            WWWForm form2 = new WWWForm();
            form2.AddField("ticketid", GameManager.claimingticketid2);
            WWW download2 = new WWW(delete_url, form2);
        }
        if (GameManager.ticket3purchased)
        {
            WWWForm form3 = new WWWForm();
            form3.AddField("ticketid", GameManager.claimingticketid3);
            WWW download3 = new WWW(delete_url, form3);
        }
        // Only ticket 1's request is waited on, and no reply body is read.
        yield return download1;
    }

    /// <summary>
    /// Opens the first walkthrough step.
    /// </summary>
    public void InfoClick()
    {
        Panel1Info.gameObject.SetActive(true);
    }
    /// <summary>
    /// Each step handler hides its own panel and shows the next, so only one panel is visible at a
    /// time.
    /// </summary>
    public void Panel1InfoClick()
    {
        Panel1Info.gameObject.SetActive(false);
        Panel2Info.gameObject.SetActive(true);
    }
    public void Panel2InfoClick()
    {
        Panel2Info.gameObject.SetActive(false);
        Panel3Info.gameObject.SetActive(true);
    }
    public void Panel3InfoClick()
    {
        Panel3Info.gameObject.SetActive(false);
        Panel4Info.gameObject.SetActive(true);
    }
    public void Panel4InfoClick()
    {
        Panel4Info.gameObject.SetActive(false);
        Panel5Info.gameObject.SetActive(true);
    }

    /// <summary>
    /// The last step only closes its panel.
    /// </summary>
    public void Panel5InfoClick()
    {
        Panel5Info.gameObject.SetActive(false);
    }
    /// <summary>
    /// Hides all five panels at once, so Skip works from any step.
    /// </summary>
    public void SkipInfoClick()
    {
        Panel1Info.gameObject.SetActive(false);
        Panel2Info.gameObject.SetActive(false);
        Panel3Info.gameObject.SetActive(false);
        Panel4Info.gameObject.SetActive(false);
        Panel5Info.gameObject.SetActive(false);
    }
}
