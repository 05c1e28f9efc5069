/*
 * Runs the main menu scene: it shows and hides UI panels, starts the fantasy (AI) and live game
 * modes, switches store tabs, buys tambola tickets with gold, and leaves or re-enters the menu by
 * reloading "NewScene". Instance fields are lost on each reload, so state that must survive lives
 * in static GameManager fields. A handler sets a flag such as playagainai or backtomodes,
 * optionally clears match data with resetteralldata, and reloads the scene; Start then reads,
 * clears and acts on that flag to reopen the matching panel. Gold and coin balances come from the
 * backend: ReloadData fetches both on Start, and ResponseForRoomCost overwrites gold after a
 * ticket purchase. Most user actions also send an AppsFlyer event and a Firebase Analytics event,
 * some only while GameManager.freezepanel is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Firebase.Analytics;



public class MainMenu : MonoBehaviour
{

    /// <summary>
    /// Panel and button references are assigned in the Inspector; Start calls SetActive on most of
    /// them, so any left unassigned throws a NullReferenceException there before the rest of Start
    /// runs.
    /// </summary>
    public GameObject Ticket8and12panel;
    public GameObject CloseBackPanelAI;
    public GameObject TrophyButton2;
    public GameObject ClaimPanelforAI;
    public GameObject RewardsPanel;
    public GameObject CloseBackimage;
    public GameObject LiveAIpanel2;
    public GameObject Storeall;
    public GameObject Storegold;
    public GameObject Storecoins;
    public GameObject Storepanel;
    public GameObject Homebutton;
    public GameObject Homeclosebutton;
    public GameObject Trophybutton;
    public GameObject Profilepanel;
    public GameObject Livematchpanel;
    public GameObject PlayWithAI;
    public GameObject CricketTambola9;
    public GameObject Settingpanel;
    public GameObject HUDPanel;
    public GameObject FinancesPanel;
    public GameObject temporarypanel;
    public GameObject LiveMatchesPanelLiveMode;
    /// <summary>
    /// Ticket price in gold. Ticket1Button to Ticket4Button set it, and ResponseForRoomCost reads
    /// it when it builds its request, so the most recent button press decides what is sent.
    /// </summary>
    private int costtocut; 
    /// <summary>
    /// Used only by ReloadData; ResponseForRoomCost declares its own local username and answer,
    /// which hide these fields inside that coroutine.
    /// </summary>
    string username, answer;
    /// <summary>
    /// ReloadData sets these to zero, "ai" and "won" before every request and nothing else writes
    /// them, so the wallet refresh always reports no reward.
    /// </summary>
    int goldearned, tambolacoinsearned, noofrewards;
    string gametype;
    string winstatus;
    /// <summary>
    /// Update rewrites the gold text every frame from GameManager.gold, while the coins text
    /// changes only when ReloadData finishes.
    /// </summary>
    public Text HUDGoldText;
    public Text HUDCoinsText;
    public GameObject NoInternetConnection;
    public GameObject ActiveTicketsPanel;

    /// <summary>
    /// The three store sub-panels; each store tab handler leaves exactly one of them active.
    /// </summary>
    public GameObject StoreAllSubsPanel;
    public GameObject StoreGoldSubsPanel;
    public GameObject StoreCoinsSubsPanel;

    /// <summary>
    /// Store entry points that Start hides for the "guest" user; storehudgold and storetambolacoin
    /// apply the same guest check.
    /// </summary>
    public GameObject StoreIcon;
    public GameObject StoreIconMatchesPanel;
    public GameObject StoreIconLivePanel;
    public GameObject StoreIcon12and15Panel;

    [SerializeField]
    private Text ShowHideButtonText;

    /// <summary>
    /// Shared by every ClaimPanel handler, so a press on any one of them flips the odd/even state
    /// that the next handler sees.
    /// </summary>
    int Counter;

    /// <summary>
    /// Endpoint for ReloadData; its reply is expected as "gold#coins".
    /// </summary>
    string response_url = "http://game-backend.example/admin/results/update_user_data";

    /// <summary>
    /// Start runs again on every scene reload, so the wallet refresh, the analytics setup and the
    /// flag checks below repeat each time the menu is re-entered.
    /// </summary>
    void Start()
    {
        // Starts the wallet request first, so the network call runs while the panels below are set
        // up; the balances reach the HUD only after the reply.
        ReloadScores();
        AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
        AppsFlyer.init("YOUR_APPSFLYER_DEV_KEY", "AppsFlyerTrackerCallbacks");

        // Resets the panels to the closed menu layout; the flag checks below may then reopen one
        // of them.
        Ticket8and12panel.gameObject.SetActive(false);
        TrophyButton2.gameObject.SetActive(false);
        ClaimPanelforAI.gameObject.SetActive(false);
        RewardsPanel.gameObject.SetActive(false);
        CloseBackimage.gameObject.SetActive(false);
        Homeclosebutton.gameObject.SetActive(false);
        LiveAIpanel2.gameObject.SetActive(false);
        Storepanel.gameObject.SetActive(false);
        Homebutton.gameObject.SetActive(false);
        Trophybutton.gameObject.SetActive(false);
        Profilepanel.gameObject.SetActive(false);
        Livematchpanel.gameObject.SetActive(false);
        CricketTambola9.gameObject.SetActive(false);
        Settingpanel.gameObject.SetActive(false);
        temporarypanel.gameObject.SetActive(false);

        

        // Guests get no store buttons on any of the four panels that carry one.
        if (GameManager.username == "guest")
        {
            StoreIcon.gameObject.SetActive(false);
            StoreIconMatchesPanel.gameObject.SetActive(false);
            StoreIconLivePanel.gameObject.SetActive(false);
            StoreIcon12and15Panel.gameObject.SetActive(false);

        }
            
        // Each flag is cleared before its handler runs, so it fires only once; the flags are
        // static and would otherwise trigger again on every later reload.
        if (GameManager.playagainrt == true)
        {
            GameManager.playagainrt = false;
            TambolaPlay();
        }
        // Because of the else-if, when playagainai and playagainlive are both true only the AI
        // branch runs, and the live flag stays set until a later Start.
        if (GameManager.playagainai == true)
        {

            GameManager.playagainai = false;
            CricketTambola3();

        }
        else if(GameManager.playagainlive == true)
        {

            GameManager.playagainlive = false;
            Ticket12and18live();

        }
        // Set by GoBacktoModes, so the menu reopens on the mode selection panel (PlayWithAI).
        if(GameManager.backtomodes == true)
        {
            GameManager.backtomodes = false;
            CricketTambola2();
        }

        // Clearing freezepanel here means the freeze-menu analytics guarded by it fire only after
        // other code sets it again in this scene.
        GameManager.freezepanel = false;
        // InvokeRepeating finds the method by its string name, so renaming NetConnection stops the
        // check without a compile error; the first check runs after 1 second and then every 2
        // seconds.
        InvokeRepeating("NetConnection", 1.0f, 2.0f);

    }



    void Update()
    {
        // Keeps the gold label in step with GameManager.gold, which the purchase and reload
        // coroutines change asynchronously.
        HUDGoldText.text = GameManager.gold.ToString();
    }

    public void NetConnection()
    {

        // internetReachability only reports whether the device has a network route, not whether
        // the backend answers, so the banner can be hidden while requests still fail.
        if (Application.internetReachability == NetworkReachability.NotReachable)  //No internt connection
        {
            NoInternetConnection.gameObject.SetActive(true);
        }
        else
        {
            NoInternetConnection.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Losing focus (for example when the app is minimised) sends the player back to a fresh menu,
    /// but only while gameidle is true; store() and Finances() set it false so an open store or
    /// cash-out screen survives.
    /// </summary>
    void OnApplicationFocus(bool hasFocus){

        if(hasFocus){

        }
        else{

            if(GameManager.gameidle == true){


                // home() clears match data and requests a scene load; the load completes after
                // this frame, so the freezepanel check below still reads this scene's value.
                home();
                if(GameManager.freezepanel == true)
                {
                    Dictionary<string, string> eventValuesfam = new Dictionary<string, string>();
                    eventValuesfam.Add("af_freeze_menuminimize", "clicked");
                    AppsFlyer.trackRichEvent("af_freeze_menu_minimize", eventValuesfam);
                    FirebaseAnalytics.LogEvent("B0_freeze_menu_minimize", "freezemenuminimize", "freezemenuminimize");
                }


            }

        }

    }

    public void Ticket12live()
    {
    }

    /// <summary>
    /// Enters live mode: aimode and livemode are set as opposites, and GoBackAI and TicketGoHome
    /// branch on them later.
    /// </summary>
    public void Ticket12and18live()
    {

        FirebaseAnalytics.LogEvent("B0_liveplayed_event", "livemodeplayed", 1.0);
        GameManager.aimode = false;
        GameManager.livemode = true;
        PlayWithAI.gameObject.SetActive(false);
        // The live matches panel is activated before the lookup below; GameObject.Find returns
        // only active objects, so the order matters if GameObjectLiveList sits under this panel.
        LiveMatchesPanelLiveMode.gameObject.SetActive(true);
        GameObject.Find("GameObjectLiveList").GetComponent<MatchLiveIDGetter>().starter();
        // Reports the live mode choice to the backend in the background; the reply is only logged.
        StartCoroutine(CustomEventsLiveMode());
    }

    public void Ticket8and12()
    {
        Ticket8and12panel.gameObject.SetActive(true);
    }

    public void Ticket8and12back()
    {
        Ticket8and12panel.gameObject.SetActive(false);
    }

    public void TournRewardsClose()
    {
    }

    /// <summary>
    /// Opens the confirmation panel; closebackcancel hides it again, and GoBackAI is the path that
    /// leaves the ticket.
    /// </summary>
    public void closeback()
    {
        CloseBackPanelAI.gameObject.SetActive(true);

    }

    public void closebackcancel()
    {
        CloseBackPanelAI.gameObject.SetActive(false);
        // Logged only when freezepanel is true, i.e. when another script has flagged the freeze
        // menu as showing.
        if(GameManager.freezepanel==true)
        {
                                    Dictionary<string, string> eventValues1 = new Dictionary<string, string>();
                        eventValues1.Add("af_freeze_menubackbacktoticket", "clicked");
                        AppsFlyer.trackRichEvent("af_freeze_menuback_backtoticket", eventValues1);
                        FirebaseAnalytics.LogEvent("B0_freeze_menuback_backtoticket", "freezemenubackbacktoticket", "freezemenubackbacktoticket");
        }
    }

    public void closebackRT()
    {
    }

    public void closebackRTcancel()
    {
    }

    public void trophyclaims2()
    {


        // Opens the prize and claim info panel; trophyclaims2close hides it.
        ClaimPanelforAI.gameObject.SetActive(true);
        if(GameManager.freezepanel==true)
        {
                                    Dictionary<string, string> eventValues117 = new Dictionary<string, string>();
                        eventValues117.Add("af_freeze_menuprize", "clicked");
                        AppsFlyer.trackRichEvent("af_freeze_menuprize", eventValues117);
                        FirebaseAnalytics.LogEvent("B0_freeze_menuprize", "freezemenuprize", "freezemenuprize");
        }
    }

    public void trophyclaims2close()
    {

        ClaimPanelforAI.gameObject.SetActive(false);

    }

    public void trophyclaims()
    {
    }

    public void trophyclaimsclose()
    {

    }

    public void SelectRuns()
    {

    }

    public void TournamentTicket()
    {
        Homebutton.gameObject.SetActive(true);
    }

    /// <summary>
    /// Switches from the HUD to in-game controls by hiding the HUD and showing the home and trophy
    /// buttons.
    /// </summary>
    public void liveaipanel()
    {
        HUDPanel.gameObject.SetActive(false);
        Homebutton.gameObject.SetActive(true);
        Trophybutton.gameObject.SetActive(true);
    }

    public void liveaipanel2()
    {
        TrophyButton2.gameObject.SetActive(true);
        // Trophybutton is set twice in this method; the later SetActive(true) is the state that
        // holds.
        Trophybutton.gameObject.SetActive(false);
        LiveAIpanel2.gameObject.SetActive(true);
        HUDPanel.gameObject.SetActive(false);
        Homebutton.gameObject.SetActive(true);
        Trophybutton.gameObject.SetActive(true);
        Ticket8and12panel.gameObject.SetActive(false);
    }

    public void joinroom()
    {
    }

    public void backjoinroom()
    {
        PlayWithAI.gameObject.SetActive(true);
    }

    public void liveRoom()
    {
    }

    public void BackliveRoom()
    {
    }

    /// <summary>
    /// Opening the store from its icon always lands on the "all" tab. gameidle is set false so that
    /// losing focus while shopping does not reload the menu; Backstore sets it true again.
    /// </summary>
    public void store()
    {
        GameManager.gameidle = false;
        Storepanel.gameObject.SetActive(true);
        Storeall.gameObject.SetActive(true);
        StoreAllSubsPanel.gameObject.SetActive(true);
        StoreGoldSubsPanel.gameObject.SetActive(false);
        StoreCoinsSubsPanel.gameObject.SetActive(false);
        Dictionary<string, string> eventValues3 = new Dictionary<string, string>();
        eventValues3.Add("af_store", "clicked");
        AppsFlyer.trackRichEvent("af_storeclick", eventValues3);
        FirebaseAnalytics.LogEvent("B0_storeclick", "store", "store");




    }

    /// <summary>
    /// Closes the store and hides all three sub-panels; the tab objects Storeall, Storegold and
    /// Storecoins are left as they are and are set again the next time a tab is opened.
    /// </summary>
    public void Backstore()
    {
        GameManager.gameidle = true;
        Storepanel.gameObject.SetActive(false);
        StoreGoldSubsPanel.gameObject.SetActive(false);
        StoreCoinsSubsPanel.gameObject.SetActive(false);
        StoreAllSubsPanel.gameObject.SetActive(false);


    }

    /// <summary>
    /// Each tab handler activates its own tab and sub-panel and deactivates the other two, so
    /// exactly one pair is visible.
    /// </summary>
    public void Storeallbutton()
    {
        Storeall.gameObject.SetActive(true);
        Storecoins.gameObject.SetActive(false);
        Storegold.gameObject.SetActive(false);
        StoreAllSubsPanel.gameObject.SetActive(true);
        StoreGoldSubsPanel.gameObject.SetActive(false);
        StoreCoinsSubsPanel.gameObject.SetActive(false);        
                      Dictionary<string, string> eventValues4 = new Dictionary<string, string>();
        eventValues4.Add("af_storealltab", "clicked");
        AppsFlyer.trackRichEvent("af_storealltab", eventValues4);
        FirebaseAnalytics.LogEvent("B0_storealltab", "store", "store");

    }

    public void Storegoldbutton()
    {
        Storegold.gameObject.SetActive(true);
        Storecoins.gameObject.SetActive(false);
        Storeall.gameObject.SetActive(false);
        StoreGoldSubsPanel.gameObject.SetActive(true);
        StoreCoinsSubsPanel.gameObject.SetActive(false);
        StoreAllSubsPanel.gameObject.SetActive(false);


                                    Dictionary<string, string> eventValues36 = new Dictionary<string, string>();
                        eventValues36.Add("af_storegoldtab", "clicked");
                        AppsFlyer.trackRichEvent("af_storegoldtab", eventValues36);
                        FirebaseAnalytics.LogEvent("B0_storegoldtab", "storegold", "storegold");


    }
    /// <summary>
    /// Shows the Storecoins tab and coin sub-panel and logs the coins tab event.
    /// </summary>
    public void Storegemsbutton()
    {
        Storecoins.gameObject.SetActive(true);
        Storeall.gameObject.SetActive(false);
        Storegold.gameObject.SetActive(false);
        StoreCoinsSubsPanel.gameObject.SetActive(true);
        StoreGoldSubsPanel.gameObject.SetActive(false);
        StoreAllSubsPanel.gameObject.SetActive(false);


                            Dictionary<string, string> eventValues37 = new Dictionary<string, string>();
                        eventValues37.Add("af_storecoinstab", "clicked");
                        AppsFlyer.trackRichEvent("af_storecoinstab", eventValues37);
                        FirebaseAnalytics.LogEvent("B0_storecoinstab", "storecoins", "storecoins");


    }

    /// <summary>
    /// Opens the store straight on the gold tab from the HUD gold counter; guests are ignored and
    /// nothing opens.
    /// </summary>
    public void storehudgold()
    {
        if (GameManager.username != "guest")
        {
            GameManager.gameidle = false;
            Storepanel.gameObject.SetActive(true);
            Storegold.gameObject.SetActive(true);
            Storeall.gameObject.SetActive(false);
            StoreGoldSubsPanel.gameObject.SetActive(true);
            StoreCoinsSubsPanel.gameObject.SetActive(false);
            StoreAllSubsPanel.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Same as storehudgold but for the coins tab.
    /// </summary>
    public void storetambolacoin()
    {
        if (GameManager.username != "guest")
        {
            GameManager.gameidle = false;
            Storepanel.gameObject.SetActive(true);
            Storecoins.gameObject.SetActive(true);
            Storeall.gameObject.SetActive(false);
            StoreCoinsSubsPanel.gameObject.SetActive(true);
            StoreAllSubsPanel.gameObject.SetActive(false);
            StoreGoldSubsPanel.gameObject.SetActive(false);
        }

    }

    public void Tournmentmode()
    {
    }

    public void profile()
    {
        Profilepanel.gameObject.SetActive(true);

    }

    public void profileclose()
    {
        Profilepanel.gameObject.SetActive(false);
    }

    public void noofovers()
    {

    }

    public void Backnoofovers()
    {
    }

    public void Backnoofovers2()
    {
        // Goes back from the ticket choice panel to the match list.
        Ticket8and12panel.gameObject.SetActive(false);
        Livematchpanel.gameObject.SetActive(true);
    }

    public void livematch()
    {
        Livematchpanel.gameObject.SetActive(true);
    }

    public void playpanel()
    {
        HUDPanel.gameObject.SetActive(true);
    }

    public void TambolaPlay()
    {

    }

    /// <summary>
    /// Opens room 1: raises GameManager.Room1 for one second and fills the four ticket prices as
    /// multiples of Room1Cost. With the reset default of 500 the labels read 500, 1000, 1500 and
    /// 2000.
    /// </summary>
    public void Tambolaplay2Room1()
    {
        StartCoroutine(Room1TrueFalse());
        // Each line repeats GameObject.Find, which returns null if TicketPanel is inactive,
        // causing a NullReferenceException; Ticket1Button to Ticket4Button later parse these same
        // labels back into costtocut.
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket1Text.text = GameManager.Room1Cost.ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket2Text.text = (GameManager.Room1Cost * 2).ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket3Text.text = (GameManager.Room1Cost * 3).ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket4Text.text = (GameManager.Room1Cost * 4).ToString();

    }

    public void Tambolaplay2Room2()
    {
        // With the default Room2Cost of 1000 the four labels read 1000, 2000, 3000 and 4000.
        StartCoroutine(Room2TrueFalse());
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket1Text.text = GameManager.Room2Cost.ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket2Text.text = (GameManager.Room2Cost * 2).ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket3Text.text = (GameManager.Room2Cost * 3).ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket4Text.text = (GameManager.Room2Cost * 4).ToString();

    }

    public void Tambolaplay2Room3()
    {
        // With the default Room3Cost of 2000 the four labels read 2000, 4000, 6000 and 8000.
        StartCoroutine(Room3TrueFalse());
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket1Text.text = GameManager.Room3Cost.ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket2Text.text = (GameManager.Room3Cost * 2).ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket3Text.text = (GameManager.Room3Cost * 3).ToString();
        GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket4Text.text = (GameManager.Room3Cost * 4).ToString();
    }
    public void BackButton()
    {
    }
    public void BackButton2()
    {
        PlayWithAI.gameObject.SetActive(false);
    }
    public void BackButton4()
    {
    }

    public void BackButton5()
    {
        PlayWithAI.gameObject.SetActive(false);
    }

    public void BackButton6()
    {
        PlayWithAI.gameObject.SetActive(false);
    }
    public void BackButton7()
    {
    }


    public void BackButton8()
    {
        Livematchpanel.gameObject.SetActive(false);
    }

    public void BackButton9()
    {
        PlayWithAI.gameObject.SetActive(true);
    }

    public void BackButton10()
    {
        CricketTambola9.gameObject.SetActive(true);
    }


    public void JoinRoom()
    {
    }

    public void PlayAI()
    {
    }

    public void CricketTambola()
    {
        PlayWithAI.gameObject.SetActive(true);

    }

    /// <summary>
    /// Target of the backtomodes flag in Start: reopens mode selection and hides the fantasy match
    /// list.
    /// </summary>
    public void CricketTambola2()
    {
        PlayWithAI.gameObject.SetActive(true);
        Livematchpanel.gameObject.SetActive(false);
    }

    public void CricketTambola2Live()
    {
        // Back from the live match list to mode selection.
        PlayWithAI.gameObject.SetActive(true);

        LiveMatchesPanelLiveMode.gameObject.SetActive(false);
    }
    /// <summary>
    /// Enters fantasy (AI) mode; it is the opposite of Ticket12and18live and is what Start calls
    /// when playagainai is set.
    /// </summary>
    public void CricketTambola3()
    {

        GameManager.aimode = true;
        FirebaseAnalytics.LogEvent("B0_fantasyplayed_event", "fantasymodeplayed", 1.0);
        GameManager.livemode = false;
        PlayWithAI.gameObject.SetActive(false);
        // The match list panel is activated before the lookup, because GameObject.Find skips
        // inactive objects.
        Livematchpanel.gameObject.SetActive(true);
        GameObject.Find("GameObjectAIList").GetComponent<MatchIDGetter>().starter();
        StartCoroutine(CustomEventsFantasyMode());

    }
    public void BackButton3()
    {
    }

    public void TicketAI()
    {
        CricketTambola9.gameObject.SetActive(true);
        Livematchpanel.gameObject.SetActive(false);
    }

    public void CricketTambolaTicket9()
    {
        // Tournament ticket size is stored in noofcellstournament; resetteralldata returns it to
        // 0.
        GameManager.noofcellstournament = 9;
        CricketTambola9.gameObject.SetActive(false);
    }

    public void CricketTambolaTicket18again()
    {
        GameManager.noofcellstournament = 18;
        CricketTambola9.gameObject.SetActive(false);
    }

    public void TambolaRoom3back()
    {
       
    }

    public void CricketTambolaTicket18()
    {
        CricketTambola9.gameObject.SetActive(true);
        // Unlike the tournament buttons, this sets noofcells, whose reset default is 15.
        GameManager.noofcells = 18;

    }

    public void nocashbuypanelcloser()
    {

    }



    /// <summary>
    /// Buys one ticket at the price shown in Ticket1Text. The purchase only starts if the player
    /// has enough gold; otherwise nothing happens and no message is shown.
    /// </summary>
    public void Ticket1Button()
    {

        // int.Parse throws a FormatException if the label holds anything other than a plain
        // integer, e.g. before a room handler has filled it.
        costtocut = int.Parse(GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket1Text.text.ToString());

        GameManager.RegularTambolaPrice = costtocut;
        // Ticket count for the purchase, stored on the GameControl.control instance.
        GameControl.control.noofticks = 1;

        // Example: with 1200 gold, room 1's single ticket (500) goes ahead, but Ticket3Button in
        // the same room (1500) does nothing.
        if (costtocut > GameManager.gold)
        {
        }
        else
        {
            // Gold is only deducted when the server replies; GameManager.gold itself is not
            // changed here.
            StartCoroutine(ResponseForRoomCost());
            HUDPanel.gameObject.SetActive(false);
            Trophybutton.gameObject.SetActive(true);
        }

    }

    public void Ticket2Button()
    {

        // Same flow as Ticket1Button with the two-ticket price, e.g. 1000 in room 1.
        costtocut = int.Parse(GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket2Text.text.ToString());

        GameManager.RegularTambolaPrice = costtocut;

        GameControl.control.noofticks = 2;

        if (costtocut > GameManager.gold)
        {
        }

        else
        {
            StartCoroutine(ResponseForRoomCost());
            HUDPanel.gameObject.SetActive(false);
            Trophybutton.gameObject.SetActive(true);

        }

    }

    public void Ticket3Button()
    {

        // Same flow with the three-ticket price, e.g. 1500 in room 1.
        costtocut = int.Parse(GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket3Text.text.ToString());
        GameManager.RegularTambolaPrice = costtocut;
        GameControl.control.noofticks = 3;
        if (costtocut > GameManager.gold)
        {
        }
        else
        {
            StartCoroutine(ResponseForRoomCost());
            HUDPanel.gameObject.SetActive(false);
            Trophybutton.gameObject.SetActive(true);
        }

    }

    public void Ticket4Button()
    {

        // Same flow with the four-ticket price, e.g. 2000 in room 1.
        costtocut = int.Parse(GameObject.Find("TicketPanel").GetComponent<TicketPanelScript>().Ticket4Text.text.ToString());
        GameManager.RegularTambolaPrice = costtocut;
        GameControl.control.noofticks = 4;
        if (costtocut > GameManager.gold)
        {
        }
        else
        {
            StartCoroutine(ResponseForRoomCost());
            HUDPanel.gameObject.SetActive(false);
            Trophybutton.gameObject.SetActive(true);

        }

    }


    public void BackHome()
    {
    }

    public void Rewards()
    {
        RewardsPanel.gameObject.SetActive(true);
    }

    public void RewardsClose()
    {
        RewardsPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the in-game menu overlay (CloseBackimage) and swaps the home button for its close
    /// button; HomeCloseButtonPress reverses both.
    /// </summary>
    public void HomeButtonPress()
    {
        Homebutton.gameObject.SetActive(false);
        Homeclosebutton.gameObject.SetActive(true);
        CloseBackimage.gameObject.SetActive(true);
                        if(GameManager.freezepanel==true)
                        {
                            Dictionary<string, string> eventValuesf2 = new Dictionary<string, string>();
                        eventValuesf2.Add("af_freezemenu", "clicked");
                        AppsFlyer.trackRichEvent("af_freeze_menuclick", eventValuesf2);
                        FirebaseAnalytics.LogEvent("B0_freeze_menuclick", "freezemenuclick", "freezemenu");

                        }
    }


    public void HomeCloseButtonPress()
    {
        CloseBackimage.gameObject.SetActive(false);
        Homeclosebutton.gameObject.SetActive(false);
        Homebutton.gameObject.SetActive(true);
    }

    public void HomeButtonRTPress()
    {
        // Uses AllResetter rather than resetteralldata and does not reload the scene.
        AllResetter.resetter();
    }

    public void HomeCloseButtonRTPress()
    {
    }


    public void ClaimPanel2()
    {
        // The odd/even test alternates between the two branches on successive presses: press 1
        // gives 1 (odd), press 2 gives 2 (even). The counter is shared with every other ClaimPanel
        // handler.
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel21()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel31()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel32()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel33()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel41()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel42()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel43()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel44()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }

    public void ClaimPanel1()
    {
        Counter++;
        if (Counter % 2 == 1)
        {

        }
        else
        {
        }
    }


    public void Settingsopen()
    {
        Settingpanel.gameObject.SetActive(true);

    }

    public void Settingclose()
    {
        Settingpanel.gameObject.SetActive(false);
    }

    public void Quit()
    {


        // Application.Quit has no effect in the Unity editor; it only closes a built player.
        Application.Quit();
    }

    public void Finances()
    {
        // As with the store, gameidle false keeps OnApplicationFocus from reloading the scene
        // while cash-out is open.
        GameManager.gameidle = false;
        FinancesPanel.gameObject.SetActive(true);
        Dictionary<string, string> eventValues4 = new Dictionary<string, string>();
        eventValues4.Add("af_storecashouttab", "clicked");
        AppsFlyer.trackRichEvent("af_storecashouttab", eventValues4);
        FirebaseAnalytics.LogEvent("B0_storecashouttab", "storecashout", "store");

    }

    public void FinancesClose()
    {
        GameManager.gameidle = true;
        FinancesPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Logs the cash-out start, then calls Finances(), which also logs the cash-out tab event, so
    /// one checkout press sends two pairs of analytics events.
    /// </summary>
    public void checkout()
    {       
                            Dictionary<string, string> eventValues5 = new Dictionary<string, string>();
                        eventValues5.Add("af_cashout", "started");
                        AppsFlyer.trackRichEvent("af_cashout_instantiate", eventValues5);
                        FirebaseAnalytics.LogEvent("B0_cashout_instantiate", "cashout", "cashout");
            AllResetter.resetter();
        Finances();
    }

    public void playagain()
    {
        // Clears state through AllResetter, not resetteralldata, and reloads without setting any
        // return flag, so Start shows the plain menu.
        AllResetter.resetter();
        SceneManager.LoadScene("NewScene");
    }

    /// <summary>
    /// Clears match data and reloads the menu; OnApplicationFocus also calls this when the app
    /// loses focus while idle.
    /// </summary>
    public void home()
    {

        resetteralldata();

        SceneManager.LoadScene("NewScene");
    }

    public void TicketGoHome()
    {
        // The event name depends on the current mode: AI when aimode is true, live otherwise,
        // including when neither mode flag is set.
        if (GameManager.aimode == true)
        {

                            Dictionary<string, string> eventValues22 = new Dictionary<string, string>();
                        eventValues22.Add("af_ticketgohome", "started");
                        AppsFlyer.trackRichEvent("af_endticket_ai", eventValues22);
                        FirebaseAnalytics.LogEvent("B0_endticket_ai", "endticket", "gohome");
        }
        else
        {

                            Dictionary<string, string> eventValues24 = new Dictionary<string, string>();
                        eventValues24.Add("af_ticketgohome", "started");
                        AppsFlyer.trackRichEvent("af_endticket_live", eventValues24);
                        FirebaseAnalytics.LogEvent("B0_endticket_live", "endticket", "gohome");
        }
        resetteralldata();

        SceneManager.LoadScene("NewScene");
    }

    public void confirmtransfer()
    {
        // Resets state, hides the finances panel and reloads the menu.
        AllResetter.resetter();
        FinancesPanel.gameObject.SetActive(false);
        SceneManager.LoadScene("NewScene");
    }

    public void temporaryfunction()
    {
        temporarypanel.gameObject.SetActive(true);
    }

    public void temporaryclosefunction()
    {
        temporarypanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Buys tickets on the backend and replaces GameManager.gold with the balance the server
    /// returns. Runs as a coroutine, so the Ticket buttons return before the reply arrives.
    /// </summary>
    IEnumerator ResponseForRoomCost()
    {

        string purchasetype = "gold";
        string cost_url = "http://game-backend.example/admin/results/purchase_ticket";
        string username;
        // Facebook users are identified by tempfbid and all others by username; ReloadData always
        // sends username.
        if (GameManager.usertype == "fbuser")
        {
            username = GameManager.tempfbid;
        }
        else
        {
            username = GameManager.username;
        }
        WWWForm form = new WWWForm();

        form.AddField("username1", username);
        form.AddField("type", purchasetype);
        // costtocut is read here, before the yield, so a later ticket press during the request
        // does not change the amount sent.
        form.AddField("tambolacost", costtocut);


        WWW download1 = new WWW(cost_url, form);
        yield return download1;

        string answer = download1.text.ToString();
        UnityEngine.Debug.Log(answer);
        // The whole reply is parsed as the new gold balance. A non-numeric reply, such as an error
        // page, throws a FormatException; the coroutine then stops, gold stays as it was and the
        // room flags below are not cleared.
        GameManager.gold = int.Parse(answer);
        // Clears all three room flags, including any still inside their one-second window from a
        // RoomNTrueFalse coroutine.
        GameManager.Room1 = false;
        GameManager.Room2 = false;
        GameManager.Room3 = false;

    }


    public void NoCashBuyPanelCloser()
    {

    }

    public void NoCashRoomPanelCloser()
    {

    }

    public void ShowClaimInfoRTPanel()
    {
    }

    public void ShowClaimInfoRTPanelClose()
    {
    }

    /// <summary>
    /// Keeps GameManager.Room1 true for about one second of scaled time and then clears it. Opening
    /// another room within that second leaves both flags true until each timer ends.
    /// </summary>
    IEnumerator Room1TrueFalse()
    {
        GameManager.Room1 = true;
        yield return new WaitForSeconds(1.0f);
        GameManager.Room1 = false;
    }

    IEnumerator Room2TrueFalse()
    {
        GameManager.Room2 = true;
        yield return new WaitForSeconds(1.0f);
        GameManager.Room2 = false;
    }

    IEnumerator Room3TrueFalse()
    {
        GameManager.Room3 = true;
        yield return new WaitForSeconds(1.0f);
        GameManager.Room3 = false;
    }

    public void GoBackRT()
    {
        // Does not call resetteralldata; Start reads playagainrt after the reload and clears it.
        GameManager.playagainrt = true;
        SceneManager.LoadScene("NewScene");
    }

    /// <summary>
    /// Leaves the current ticket and returns to the match list of the same mode, because Start
    /// reads the playagain flag set here.
    /// </summary>
    public void GoBackAI()
    {

        if (GameManager.aimode == true)
        {
            GameManager.playagainai = true;
            GameManager.playagainlive = false;

        }
        // This check runs after the aimode check, so if both aimode and livemode are true, live
        // mode wins.
        if (GameManager.livemode == true)
        {
            GameManager.playagainlive = true;
            GameManager.playagainai = false;
        }
            if(GameManager.freezepanel==true)
            {
                                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
                        eventValues.Add("af_freeze_menubackcancelticket", "clicked");
                        AppsFlyer.trackRichEvent("af_freeze_menuback_cancelticket", eventValues);
                        FirebaseAnalytics.LogEvent("B0_freeze_menuback_cancelticket", "freezemenubackcancelticket", "freezemenubackcancel");
            }
        // resetteralldata does not clear aimode, livemode or the playagain flags, so the flags set
        // above survive the reload.
        resetteralldata();
        SceneManager.LoadScene("NewScene");
    }

    /// <summary>
    /// Play-again from the end of a ticket: logs an event named for the mode and ticket size, then
    /// sets the same flag as GoBackAI so Start reopens that mode's match list.
    /// </summary>
    public void GoBackAITicket()
    {

        if (GameManager.aimode == true)
        {
            // Only 12 and 15 produce an event; any other noofcellsliveai value skips logging but
            // still sets the flags.
            if (GameManager.noofcellsliveai == 12)
            {
                                    Dictionary<string, string> eventValues23 = new Dictionary<string, string>();
                        eventValues23.Add("af_playagain", "started");
                        AppsFlyer.trackRichEvent("af_playagain_ai12", eventValues23);
                        FirebaseAnalytics.LogEvent("B0_playagain_ai12", "playagain", "playagain");
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                                    Dictionary<string, string> eventValues24 = new Dictionary<string, string>();
                        eventValues24.Add("af_playagain", "started");
                        AppsFlyer.trackRichEvent("af_playagain_ai15", eventValues24);
                        FirebaseAnalytics.LogEvent("B0_playagain_ai15", "playagain", "playagain");
            }
            GameManager.playagainai = true;
            GameManager.playagainlive = false;

        }
        if (GameManager.livemode == true)
        {
            if (GameManager.noofcellsliveai == 12)
            {
                                    Dictionary<string, string> eventValues25 = new Dictionary<string, string>();
                        eventValues25.Add("af_playagain", "started");
                        AppsFlyer.trackRichEvent("af_playagain_live12", eventValues25);
                        FirebaseAnalytics.LogEvent("B0_playagain_live12", "playagain", "playagain");
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                                    Dictionary<string, string> eventValues26 = new Dictionary<string, string>();
                        eventValues26.Add("af_playagain", "started");
                        AppsFlyer.trackRichEvent("af_playagain_live15", eventValues26);
                        FirebaseAnalytics.LogEvent("B0_playagain_live15", "playagain", "playagain");
            }
            GameManager.playagainlive = true;
            GameManager.playagainai = false;

        }

        // This must run after the size checks above, because resetteralldata sets noofcellsliveai
        // back to 15.
        resetteralldata();
        SceneManager.LoadScene("NewScene");
    }

    public void GoBacktoModes()
    {
        // After the reload, Start sees backtomodes and calls CricketTambola2 to show mode
        // selection.
        GameManager.backtomodes = true;
        resetteralldata();
        SceneManager.LoadScene("NewScene");
    }

    public void ActiveTicketsOpen()
    {
        // Activated before the lookup so GameObject.Find can reach PanelActiveTickets if it is
        // part of this panel.
        ActiveTicketsPanel.gameObject.SetActive(true);
        GameObject.Find("PanelActiveTickets").GetComponent<ActiveTickets>().starter();
                                    Dictionary<string, string> eventValues32 = new Dictionary<string, string>();
                        eventValues32.Add("af_activetickets", "clicked");
                        AppsFlyer.trackRichEvent("af_activetickets", eventValues32);
                        FirebaseAnalytics.LogEvent("B0_activetickets", "activetickets", "activetickets");
    }

    public void FAQButton()
    {
        // Opens the page in the device's browser or default handler; the app keeps running.
        Application.OpenURL("http://www.game-info.example/faqs");
    }

    public void HelpButton()
    {
        Application.OpenURL("http://www.game-info.example/how-to-play/");
    }

    public void InfoRegularTambola()
    {
        Application.OpenURL("http://www.game-info.example/club-tambola/");
    }

    public void InfoAITambola()
    {
        Application.OpenURL("http://www.game-info.example/fantasy-cricket-tambola/");
        // Only this info link also logs the freeze-menu FAQ event when freezepanel is true.
        if(GameManager.freezepanel == true){
            Dictionary<string, string> eventValues1f = new Dictionary<string, string>();
            eventValues1f.Add("af_freeze_menufaq", "clicked");
            AppsFlyer.trackRichEvent("af_freeze_menufaq", eventValues1f);
            FirebaseAnalytics.LogEvent("B0_freeze_menufaq", "freezemenufaq", "freezemenufaq");
        }
    }

    public void InfoLiveTambola()
    {
        Application.OpenURL("http://www.game-info.example/live-cricket-tambola/");
    }


    /// <summary>
    /// Called from Start, so every menu load logs a wallet refresh event as well as any refresh the
    /// player triggers.
    /// </summary>
    public void ReloadScores()
    {
        StartCoroutine(ReloadData());

                              Dictionary<string, string> eventValues31 = new Dictionary<string, string>();
                        eventValues31.Add("af_refreshbutton", "clicked");
                        AppsFlyer.trackRichEvent("af_refreshwallet", eventValues31);
                        FirebaseAnalytics.LogEvent("B0_refreshwallet", "reload", "reload");

            
    }

    /// <summary>
    /// Fetches the balances by posting a zero-reward "ai"/"won" result for the user; the reply is
    /// split on "#" into gold and coins.
    /// </summary>
    IEnumerator ReloadData()
    {
        // Always GameManager.username, including for "fbuser" accounts, whereas
        // ResponseForRoomCost sends tempfbid for those.
        username = GameManager.username;
        tambolacoinsearned = 0;
        goldearned = 0;
        noofrewards = 0;
        gametype = "ai";
        winstatus = "won";
        
            WWWForm form = new WWWForm();

            form.AddField("username1", username);
            form.AddField("goldreward", goldearned);
            form.AddField("tambolareward", tambolacoinsearned);
            form.AddField("noofrewards", noofrewards);
            form.AddField("gametype", gametype);
            form.AddField("winstatus", winstatus);

            WWW download1 = new WWW(response_url, form);
 
            // Waits for the POST to finish; the HUD keeps its old values until then, although
            // Update already reflects gold changes made elsewhere.
            yield return download1;

            answer = download1.text.ToString();
            // Example: the reply "1200#35" sets gold to 1200 and tambolacoins to 35. A reply
            // without "#" throws an IndexOutOfRangeException at splitting[1], after gold has
            // already been updated; a non-numeric part throws a FormatException. In both cases the
            // HUD lines below do not run.
            string[] splitting = answer.Split(new string[] { "#" }, System.StringSplitOptions.None);
            GameManager.gold = int.Parse(splitting[0]);
            GameManager.tambolacoins = int.Parse(splitting[1]);


        // Update already refreshes gold every frame, so this line matters mainly for the coins
        // label.
        HUDGoldText.text = GameManager.gold.ToString();
        HUDCoinsText.text = GameManager.tambolacoins.ToString();
    }

    /// <summary>
    /// Returns the static match and ticket state in GameManager to its defaults before the menu
    /// scene is reloaded. It does not touch gold, tambolacoins, username, aimode, livemode, the
    /// playagain and backtomodes flags, freezepanel or gameidle, so those carry over.
    /// </summary>
    void resetteralldata()
    {
        GameManager.AllNumbers.Clear();
        GameManager.AutoGenerateAllNumbers.Clear();
        GameManager.AutoGenerateAllNumbers2.Clear();
        GameManager.AutoGenerateAllNumbers3.Clear();
        GameManager.newbuttons.Clear();
        GameManager.Overs.Clear();
        GameManager.OverObjects.Clear();
        GameManager.SelectedButtons1.Clear();
        GameManager.SelectedButtons2.Clear();
        GameManager.SelectedButtons3.Clear();
        GameManager.SelectedButtons4.Clear();
        GameManager.SelectedButtons5.Clear();
        GameManager.SelectedButtons6.Clear();
        GameManager.SelectedButtons7.Clear();
        GameManager.SelectedButtons8.Clear();
        GameManager.SelectedButtons9.Clear();
        // Each over list is rebuilt with nine null entries rather than cleared, so code that
        // indexes positions 0 to 8 still finds slots.
        GameManager.Over1Values = new List<string>(new string[9]);
        GameManager.Over2Values = new List<string>(new string[9]);
        GameManager.Over3Values = new List<string>(new string[9]);
        GameManager.Over4Values = new List<string>(new string[9]);
        GameManager.Over5Values = new List<string>(new string[9]);
        GameManager.tournamentselectionallowed = true;
        GameManager.tournamentmode = false;
        // Chained assignment: the value 0 flows right to left into every row limit; the next line
        // does the same for the nine column limits.
        GameManager.row1limitnumbers = GameManager.row2limitnumbers = GameManager.row3limitnumbers = GameManager.row4limitnumbers = GameManager.row5limitnumbers = 0;
        GameManager.column1limitnumbers = GameManager.column2limitnumbers = GameManager.column3limitnumbers = GameManager.column4limitnumbers = GameManager.column5limitnumbers = GameManager.column6limitnumbers = GameManager.column7limitnumbers = GameManager.column8limitnumbers = GameManager.column9limitnumbers = 0;
        GameManager.AutoGeneratedSelectedCells.Clear();
        // 15 is the ticket size that GoBackAITicket checks for, alongside 12.
        GameManager.noofcellsliveai = 15;
        GameManager.defaultrows = 3;
        GameManager.defaultcolumns = 9;
        // 27 equals defaultrows times defaultcolumns (3 × 9).
        GameManager.TotalCells = 27;
        GameManager.noofcells = 15;

        GameManager.cellvalue = 1;
        GameManager.noofcellstournament = 0;
        GameManager.rowstatus = 0;
        GameManager.columncounter1 = 0;
        GameManager.columncounter2 = 0;
        GameManager.columncounter3 = 0;
        GameManager.columncounter4 = 0;
        GameManager.columncounter5 = 0;
        GameManager.columncounter6 = 0;
        GameManager.columncounter7 = 0;
        GameManager.columncounter8 = 0;
        GameManager.columncounter9 = 0;
        GameManager.noofstartingover = 0;
        GameManager.noofstartingover2 = 0;
        GameManager.noofstartingover3 = 0;
        GameManager.AIURL = string.Empty;
        GameManager.GameActive = false;
        GameManager.GameActive2 = false;
        GameManager.GameActive3 = false;
        GameManager.verified = 0;
        GameManager.verified2 = 0;
        GameManager.verified3 = 0;
        GameManager.oddball = 0;
        GameManager.oddballcounter = 0;
        GameManager.oddballstatus = false;
        GameManager.fullhouse = false;
        GameManager.claim1 = false;
        GameManager.claim2 = false;
        GameManager.claim3 = false;
        GameManager.claim4 = false;
        GameManager.novalues = 0;
        GameManager.fastfourallowed = true;
        GameManager.fastfiveallowed = true;
        GameManager.swankysixallowed = true;
        GameManager.sexysevenallowed = true;
        GameManager.eightisgreatallowed = true;
        GameManager.fullhouseallowed = true;
        GameManager.hattrickallowed = true;
        GameManager.chowkahallowed = true;
        GameManager.fiveinarowallowed = true;
        GameManager.fastfourallowed2 = true;
        GameManager.fastfiveallowed2 = true;
        GameManager.swankysixallowed2 = true;
        GameManager.sexysevenallowed2 = true;
        GameManager.eightisgreatallowed2 = true;
        GameManager.fullhouseallowed2 = true;
        GameManager.hattrickallowed2 = true;
        GameManager.chowkahallowed2 = true;
        GameManager.fiveinarowallowed2 = true;
        GameManager.fastfourallowed3 = true;
        GameManager.fastfiveallowed3 = true;
        GameManager.swankysixallowed3 = true;
        GameManager.sexysevenallowed3 = true;
        GameManager.eightisgreatallowed3 = true;
        GameManager.fullhouseallowed3 = true;
        GameManager.hattrickallowed3 = true;
        GameManager.chowkahallowed3 = true;
        GameManager.fiveinarowallowed3 = true;
        GameManager.okclicked = false;
        GameManager.ticketcreated = false;
        GameManager.rangeractive = false;
        GameManager.noofclaimstambola = 0;
        GameManager.noofclaimsai = 0;
        GameManager.noofclaimslive = 0;
        GameManager.tambolaclaims.Clear();
        GameManager.aiclaims.Clear();
        GameManager.liveclaims.Clear();
        // Claim lists for all four modes are cleared, so claims from one match cannot count in the
        // next.
        GameManager.tournamentclaims.Clear();
        GameManager.tambolaoneticketcost = 0;
        GameManager.tambolatwoticketcost = 0;
        GameManager.tambolathreeticketcost = 0;
        GameManager.tambolafourticketcost = 0;
        GameManager.tambolaoneroomcost = 0;
        GameManager.tambolatworoomcost = 0;
        GameManager.tambolathreeroomcost = 0;
        GameManager.aioneroomcost = 0;
        GameManager.aitworoomcost = 0;
        GameManager.aithreeroomcost = 0;
        GameManager.liveoneroomcost = 0;
        GameManager.livetworoomcost = 0;
        GameManager.livethreeroomcost = 0;
        GameManager.matchrewardgold = 0;

        GameManager.rewardtambolaclaim1 = 0;
        GameManager.rewardtambolaclaim2 = 0;
        GameManager.rewardtambolaclaim3 = 0;
        GameManager.rewardtambolaclaim4 = 0;
        GameManager.rewardtambolaclaim5 = 0;
        GameManager.rewardtambolaclaim6 = 0;
        GameManager.rewardtambolaclaim7 = 0;
        GameManager.rewardtambolaclaim8 = 0;
        GameManager.rewardtambolaclaim9 = 0;
        GameManager.rewardtambolaclaim10 = 0;
        GameManager.rewardtambolaclaim11 = 0;
        GameManager.rewardtambolaclaim12 = 0;

        GameManager.rewardaiclaim1 = 0;
        GameManager.rewardaiclaim2 = 0;
        GameManager.rewardaiclaim3 = 0;
        GameManager.rewardaiclaim4 = 0;
        GameManager.rewardaiclaim5 = 0;
        GameManager.rewardaiclaim6 = 0;
        GameManager.rewardaiclaim7 = 0;
        GameManager.rewardaiclaim8 = 0;
        GameManager.rewardaiclaim9 = 0;
        GameManager.rewardaiclaim10 = 0;
        GameManager.rewardaiclaim11 = 0;
        GameManager.rewardaiclaim12 = 0;
        GameManager.rewardaiclaim13 = 0;

        GameManager.rewardliveclaim1 = 0;
        GameManager.rewardliveclaim2 = 0;
        GameManager.rewardliveclaim3 = 0;
        GameManager.rewardliveclaim4 = 0;
        GameManager.rewardliveclaim5 = 0;
        GameManager.rewardliveclaim6 = 0;
        GameManager.rewardliveclaim7 = 0;
        GameManager.rewardliveclaim8 = 0;
        GameManager.rewardliveclaim9 = 0;
        GameManager.rewardliveclaim10 = 0;
        GameManager.rewardliveclaim11 = 0;
        GameManager.rewardliveclaim12 = 0;
        GameManager.rewardliveclaim13 = 0;

        GameManager.rewardtournamentclaim1 = 0;
        GameManager.rewardtournamentclaim2 = 0;
        GameManager.rewardtournamentclaim3 = 0;
        GameManager.rewardtournamentclaim4 = 0;
        GameManager.rewardtournamentclaim5 = 0;
        GameManager.rewardtournamentclaim6 = 0;
        GameManager.rewardtournamentclaim7 = 0;
        GameManager.rewardtournamentclaim8 = 0;
        GameManager.rewardtournamentclaim9 = 0;
        GameManager.rewardtournamentclaim10 = 0;
        GameManager.rewardtournamentclaim11 = 0;
        GameManager.rewardtournamentclaim12 = 0;
        GameManager.rewardtournamentclaim13 = 0;

        GameManager.rewardgemstambolaclaim1 = 0;
        GameManager.rewardgemstambolaclaim2 = 0;
        GameManager.rewardgemstambolaclaim3 = 0;
        GameManager.rewardgemstambolaclaim4 = 0;
        GameManager.rewardgemstambolaclaim5 = 0;
        GameManager.rewardgemstambolaclaim6 = 0;
        GameManager.rewardgemstambolaclaim7 = 0;
        GameManager.rewardgemstambolaclaim8 = 0;
        GameManager.rewardgemstambolaclaim9 = 0;
        GameManager.rewardgemstambolaclaim10 = 0;
        GameManager.rewardgemstambolaclaim11 = 0;
        GameManager.rewardgemstambolaclaim12 = 0;

        GameManager.rewardgemsaiclaim1 = 0;
        GameManager.rewardgemsaiclaim2 = 0;
        GameManager.rewardgemsaiclaim3 = 0;
        GameManager.rewardgemsaiclaim4 = 0;
        GameManager.rewardgemsaiclaim5 = 0;
        GameManager.rewardgemsaiclaim6 = 0;
        GameManager.rewardgemsaiclaim7 = 0;
        GameManager.rewardgemsaiclaim8 = 0;
        GameManager.rewardgemsaiclaim9 = 0;
        GameManager.rewardgemsaiclaim10 = 0;
        GameManager.rewardgemsaiclaim11 = 0;
        GameManager.rewardgemsaiclaim12 = 0;
        GameManager.rewardgemsaiclaim13 = 0;

        GameManager.rewardgemsliveclaim1 = 0;
        GameManager.rewardgemsliveclaim2 = 0;
        GameManager.rewardgemsliveclaim3 = 0;
        GameManager.rewardgemsliveclaim4 = 0;
        GameManager.rewardgemsliveclaim5 = 0;
        GameManager.rewardgemsliveclaim6 = 0;
        GameManager.rewardgemsliveclaim7 = 0;
        GameManager.rewardgemsliveclaim8 = 0;
        GameManager.rewardgemsliveclaim9 = 0;
        GameManager.rewardgemsliveclaim10 = 0;
        GameManager.rewardgemsliveclaim11 = 0;
        GameManager.rewardgemsliveclaim12 = 0;
        GameManager.rewardgemsliveclaim13 = 0;

        // Reset to a fixed 50, not to zero, unlike the other numeric fields here.
        GameManager.wallet = 50;
        GameManager.currentmatch = string.Empty;
        GameManager.goldorcoins = String.Empty;
        GameManager.TeamA = String.Empty;
        GameManager.TeamB = String.Empty;
        GameManager.Room1 = false;
        GameManager.Room2 = false;
        GameManager.Room3 = false;
        // Default room prices; the Tambolaplay2Room handlers multiply these by 1 to 4 for the
        // ticket labels.
        GameManager.Room1Cost = 500;
        GameManager.Room2Cost = 1000;
        GameManager.Room3Cost = 2000;
        GameManager.BallDetails.Clear();
        GameManager.ticket2purchased = false;
        GameManager.ticket3purchased = false;
        // Ticket state restarts at "ticket1", with tickets 2 and 3 marked not purchased and not
        // completed.
        GameManager.ticketstatus = "ticket1";
        GameManager.RegularTambolaPrice = 0;
        GameManager.ticket1completed = false;
        GameManager.ticket2completed = false;
        GameManager.ticket3completed = false;
        GameManager.MatchEndOversTeamA = String.Empty;
        GameManager.MatchEndOversTeamB = String.Empty;
        GameManager.FirstInningsTeam = String.Empty;
        GameManager.SecondInningsTeam = String.Empty;
        // Language returns to "English" on every reset, including one triggered by minimising the
        // app.
        GameManager.Language = "English";
        GameManager.RestrictAddition = false;
        GameManager.dotsrange = String.Empty;
        GameManager.onesrange = String.Empty;
        GameManager.twosrange = String.Empty;
        GameManager.foursrange = String.Empty;
        GameManager.sixesrange = String.Empty;
        GameManager.dntsrange = String.Empty;
        GameManager.extrasrange = String.Empty;
        GameManager.runsrange = String.Empty;
        GameManager.wicketsrange = String.Empty;
        GameManager.ActiveTickets.Clear();

        GameManager.verifiedsaved = 0;
        GameManager.AutoGenerateSavedNumbers.Clear();
        GameManager.SelectedButtons1Saved.Clear();
        GameManager.SelectedButtons2Saved.Clear();
        GameManager.SelectedButtons3Saved.Clear();
        GameManager.rowstatus = 0;
        GameManager.zeros = 0;
        GameManager.ones = 0;
        GameManager.twos = 0;
        GameManager.fours = 0;
        GameManager.sixes = 0;
        GameManager.wides = 0;
        GameManager.legbyes = 0;
        GameManager.runs = 0;
        GameManager.wickets = 0;
        GameManager.fastfiveallowedsaved = true;
        GameManager.fastfourallowedsaved = true;
        GameManager.swankysixallowedsaved = true;
        GameManager.sexysevenallowedsaved = true;
        GameManager.eightisgreatallowedsaved = true;
        GameManager.fullhouseallowedsaved = true;
        GameManager.hattrickallowedsaved = true;
        GameManager.chowkahallowedsaved = true;
        GameManager.fiveinarowallowedsaved = true;
    }

    /// <summary>
    /// Reports to the backend that the fantasy mode was chosen, along with the app and platform
    /// details kept in GameManager. Started by CricketTambola3 and not awaited.
    /// </summary>
    IEnumerator CustomEventsFantasyMode()
    {
        string CustomEvents_URL = "http://game-backend.example/admin/rooms_results/track_user_behaviour";
        string events = "GameMode";
        string subevent = "fantasy";
                    WWWForm form = new WWWForm();

            form.AddField("package_name", GameManager.packagename);
            form.AddField("apk_type", GameManager.apktype);
            form.AddField("store", GameManager.store);
            form.AddField("platform", GameManager.platform);
            form.AddField("apk_version", GameManager.versionnumber);
            form.AddField("user_name", GameManager.username);
            form.AddField("event", events);
            form.AddField("sub_event", subevent);


                // Fire and forget: the reply is only logged, and a failed request changes no game
                // state.
                WWW download1 = new WWW(CustomEvents_URL, form);
                yield return download1;
 
                string answer = download1.text.ToString();

        UnityEngine.Debug.Log(answer);

    }

    /// <summary>
    /// Same report as CustomEventsFantasyMode with sub_event "live"; started by Ticket12and18live.
    /// </summary>
    IEnumerator CustomEventsLiveMode()
    {
        string CustomEvents_URL = "http://game-backend.example/admin/rooms_results/track_user_behaviour";
        string events = "GameMode";
        string subevent = "live";
                    WWWForm form = new WWWForm();

            form.AddField("package_name", GameManager.packagename);
            form.AddField("apk_type", GameManager.apktype);
            form.AddField("store", GameManager.store);
            form.AddField("platform", GameManager.platform);
            form.AddField("apk_version", GameManager.versionnumber);
            form.AddField("user_name", GameManager.username);
            form.AddField("event", events);
            form.AddField("sub_event", subevent);


                WWW download1 = new WWW(CustomEvents_URL, form);
                yield return download1;
 
                string answer = download1.text.ToString();

        UnityEngine.Debug.Log(answer);

    }



}
