/*
 * Polls a match-list endpoint and fills ten fixed match buttons, each showing a match name, team
 * flags, score lines and an enabled or disabled state. After starter runs, ballgetter fires every
 * three seconds and starts WaitForRequest. That coroutine clears the shared lists and resets every
 * slot with IconDestroyer. MatchSplitter then cuts the reply into Matches on "$$$", and
 * IconActivator calls IconCreator once per filled slot; each call re-splits one match on "@" into
 * MatchDetails. The public static lists are rebuilt in slot order so a list index equals a slot
 * index. A click on slot N runs IconClickerN, which re-splits the stored reply, copies that
 * match's fields into GameManager statics, posts a tracking form, stops polling and starts
 * OverRangeSelecter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using System;
using Firebase.Analytics;

public class MatchLiveIDGetter : MonoBehaviour
{
    /// <summary>
    /// Hidden when polling starts in starter and shown again by every IconClicker once a match has
    /// been chosen.
    /// </summary>
    public GameObject Selectnooverspanel2;
    /// <summary>
    /// Raw text of the most recent reply. It is kept after parsing so the click handlers can split
    /// it again, because IconActivator empties Matches. A click therefore parses whatever the
    /// latest poll returned.
    /// </summary>
    private string webdata;
    /// <summary>
    /// Set by IconActivator on every non-empty reply: true for the first min(count, 10) slots and
    /// false for the rest. No other code in this class reads them.
    /// </summary>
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
    /// Emptied at the start of every request and filled with a message only when the reply body is
    /// empty, so the message shows only while replies stay empty.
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
    /// Team A and team B names (fields 2 and 3) of the match IconCreator is building at that
    /// moment. They decide the order of the innings-team lists.
    /// </summary>
    private string teama;
    private string teamb;

    /// <summary>
    /// Fields 8 and 9 of the current match. Field 8 equal to "a" is read as team A batting first.
    /// </summary>
    private string firstinnings;
    private string secondinnings;
    public static List<string> Ball1Details = new List<string>();
    public static List<string> Ball2Details = new List<string>();
    public static List<string> Ball3Details = new List<string>();
    public static List<string> Ball4Details = new List<string>();
    public static List<string> Ball5Details = new List<string>();
    public static List<string> Ball6Details = new List<string>();
    public static List<string> Ball7Details = new List<string>();
    public static List<string> Ball8Details = new List<string>();
    public static List<string> Ball9Details = new List<string>();
    public static List<string> Ball10Details = new List<string>();
    /// <summary>
    /// One entry per filled slot, in slot order: the whole-over part of field 11 (for example
    /// "14.3" gives "14"). Cleared at the start of each non-empty poll.
    /// </summary>
    public static List<string> MatchEnd1Overs = new List<string>();
    /// <summary>
    /// Same as MatchEnd1Overs but taken from field 13.
    /// </summary>
    public static List<string> MatchEnd2Overs = new List<string>();
    /// <summary>
    /// One entry per filled slot: the first-innings team is team A when field 8 is "a" and team B
    /// otherwise. secondinningsteam always holds the other team for the same slot.
    /// </summary>
    public static List<string> firstinningsteam = new List<string>();
    public static List<string> secondinningsteam = new List<string>();
    /// <summary>
    /// Overlay shown for a fixed four seconds by LoaderFalser whenever starter runs.
    /// </summary>
    public GameObject LoaderPanel;
    /// <summary>
    /// One entry per filled slot. Field 10 is followed by field 11 in parentheses, for example
    /// "145" and "18.2" give "145(18.2)". The second-innings list does the same with fields 12 and
    /// 13.
    /// </summary>
    public static List<string> finalscorefirstinnings = new List<string>();
    public static List<string> finalscoresecondinnings = new List<string>();
    /// <summary>
    /// One entry per filled slot: raw field 8 of that match.
    /// </summary>
    public static List<string> firstinningses = new List<string>();

    /// <summary>
    /// The ten fixed slots, filled in order from match index 0 to 9. Children are addressed by
    /// index: 1 and 6–16 and 29–36 are team A flags, 17–28 and 37–44 are team B flags, 2 and 3 are
    /// shown only when the slot holds a match, and 4 and 5 hold the two score lines.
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
    /// Whole and fractional over parts of one match. int1overs and int11overs come from field 11,
    /// int2overs and int21overs from field 13. For example, "12.4" gives "12" and "4".
    /// </summary>
    private string int1overs;
    private string int2overs;
    private string int11overs;
    private string int21overs;
    /// <summary>
    /// Field 0 of the clicked match. It is sent as match_key in the tracking post.
    /// </summary>
    private string matchkey;

    /// <summary>
    /// Match-list endpoint. Its plain-text reply is split on "$$$" between matches and on "@"
    /// between fields.
    /// </summary>
    string url = "http://livescore.example/admin/Test/get_live_matches";
    /// <summary>
    /// One string per "$$$" segment of webdata. IconActivator clears it when done, and each click
    /// rebuilds it before reading.
    /// </summary>
    List<string> Matches = new List<string>();
    /// <summary>
    /// Shared scratch list holding the "@" fields of a single match. MatchDetailSplitter fills it,
    /// and IconCreator or the click handlers read it and then clear it.
    /// </summary>
    List<string> MatchDetails = new List<string>();
    /// <summary>
    /// One ball-by-ball URL per filled slot, built from field 0. It is cleared and refilled on each
    /// non-empty poll.
    /// </summary>
    List<string> URLsList = new List<string>();
    /// <summary>
    /// The slot buttons that IconCreator filled during the latest poll, in slot order.
    /// </summary>
    List<GameObject> IconsList = new List<GameObject>();
    void Start()
    {

    }
    /// <summary>
    /// Entry point for polling. CancelInvoke runs first so that calling starter again replaces the
    /// schedule instead of adding a second one. The first poll comes after 1 s, then one every 3 s.
    /// The loader overlay runs in parallel for 4 s, whether or not a reply has arrived.
    /// </summary>
    public void starter()
    {
        Selectnooverspanel2.gameObject.SetActive(false);
        CancelInvoke("ballgetter");
        InvokeRepeating("ballgetter", 1f, 3f);
        StartCoroutine(LoaderFalser());
    }
    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Timer only: shows the loader, waits four seconds, then hides it. Network progress has no
    /// effect on it.
    /// </summary>
    IEnumerator LoaderFalser()
    {
        LoaderPanel.gameObject.SetActive(true);
        yield return new WaitForSeconds(4f);
        LoaderPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// One poll, started by ballgetter. It resets the slots and either rebuilds them from the reply
    /// or shows the no-data message.
    /// </summary>
    IEnumerator WaitForRequest()
    {
        // Cleared first so the message stays on screen only while replies keep coming back empty.
        NoDataText.text = string.Empty;
        WWW www = new WWW(url);
        // Suspends the coroutine until the download finishes. The body is then read as text.
        yield return www;
        webdata = www.text.ToString();
        // Only an exactly empty body takes the no-matches branch. Any other text is parsed as at
        // least one match, because splitting a non-empty string always yields one or more
        // segments.
        if (webdata != string.Empty)
        {
            // Every per-slot list is emptied before the rebuild, so each list index refers to a
            // slot of this reply only and not to an earlier poll.
            Matches.Clear();
            URLsList.Clear();
            IconsList.Clear();
            finalscorefirstinnings.Clear();
            finalscoresecondinnings.Clear();
            firstinningses.Clear();
            MatchEnd1Overs.Clear();
            MatchEnd2Overs.Clear();
            firstinningsteam.Clear();
            secondinningsteam.Clear();
            // Every slot is reset before refilling because IconCreator only turns flags on.
            // Without this, a flag from the previous poll could stay visible next to a new team.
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
            // Must run before IconActivator, which decides how many slots to fill from
            // Matches.Count.
            MatchSplitter();

            IconActivator();
        }
        else
        {

            // The per-slot static lists are not cleared on this path. They keep the values from
            // the last non-empty reply.
            NoDataText.text = "No matches in next couple of hours. Check back after a while";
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
            // Same disabled state that IconActivator gives empty slots: the button cannot be
            // pressed, and children 2 and 3 are hidden.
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
    }
    /// <summary>
    /// Appends every "$$$" segment of webdata to Matches. StringSplitOptions.None keeps empty
    /// segments, so "A$$$B" gives two entries and "A$$$B$$$" gives three, the last empty. Callers
    /// clear Matches first.
    /// </summary>
    void MatchSplitter()
    {
        string[] Matchesfullstring = webdata.Split(new string[] { "$$$" },
                                        System.StringSplitOptions.None);
        for (int i = 0; i < Matchesfullstring.Length; i++)
        {
            Matches.Add(Matchesfullstring[i]);


        }
    }
    /// <summary>
    /// Replaces MatchDetails with the "@" fields of Matches[i], keeping empty fields so positions
    /// stay fixed. Fields read by this class: 0 id, 1 display name, 2 and 3 team names, 8 and 9
    /// innings markers, 10 to 13 runs and overs, 14 to 17 ticket costs, and 18 status.
    /// </summary>
    void MatchDetailSplitter(int i)
    {
        MatchDetails.Clear();
        string[] Matchesfullstring = Matches[i].Split(new string[] { "@" },
                                                        System.StringSplitOptions.None);
        for (int k = 0; k < Matchesfullstring.Length; k++)
        {
            MatchDetails.Add(Matchesfullstring[k]);


        }
    }
    /// <summary>
    /// Fills slots 1 to min(count, 10) from match indexes 0 upward and disables the rest. For
    /// example, three matches build Icon1–Icon3 from segments 0–2 and disable Icon4–Icon10. Matches
    /// past the tenth get no slot.
    /// </summary>
    void IconActivator()
    {

        // Each branch repeats one pattern for its count: IconCreator for the filled slots, then a
        // disabled button with children 2 and 3 hidden for every unused slot.
        if (Matches.Count == 1)
        {
            IconCreator(Icon1, 0);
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
            Icon1Active = true;
            Icon2Active = false;
            Icon3Active = false;
            Icon4Active = false;
            Icon5Active = false;
            Icon6Active = false;
            Icon7Active = false;
            Icon8Active = false;
            Icon9Active = false;
            Icon10Active = false;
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
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = false;
            Icon4Active = false;
            Icon5Active = false;
            Icon6Active = false;
            Icon7Active = false;
            Icon8Active = false;
            Icon9Active = false;
            Icon10Active = false;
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
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = true;
            Icon4Active = false;
            Icon5Active = false;
            Icon6Active = false;
            Icon7Active = false;
            Icon8Active = false;
            Icon9Active = false;
            Icon10Active = false;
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
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = true;
            Icon4Active = true;
            Icon5Active = false;
            Icon6Active = false;
            Icon7Active = false;
            Icon8Active = false;
            Icon9Active = false;
            Icon10Active = false;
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
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = true;
            Icon4Active = true;
            Icon5Active = true;
            Icon6Active = false;
            Icon7Active = false;
            Icon8Active = false;
            Icon9Active = false;
            Icon10Active = false;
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
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = true;
            Icon4Active = true;
            Icon5Active = true;
            Icon6Active = true;
            Icon7Active = false;
            Icon8Active = false;
            Icon9Active = false;
            Icon10Active = false;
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
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = true;
            Icon4Active = true;
            Icon5Active = true;
            Icon6Active = true;
            Icon7Active = true;
            Icon8Active = false;
            Icon9Active = false;
            Icon10Active = false;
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
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = true;
            Icon4Active = true;
            Icon5Active = true;
            Icon6Active = true;
            Icon7Active = true;
            Icon8Active = true;
            Icon9Active = false;
            Icon10Active = false;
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
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = true;
            Icon4Active = true;
            Icon5Active = true;
            Icon6Active = true;
            Icon7Active = true;
            Icon8Active = true;
            Icon9Active = true;
            Icon10Active = false;
        }
        else if (Matches.Count >= 10)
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
            IconCreator(Icon10, 9);
            Icon1Active = true;
            Icon2Active = true;
            Icon3Active = true;
            Icon4Active = true;
            Icon5Active = true;
            Icon6Active = true;
            Icon7Active = true;
            Icon8Active = true;
            Icon9Active = true;
            Icon10Active = true;
        }
        else
        {
            Icon1Active = false;
            Icon2Active = false;
            Icon3Active = false;
            Icon4Active = false;
            Icon5Active = false;
            Icon6Active = false;
            Icon7Active = false;
            Icon8Active = false;
            Icon9Active = false;
            Icon10Active = false;
        }
        // Matches is emptied once the slots are built, which is why each click handler splits
        // webdata again.
        Matches.Clear();

    }
    /// <summary>
    /// Builds slot newButton from match i. MatchDetailSplitter must run first because every later
    /// read indexes MatchDetails. Each call appends exactly one entry to URLsList, the score, over
    /// and innings lists and IconsList, which keeps those lists aligned with slot order.
    /// </summary>
    void IconCreator(GameObject newButton, int i)
    {
        MatchDetailSplitter(i);
        // The first Text component found under the button receives the display name (field 1).
        Text buttonName = newButton.gameObject.GetComponentInChildren<Text>();
        buttonName.text = MatchDetails[1];

        // Children 2 and 3 mark a slot as filled. IconDestroyer and the empty-slot code hide them
        // again.
        newButton.transform.GetChild(2).gameObject.SetActive(true);
        newButton.transform.GetChild(3).gameObject.SetActive(true);


        // Team A flag chosen by exact, case-sensitive comparison of field 2 with each known name.
        // A name that is not listed turns on no flag for that side.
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
        // Team B flags use children 17–28 and 37–44. Their order does not follow team A's chain:
        // the tenth name maps to 28 and the next two to 26 and 27. Any edit has to follow the
        // button hierarchy, not the list order.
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

        // Ball-by-ball URL for this slot, made by appending the match id (field 0).
        URLsList.Add("http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0]);
        teama = MatchDetails[2];
        teamb = MatchDetails[3];
        // Stored per slot as "runs(overs)". Fields 10 and 11 go to the first list, fields 12 and
        // 13 to the second.
        finalscorefirstinnings.Add(MatchDetails[10] + "(" + MatchDetails[11] + ")");
        finalscoresecondinnings.Add(MatchDetails[12] + "(" + MatchDetails[13] + ")");
        firstinningses.Add(MatchDetails[8]);

        firstinnings = MatchDetails[8];
        secondinnings = MatchDetails[9];
        //END Overs Extraction
        string[] dp1 = MatchDetails[11].Split(new string[] { "." },
                                                      System.StringSplitOptions.None);
        MatchEnd1Overs.Add(dp1[0]);
        string[] dp2 = MatchDetails[13].Split(new string[] { "." },
                                                      System.StringSplitOptions.None);
        MatchEnd2Overs.Add(dp2[0]);


        // Only the exact value "a" puts team A first. Any other value, including "b" or an empty
        // field, puts team B first.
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

        // The fractional parts are read from index 1 of each split. Field 13 is split a second
        // time here into oS2, which gives the same parts as dp2.
        int1overs = dp1[0];
        int11overs = dp1[1];
        string[] oS2 = MatchDetails[13].Split(new string[] { "." }, StringSplitOptions.None);
        int2overs = oS2[0];
        int21overs = oS2[1];
        // Only the status "start" can enable the button. Every other status leaves it disabled.
        if (MatchDetails[18] == "start")
        {
            // Disabled when both sides have 17 or more whole overs. For example, "18.2" and "17.0"
            // give 18 and 17, so the button cannot be pressed.
            if (int.Parse(int2overs) >= 17 && int.Parse(int1overs) >= 17)
            {
                newButton.GetComponent<Button>().interactable = false;
            }
            else if (int.Parse(int2overs) >= 17 && int.Parse(int1overs) == 0)
            {
                if (int.Parse(int11overs) < 1)
                {
                    newButton.GetComponent<Button>().interactable = false;
                }
                else
                {
                    newButton.GetComponent<Button>().interactable = true;
                }

            }
            else if (int.Parse(int1overs) >= 17 && int.Parse(int2overs) == 0)
            {
                if (int.Parse(int21overs) < 1)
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
                newButton.GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            newButton.GetComponent<Button>().interactable = false;
        }

        if (int.Parse(int1overs) < 1 && int.Parse(int2overs) < 1
            && int.Parse(int11overs) < 1 && int.Parse(int21overs) < 1)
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
            newButton.transform.GetChild(4).GetComponentInChildren<Text>().text = MatchDetails[2] + " : " + MatchDetails[12] + "(" + MatchDetails[13] + ")";
            if (int.Parse(int1overs) < 1 && int.Parse(int11overs) < 1)
            {
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[3] + " : " + "Bowling";
            }
            else
            {
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[3] + " : " + MatchDetails[10] + "(" + MatchDetails[11] + ")";
            }
        }
        else
        {
            newButton.transform.GetChild(4).GetComponentInChildren<Text>().text = MatchDetails[3] + " : " + MatchDetails[10] + "(" + MatchDetails[11] + ")";
            if (int.Parse(int2overs) < 1 && int.Parse(int21overs) < 1)
            {
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[2] + " : " + "Bowling";
            }
            else
            {
                newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = MatchDetails[2] + " : " + MatchDetails[12] + "(" + MatchDetails[13] + ")";
            }
        }



        // The slot is recorded and the shared scratch list emptied, so the next IconCreator call
        // starts clean.
        IconsList.Add(newButton);
        MatchDetails.Clear();
    }

    /// <summary>
    /// Click handler for slot 1. It depends on slot N showing segment N-1 of webdata. Matches is
    /// rebuilt first because IconActivator left it empty. matchkey has to be set before
    /// StartCoroutine, because the coroutine builds its form straight away, before its first yield.
    /// GetTeamNames, GetTicketCosts and GetDetails all read MatchDetails, so they run before it is
    /// cleared. CancelInvoke stops polling, so webdata no longer changes.
    /// </summary>
    public void IconClicker1()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(0);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
        GetTeamNames();
        GetTicketCosts();
        GameManager.currentmatch = MatchDetails[1];
        GetDetails();
        Selectnooverspanel2.gameObject.SetActive(true);
        CancelInvoke("ballgetter");
        MatchDetails.Clear();
        // The target is found by name. GameObject.Find only returns active objects, so this object
        // must be active when the click happens.
        GameObject.Find("GameObjectTicket").GetComponent<OverRangeSelecter>().starter();
    }
    /// <summary>
    /// Same sequence as IconClicker1, for slot 2 and match index 1.
    /// </summary>
    public void IconClicker2()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(1);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Same sequence as IconClicker1, for slot 3 and match index 2.
    /// </summary>
    public void IconClicker3()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(2);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Same sequence as IconClicker1, for slot 4 and match index 3.
    /// </summary>
    public void IconClicker4()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(3);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Same sequence as IconClicker1, for slot 5 and match index 4.
    /// </summary>
    public void IconClicker5()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(4);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Same sequence as IconClicker1, for slot 6 and match index 5.
    /// </summary>
    public void IconClicker6()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(5);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Same sequence as IconClicker1, for slot 7 and match index 6.
    /// </summary>
    public void IconClicker7()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(6);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Same sequence as IconClicker1, for slot 8 and match index 7.
    /// </summary>
    public void IconClicker8()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(7);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Same sequence as IconClicker1, for slot 9 and match index 8.
    /// </summary>
    public void IconClicker9()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(8);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Same sequence as IconClicker1, for slot 10 and match index 9. Only the first ten matches of
    /// a reply can be chosen this way.
    /// </summary>
    public void IconClicker10()
    {
        FirebaseAnalytics.LogEvent("B0_livematchselected_event", "livematchselected", 1d);
        Matches.Clear();
        MatchSplitter();
        MatchDetailSplitter(9);
        GameManager.AIURL = "http://livescore.example/admin/test/get_live_ball_by_ball_score/" + MatchDetails[0];
        matchkey = MatchDetails[0];
        StartCoroutine(CustomEventsMatchesLiveMode());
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
    /// Copies the innings markers (8, 9), id (0) and name (1) of the selected match into
    /// GameManager. Both over limits are set to "20" whatever the reply contains. MatchDetails must
    /// already be filled.
    /// </summary>
    void GetDetails()
    {
        GameManager.MatchEndOversTeamA = "20";
        GameManager.MatchEndOversTeamB = "20";
        GameManager.FirstInningsTeam = MatchDetails[8];
        GameManager.SecondInningsTeam = MatchDetails[9];
        GameManager.MatchID = MatchDetails[0];
        GameManager.MatchName = MatchDetails[1];
    }
    /// <summary>
    /// Team A and team B names (fields 2 and 3) of the selected match go into GameManager.
    /// </summary>
    void GetTeamNames()
    {
        GameManager.TeamA = MatchDetails[2];
        GameManager.TeamB = MatchDetails[3];
    }
    /// <summary>
    /// Maps cost fields to GameManager: 15 to costrs12ai, 17 to costrs15ai, 14 to costrs12aigold,
    /// 16 to costrs15aigold. int.Parse throws on non-numeric text, which ends the click handler
    /// before the panel opens and before polling is cancelled.
    /// </summary>
    void GetTicketCosts()
    {

        GameManager.costrs12ai = int.Parse(MatchDetails[15]);
        GameManager.costrs15ai = int.Parse(MatchDetails[17]);
        GameManager.costrs12aigold = int.Parse(MatchDetails[14]);
        GameManager.costrs15aigold = int.Parse(MatchDetails[16]);
    }
    /// <summary>
    /// Called by name through InvokeRepeating and CancelInvoke in starter and every IconClicker.
    /// Renaming it breaks those string references without any compile error.
    /// </summary>
    public void ballgetter()
    {
        StartCoroutine(WaitForRequest());
    }
    /// <summary>
    /// Returns one slot to its blank look. It clears the first Text, hides children 2 and 3, hides
    /// child 1 and every flag from 6 to 44, and empties the text under children 4 and 5. The
    /// button's interactable state is left unchanged; callers set it.
    /// </summary>
    private void IconDestroyer(GameObject newButton)
    {
        Text buttonName = newButton.gameObject.GetComponentInChildren<Text>();
        buttonName.text = string.Empty;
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


        newButton.transform.GetChild(4).GetComponentInChildren<Text>().text = string.Empty;
        newButton.transform.GetChild(5).GetComponentInChildren<Text>().text = string.Empty;
    }
    /// <summary>
    /// Sends a tracking record for the chosen match. The form carries app and user fields from
    /// GameManager, the fixed event "MatchSelection" and sub-event "live", and matchkey. Everything
    /// before the yield runs inside StartCoroutine, so the values are read at click time.
    /// </summary>
    IEnumerator CustomEventsMatchesLiveMode()
    {
        string CustomEvents_URL = "http://livescore.example/admin/rooms_results/track_user_behaviour";

        string events = "MatchSelection";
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
        form.AddField("match_key", matchkey);


        // Posting the form makes this a POST request. The reply is only written to the log and
        // nothing else uses it.
        WWW download1 = new WWW(CustomEvents_URL, form);
        yield return download1;
        string answer = download1.text.ToString();
        Debug.Log(answer);



    }
}
