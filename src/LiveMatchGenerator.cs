/*
 * Runs a live prediction session from one polled feed, from start to graded result. initiater
 * starts InitialLoader, which reads one snapshot to fix the first tallied over and the last
 * delivery id, then schedules ballgetter. Each poll, WaitForRequest refills the shared BallDetails
 * list, updates the score labels, and passes new deliveries through Newballchecker to
 * Outcomechecker, which grow the tallies. OverChecker then tests for the end of the session. At
 * the end, setter walks the three rows, calling verifier to colour each picked cell and count
 * hits, and matchrewardchecker shows the reward. State is shared with GameManager through the URL,
 * starting over, GameActive flag, selections and tournament mode.
 */
using Firebase.Analytics;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Drives one live-prediction session. It polls the match feed every five seconds, tallies each new
/// delivery while the game is active, and at the end grades the three picked overs against those
/// tallies. The feed fields used, split on '@', are: 0 over number, shown minus one; 1 ball in
/// over; 3 extra type; 4 a run count; 5 ball label; 6 match status; 7 delivery id; 8 wicket or
/// "none"; 9 and 10 score and wickets.
/// </summary>
public class LiveMatchGenerator : MonoBehaviour
{
    /// <summary>
    /// Ball markers made by Ballcreator. The list is static, so it outlives this component.
    /// WaitForRequest destroys every marker and empties the list each time the over number in field
    /// 0 changes.
    /// </summary>
    public static List<GameObject> ballobjects = new List<GameObject>();
    #region Member variables

    public Text ScoreText, OversText, multipliertext, gemrewardtext, matchrewardtext, multiplierlabel;
    public GameObject Rewardspanel, Rewardspanel2;
    public Text BallText;
    public GameObject BallObject;
    public GameObject BallPanel;
    public Text Overno;
    private int Randy;
    /// <summary>
    /// Text of field 0 from the last delivery Outcomechecker saw. It is stored without the
    /// minus-one adjustment used in the labels.
    /// </summary>
    public static string overs;
    public Text BallnoText;
    private string balls;
    /// <summary>
    /// Tallies grown only by Outcomechecker and read by verifier. Nothing here resets them, so they
    /// add up every tallied delivery from the starting over to the end, across all picked overs
    /// together.
    /// </summary>
    private int wickets;
    private int zeros;
    private int gemreward;
    private int ones;
    private int twos;
    private int fours;
    private int sixes;
    private int wides;
    private int legbyes;
    private int extras;
    private int runs;
    private int totalscore;
    private int totalwickets;
    /// <summary>
    /// Indices 0 to 8 of the nine prediction columns, matched against the entries of SelectedList.
    /// In verifier they pair in order with zeros, ones, twos, fours, sixes, wides, legbyes, runs
    /// and wickets.
    /// </summary>
    private int column1;
    private int column2 = 1;
    private int column3 = 2;
    private int column4 = 3;
    private int column5 = 4;
    private int column6 = 5;
    private int column7 = 6;
    private int column8 = 7;
    private int column9 = 8;
    /// <summary>
    /// Pointed at GameManager.SelectedButtons1, 2 or 3 by setter before each verifier call. Because
    /// List is a reference type, this holds the same list, not a copy.
    /// </summary>
    public List<int> SelectedList = new List<int>();
    public List<string> OverValuesList = new List<string>();
    List<string> Overs = new List<string>();
    List<string> TotalBalls = new List<string>();
    List<string> Balls = new List<string>();
    /// <summary>
    /// Fields of the current poll, split on '@'. It is cleared before each refill and again by
    /// BallClearer at the end of the poll, so it holds data only while one poll is being handled.
    /// </summary>
    List<string> BallDetails = new List<string>();
    private bool ticketstarted;
    /// <summary>
    /// GameObject name of the row being graded, "Over1" to "Over3". verifier finds the row's
    /// OverScript with GameObject.Find by this name, and rowcountincrementer uses it to choose a
    /// counter.
    /// </summary>
    private string noofover;
    private string url;
    int counter;
    int overnumber;
    int ballnumber;
    /// <summary>
    /// Delivery id (field 7) of the last delivery seen. A poll is tallied only when its id differs
    /// from this one.
    /// </summary>
    string tempball;
    /// <summary>
    /// Last over number read from field 0. It starts at 0, so the first poll with any other over
    /// also runs the marker clean-up.
    /// </summary>
    int tempover;
    /// <summary>
    /// Number of correct picks per row, one step for each green cell in that row.
    /// </summary>
    int row1count, row2count, row3count;
    /// <summary>
    /// Reward values checked by matchrewardchecker in a fixed order of priority.
    /// </summary>
    int matchreward4, matchreward5, matchreward6, matchreward7,matchreward8,matchreward9 ,matchreward3, matchrewardhattrick,matchrewardchowkah,matchreward,matchrewardfiveinarow;

    #endregion  

    #region Unity Callbacks

    void Start()
    {
        // Both reward panels stay hidden until OverChecker shows Rewardspanel2 at the end.
        Rewardspanel.gameObject.SetActive(false);
        Rewardspanel2.gameObject.SetActive(false);

        // Sets the nine allowed flags on GameManager back to true, so each session starts with all
        // of them allowed.
        GameManager.fastfiveallowed = true;
        GameManager.swankysixallowed = true;
        GameManager.sexysevenallowed= true;
        GameManager.eightisgreatallowed= true;
        GameManager.fullhouseallowed= true;
        GameManager.fastfourallowed= true;
        GameManager.hattrickallowed= true;
        GameManager.chowkahallowed= true;
        GameManager.fiveinarowallowed=true;

        // Clears the five case statuses held on GameManager for the new session.
        GameManager.case1status = false;
        GameManager.case2status = false;
        GameManager.case3status = false;
        GameManager.case4status = false;
        GameManager.case5status = false;
        // Outcomes are not tallied until InitialLoader turns this on.
        GameManager.GameActive = false;
        ticketstarted = false;
        
        GameManager.GameActive = false;
    }
    void Update()
    {

    }
    #endregion
    #region Public Methods
    /// <summary>
    /// Entry point of a session. It must run after Start, because Start clears GameActive and
    /// InitialLoader is what sets it again.
    /// </summary>
    public void initiater()
    {
        url = GameManager.AIURL;
        StartCoroutine(InitialLoader());
    }


    private IEnumerator InitialLoader()
    {
        WWW www = new WWW(url);
        yield return www;
        
        string[] splittedballdetails = www.text.ToString().Split('@');
        for (int i = 0; i < splittedballdetails.Length; i++)
        {
            BallDetails.Add(splittedballdetails[i]);
        }

        // The first tallied over is the one after the over in progress. Example: field 0 "7" gives
        // noofstartingover 8, so only records whose field 0 is 8 or more reach the tallies.
        GameManager.noofstartingover = int.Parse(BallDetails[0])+1;
        // Seeds the last-seen id with the current delivery, so that delivery is not tallied when
        // polling begins.
        tempball = BallDetails[7];
        GameManager.GameActive = true;
        BallDetails.Clear();

        // First call after 1 second, then every 5 seconds until OverChecker cancels it. The method
        // is found by its name string, so renaming ballgetter needs this string changed too.
        InvokeRepeating("ballgetter", 1, 5);
    }

    /// <summary>
    /// InvokeRepeating calls a plain method by name, so this wrapper starts the coroutine that does
    /// the actual poll.
    /// </summary>
    public void ballgetter()
    {
        StartCoroutine(WaitForRequest());
    }




    /// <summary>
    /// One poll. It fetches the feed, refreshes the labels, tallies a new delivery when the session
    /// has reached the starting over, checks for the end, and clears the fields.
    /// </summary>
    private IEnumerator WaitForRequest()
    {
        
            WWW www = new WWW(url);
            yield return www;
            // Empties the previous poll's fields first, because the indices below assume the list
            // holds only this record.
            BallDetails.Clear();
            string[] splittedballdetails = www.text.ToString().Split('@');
            for (int i = 0; i < splittedballdetails.Length; i++)
            {
                BallDetails.Add(splittedballdetails[i]);
            }
            Debug.Log("currentover" + BallDetails[0]);
            Debug.Log("startingover" + GameManager.noofstartingover);
            // Fields 9 and 10 give the score and wickets, for example "Score: 120/3".
            ScoreText.text = "Score: " + BallDetails[9] + "/" + BallDetails[10];
            // Field 0 is one more than the over shown, and "0" is kept at 0 so it does not become
            // -1. Example: fields "5" and "3" show "Over 4.3".
            OversText.text = "Over " + (BallDetails[0] != "0" ? int.Parse(BallDetails[0]) - 1 : 0).ToString() + "." + BallDetails[1];
        // A new value in field 0 starts a new over. tempover takes the new number, and every
        // marker from the earlier over is destroyed and dropped from the list.
        if (int.Parse(BallDetails[0]) == tempover)
        {
           
        }
        else
        {
            tempover = int.Parse(BallDetails[0]);
            for(int y = 0; y < ballobjects.Count;y++)
            {
                Destroy(ballobjects[y]);
            }
            ballobjects.Clear();
        }

        ballnumber++;
            // The marker label is chosen in priority order: a wicket shows "W" even on a no-ball
            // or wide, then "N" for a no-ball, "Wd" for a wide, and otherwise the ball label in
            // field 5.
            if (BallDetails[8] != "none")
            {
                BallText.text = "W";
            }
            else if (BallDetails[3] == "nb")
            {
                BallText.text = "N";
            }
            else if (BallDetails[3] == "wd")
            {
                BallText.text = "Wd";
            }
            else
            {
                BallText.text = BallDetails[5];
            }
            // Uses the same over formatting as OversText, for example "4.3".
            BallnoText.text = (BallDetails[0] != "0" ? int.Parse(BallDetails[0]) - 1 : 0) + "." + BallDetails[1];
            totalscore += int.Parse(BallDetails[4]);
            // Only balls from the starting over on are tallied. Newballchecker tallies only if field
            // 7 differs from the last id seen, so polls that return the same delivery change nothing.
            if (int.Parse(BallDetails[0]) >= GameManager.noofstartingover)
            {
                Newoverchecker();
            Newballchecker();

        }
            else
            {
                Debug.Log("Ticketnotyetstarted");
            }
        // Runs on every poll, so a match that ends before the starting over also ends the session.
        OverChecker();
        // Must come after OverChecker, which still reads the fields of this poll.
        BallClearer();

    }

    void Newoverchecker()
    {
        if (int.Parse(BallDetails[0]) == tempover)
        {
            Debug.Log("NEW OVER NOT YET BOWLED");
        }
        else
        {
            Debug.Log("OVER NUMBER" + BallDetails[0]);
            tempover = int.Parse(BallDetails[0]);
            Balls.Clear();
            ballnumber = 0;
           
        }
    }

    /// <summary>
    /// Ends the session on the last legal ball of the third picked over (the fifth in a
    /// tournament), or when field 6 says the match is "completed" or "stop". Example: with starting
    /// over 8 it ends on over 10, ball 6, when field 3 is neither "wd" nor "nb". Clearing
    /// GameActive first makes the body run once.
    /// </summary>
    void OverChecker()
    {
        // && binds tighter than ||, so there are two ways to end. One is the last over, ball 6,
        // not a wide or no-ball. The other is field 6 reading "completed" or "stop". Either way,
        // GameActive must still be true. Example: tournament mode with starting over 8 ends on
        // over 12, ball 6.
        if ((int.Parse(BallDetails[0]) == (GameManager.noofstartingover + (GameManager.tournamentmode ? 4 : 2)) && int.Parse(BallDetails[1]) == 6 && BallDetails[3] != "wd" && BallDetails[3] != "nb" || BallDetails[6] == "completed" || BallDetails[6] == "stop") && GameManager.GameActive == true)
        {
            // With GameActive off, Outcomechecker also stops adding to the tallies if another poll
            // arrives.
            GameManager.GameActive = false;
            // A tournament grades its own five rows, the over still in progress here.
            if (GameManager.tournamentmode)
            {
                GetComponent<TournamentMatchGenerator>().OverChecker();
            }
            else
            {
                setter();
            }
            // Stops any further scheduled polls. A request already in flight still finishes, but
            // the GameActive test keeps this block from running again.
            CancelInvoke("ballgetter");
            // Must run before the two reward labels below, because it sets matchreward and
            // gemreward.
            matchrewardchecker();
            Debug.Log("MATCHREWARD" + matchreward);
            matchrewardtext.text = matchreward.ToString();
            gemrewardtext.text = gemreward.ToString();
            Rewardspanel2.gameObject.SetActive(true);
            // Shows field 0 as completed overs with no minus one. Example: ending in over 10 shows
            // "Overs: 10.0".
            OversText.text = "Overs: " + (int.Parse(BallDetails[0])).ToString() + ".0";
            
            Debug.Log("gameover");
        }
      
    }

    /// <summary>
    /// Tallies a record only when its delivery id differs from the last one seen. This keeps a
    /// five-second poll that repeats the same delivery from being counted twice.
    /// </summary>
    void Newballchecker()
    {
        if (BallDetails[7] == tempball)
        {
            Debug.Log("NEW BALL NOT YET BOWLED");
        }
        else
        {
            Debug.Log("BALL NUMBER" + BallDetails[1]);
            tempball = BallDetails[7];
            // A ball field of "0" is not tallied. Its id is still recorded, so the same record is
            // not checked again on the next poll.
            if (BallDetails[1] != "0")
            {
                Outcomechecker();
                if (GameManager.tournamentmode)
                {
                    // Tournament mode also hands this poll's field list to the tournament grader,
                    // after this class's own tally.
                    GetComponent<TournamentMatchGenerator>().Outcomechecker(BallDetails);
                }
            }


        }
    }
    /// <summary>
    /// Runs last in each poll so that no fields carry over to the next one.
    /// </summary>
    private void BallClearer()
    {
        BallDetails.Clear();
    }
    /// <summary>
    /// Classifies one new delivery into the tallies, but only while GameActive is true. The checks
    /// run in order: wicket, then any extra type, then the run label in field 5. Only the first
    /// match counts, and each counted delivery gets a marker. It then updates the over labels even
    /// when the session is inactive.
    /// </summary>
    void Outcomechecker()
    {

        if (GameManager.GameActive == true)
        {
            // A wicket is counted only as a wicket. For example, a run-out off a wide adds nothing
            // to wides or runs.
            if (BallDetails[8] != "none")
            {
                wickets = wickets + 1;
                totalwickets += 1;
                Ballcreator();
            }
            else if (BallDetails[3] != "none")
            {
                // A wide adds 1 to extras, wides and runs. A no-ball adds 1 to extras and runs but
                // not to wides. Leg byes add field 4 to legbyes only, so field 4 "2" raises
                // legbyes by 2 and leaves runs unchanged.
                if (BallDetails[3] == "wd")
                {
                    extras = extras + 1;
                    wides = wides + 1;
                    runs = runs + 1;
                }
                else if (BallDetails[3] == "nb")
                {
                    extras = extras + 1;
                    runs = runs + 1;
                }
                else if (BallDetails[3] == "lb")
                {
                    legbyes = legbyes + int.Parse(BallDetails[4]);
                }
                // Any extra type other than "none" gets a marker, including types not handled
                // above.
                Ballcreator();
            }
            else if (BallDetails[5] == "1")
            {
                // Run labels add their value to runs and totalscore. Only 0, 1, 2, 4 and 6 have
                // their own counters.
                ones = ones + 1;
                runs = runs + 1;
                totalscore++;
                Ballcreator();
            }
            else if (BallDetails[5] == "2")
            {
                twos = twos + 1;
                runs = runs + 2;
                totalscore = totalscore + 2;
                Ballcreator();
            }
            else if (BallDetails[5] == "3")
            {
                // A "3" counts toward runs and totalscore but has no counter of its own.
                runs = runs + 3;
                totalscore += 3;
                Ballcreator();
            }
            else if (BallDetails[5] == "4")
            {
                fours += 1;
                runs += 4;
                totalscore += 4;
                Ballcreator();
            }
            else if (BallDetails[5] == "6")
            {
                sixes = sixes + 1;
                runs = runs + 6;
                totalscore = totalscore + 6;
                Ballcreator();
            }
            else if (BallDetails[5] == "0")
            {
                // A label outside 0, 1, 2, 3, 4 and 6, with no wicket or extra, adds no tally and
                // no marker.
                zeros = zeros + 1;
                Ballcreator();
            }

            
        }

        overs = BallDetails[0];
        balls = BallDetails[1];
        // Ball 6 is shown as the completed over. Example: field 0 "10" and ball "6" show "Over
        // 10.0", while ball "3" shows "Over 9.3".
        if (balls != "6")
        {
            Overno.text = "Over " + (int.Parse(overs) - 1).ToString() + "." + balls;

         }
        else
        {
            Overno.text = "Over " + (int.Parse(overs)).ToString() + ".0";

        }

        if (balls != "6")
        {
            // This replaces the OversText that WaitForRequest set earlier in the same poll.
            OversText.text = "Over " + (int.Parse(overs) - 1).ToString() + "." + balls;
        }
        else
        {
            OversText.text = "Over " + (int.Parse(overs)).ToString() + ".0";
        }
    }
   private void Ballcreator()
    {
        // Each counted delivery adds one copy of the BallObject template under BallPanel. Passing
        // false keeps the template's local layout rather than its world position.
        GameObject go = Instantiate(BallObject);
        go.transform.SetParent(BallPanel.transform, false);
        ballobjects.Add(go);
    }
    /// <summary>
    /// Grades one row, the row that setter selected through noofover and SelectedList. For each of
    /// the nine columns, it checks every SelectedList entry equal to that column's index. It reads
    /// the chosen button's range label, colours the button green when the tally falls in that range
    /// and red otherwise, and on a hit adds to GameManager.verified and the row's count.
    /// </summary>
    void verifier()
    {
        // Each entry is checked separately, so an index listed twice would be graded and counted
        // twice.
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column1)
            {
                // Labels must match exactly. A label that is none of the three listed leaves the
                // button uncoloured and counts nothing.
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button1Text.text == "0-5")
                {
                    // Tallies only grow from 0, so a lower bound of 0 always holds, and this test
                    // depends only on the upper bound.
                    if (zeros >= 0 && zeros <= 5)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button1Text.text == "6-9")
                {
                    if (zeros >= 6 && zeros <= 9)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button1Text.text == "10-18")
                {
                    if (zeros >= 10 && zeros <= 18)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
        // Column index 1 grades the count of singles against the label on Button2.
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column2)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button2Text.text == "0-4")
                {
                    if (ones >= 0 && ones <= 4)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();

                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button2Text.text == "5-9")
                {
                    if (ones >=5  && ones <= 9)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button2Text.text == "10-18")
                {
                    if (ones >= 10 && ones <= 18)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
        // Column index 2 grades the count of twos. "5+" has no upper limit.
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column3)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button3Text.text == "0-2")
                {
                    if (twos >= 0 && twos <= 2)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();

                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button3Text.text == "3-4")
                {
                    if (twos >= 3 && twos <= 4)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button3Text.text == "5+")
                {
                    if (twos >= 5)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
        // Column index 3 grades boundaries of four. "3" needs exactly three.
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column4)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button4Text.text == "0-2")
                {
                    if (fours >= 0 && fours <= 2)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();

                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button4Text.text == "3")
                {
                    if (fours == 3)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button4Text.text == "4+")
                {
                    if (fours >= 4)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
        // Column index 4 grades sixes against an exact 0 or 1, or 2 and above.
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column5)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button5Text.text == "0")
                {
                    if (sixes == 0)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();

                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button5Text.text == "1")
                {
                    if (sixes == 1)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button5Text.text == "2+")
                {
                    if (sixes >= 2)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
        // Column index 5 grades wides only. No-balls do not count here.
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column6)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button6Text.text == "0")
                {
                    if (wides == 0)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();

                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button6Text.text == "1")
                {
                    if (wides == 1)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button6Text.text == "2+")
                {
                    if (wides >= 2)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
        // Column index 6 grades legbyes, which is the sum of the field-4 runs off leg byes, not
        // the number of leg-bye deliveries.
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column7)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button7Text.text == "0-1")
                {
                    if (legbyes >= 0 && legbyes <= 1)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();

                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button7Text.text == "2")
                {
                    if (legbyes == 2)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button7Text.text == "3+")
                {
                    if (legbyes >= 3)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
        // Column index 7 grades runs. This counts the run labels plus 1 for each wide or no-ball,
        // and excludes leg byes and wicket balls. Example: two fours, a six and a wide give 8 + 6
        // + 1 = 15, which falls in "13-23".
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column8)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button8Text.text == "0-12")
                {
                    if (runs >= 0 && runs <= 12)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();

                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button8Text.text == "13-23")
                {
                    if (runs >= 13 && runs <= 23)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button8Text.text == "24+")
                {
                    if (runs >= 24)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
        // Column index 8 grades wickets, counted once for each delivery whose field 8 is not
        // "none".
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column9)
            {
                if (GameObject.Find(noofover).GetComponent<OverScript>().Button9Text.text == "0-1")
                {
                    if (wickets >= 0 && wickets<= 1)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();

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
                        GameObject.Find(noofover).GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.red;
                    }
                }
                else if (GameObject.Find(noofover).GetComponent<OverScript>().Button9Text.text == "3+")
                {
                    if (wickets >= 3)
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.green;
                        GameManager.verified =  GameManager.verified + 1;
                        rowcountincrementer();
                    }
                    else
                    {
                        GameObject.Find(noofover).GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.red;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Adds one hit to the row named by noofover. Any other name counts nowhere.
    /// </summary>
    private void rowcountincrementer()
    {
        if (noofover == "Over1")
        {
            row1count++;
        }
        else if (noofover == "Over2")
        {
            row2count++;
        }
        else if (noofover == "Over3")
        {
            row3count++;
        }
    }
    /// <summary>
    /// Grades rows 1 to 3 in turn. For each, it points noofover and SelectedList at that row and
    /// then calls verifier. All three rows are graded against the same tallies, so they differ only
    /// in their selections and button labels.
    /// </summary>
    void setter()
    {
        for(int i = 0; i < 3; i++)
        {
            if (i == 0)
            {
                noofover = "Over1";
                SelectedList = GameManager.SelectedButtons1;
                OverValuesList = GameManager.Over1Values;

            }
            else if (i == 1)
            {
                noofover = "Over2";
                SelectedList = GameManager.SelectedButtons2;
                OverValuesList = GameManager.Over2Values;
            }
            else if (i == 2)
            {
                noofover = "Over3";
                SelectedList = GameManager.SelectedButtons3;
                OverValuesList = GameManager.Over3Values;
            }

            Debug.Log("RUNS AT VERIFICATION" + runs);
            Debug.Log("ZEROS AT VERIFICATION" + zeros);
            Debug.Log("ONES AT VERIFICATION" + ones);
            Debug.Log("TWOS AT VERIFICATION"+ twos);
            Debug.Log("FOURS AT VERIFICATION"+ fours);
            Debug.Log("SIXES AT VERIFICATION"+ sixes);
            Debug.Log("WIDES AT VERIFICATION"+ wides);
            Debug.Log("LEGBYES AT VERIFICATION"+ legbyes);
            Debug.Log("WICKETS AT VERIFICATION" + wickets);
            // verifier relies on noofover and SelectedList being set just above for this row.
            verifier();

        }
    }
    /// <summary>
    /// Picks the first non-zero reward in a fixed order: 9, 8, five in a row, 7, 6, chowkah, 5, hat
    /// trick, 4 and 3. That value becomes matchreward, and its label and multiplier are shown. If
    /// none is non-zero, matchreward and the labels keep their current values.
    /// </summary>
    void matchrewardchecker()
    {
        if (matchreward9 != 0)
        {
            matchreward = matchreward9;
            // The multiplier text depends on GameManager.noofcellsliveai being 12 or 15. Any other
            // count leaves the multiplier text as it was.
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "1000X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                multipliertext.text = "100X";
            }
            multiplierlabel.text = "All Out";
        }
        else if (matchreward8 != 0)
        {
            matchreward = matchreward8;
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "250X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                multipliertext.text = "25X";
            }
            multiplierlabel.text = "Eight's Fate";
        }
        else if (matchrewardfiveinarow != 0)
        {
            matchreward = matchrewardfiveinarow;
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "50X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                multipliertext.text = "50X";
            }
            multiplierlabel.text = "Five in a Row";
        }
        else if (matchreward7 != 0)
        {
            matchreward = matchreward7;
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "50X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                multipliertext.text = "5X";
            }
            multiplierlabel.text = "Satte Pe Satta";
        }
        else if (matchreward6 != 0)
        {
            matchreward = matchreward6;
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "20X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                multipliertext.text = "2X";
            }
            multiplierlabel.text = "Sixer Mixer";
        }
        else if (matchrewardchowkah != 0)
        {
            matchreward = matchrewardchowkah;
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "15X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                multipliertext.text = "10X";
            }
            multiplierlabel.text = "Chowkah";
        }
        else if (matchreward5 != 0)
        {
            matchreward = matchreward5;
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "2X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                multipliertext.text = "1X";
            }
            multiplierlabel.text = "Paanch Ka Panja";
        }
        else if (matchrewardhattrick != 0)
        {
            matchreward = matchrewardhattrick;
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "2X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                multipliertext.text = "2X";
            }
            multiplierlabel.text = "Hat Trick";
        }
        else if (matchreward4 != 0)
        {
            matchreward = matchreward4;
            if (GameManager.noofcellsliveai == 12)
            {
                multipliertext.text = "1X";
            }
            else if (GameManager.noofcellsliveai == 15)
            {
                // With 15 cells, this reward shows no multiplier.
                multipliertext.text = string.Empty;
            }
            multiplierlabel.text = "Glider";
        }
        else if (matchreward3 != 0)
        {
            // The lowest tier sets gemreward instead of matchreward, so the match reward label
            // shows whatever matchreward already holds.
            gemreward = matchreward3;
            multipliertext.text = string.Empty;
            multiplierlabel.text = "Only Gems";
        }


    }

    #endregion
    #region Private Methods

    #endregion

}
