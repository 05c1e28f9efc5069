/*
 * Polls a web endpoint for a list of matches and shows up to ten of them on fixed button slots,
 * then hands the chosen match to the rest of the game. starter schedules ballgetter, which runs
 * WaitForRequest; a non-empty body is kept in webdata, cut into records on "$$$" and each record
 * into fields on "@", and IconActivator passes records 0 to 9 to IconCreator, which sets a slot's
 * title, team flags, score lines and whether it can be pressed. IconCreator also appends one entry
 * per drawn slot to the public static lists, in slot order. The IconClickerN handlers rebuild
 * record N−1 from the stored webdata, copy its fields into GameManager, log the choice, stop
 * polling and start the ticket selector. Matches and MatchDetails are shared scratch lists,
 * cleared around each use.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;
using Firebase.Analytics;

public class MatchIDGetter : MonoBehaviour
{
    /// <summary>
    /// Endpoint for the match list. The code reads its body as records joined by "$$$", each made
    /// of "@"-separated fields, and treats an exactly empty body as no matches.
    /// </summary>
    string url = "http://scoresfeed.example/admin/Test/get_ai_matches";

    static public List<string> Ball1Details = new List<string>();
    static public List<string> Ball2Details = new List<string>();
    static public List<string> Ball3Details = new List<string>();
    static public List<string> Ball4Details = new List<string>();
    static public List<string> Ball5Details = new List<string>();
    static public List<string> Ball6Details = new List<string>();
    static public List<string> Ball7Details = new List<string>();
    static public List<string> Ball8Details = new List<string>();
    static public List<string> Ball9Details = new List<string>();
    static public List<string> Ball10Details = new List<string>();
    /// <summary>
    /// MatchEnd1Overs through firstinningses are filled by IconCreator with one entry per drawn
    /// slot, so index k belongs to slot k+1. WaitForRequest clears them at the start of each
    /// non-empty poll. Being public and static, they can be read from other classes and outlive
    /// this component.
    /// </summary>
    static public List<string> MatchEnd1Overs = new List<string>();
    static public List<string> MatchEnd2Overs = new List<string>();
    /// <summary>
    /// Team names in batting order: when field 8 is exactly "a" the first list gets field 2 and the
    /// second field 3, otherwise the other way round.
    /// </summary>
    static public List<string> firstinningsteam = new List<string>();
    static public List<string> secondinningsteam = new List<string>();
    /// <summary>
    /// Each entry is runs followed by overs in brackets: field 10 with field 11 for the first list,
    /// field 12 with field 13 for the second.
    /// </summary>
    static public List<string> finalscorefirstinnings = new List<string>();
    static public List<string> finalscoresecondinnings = new List<string>();
    static public List<string> firstinningses = new List<string>();

    /// <summary>
    /// Raw records from the last split of webdata. It is emptied once the slots are drawn, so the
    /// click handlers must split webdata again rather than read it.
    /// </summary>
    private List<string> Matches = new List<string>();
    /// <summary>
    /// Fields of one record, filled by MatchDetailSplitter and read by index; IconCreator and the
    /// click handlers clear it when they finish.
    /// </summary>
    private List<string> MatchDetails = new List<string>();
    /// <summary>
    /// Ball-by-ball URL per drawn slot, built from field 0; cleared at each non-empty poll along
    /// with the other per-slot lists.
    /// </summary>
    private List<string> URLsList = new List<string>();

    /// <summary>
    /// Hidden by starter and shown again by each click handler once a match is chosen.
    /// </summary>
    public GameObject Selectnooverspanel2;
    /// <summary>
    /// Body of the last request to finish. It is kept after drawing so a click can re-derive its
    /// record, and it is overwritten on every poll, including with an empty string.
    /// </summary>
    private string webdata;

    private bool Icon1Active;
    private bool Icon2Active;
    private bool Icon3Active;
    private bool Icon4Active;
    private bool Icon5Active;
    private bool Icon6Active;
    private bool Icon7Active;
    private bool Icon8Active;
    private bool Icon9Active;
    private bool Icon10Active;

    public GameObject Icon;
    public GameObject IconPanel;

    /// <summary>
    /// Cleared at the start of each poll and set only when the body is empty.
    /// </summary>
    public Text NoDataText;

    private string tempball;
    private string tempball2;
    private string tempball3;
    private string tempball4;
    private string tempball5;
    private string tempball6;
    private string tempball7;
    private string tempball8;
    private string tempball9;
    private string tempball10;
    private string tempball11;
    private string tempball12;

    /// <summary>
    /// Names from fields 2 and 3 of the record being drawn, used only to fill the batting-order
    /// lists.
    /// </summary>
    private string teama;
    private string teamb;
    /// <summary>
    /// Fields 8 and 9 of the record being drawn; only field 8 is compared, against "a".
    /// </summary>
    private string firstinnings;
    private string secondinnings;

    public GameObject LoaderPanel;
    /// <summary>
    /// The ten slot buttons. Each needs at least 45 children laid out as IconCreator and
    /// IconDestroyer index them, with a Text under children 4 and 5.
    /// </summary>
    public GameObject Icon1;
    public GameObject Icon2;
    public GameObject Icon3;
    public GameObject Icon4;
    public GameObject Icon5;
    public GameObject Icon6;
    public GameObject Icon7;
    public GameObject Icon8;
    public GameObject Icon9;
    public GameObject Icon10;

    /// <summary>
    /// Parts of fields 20 and 22 split at ".": int1overs and int11overs come from field 20,
    /// int2overs and int21overs from field 22. For "17.2", int1overs is "17" and int11overs is "2".
    /// </summary>
    private string int1overs;
    private string int2overs;
    private string int11overs;
    private string int21overs;

    /// <summary>
    /// Integer parts of fields 11 and 13, the over counts the pressability rules in IconCreator
    /// measure against.
    /// </summary>
    private string ending1;
    private string ending2;

    /// <summary>
    /// Field 0 of the chosen record, copied into the form by CustomEventsMatchesFantasyMode.
    /// </summary>
    private string matchkey;

    void Start()
    {


    }


    /// <summary>
    /// Entry point for the match list: hides the over-selection panel, starts periodic polling and
    /// shows the loader.
    /// </summary>
    public void starter()
    {
        Selectnooverspanel2.gameObject.SetActive(false);
        // The first poll runs after 1 second, then every 3 seconds. ballgetter is looked up by
        // name, so renaming it stops polling without a compile error. Calling starter again replaces
        // the schedule.
        CancelInvoke("ballgetter");
        InvokeRepeating("ballgetter", 1f, 3f);

        // The loader is a fixed timed cover, not tied to any response, so it can close before the
        // first poll returns or stay up after it.
        StartCoroutine(LoaderFalser());
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Shows the loader, waits 4 seconds, then hides it. WaitForSeconds counts scaled time, so a
    /// time scale of 0 keeps the loader open.
    /// </summary>
    IEnumerator LoaderFalser()
    {
        LoaderPanel.gameObject.SetActive(true);

        yield return new WaitForSeconds(4);
        LoaderPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// One poll: fetch the list, then either rebuild all ten slots from it or reset them all and
    /// show the no-data message. Each InvokeRepeating tick starts a separate coroutine, so a slow
    /// request can overlap the next one; each writes webdata and redraws when its own response
    /// arrives.
    /// </summary>
    IEnumerator WaitForRequest()
    {

        // Cleared first so a message from an earlier poll does not stay up while this request
        // runs.
        NoDataText.text = string.Empty;

        WWW www = new WWW(url);

        yield return www;


        // Only an exactly empty body takes the no-data branch; any other text, even whitespace, is
        // parsed as records.
        webdata = www.text.ToString();


        if (webdata != string.Empty)
        {

            // All per-slot lists are cleared together so their indices line up with the slots
            // drawn below.
            Matches.Clear();
            URLsList.Clear();
            finalscorefirstinnings.Clear();
            finalscoresecondinnings.Clear();
            firstinningses.Clear();
            MatchEnd1Overs.Clear();
            MatchEnd2Overs.Clear();
            firstinningsteam.Clear();
            secondinningsteam.Clear();

            //Destroy existing Icons

            IconDestroyer(Icon1);
            IconDestroyer(Icon2);
            IconDestroyer(Icon3);
            IconDestroyer(Icon4);
            IconDestroyer(Icon5);
            IconDestroyer(Icon6);
            IconDestroyer(Icon7);
            IconDestroyer(Icon8);
            IconDestroyer(Icon9);
            IconDestroyer(Icon10);


            // Order matters: Matches must be filled before IconActivator reads its count, and
            // IconDestroyer must have run first because IconCreator only switches flags on, never
            // off.
            MatchSplitter();

            //Create New Icons
            IconActivator();
        }
        else
        {
            // The message stays until the next poll clears it at the start of this coroutine.
            NoDataText.text = "No matches in next couple of hours. Check back after a while";

            // All ten slots get a full reset here and become non-interactable.
            IconDestroyer(Icon1);
            IconDestroyer(Icon2);
            IconDestroyer(Icon3);
            IconDestroyer(Icon4);
            IconDestroyer(Icon5);
            IconDestroyer(Icon6);
            IconDestroyer(Icon7);
            IconDestroyer(Icon8);
            IconDestroyer(Icon9);
            IconDestroyer(Icon10);
            // IconActivator does not run in this branch, so interactable must be cleared here or
            // the slots would keep the state from the last non-empty poll.
            Icon1.GetComponent<Button>().interactable = false;
            Icon1.transform.GetChild(2).gameObject.SetActive(false);
            Icon1.transform.GetChild(3).gameObject.SetActive(false);

            Icon2.GetComponent<Button>().interactable = false;
            Icon2.transform.GetChild(2).gameObject.SetActive(false);
            Icon2.transform.GetChild(3).gameObject.SetActive(false);

            Icon3.GetComponent<Button>().interactable = false;
            Icon3.transform.GetChild(2).gameObject.SetActive(false);
            Icon3.transform.GetChild(3).gameObject.SetActive(false);

            Icon4.GetComponent<Button>().interactable = false;
            Icon4.transform.GetChild(2).gameObject.SetActive(false);
            Icon4.transform.GetChild(3).gameObject.SetActive(false);

            Icon5.GetComponent<Button>().interactable = false;
            Icon5.transform.GetChild(2).gameObject.SetActive(false);
            Icon5.transform.GetChild(3).gameObject.SetActive(false);


            Icon6.GetComponent<Button>().interactable = false;
            Icon6.transform.GetChild(2).gameObject.SetActive(false);
            Icon6.transform.GetChild(3).gameObject.SetActive(false);

            Icon7.GetComponent<Button>().interactable = false;
            Icon7.transform.GetChild(2).gameObject.SetActive(false);
            Icon7.transform.GetChild(3).gameObject.SetActive(false);

            Icon8.GetComponent<Button>().interactable = false;
            Icon8.transform.GetChild(2).gameObject.SetActive(false);
            Icon8.transform.GetChild(3).gameObject.SetActive(false);

            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);

            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);

        }

        // Both branches leave Matches empty between polls; the click handlers rebuild it from
        // webdata when they need a record.
        Matches.Clear();

    }


    /// <summary>
    /// Splits webdata on "$$$" and appends each piece to Matches, so callers clear Matches first.
    /// StringSplitOptions.None keeps empty pieces: "A$$$B" gives two records, "A$$$B$$$" three with
    /// the last empty, and a body with no separator is one record.
    /// </summary>
    void MatchSplitter()
    {
        String[] split = webdata.Split(new string[] { "$$$" }, StringSplitOptions.None);
        for (int variableSplit = 0; variableSplit < split.Length; variableSplit++)
            Matches.Add(split[variableSplit]);
    }

    /// <summary>
    /// Splits record i on "@" into MatchDetails, emptied first; i must be below Matches.Count.
    /// IconCreator reads indices up to 22, so a record needs at least 23 fields.
    /// </summary>
    void MatchDetailSplitter(int i)
    {
        // Cleared first so fields from the previous record never mix with this one.
        MatchDetails.Clear();
        String[] split = Matches[i].Split(new string[] { "@" }, StringSplitOptions.None);
        for (int variableSplit = 0; variableSplit < split.Length; variableSplit++)
            MatchDetails.Add(split[variableSplit]);
    }

    /// <summary>
    /// Fills slots 1 to N in order, for N from 1 to 10, and disables the rest. An N above 10
    /// fills the ten slots with the first ten records. N is never 0 here, because splitting a
    /// non-empty string always yields at least one record.
    /// </summary>
    void IconActivator()
    {
        if (Matches.Count == 1)
        {
            IconCreator(Icon1, 0);

            // Unused slots only get interactable and children 2 and 3 set; their flags and texts
            // were already cleared by IconDestroyer in WaitForRequest.
            Icon2.GetComponent<Button>().interactable = false;
            Icon2.transform.GetChild(2).gameObject.SetActive(false);
            Icon2.transform.GetChild(3).gameObject.SetActive(false);
            Icon3.GetComponent<Button>().interactable = false;
            Icon3.transform.GetChild(2).gameObject.SetActive(false);
            Icon3.transform.GetChild(3).gameObject.SetActive(false);
            Icon4.GetComponent<Button>().interactable = false;
            Icon4.transform.GetChild(2).gameObject.SetActive(false);
            Icon4.transform.GetChild(3).gameObject.SetActive(false);
            Icon5.GetComponent<Button>().interactable = false;
            Icon5.transform.GetChild(2).gameObject.SetActive(false);
            Icon5.transform.GetChild(3).gameObject.SetActive(false);
            Icon6.GetComponent<Button>().interactable = false;
            Icon6.transform.GetChild(2).gameObject.SetActive(false);
            Icon6.transform.GetChild(3).gameObject.SetActive(false);
            Icon7.GetComponent<Button>().interactable = false;
            Icon7.transform.GetChild(2).gameObject.SetActive(false);
            Icon7.transform.GetChild(3).gameObject.SetActive(false);
            Icon8.GetComponent<Button>().interactable = false;
            Icon8.transform.GetChild(2).gameObject.SetActive(false);
            Icon8.transform.GetChild(3).gameObject.SetActive(false);
            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);
            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count == 2)
        {
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);



            Icon3.GetComponent<Button>().interactable = false;
            Icon3.transform.GetChild(2).gameObject.SetActive(false);
            Icon3.transform.GetChild(3).gameObject.SetActive(false);
            Icon4.GetComponent<Button>().interactable = false;
            Icon4.transform.GetChild(2).gameObject.SetActive(false);
            Icon4.transform.GetChild(3).gameObject.SetActive(false);
            Icon5.GetComponent<Button>().interactable = false;
            Icon5.transform.GetChild(2).gameObject.SetActive(false);
            Icon5.transform.GetChild(3).gameObject.SetActive(false);
            Icon6.GetComponent<Button>().interactable = false;
            Icon6.transform.GetChild(2).gameObject.SetActive(false);
            Icon6.transform.GetChild(3).gameObject.SetActive(false);
            Icon7.GetComponent<Button>().interactable = false;
            Icon7.transform.GetChild(2).gameObject.SetActive(false);
            Icon7.transform.GetChild(3).gameObject.SetActive(false);
            Icon8.GetComponent<Button>().interactable = false;
            Icon8.transform.GetChild(2).gameObject.SetActive(false);
            Icon8.transform.GetChild(3).gameObject.SetActive(false);
            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);
            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count == 3)
        {
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);
            IconCreator(Icon3, 2);




            Icon4.GetComponent<Button>().interactable = false;
            Icon4.transform.GetChild(2).gameObject.SetActive(false);
            Icon4.transform.GetChild(3).gameObject.SetActive(false);
            Icon5.GetComponent<Button>().interactable = false;
            Icon5.transform.GetChild(2).gameObject.SetActive(false);
            Icon5.transform.GetChild(3).gameObject.SetActive(false);
            Icon6.GetComponent<Button>().interactable = false;
            Icon6.transform.GetChild(2).gameObject.SetActive(false);
            Icon6.transform.GetChild(3).gameObject.SetActive(false);
            Icon7.GetComponent<Button>().interactable = false;
            Icon7.transform.GetChild(2).gameObject.SetActive(false);
            Icon7.transform.GetChild(3).gameObject.SetActive(false);
            Icon8.GetComponent<Button>().interactable = false;
            Icon8.transform.GetChild(2).gameObject.SetActive(false);
            Icon8.transform.GetChild(3).gameObject.SetActive(false);
            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);
            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count == 4)
        {
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);
            IconCreator(Icon3, 2);
            IconCreator(Icon4, 3);



            Icon5.GetComponent<Button>().interactable = false;
            Icon5.transform.GetChild(2).gameObject.SetActive(false);
            Icon5.transform.GetChild(3).gameObject.SetActive(false);
            Icon6.GetComponent<Button>().interactable = false;
            Icon6.transform.GetChild(2).gameObject.SetActive(false);
            Icon6.transform.GetChild(3).gameObject.SetActive(false);
            Icon7.GetComponent<Button>().interactable = false;
            Icon7.transform.GetChild(2).gameObject.SetActive(false);
            Icon7.transform.GetChild(3).gameObject.SetActive(false);
            Icon8.GetComponent<Button>().interactable = false;
            Icon8.transform.GetChild(2).gameObject.SetActive(false);
            Icon8.transform.GetChild(3).gameObject.SetActive(false);
            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);
            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count == 5)
        {
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);
            IconCreator(Icon3, 2);
            IconCreator(Icon4, 3);
            IconCreator(Icon5, 4);



            Icon6.GetComponent<Button>().interactable = false;
            Icon6.transform.GetChild(2).gameObject.SetActive(false);
            Icon6.transform.GetChild(3).gameObject.SetActive(false);
            Icon7.GetComponent<Button>().interactable = false;
            Icon7.transform.GetChild(2).gameObject.SetActive(false);
            Icon7.transform.GetChild(3).gameObject.SetActive(false);
            Icon8.GetComponent<Button>().interactable = false;
            Icon8.transform.GetChild(2).gameObject.SetActive(false);
            Icon8.transform.GetChild(3).gameObject.SetActive(false);
            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);
            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count == 6)
        {
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);
            IconCreator(Icon3, 2);
            IconCreator(Icon4, 3);
            IconCreator(Icon5, 4);
            IconCreator(Icon6, 5);


            Icon7.GetComponent<Button>().interactable = false;
            Icon7.transform.GetChild(2).gameObject.SetActive(false);
            Icon7.transform.GetChild(3).gameObject.SetActive(false);
            Icon8.GetComponent<Button>().interactable = false;
            Icon8.transform.GetChild(2).gameObject.SetActive(false);
            Icon8.transform.GetChild(3).gameObject.SetActive(false);
            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);
            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count == 7)
        {
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);
            IconCreator(Icon3, 2);
            IconCreator(Icon4, 3);
            IconCreator(Icon5, 4);
            IconCreator(Icon6, 5);
            IconCreator(Icon7, 6);


            Icon8.GetComponent<Button>().interactable = false;
            Icon8.transform.GetChild(2).gameObject.SetActive(false);
            Icon8.transform.GetChild(3).gameObject.SetActive(false);
            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);
            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count == 8)
        {
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);
            IconCreator(Icon3, 2);
            IconCreator(Icon4, 3);
            IconCreator(Icon5, 4);
            IconCreator(Icon6, 5);
            IconCreator(Icon7, 6);
            IconCreator(Icon8, 7);


            Icon9.GetComponent<Button>().interactable = false;
            Icon9.transform.GetChild(2).gameObject.SetActive(false);
            Icon9.transform.GetChild(3).gameObject.SetActive(false);
            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count == 9)
        {
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);
            IconCreator(Icon3, 2);
            IconCreator(Icon4, 3);
            IconCreator(Icon5, 4);
            IconCreator(Icon6, 5);
            IconCreator(Icon7, 6);
            IconCreator(Icon8, 7);
            IconCreator(Icon9, 8);


            Icon10.GetComponent<Button>().interactable = false;
            Icon10.transform.GetChild(2).gameObject.SetActive(false);
            Icon10.transform.GetChild(3).gameObject.SetActive(false);
        }
        else if (Matches.Count >= 10)
        {
            // Records past index 9 are left out; only the first ten are drawn.
            IconCreator(Icon1, 0);
            IconCreator(Icon2, 1);
            IconCreator(Icon3, 2);
            IconCreator(Icon4, 3);
            IconCreator(Icon5, 4);
            IconCreator(Icon6, 5);
            IconCreator(Icon7, 6);
            IconCreator(Icon8, 7);
            IconCreator(Icon9, 8);
            IconCreator(Icon10, 9);
        }

        // Emptied so the next poll or click starts from a fresh split of webdata.
        Matches.Clear();
    }

    /// <summary>
    /// Draws record i on one slot and appends its derived values to the static lists.
    /// Preconditions: the record has at least 23 fields, fields 20 and 22 contain a ".", and the
    /// integer parts of fields 11, 13, 20 and 22 plus the fractions of 20 and 22 are accepted by
    /// Int32.Parse. Otherwise it throws part-way, which ends the calling coroutine, so the
    /// remaining slots of that poll stay blank.
    /// </summary>
    void IconCreator(GameObject newButton, int i)
    {

        MatchDetailSplitter(i);



        // The title is field 1, written to the first Text Unity finds under the button in
        // depth-first order, which can be on the button itself.
        newButton.gameObject.GetComponentInChildren<Text>().text = MatchDetails[1];
        newButton.transform.GetChild(2).gameObject.SetActive(true);
        newButton.transform.GetChild(3).gameObject.SetActive(true);

        // Field 2 switches on one flag among children 1, 6 to 16 and 29 to 36. Comparison is exact
        // and case-sensitive; a name not listed shows no flag.
        if (MatchDetails[2] == "India")
        {
            newButton.transform.GetChild(1).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Afghanistan")
        {
            newButton.transform.GetChild(6).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Australia")
        {
            newButton.transform.GetChild(7).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Bangladesh")
        {
            newButton.transform.GetChild(8).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "England")
        {
            newButton.transform.GetChild(9).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Ireland")
        {
            newButton.transform.GetChild(10).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "New Zealand")
        {
            newButton.transform.GetChild(11).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Pakistan")
        {
            newButton.transform.GetChild(12).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "South Africa")
        {
            newButton.transform.GetChild(13).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Sri Lanka")
        {
            newButton.transform.GetChild(14).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "West Indies")
        {
            newButton.transform.GetChild(15).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Zimbabwe")
        {
            newButton.transform.GetChild(16).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Royal Challengers Bangalore")
        {
            newButton.transform.GetChild(29).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Chennai Super Kings")
        {
            newButton.transform.GetChild(30).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Delhi Dare Devils")
        {
            newButton.transform.GetChild(31).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Kolkata Knight Riders")
        {
            newButton.transform.GetChild(32).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Mumbai Indians")
        {
            newButton.transform.GetChild(33).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Kings XI Punjab")
        {
            newButton.transform.GetChild(34).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Rajasthan Royals")
        {
            newButton.transform.GetChild(35).gameObject.SetActive(true);
        }
        else if (MatchDetails[2] == "Sunrisers Hyderabad")
        {
            newButton.transform.GetChild(36).gameObject.SetActive(true);
        }

        // Field 3 picks from children 17 to 28 and 37 to 44, a set separate from field 2's, so
        // both teams can show a flag at once. Child numbers here do not follow the order of the
        // names throughout.
        if (MatchDetails[3] == "India")
        {
            newButton.transform.GetChild(21).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Afghanistan")
        {
            newButton.transform.GetChild(17).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Australia")
        {
            newButton.transform.GetChild(18).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Bangladesh")
        {
            newButton.transform.GetChild(19).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "England")
        {
            newButton.transform.GetChild(20).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Ireland")
        {
            newButton.transform.GetChild(22).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "New Zealand")
        {
            newButton.transform.GetChild(23).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Pakistan")
        {
            newButton.transform.GetChild(24).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "South Africa")
        {
            newButton.transform.GetChild(25).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Sri Lanka")
        {
            newButton.transform.GetChild(28).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "West Indies")
        {
            newButton.transform.GetChild(26).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Zimbabwe")
        {
            newButton.transform.GetChild(27).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Royal Challengers Bangalore")
        {
            newButton.transform.GetChild(37).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Chennai Super Kings")
        {
            newButton.transform.GetChild(38).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Delhi Dare Devils")
        {
            newButton.transform.GetChild(39).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Kolkata Knight Riders")
        {
            newButton.transform.GetChild(40).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Mumbai Indians")
        {
            newButton.transform.GetChild(41).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Kings XI Punjab")
        {
            newButton.transform.GetChild(42).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Rajasthan Royals")
        {
            newButton.transform.GetChild(43).gameObject.SetActive(true);
        }
        else if (MatchDetails[3] == "Sunrisers Hyderabad")
        {
            newButton.transform.GetChild(44).gameObject.SetActive(true);
        }


        // Appended once per drawn slot in slot order, so index k matches slot k+1; field 0 is the
        // match key.
        URLsList.Add("http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0]);


        teama = MatchDetails[2];
        teamb = MatchDetails[3];

        // Example: fields 10 to 13 of "150", "20.0", "140" and "19.3" give "150(20.0)" and
        // "140(19.3)".
        finalscorefirstinnings.Add(MatchDetails[10] + "(" + MatchDetails[11] + ")");
        finalscoresecondinnings.Add(MatchDetails[12] + "(" + MatchDetails[13] + ")");

        firstinningses.Add(MatchDetails[8]);

        firstinnings = MatchDetails[8];
        secondinnings = MatchDetails[9];



        // MatchEnd1Overs takes the integer part of field 13 and MatchEnd2Overs that of field 11;
        // "19.3" gives "19". A value without "." is kept whole, since splitting it returns one
        // piece.
        String[] split = MatchDetails[13].Split(new string[] { "." }, StringSplitOptions.None);

        MatchEnd1Overs.Add(split[0]);

        String[] split2 = MatchDetails[11].Split(new string[] { "." }, StringSplitOptions.None);

        MatchEnd2Overs.Add(split2[0]);



        // Any field 8 other than exactly "a" puts field 3's team first.
        if (firstinnings == "a")
        {
            firstinningsteam.Add(teama);
            secondinningsteam.Add(teamb);
        }
        else
        {
            firstinningsteam.Add(teamb);
            secondinningsteam.Add(teama);
        }




        // Field 20 must contain "." or split3[1] throws IndexOutOfRangeException; "17.2" gives
        // int1overs "17" and int11overs "2".
        String[] split3 = MatchDetails[20].Split(new string[] { "." }, StringSplitOptions.None);
        int1overs = split3[0];
        int11overs = split3[1];



        // Same rule for field 22: without a "." the read of split4[1] throws.
        String[] split4 = MatchDetails[22].Split(new string[] { "." }, StringSplitOptions.None);
        int2overs = split4[0];
        int21overs = split4[1];


        // The same integer parts already added to MatchEnd2Overs and MatchEnd1Overs, kept in
        // fields for the comparisons below.
        String[] split5 = MatchDetails[11].Split(new string[] { "." }, StringSplitOptions.None);
        ending1 = split5[0];
        String[] split6 = MatchDetails[13].Split(new string[] { "." }, StringSplitOptions.None);
        ending2 = split6[0];

        // Only a field 18 of exactly "start" can leave the slot pressable; any other value
        // disables it.
        if (MatchDetails[18] == "start")
        {

            // Disabled when both sides are within 3 overs of their end counts. Example: ending1
            // and ending2 of 20, field 20 "17.2" and field 22 "18.0" give 17 >= 17 and 18 >= 17,
            // so the slot is disabled. With field 20 "16.5" neither of the next two branches
            // matches and the slot ends up enabled.
            if (Int32.Parse(int2overs) >= Int32.Parse(ending2) - 3 && Int32.Parse(int1overs) >= Int32.Parse(ending1) - 3)
            {
                newButton.GetComponent<Button>().interactable = false;
            }
            else if (Int32.Parse(int2overs) >= Int32.Parse(ending2) - 3 && Int32.Parse(int1overs) == 0)
            {
                if (Int32.Parse(int11overs) < 1)
                {
                    newButton.GetComponent<Button>().interactable = false;
                }
                else
                {
                    newButton.GetComponent<Button>().interactable = true;
                }

            }
            else if (Int32.Parse(int1overs) >= Int32.Parse(ending1) - 3 && Int32.Parse(int2overs) == 0)
            {
                if (Int32.Parse(int21overs) < 1)
                {
                    newButton.GetComponent<Button>().interactable = false;
                }
                else
                {
                    newButton.GetComponent<Button>().interactable = true;
                }
            }
            else
            {
                // Neither side is within 3 overs of its end count, so the slot is pressable.
                newButton.GetComponent<Button>().interactable = true;
            }



        }
        else
        {
            newButton.GetComponent<Button>().interactable = false;
        }

        // When fields 20 and 22 both have zero integer and fraction parts, children 4 and 5 show
        // only team names. A field 8 of "b" puts field 3's team on child 4; any other value puts
        // field 2's there.
        if (Int32.Parse(int1overs) < 1 && Int32.Parse(int2overs) < 1 && Int32.Parse(int11overs) < 1 && Int32.Parse(int21overs) < 1)
        {

            if (MatchDetails[8] == "b")
            {
                newButton.transform.GetChild(4).GetComponentInChildren<Text>().text = MatchDetails[3];
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[2];
            }
            else
            {
                newButton.transform.GetChild(4).GetComponentInChildren<Text>().text = MatchDetails[2];
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[3];
            }
        }

        else if (MatchDetails[8] == "a")
        {
            newButton.transform.GetChild(4).GetComponentInChildren<Text>().text = MatchDetails[2] + " : " + MatchDetails[21] + "(" + MatchDetails[22] + ")";
            if (Int32.Parse(int1overs) < 1 && Int32.Parse(int11overs) < 1)
            {
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[3] + " : Bowling";
            }
            else
            {
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[3] + " : " + MatchDetails[19] + "(" + MatchDetails[20] + ")";
            }
        }
        else
        {
            newButton.transform.GetChild(4).GetComponentInChildren<Text>().text = MatchDetails[3] + " : " + MatchDetails[19] + "(" + MatchDetails[20] + ")";
            if (Int32.Parse(int2overs) < 1 && Int32.Parse(int21overs) < 1)
            {
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[2] + " : Bowling";
            }
            else
            {
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[2] + " : " + MatchDetails[21] + "(" + MatchDetails[22] + ")";
            }

        }

        // Cleared after use; the next MatchDetailSplitter call would clear it anyway.
        MatchDetails.Clear();
    }





    /// <summary>
    /// Handler for slot 1, reading record 0; IconClicker2 to IconClicker10 repeat it for records 1
    /// to 9. It works from webdata, not from what the slot shows, so if a poll has replaced webdata
    /// since drawing, the record can differ, and if that body has fewer records Matches[i] throws.
    /// </summary>
    public void IconClicker1()
    {
        // Logs the selection to Firebase Analytics with a single numeric parameter of 1.
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        // Matches is empty after each draw, so it is split again here from the stored body.
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(0);

        // Ball-by-ball URL for the chosen match, built from field 0 the same way IconCreator
        // builds URLsList.
        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        // Set before StartCoroutine: the coroutine runs up to its first yield inside that call and
        // copies matchkey into its form then.
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        // These helpers read MatchDetails, so they run before it is cleared below. GetTicketCosts
        // throws if fields 14 to 17 are not integers, which stops the handler before the panel
        // opens and before polling stops.
        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        // Stops further scheduled polls so the list is no longer redrawn; a request already in
        // flight can still finish and update webdata and the slots.
        CancelInvoke("ballgetter");

        MatchDetails.Clear();

        // Looked up by name on each click; an active object named GameObjectTicket with an
        // OverRangeSelecter must exist, or this line throws a NullReferenceException.
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 2 handler: the same steps as IconClicker1 with record index 1.
    /// </summary>
    public void IconClicker2()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(1);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 3 handler: the same steps as IconClicker1 with record index 2.
    /// </summary>
    public void IconClicker3()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(2);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 4 handler: the same steps as IconClicker1 with record index 3.
    /// </summary>
    public void IconClicker4()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(3);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 5 handler: the same steps as IconClicker1 with record index 4.
    /// </summary>
    public void IconClicker5()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(4);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 6 handler: the same steps as IconClicker1 with record index 5.
    /// </summary>
    public void IconClicker6()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(5);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 7 handler: the same steps as IconClicker1 with record index 6.
    /// </summary>
    public void IconClicker7()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(6);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 8 handler: the same steps as IconClicker1 with record index 7.
    /// </summary>
    public void IconClicker8()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(7);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 9 handler: the same steps as IconClicker1 with record index 8.
    /// </summary>
    public void IconClicker9()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(8);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Slot 10 handler: the same steps as IconClicker1 with record index 9, the last record any
    /// slot can show.
    /// </summary>
    public void IconClicker10()
    {
        FirebaseAnalytics.LogEvent("B0_fantasymatchselected_event", "fantasymatchselected", 1d);

        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(9);

        GameManager.AIURL = "http://scoresfeed.example/admin/test/get_ai_ball_by_ball_score/" + MatchDetails[0];

        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesFantasyMode());

        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();

        Selectnooverspanel2.gameObject.SetActive(true);

        CancelInvoke("ballgetter");

        MatchDetails.Clear();
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();

    }

    /// <summary>
    /// Copies fields 2 and 3 as they appear in the record, not reordered by batting order.
    /// </summary>
    void GetTeamNames()
    {
        GameManager.TeamA = MatchDetails[2];
        GameManager.TeamB = MatchDetails[3];
    }

    /// <summary>
    /// Fields 15 and 17 go to the plain costs, fields 14 and 16 to the gold ones. Int32.Parse
    /// throws on empty or non-numeric text, and the exception leaves the click handler.
    /// </summary>
    void GetTicketCosts()
    {
        GameManager.costrs12ai = Int32.Parse(MatchDetails[15]);
        GameManager.costrs15ai = Int32.Parse(MatchDetails[17]);
        GameManager.costrs12aigold = Int32.Parse(MatchDetails[14]);
        GameManager.costrs15aigold = Int32.Parse(MatchDetails[16]);
    }



    /// <summary>
    /// Copies end over counts, innings markers, key and name into GameManager. The integer part of
    /// field 11 goes to MatchEndOversTeamB and that of field 13 to MatchEndOversTeamA; "20.0"
    /// becomes "20".
    /// </summary>
    void GetDetails()
    {
        String[] team1Over = MatchDetails[11].Split(new string[] { "." }, StringSplitOptions.None);

        GameManager.MatchEndOversTeamB = team1Over[0];

        String[] team2Over = MatchDetails[13].Split(new string[] { "." }, StringSplitOptions.None);

        GameManager.MatchEndOversTeamA = team2Over[0];

        // The raw field 8 and 9 markers, not team names.
        GameManager.FirstInningsTeam = MatchDetails[8];
        GameManager.SecondInningsTeam = MatchDetails[9];

        GameManager.MatchID = MatchDetails[0];

        GameManager.MatchName = MatchDetails[1];
    }

    /// <summary>
    /// Called by name through InvokeRepeating and CancelInvoke, so it must keep this name and take
    /// no parameters.
    /// </summary>
    public void ballgetter()
    {
        StartCoroutine(WaitForRequest());
    }

    /// <summary>
    /// Resets a slot to blank: clears its title and both score texts and hides children 1, 2, 3 and
    /// 6 through 44. It leaves interactable unchanged; callers set that afterwards.
    /// </summary>
    void IconDestroyer(GameObject newButton)
    {
        newButton.gameObject.GetComponentInChildren<Text>().text = String.Empty;
        newButton.transform.GetChild(2).gameObject.SetActive(false);
        newButton.transform.GetChild(3).gameObject.SetActive(false);
        newButton.transform.GetChild(1).gameObject.SetActive(false);
        newButton.transform.GetChild(6).gameObject.SetActive(false);
        newButton.transform.GetChild(7).gameObject.SetActive(false);
        newButton.transform.GetChild(8).gameObject.SetActive(false);
        newButton.transform.GetChild(9).gameObject.SetActive(false);
        newButton.transform.GetChild(10).gameObject.SetActive(false);
        newButton.transform.GetChild(11).gameObject.SetActive(false);
        newButton.transform.GetChild(12).gameObject.SetActive(false);
        newButton.transform.GetChild(13).gameObject.SetActive(false);
        newButton.transform.GetChild(14).gameObject.SetActive(false);
        newButton.transform.GetChild(15).gameObject.SetActive(false);
        newButton.transform.GetChild(16).gameObject.SetActive(false);
        newButton.transform.GetChild(29).gameObject.SetActive(false);
        newButton.transform.GetChild(30).gameObject.SetActive(false);
        newButton.transform.GetChild(31).gameObject.SetActive(false);
        newButton.transform.GetChild(32).gameObject.SetActive(false);
        newButton.transform.GetChild(33).gameObject.SetActive(false);
        newButton.transform.GetChild(34).gameObject.SetActive(false);
        newButton.transform.GetChild(35).gameObject.SetActive(false);
        newButton.transform.GetChild(36).gameObject.SetActive(false);
        newButton.transform.GetChild(21).gameObject.SetActive(false);
        newButton.transform.GetChild(17).gameObject.SetActive(false);
        newButton.transform.GetChild(18).gameObject.SetActive(false);
        newButton.transform.GetChild(19).gameObject.SetActive(false);
        newButton.transform.GetChild(20).gameObject.SetActive(false);
        newButton.transform.GetChild(22).gameObject.SetActive(false);
        newButton.transform.GetChild(23).gameObject.SetActive(false);
        newButton.transform.GetChild(24).gameObject.SetActive(false);
        newButton.transform.GetChild(25).gameObject.SetActive(false);
        newButton.transform.GetChild(28).gameObject.SetActive(false);
        newButton.transform.GetChild(26).gameObject.SetActive(false);
        newButton.transform.GetChild(27).gameObject.SetActive(false);
        newButton.transform.GetChild(37).gameObject.SetActive(false);
        newButton.transform.GetChild(38).gameObject.SetActive(false);
        newButton.transform.GetChild(39).gameObject.SetActive(false);
        newButton.transform.GetChild(40).gameObject.SetActive(false);
        newButton.transform.GetChild(41).gameObject.SetActive(false);
        newButton.transform.GetChild(42).gameObject.SetActive(false);
        newButton.transform.GetChild(43).gameObject.SetActive(false);
        newButton.transform.GetChild(44).gameObject.SetActive(false);
        newButton.transform.GetChild(4).GetComponentInChildren<Text>().text = String.Empty;
        newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = String.Empty;
    }







    /// <summary>
    /// Posts one selection event as a form of nine fields, seven taken from GameManager and fixed
    /// event names plus matchkey, then logs the reply. Nothing checks the reply, so a failed post
    /// does not affect the selection flow.
    /// </summary>
    IEnumerator CustomEventsMatchesFantasyMode()
    {
        string CustomEvents_URL = "http://scoresfeed.example/admin/rooms_results/track_user_behaviour";

        string events = "MatchSelection";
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
        form.AddField("match_key", matchkey);

        WWW download1 = new WWW(CustomEvents_URL, form);
        yield return download1;

        // Show results as text
        var answer = download1.text.ToString();
        // The reply text is only written to the Unity log.
        Debug.Log(answer);

    }
}
