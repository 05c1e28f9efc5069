/*
 * Scores one saved prediction ticket against the match tallies held on GameManager, then shows and
 * claims its reward. starter is the entry point: it clears the per-ticket state, and verifier
 * colors the 27 buttons on three over rows green or red while counting hits overall and per row.
 * claimers1 turns those counts into candidate rewards scaled by the ticket cost and grid size, and
 * matchrewardchecker keeps the single best candidate, fills the result texts, logs analytics and
 * shows one badge. claimer then posts the chosen amount in RetrieveData, which reads back the
 * player's balances, while CustomEventsTicketResult reports the result separately. The reward
 * fields live on this instance, so claimer only sends meaningful amounts after starter has run.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using System.Security.Cryptography;
using Firebase.Analytics;
using System;

public class TicketValidator : MonoBehaviour {
	/// <summary>
	/// Gold amount awarded on a gold ticket. Only matchrewardchecker sets it to a winning
	/// candidate; it stays 0 on coin tickets and when no tier was reached, and RetrieveData and
	/// CustomEventsTicketResult send it.
	/// </summary>
	int goldreward;
    public GameObject RewardsPanel2;
    /// <summary>
    /// Candidate rewards for reaching 4, 5, 6, 7, 8 and 9 hits on the whole ticket. claimers1 fills
    /// them from GameManager.savedcost; 0 means the tier was not reached, the grid size was neither
    /// 12 nor 15, or the rounded product came out 0.
    /// </summary>
    int matchreward4;
    int matchreward5;
    int matchreward6;
    int matchreward7;
    int matchreward8;
    int matchreward9;
    /// <summary>
    /// Only ever assigned 0, by starter and claimers2; matchrewardchecker does not read it.
    /// </summary>
    int matchreward3;
    /// <summary>
    /// Candidate rewards for exactly three (hattrick) or exactly four (chowkah) green buttons
    /// within a single over row, filled by claimers1.
    /// </summary>
    int matchrewardhattrick;
    int matchrewardchowkah;
    /// <summary>
    /// Coin amount awarded on a coin ticket, copied from the winning candidate by
    /// matchrewardchecker and sent by both server requests; stays 0 on gold tickets.
    /// </summary>
    int matchreward;
	/// <summary>
	/// Green buttons per over row: row1count for Over11, row2count for Over12 and row3count for
	/// Over13. Each of the nine stats can light at most one row, so after verifier each count lies
	/// between 0 and 9.
	/// </summary>
	int row1count;
    int row2count;
    int row3count;
    /// <summary>
    /// One badge per result tier. starter hides all nine, and the second ladder at the end of
    /// matchrewardchecker shows one.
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
    string username;
    /// <summary>
    /// Result-panel labels; multipliertext gets the cashback percentage, and CostText and
    /// ResultText get the stake and the amount won.
    /// </summary>
    public Text matchrewardtext;
    public Text goldrewardtext;
    public Text multipliertext;
    public Text multiplierlabel;
    /// <summary>
    /// Request values that RetrieveData derives from the chosen reward and currency before posting
    /// them.
    /// </summary>
    int goldearned;
    int tambolacoinsearned;
    int noofrewards;
    string gametype;
    string winstatus;
    string response_url = "http://scoreboard-api.example/admin/results/update_user_data";
    /// <summary>
    /// Raw reply of the claim request, a '#'-separated list that RetrieveData parses into six
    /// balances and counters.
    /// </summary>
    string answer;
    /// <summary>
    /// Animator whose Panel1Pull and Panel1Push bools are pulsed for one second by PullerSwitcher
    /// and PusherSwitcher.
    /// </summary>
    public Animator RewardsPanel1;
    /// <summary>
    /// Hidden while the rewards panel is pulled out and shown again by RewardsPusher so the player
    /// can pull it back.
    /// </summary>
    public Button RewardsPullerButton;
    /// <summary>
    /// Currency icons next to the cost and result; exactly the pair matching the ticket's currency
    /// is switched on by matchrewardchecker when the grid size is 12 or 15.
    /// </summary>
    public Image ImageGoldIcon;
    public Image ImageCoinIcon;
    public Text ResultText;
    public Image ImageGoldResultIcon;
    public Image ImageCoinResultIcon;
    /// <summary>
    /// Made non-interactable once the claim reply has been parsed.
    /// </summary>
    public Button rewardsclaimbutton;
    /// <summary>
    /// HitsText and HeaderText describe the chosen badge, for example "4" with "hits in a row" or
    /// "7" with "hits on your ticket".
    /// </summary>
    public Text HitsText;
    public Text CostText;
    /// <summary>
    /// Cleared by starter and filled with the balance the server returns after a claim, in the
    /// ticket's currency.
    /// </summary>
    public Text BalanceText;
    public GameObject BalanceCoinIcon;
    public GameObject BalanceGoldIcon;
    public Text HeaderText;

	// Use this for initialization
	void Start () {
        // The same GameManager.MatchID is sent later as match_key by CustomEventsTicketResult.
        Debug.Log("GameManager.MatchID" + GameManager.MatchID);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Entry point for validating the saved ticket. The resets come first because verifier only
	/// adds to verifiedsaved and the row counts, and claimers1 only writes a reward field when its
	/// tier is reached; without them a second run would double the hits and keep the last ticket's
	/// rewards. The calls after the reset depend on each other in order: verifier produces the
	/// counts, claimers1 and claimers2 read them, matchrewardchecker reads the rewards, and
	/// RewardsPuller opens the panel last.
	/// </summary>
	public void starter(){

        // Hides the puller button and opens the second rewards panel before any result is filled
        // in.
        RewardsPullerButton.gameObject.SetActive(false);
        RewardsPanel2.gameObject.SetActive(true);
        
        // Zeroes the shared hit counter and re-arms every one-shot tier flag, so each tier in
        // claimers1 can be awarded at most once per run.
        GameManager.verifiedsaved = 0;
        GameManager.SelectedButtons1Saved.Clear();
        GameManager.SelectedButtons2Saved.Clear();
        GameManager.SelectedButtons3Saved.Clear();
        GameManager.rowstatus = 0;
        GameManager.fastfiveallowedsaved=true;
        GameManager.fastfourallowedsaved=true;
        GameManager.swankysixallowedsaved=true;
        GameManager.sexysevenallowedsaved = true;
        GameManager.eightisgreatallowedsaved = true;
        GameManager.fullhouseallowedsaved = true;
        GameManager.hattrickallowedsaved = true;
        GameManager.chowkahallowedsaved = true;
        GameManager.fiveinarowallowedsaved = true;
        GameManager.AutoGenerateSavedNumbers.Clear();
        // Hides every badge, currency icon and balance so only what matchrewardchecker and
        // RetrieveData switch on is visible.
        Allout.gameObject.SetActive(false);
        Hattrick.gameObject.SetActive(false);
        Sixermixer.gameObject.SetActive(false);
        Paanch.gameObject.SetActive(false);
        Sattepesatta.gameObject.SetActive(false);
        Chowkah.gameObject.SetActive(false);
        Elightsfate.gameObject.SetActive(false);
        Glider.gameObject.SetActive(false);
        Lessthanthree.gameObject.SetActive(false);
        ImageGoldIcon.gameObject.SetActive(false);
        ImageCoinIcon.gameObject.SetActive(false);
        ImageGoldResultIcon.gameObject.SetActive(false);
        ImageCoinResultIcon.gameObject.SetActive(false);
        BalanceGoldIcon.gameObject.SetActive(false);
        BalanceCoinIcon.gameObject.SetActive(false);
        BalanceText.text = "";
        // Zeroes all candidate rewards and row counts; matchrewardchecker treats 0 as "tier not
        // reached", so stale values here would be taken as wins.
        matchreward=0;
        goldreward = 0;
        matchreward4 = 0;
        matchreward5 = 0;
        matchreward6 = 0;
        matchreward7 = 0;
        matchreward8 = 0;
        matchreward9 = 0;
        matchreward3 = 0;
        matchrewardhattrick = 0;
        matchrewardchowkah = 0;
        matchreward = 0;
        row1count = 0;
        row2count = 0;
        row3count = 0;
		// Order matters: counts, then candidates, then the single chosen reward, then the panel
		// animation.
		verifier();
        claimers1();
        claimers2();
        matchrewardchecker();
        RewardsPuller();
	}

	/// <summary>
	/// Compares every button on the three over rows with the match tallies on GameManager. Each of
	/// the nine stats (zeros, ones, twos, fours, sixes, wides, leg byes, runs, wickets) has one
	/// button per row, and a button is judged only when its label equals that row's range text; any
	/// other label leaves it uncolored and uncounted. A hit turns it green and adds one to
	/// GameManager.verifiedsaved and to the row's count; a miss turns it red. Because the three
	/// ranges of each stat never overlap, verifiedsaved rises by at most 9.
	/// </summary>
	void verifier(){
        // Zeros column, Over11 range 0-4. Over11, Over12 and Over13 must be active objects
        // carrying an OverScript, since GameObject.Find returns null for a missing or inactive
        // object and the chained call would then throw. Example: zeros = 3 turns this button
        // green, and the 5-6 and 7+ checks below turn red.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button1Text.text == "0-4")
        {
            if (GameManager.zeros >= 0 && GameManager.zeros <= 4)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.red;

            }
        }
        // Closed range 5-6: zeros = 7 fails here but passes Over13's open-ended 7+ check.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button1Text.text == "5-6")
        {
            if (GameManager.zeros >= 5 && GameManager.zeros <= 6)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;
            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.red;

            }
        }
        // Open-ended top range with no upper bound, so any zeros of 7 or more is a hit.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button1Text.text == "7+")
        {
            if (GameManager.zeros >= 7)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;
            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.red;

            }
        }

        // Ones column, split 0-6 / 7-8 / 9+. Example: ones = 8 is green only on Over12, and red on
        // the other two rows if their labels match.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button2Text.text == "0-6")
        {
            if (GameManager.ones >= 0 && GameManager.ones <= 6)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.red;

            }
        }
        // Middle range 7-8 for ones; both ends inclusive.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button2Text.text == "7-8")
        {
            if (GameManager.ones >= 7 && GameManager.ones <= 8)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;
            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.red;

            }
        }
        // Open-ended ones range: 9 or more.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button2Text.text == "9+")
        {
            if (GameManager.ones >= 9)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;
            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.red;

            }
        }

        // From here the exact-count columns start. Twos, sixes, wides and leg byes all use 0 / 1 /
        // 2+, so twos = 1 lights only Over12 and twos = 5 only Over13.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button3Text.text == "0")
        {
            if (GameManager.twos == 0)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.red;

            }
        }
        // Exact match: only twos == 1 counts.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button3Text.text == "1")
        {
            if (GameManager.twos == 1)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;

            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.red;

            }
        }
        // Any twos of 2 or more lights the third row.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button3Text.text == "2+")
        {
            if (GameManager.twos >= 2)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;
            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.red;

            }
        }

        // Fours column uses 0-1 / 2 / 3+, so the first row accepts two values and fours = 2 lights
        // only Over12.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button4Text.text == "0-1")
        {
            if (GameManager.fours >= 0 && GameManager.fours <= 1)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.red;

            }
        }
        // Exact match: only fours == 2 counts.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button4Text.text == "2")
        {
            if (GameManager.fours == 2)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;

            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.red;

            }
        }
        // Open-ended fours range: 3 or more.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button4Text.text == "3+")
        {
            if (GameManager.fours >= 3)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;

            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.red;

            }
        }

        // Sixes column, 0 / 1 / 2+ like twos.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button5Text.text == "0")
        {
            if (GameManager.sixes == 0)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.red;

            }
        }
        // Exact match: only sixes == 1 counts.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button5Text.text == "1")
        {
            if (GameManager.sixes == 1)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;

            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.red;

            }
        }
        // Any sixes of 2 or more lights the third row.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button5Text.text == "2+")
        {
            if (GameManager.sixes >= 2)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;

            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.red;

            }
        }

        // Wides column, 0 / 1 / 2+.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button6Text.text == "0")
        {
            if (GameManager.wides == 0)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.red;

            }
        }
        // Exact match: only wides == 1 counts.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button6Text.text == "1")
        {
            if (GameManager.wides == 1)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;

            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.red;

            }
        }
        // Any wides of 2 or more lights the third row.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button6Text.text == "2+")
        {
            if (GameManager.wides >= 2)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;

            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.red;

            }
        }

        // Leg-byes column, 0 / 1 / 2+.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button7Text.text == "0")
        {
            if (GameManager.legbyes == 0)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.red;

            }
        }
        // Exact match: only legbyes == 1 counts.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button7Text.text == "1")
        {
            if (GameManager.legbyes == 1)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;

            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.red;

            }
        }
        // Any legbyes of 2 or more lights the third row.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button7Text.text == "2+")
        {
            if (GameManager.legbyes >= 2)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;

            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.red;

            }
        }

        // Runs column, split 0-20 / 21-28 / 29+. Example: runs = 20 is green only on Over11, runs
        // = 21 only on Over12, runs = 29 only on Over13.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button8Text.text == "0-20")
        {
            if (GameManager.runs >= 0 && GameManager.runs <= 20)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.red;

            }
        }
        // Closed range 21-28, both ends inclusive.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button8Text.text == "21-28")
        {
            if (GameManager.runs >= 21 && GameManager.runs <= 28)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;

            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.red;

            }
        }
        // Open-ended runs range: 29 or more.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button8Text.text == "29+")
        {
            if (GameManager.runs >= 29)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;

            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.red;

            }
        }

        // Wickets column, 0 / 1 / 2+, the last of the nine; after it verifiedsaved holds the
        // ticket's total hits and the row counts are final.
        if (GameObject.Find("Over11").GetComponent<OverScript>().Button9Text.text == "0")
        {
            if (GameManager.wickets == 0)
            {
                GameObject.Find("Over11").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row1count = row1count + 1;

            }
            else
            {

                GameObject.Find("Over11").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.red;

            }
        }
        // Exact match: only wickets == 1 counts.
        if (GameObject.Find("Over12").GetComponent<OverScript>().Button9Text.text == "1")
        {
            if (GameManager.wickets == 1)
            {
                GameObject.Find("Over12").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row2count = row2count + 1;

            }
            else
            {

                GameObject.Find("Over12").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.red;

            }
        }
        // Any wickets of 2 or more lights the third row.
        if (GameObject.Find("Over13").GetComponent<OverScript>().Button9Text.text == "2+")
        {
            if (GameManager.wickets >= 2)
            {
                GameObject.Find("Over13").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.green;
                GameManager.verifiedsaved++;
                row3count = row3count + 1;

            }
            else
            {

                GameObject.Find("Over13").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.red;

            }
        }
    }

    /// <summary>
    /// Turns the hit counts into candidate rewards. For each whole-ticket tier from 4 to 9 hits
    /// whose allowed flag is still set, it sets the tier's flag on GameManager, clears the allowed
    /// flag and stores savedcost times a factor chosen by GameManager.savednocells. Grid sizes
    /// other than 12 or 15 still set the flags but leave the reward at 0. Tiers are cumulative, so
    /// 7 hits fills matchreward4 to matchreward7, and matchrewardchecker later keeps only the top
    /// one. Example, savedcost 100 on 12 cells with 7 hits: 50, 20, 80 and 200.
    /// </summary>
    void claimers1(){

		// Four hits: factor 0.5 for both grid sizes. Mathf.RoundToInt sends halves to the even
		// integer, so cost 5 gives 2.5 → 2 and cost 1 gives 0.5 → 0, which leaves this tier at 0
		// and out of the running.
		if (GameManager.fastfourallowedsaved == true && GameManager.verifiedsaved >= 4) {
			GameManager.FastFour = true;
            GameManager.fastfourallowedsaved=false;
            if (GameManager.savednocells == 12)
            {
                matchreward4 = Mathf.RoundToInt(0.50f*GameManager.savedcost);
            }else if(GameManager.savednocells == 15){
                matchreward4 = Mathf.RoundToInt(0.50f*GameManager.savedcost);
            }
		} else {
			// When a tier is not reached, its GameManager flag is set false; nothing in this class
			// reads these flags back.
			GameManager.FastFour = false;
		}

		// Five hits: factor 0.2 on 12 cells and 0.4 on 15. Cost 100 gives 20 or 40; cost 2 on 12
		// cells gives 0.4 → 0.
		if (GameManager.fastfiveallowedsaved == true && GameManager.verifiedsaved >= 5) {
			GameManager.fastfive = true;
            GameManager.fastfiveallowedsaved=false;
             if (GameManager.savednocells == 12)
             {
                matchreward5 = Mathf.RoundToInt(0.20f*GameManager.savedcost);
             }else if(GameManager.savednocells == 15){
                matchreward5 = Mathf.RoundToInt(0.40f*GameManager.savedcost);    
             }

		} else {
			GameManager.fastfive = false;
		}

        // Six hits: factor 0.8 on 12 cells and 0.6 on 15, so cost 100 gives 80 or 60.
        if (GameManager.swankysixallowedsaved == true && GameManager.verifiedsaved >= 6)
        {
            GameManager.swankysix = true;
            GameManager.swankysixallowedsaved = false;
            if (GameManager.savednocells == 12)
            {
                matchreward6 = Mathf.RoundToInt(0.8f*GameManager.savedcost);
            }else if(GameManager.savednocells == 15){
                matchreward6 = Mathf.RoundToInt(0.6f*GameManager.savedcost);
            }


        }
        else
        {
            GameManager.swankysix = false;
        }

        // Seven hits: on 12 cells the reward is the integer 2 × cost with no rounding, on 15 cells
        // it is 0.8 × cost rounded. Cost 100 gives 200 or 80.
        if (GameManager.sexysevenallowedsaved == true && GameManager.verifiedsaved >= 7)
        {
            GameManager.sexyseven = true;
            GameManager.sexysevenallowedsaved = false;
            if (GameManager.savednocells == 12)
            {
                matchreward7 = 2*GameManager.savedcost;
            }else if(GameManager.savednocells == 15){
                matchreward7 = Mathf.RoundToInt(0.8f*GameManager.savedcost);
            }

        }
        else
        {
            GameManager.sexyseven = false;
        }

        // Eight hits: integer multiples, 15 × cost on 12 cells and 4 × cost on 15. Cost 100 gives
        // 1500 or 400.
        if (GameManager.eightisgreatallowedsaved == true && GameManager.verifiedsaved >= 8)
        {
            GameManager.eightisgreat = true;
            GameManager.eightisgreatallowedsaved = false;
            if (GameManager.savednocells == 12)
            {
                matchreward8 = 15 * GameManager.savedcost;
            }else if(GameManager.savednocells == 15 ){
                matchreward8 = 4 * GameManager.savedcost;
            }
            
        }
        else
        {
            GameManager.eightisgreat = false;
        }
        // All nine hits: 150 × cost on 12 cells and 20 × cost on 15. The 150× product stays within
        // int only while savedcost is at most 14,316,557; beyond that C#'s default unchecked
        // arithmetic wraps it.
        if (GameManager.fullhouseallowedsaved == true && GameManager.verifiedsaved >= 9)
        {
            GameManager.fullhouse = true;
            GameManager.fullhouseallowedsaved=false;
            if (GameManager.savednocells == 12)
            {
                matchreward9 = 150 * GameManager.savedcost;
            }else if(GameManager.savednocells == 15) {
                matchreward9 = 20 * GameManager.savedcost;
            }

        }
        else
        {
            GameManager.fullhouse = false;
        }

        // Three in a row needs a row count of exactly 3, so a row with 4 or more does not satisfy
        // it on its own, though another row with exactly 3 still does. The reward is 1 × cost on
        // 12 cells and 0.7 × cost on 15, so cost 100 gives 100 or 70.
        if (row1count == 3 || row2count == 3 || row3count == 3)
        {
            if (GameManager.hattrickallowedsaved == true)
            {
                GameManager.hattrickallowedsaved = false;
                if (GameManager.savednocells == 12)
                {
                    matchrewardhattrick = GameManager.savedcost;
                }
                else if (GameManager.savednocells == 15)
                {
                    matchrewardhattrick = Mathf.RoundToInt(0.7f*GameManager.savedcost);
                }
            }

        }
        else
        {
            
        }

        // Four in a row needs a row count of exactly 4; a row of 5 or more qualifies for neither
        // this nor three in a row. The reward is 5 × cost on 12 cells and 2 × cost on 15. One row
        // of 4 and another of exactly 3 set both candidates, and matchrewardchecker prefers this
        // one.
        if(row1count==4 || row2count==4 || row3count==4)
                {
                    if (GameManager.chowkahallowedsaved == true)
                    {
                        GameManager.chowkahallowedsaved=false;
                        if (GameManager.savednocells == 12)
                        {
                            matchrewardchowkah = 5 * GameManager.savedcost;
                        }
                        else if (GameManager.savednocells == 15)
                        {
                            matchrewardchowkah = 2 * GameManager.savedcost;
                        }

                }

                }
    }

    /// <summary>
    /// Assigns 0 to matchreward3 when the ticket's hits are at or below a grid-dependent threshold:
    /// 3 for 12 cells, 4 for 15. Other grid sizes leave it untouched.
    /// </summary>
    void claimers2(){
         if (GameManager.savednocells == 12)
         {
             if(GameManager.verifiedsaved <= 3)
             {
                 matchreward3 = 0;
             }
         }
         else if (GameManager.savednocells == 15)
         {
             if (GameManager.verifiedsaved <= 4)
             {
                 matchreward3 = 0;
             }
         }
    }

    /// <summary>
    /// Chooses one reward and fills the result panel. It walks the candidates in priority order: 9
    /// hits, 8 hits, four in a row, 7 hits, three in a row, 6, 5 and 4 hits, and the first nonzero
    /// one wins. The winner is copied into matchreward on coin tickets or goldreward otherwise, so
    /// any savedgoldorcoins other than "coins" takes the gold path. The method then writes the
    /// cashback label, cost and amount, shows the currency icons, and logs one AppsFlyer and one
    /// Firebase event named by tier, grid size, currency and aimode. A second ladder at the end
    /// picks the badge independently from the raw counts.
    /// </summary>
    void matchrewardchecker()
    {

        // Full ticket. Each cashback label is the reward divided by the cost as a percentage: 150
        // × cost shows 15000% and 20 × cost shows 2000%. If savednocells is neither 12 nor 15 this
        // tier cannot be nonzero, because claimers1 leaves it at 0.
        if(matchreward9 != 0)
        {
            if (GameManager.savednocells == 12)
            {
                // Coin ticket: the amount goes into matchreward, which RetrieveData later sends as
                // the tambola reward; goldreward stays 0.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward9;
                    multipliertext.text = "15000% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
                    ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    // One event pair is logged for aimode true and another for false; the two
                    // differ only in the ai or live suffix of the event names.
                    if (GameManager.aimode == true)
                    {
                        // A fresh dictionary per event, holding the single key af_reward with the
                        // same label as the event name minus its prefix.
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
                        eventValues.Add("af_reward", "allout12coinsai");
                         AppsFlyer.trackRichEvent("af_reward_allout12coinsai", eventValues);

                        // The Firebase call uses the name, parameter and value overload; the
                        // parameter name and value are both the tier label.
                        FirebaseAnalytics.LogEvent("B0_reward_allout12coinsai", "alloutreward","alloutreward");
                    }
                    else if(GameManager.aimode == false)
                    {


                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "allout12coinslive");
                        AppsFlyer.trackRichEvent("af_reward_allout12coinslive", eventValues);
                        FirebaseAnalytics.LogEvent("B0_reward_allout12coinslive", "alloutreward", "alloutreward");
                    }
                }
                else
                {
					// Gold ticket: the amount goes into goldreward and matchreward stays 0, so
					// RetrieveData sends it as the gold reward.
					goldreward = matchreward9;  
					multipliertext.text = "15000% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                       

                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "allout12goldai");
                        AppsFlyer.trackRichEvent("af_reward_allout12goldai", eventValues);
                        FirebaseAnalytics.LogEvent("B0_reward_allout12goldai", "alloutreward", "alloutreward");
                    }
                    else if(GameManager.aimode == false)
                    {


                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "allout12goldlive");
                        AppsFlyer.trackRichEvent("af_reward_allout12goldlive", eventValues);
                        FirebaseAnalytics.LogEvent("B0_reward_allout12goldlive", "alloutreward", "alloutreward");
                    }
                }
            }
            else if (GameManager.savednocells == 15)
            {
                // 15-cell full ticket pays 20 × cost, shown as 2000%; cost 50 gives 1000.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward9;  
					multipliertext.text = "2000% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "allout15coinsai");
                        AppsFlyer.trackRichEvent("af_reward_allout15coinsai", eventValues);
                        FirebaseAnalytics.LogEvent("B0_reward_allout15coinsai", "alloutreward", "alloutreward");
                    }
                    else if(GameManager.aimode == false)
                    {


                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "allout15coinslive");
                        AppsFlyer.trackRichEvent("af_reward_allout15coinslive", eventValues);
                        FirebaseAnalytics.LogEvent("B0_reward_allout15coinslive", "alloutreward", "alloutreward");
                    }

                }
                else
                {
					goldreward = matchreward9;  
					multipliertext.text = "2000% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                       
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "allout15goldai");
                        AppsFlyer.trackRichEvent("af_reward_allout15goldai", eventValues);
                        FirebaseAnalytics.LogEvent("B0_reward_allout15goldai", "alloutreward", "alloutreward");
                    }
                    else if(GameManager.aimode == false)
                    {

                        
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "allout15goldlive");
                        AppsFlyer.trackRichEvent("af_reward_allout15goldlive", eventValues);
                        FirebaseAnalytics.LogEvent("B0_reward_allout15goldlive", "alloutreward", "alloutreward");
                    }
                }


            }


        }else if (matchreward8 != 0)
        {
            // Eight hits. On 12 cells 15 × cost shows 1500%; on 15 cells 4 × cost shows 400%. Cost
            // 100 gives 1500 or 400.
            if (GameManager.savednocells == 12)
            {
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward8; 
					multipliertext.text = "1500% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "eightsfate12coinsai");
						AppsFlyer.trackRichEvent("af_reward_eightsfate12coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_eightsfate12coinsai", "eightsfatereward", "eightsfatereward");
                    }
                    else if(GameManager.aimode == false)
                    {

						
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "eightsfate12coinslive");
						AppsFlyer.trackRichEvent("af_reward_eightsfate12coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_eightsfate12coinslive", "eightsfatereward", "eightsfatereward");
                    }

                }
                else
                {
					goldreward = matchreward8;  
					multipliertext.text = "1500% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "eightsfate12goldai");
						AppsFlyer.trackRichEvent("af_reward_eightsfate12goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_eightsfate12goldai", "eightsfatereward", "eightsfatereward");
                    }
                    else if(GameManager.aimode == false)
                    {

						
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "eightsfate12goldlive");
						AppsFlyer.trackRichEvent("af_reward_eightsfate12goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_eightsfate12goldlive", "eightsfatereward", "eightsfatereward");
                    }
                }
            }
            else if (GameManager.savednocells == 15)
            {
                // 15-cell eight hits: 400% label and 4 × cost.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward8; 
					multipliertext.text = "400% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "eightsfate15coinsai");
						AppsFlyer.trackRichEvent("af_reward_eightsfate15coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_eightsfate15coinsai", "eightsfatereward", "eightsfatereward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "eightsfate15coinslive");
						AppsFlyer.trackRichEvent("af_reward_eightsfate15coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_eightsfate15coinslive", "eightsfatereward", "eightsfatereward");
                    }

                }
                else
                {
					goldreward = matchreward8; 
					multipliertext.text = "400% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                       
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "eightsfate15goldai");
						AppsFlyer.trackRichEvent("af_reward_eightsfate15goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_eightsfate15goldai", "eightsfatereward", "eightsfatereward");
                    }
                    else if(GameManager.aimode == false)
                    {

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "eightsfate15goldlive");
						AppsFlyer.trackRichEvent("af_reward_eightsfate15goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_eightsfate15goldlive", "eightsfatereward", "eightsfatereward");
                    }
                }


            }


        }
        else if (matchrewardchowkah != 0)
        {
            // Four in a row is checked before 7 hits. On 12 cells 5 × cost shows 500%, on 15 cells
            // 2 × cost shows 200%. Example, cost 100 on 12 cells with a row of 4 and 7 hits
            // overall: the candidates are 500 and 200, and 500 is chosen.
            if (GameManager.savednocells == 12)
            {
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchrewardchowkah; 
					multipliertext.text = "500% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                      

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "chowkah12coinsai");
						AppsFlyer.trackRichEvent("af_reward_chowkah12coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_chowkah12coinsai", "chowkahreward", "chowkahreward");
                    }
                    else if(GameManager.aimode == false)
                    {

						
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "chowkah12coinslive");
						AppsFlyer.trackRichEvent("af_reward_chowkah12coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_chowkah12coinslive", "chowkahreward", "chowkahreward");
                    }


                }
                else
                {
					goldreward = matchrewardchowkah;  
					multipliertext.text = "500% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                       
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "chowkah12goldai");
						AppsFlyer.trackRichEvent("af_reward_chowkah12goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_chowkah12goldai", "chowkahreward", "chowkahreward");
                    }
                    else if(GameManager.aimode == false)
                    {

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "chowkah12goldlive");
						AppsFlyer.trackRichEvent("af_reward_chowkah12goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_chowkah12goldlive", "chowkahreward", "chowkahreward");
                    }
                }
            }
            else if (GameManager.savednocells == 15)
            {
                // 15-cell four in a row: 200% label and 2 × cost.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchrewardchowkah;  
					multipliertext.text = "200% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "chowkah15coinsai");
						AppsFlyer.trackRichEvent("af_reward_chowkah15coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_chowkah15coinsai", "chowkahreward", "chowkahreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "chowkah15coinslive");
						AppsFlyer.trackRichEvent("af_reward_chowkah15coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_chowkah15coinslive", "chowkahreward", "chowkahreward");
                    }

                }
                else
                {
					goldreward = matchrewardchowkah;  
					multipliertext.text = "200% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                       
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "chowkah15goldai");
						AppsFlyer.trackRichEvent("af_reward_chowkah15goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_chowkah15goldai", "chowkahreward", "chowkahreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "chowkah15goldlive");
						AppsFlyer.trackRichEvent("af_reward_chowkah15goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_chowkah15goldlive", "chowkahreward", "chowkahreward");
                    }
                }


            }


        }else if (matchreward7 != 0)
        {
            // Seven hits. On 12 cells 2 × cost shows 200%, on 15 cells 0.8 × cost shows 80%.
            if (GameManager.savednocells == 12)
            {
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward7; 
					multipliertext.text = "200% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sattepesatta12coinsai");
						AppsFlyer.trackRichEvent("af_reward_sattepesatta12coinsai", eventValues);

						FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12coinsai", "sattereward","sattereward");
                    }
                    else if(GameManager.aimode == false)
                    {

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sattepesatta12coinslive");
						AppsFlyer.trackRichEvent("af_reward_sattepesatta12coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12coinslive", "sattereward", "sattereward");
                    }

                }
                else
                {
					goldreward = matchreward7; 
					multipliertext.text = "200% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sattepesatta12goldai");
						AppsFlyer.trackRichEvent("af_reward_sattepesatta12goldai", eventValues);

						FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12goldai", "sattereward", "sattereward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sattepesatta12goldlive");
						AppsFlyer.trackRichEvent("af_reward_sattepesatta12goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sattepesatta12goldlive", "sattereward", "sattereward");
                    }
                }
            }
            else if (GameManager.savednocells == 15)
            {
                // 15-cell seven hits: 80% label; cost 100 gives 80.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward7;  
					multipliertext.text = "80% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sattepesatta15coinsai");
						AppsFlyer.trackRichEvent("af_reward_sattepesatta15coinsai", eventValues);

						FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15coinsai", "sattereward", "sattereward");
                    }
                    else if(GameManager.aimode == false)
                    {

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sattepesatta15coinslive");
						AppsFlyer.trackRichEvent("af_reward_sattepesatta15coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15coinslive", "sattereward", "sattereward");
                    }

                }
                else
                {
					goldreward = matchreward7;  
					multipliertext.text = "80% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sattepesatta15goldai");
						AppsFlyer.trackRichEvent("af_reward_sattepesatta15goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15goldai", "sattereward", "sattereward");
                    }
                    else if(GameManager.aimode == false)
                    {

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sattepesatta15goldlive");
						AppsFlyer.trackRichEvent("af_reward_sattepesatta15goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sattepesatta15goldlive", "sattereward", "sattereward");
                    }
                }


            }


        }else if (matchrewardhattrick != 0)
        {
            // Three in a row is checked before 6 hits. On 12 cells 1 × cost shows 100%, on 15
            // cells 0.7 × cost shows 70%. Example, cost 100 on 15 cells with a row of 3 and 6 hits
            // overall: 70 is chosen over 60.
            if (GameManager.savednocells == 12)
            {
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchrewardhattrick;  
					multipliertext.text = "100% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "hattrick12coinsai");
						AppsFlyer.trackRichEvent("af_reward_hattrick12coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_hattrick12coinsai", "hattrickreward", "hattrickreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "hattrick12coinslive");
						AppsFlyer.trackRichEvent("af_reward_hattrick12coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_hattrick12coinslive", "hattrickreward", "hattrickreward");
                    }

                }
                else
                {
					goldreward = matchrewardhattrick;  
					multipliertext.text = "100% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "hattrick12goldai");
						AppsFlyer.trackRichEvent("af_reward_hattrick12goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_hattrick12goldai", "hattrickreward", "hattrickreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "hattrick12goldlive");
						AppsFlyer.trackRichEvent("af_reward_hattrick12goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_hattrick12goldlive", "hattrickreward", "hattrickreward");
                    }
                }
            }
            else if (GameManager.savednocells == 15)
            {
                // 15-cell three in a row: 70% label; cost 10 gives 7.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchrewardhattrick;  
					multipliertext.text = "70% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "hattrick15coinsai");
						AppsFlyer.trackRichEvent("af_reward_hattrick15coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_hattrick15coinsai", "hattrickreward", "hattrickreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "hattrick15coinslive");
						AppsFlyer.trackRichEvent("af_reward_hattrick15coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_hattrick15coinslive", "hattrickreward", "hattrickreward");
                    }

                }
                else
                {
					goldreward = matchrewardhattrick;  
					multipliertext.text = "70% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "hattrick15goldai");
						AppsFlyer.trackRichEvent("af_reward_hattrick15goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_hattrick15goldai", "hattrickreward", "hattrickreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "hattrick15goldlive");
						AppsFlyer.trackRichEvent("af_reward_hattrick15goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_hattrick15goldlive", "hattrickreward", "hattrickreward");
                    }
                }


            }
        }else if (matchreward6 != 0)
        {
            // Six hits. On 12 cells 0.8 × cost shows 80%, on 15 cells 0.6 × cost shows 60%.
            if (GameManager.savednocells == 12)
            {
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward6;  
					multipliertext.text = "80% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sixermixer12coinsai");
						AppsFlyer.trackRichEvent("af_reward_sixermixer12coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sixermixer12coinsai", "sixermixerreward", "sixermixerreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sixermixer12coinslive");
						AppsFlyer.trackRichEvent("af_reward_sixermixer12coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sixermixer12coinslive", "sixermixerreward", "sixermixerreward");
                    }

                }
                else
                {
					goldreward = matchreward6;  
					multipliertext.text = "80% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sixermixer12goldai");
						AppsFlyer.trackRichEvent("af_reward_sixermixer12goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sixermixer12goldai", "sixermixerreward", "sixermixerreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sixermixer12goldlive");
						AppsFlyer.trackRichEvent("af_reward_sixermixer12goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sixermixer12goldlive", "sixermixerreward", "sixermixerreward");
                    }
                }
            }
            else if (GameManager.savednocells == 15)
            {
                // 15-cell six hits: 60% label; cost 100 gives 60.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward6;  
					multipliertext.text = "60% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sixermixer15coinsai");
						AppsFlyer.trackRichEvent("af_reward_sixermixer15coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sixermixer15coinsai", "sixermixerreward", "sixermixerreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sixermixer15coinslive");
						AppsFlyer.trackRichEvent("af_reward_sixermixer15coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sixermixer15coinslive", "sixermixerreward", "sixermixerreward");
                    }

                }
                else
                {
					goldreward = matchreward6;  
					multipliertext.text = "60% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sixermixer15goldai");
						AppsFlyer.trackRichEvent("af_reward_sixermixer15goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sixermixer15goldai", "sixermixerreward", "sixermixerreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "sixermixer15goldlive");
						AppsFlyer.trackRichEvent("af_reward_sixermixer15goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_sixermixer15goldlive", "sixermixerreward", "sixermixerreward");
                    }
                }


            }


        }else if (matchreward5 != 0)
        {
            // Five hits. On 12 cells 0.2 × cost shows 20%, on 15 cells 0.4 × cost shows 40%.
            if (GameManager.savednocells == 12)
            {
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward5;  
					multipliertext.text = "20% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "paanchkapanja12coinsai");
						AppsFlyer.trackRichEvent("af_reward_paanchkapanja12coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12coinsai", "paanchkapanjareward", "paanchkapanjareward");
                    }
                    else if(GameManager.aimode == false)
                    {

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "paanchkapanja12coinslive");
						AppsFlyer.trackRichEvent("af_reward_paanchkapanja12coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12coinslive", "paanchkapanjareward", "paanchkapanjareward");
                    }

                }
                else
                {
					goldreward = matchreward5;  
					multipliertext.text = "20% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "paanchkapanja12goldai");
						AppsFlyer.trackRichEvent("af_reward_paanchkapanja12goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12goldai", "paanchkapanjareward", "paanchkapanjareward");
                    }
                    else if(GameManager.aimode == false)
                    {

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "paanchkapanja12goldlive");
						AppsFlyer.trackRichEvent("af_reward_paanchkapanja12goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja12goldlive", "paanchkapanjareward", "paanchkapanjareward");
                    }
                }
            }
            else if (GameManager.savednocells == 15)
            {
                // 15-cell five hits: 40% label; cost 100 gives 40.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward5;  
					multipliertext.text = "40% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "paanchkapanja15coinsai");
						AppsFlyer.trackRichEvent("af_reward_paanchkapanja15coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15coinsai", "paanchkapanjareward", "paanchkapanjareward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "paanchkapanja15coinslive");
						AppsFlyer.trackRichEvent("af_reward_paanchkapanja15coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15coinslive", "paanchkapanjareward", "paanchkapanjareward");
                    }

                }
                else
                {
					goldreward = matchreward5;  
					multipliertext.text = "40% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "paanchkapanja15goldai");
						AppsFlyer.trackRichEvent("af_reward_paanchkapanja15goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15goldai", "paanchkapanjareward", "paanchkapanjareward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "paanchkapanja15goldlive");
						AppsFlyer.trackRichEvent("af_reward_paanchkapanja15goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_paanchkapanja15goldlive", "paanchkapanjareward", "paanchkapanjareward");
                    }
                }


            }


        }
        else if (matchreward4 != 0)
        {
            // Four hits, the lowest paying tier. Both grid sizes pay 0.5 × cost and show 50%, so
            // cost 100 gives 50.
            if (GameManager.savednocells == 12)
            {
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward4; 
					multipliertext.text = "50% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "glider12coinsai");
						AppsFlyer.trackRichEvent("af_reward_glider12coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_glider12coinsai", "gliderreward", "gliderreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "glider12coinslive");
						AppsFlyer.trackRichEvent("af_reward_glider12coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_glider12coinslive", "gliderreward", "gliderreward");
                    }

                }
                else
                {
					goldreward = matchreward4; 
					multipliertext.text = "50% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "glider12goldai");
						AppsFlyer.trackRichEvent("af_reward_glider12goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_glider12goldai", "gliderreward", "gliderreward");
                    }
                    else if(GameManager.aimode == false)
                    {
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "glider12goldlive");
						AppsFlyer.trackRichEvent("af_reward_glider12goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_glider12goldlive", "gliderreward", "gliderreward");
                    }
                }
            }
            else if (GameManager.savednocells == 15)
            {
                // 15-cell four hits: same 50% label and factor as 12 cells.
                if (GameManager.savedgoldorcoins == "coins")
                {
                    matchreward = matchreward4; 
					multipliertext.text = "50% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = matchreward.ToString();
                    ImageCoinIcon.gameObject.SetActive(true);
                    ImageCoinResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        
						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "glider15coinsai");
						AppsFlyer.trackRichEvent("af_reward_glider15coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_glider15coinsai", "gliderreward", "gliderreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "glider15coinslive");
						AppsFlyer.trackRichEvent("af_reward_glider15coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_glider15coinslive", "gliderreward", "gliderreward");
                    }

                }
                else
                {
					goldreward = matchreward4; 
					multipliertext.text = "50% Cashback";
                    CostText.text =GameManager.savedcost.ToString();
					ResultText.text = goldreward.ToString();
                    ImageGoldIcon.gameObject.SetActive(true);
                    ImageGoldResultIcon.gameObject.SetActive(true);
                    if (GameManager.aimode == true)
                    {
                        

						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "glider15goldai");
						AppsFlyer.trackRichEvent("af_reward_glider15goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_glider15goldai", "gliderreward", "gliderreward");
                    }
                    else if(GameManager.aimode == false)
                    {


						Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "glider15goldlive");
						AppsFlyer.trackRichEvent("af_reward_glider15goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_glider15goldlive", "gliderreward", "gliderreward");
                    }
                }


            }


        }
        else
        {
			// Reached when every candidate is 0: too few hits, a savedcost of 0, a rounded product
			// of 0, or a grid size other than 12 or 15. matchreward and goldreward stay 0, so a
			// later claim sends zero amounts. Here the currency test is the reverse of the
			// branches above: only "gold" takes the gold icons and any other value takes the coin
			// path.
			multipliertext.text = "0% Cashback";
            ResultText.text = "0";
            
            // CostText and the currency icons are filled only for 12 or 15 cells; any other grid
            // size leaves them as starter left them, with only the 0% label and "0" result shown.
            if(GameManager.aimode==true)
            {
                if (GameManager.savednocells == 15)
                {
                    // Gold ticket with no reward on 15 cells in ai mode; only the icons, cost and
                    // analytics change here.
                    if (GameManager.savedgoldorcoins == "gold")
                    {
                        CostText.text =GameManager.savedcost.ToString();
                        ImageGoldIcon.gameObject.SetActive(true);
                        ImageGoldResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "threeorless15goldai");
						AppsFlyer.trackRichEvent("af_reward_threeorless15goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_threeorless15goldai", "threeorlessreward", "threeorlessreward");
                    }
                    else
                    {
                        CostText.text =GameManager.savedcost.ToString();
                        ImageCoinIcon.gameObject.SetActive(true);
                        ImageCoinResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "3orless15coinsai");
						AppsFlyer.trackRichEvent("af_reward_3orless15coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_3orless15coinsai", "threeorlessreward", "threeorlessreward");
                    }
                }
                else if (GameManager.savednocells == 12)
                {
                    if (GameManager.savedgoldorcoins == "gold")
                    {
                        CostText.text =GameManager.savedcost.ToString();
                        ImageGoldIcon.gameObject.SetActive(true);
                        ImageGoldResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "threeorless12goldai");
						AppsFlyer.trackRichEvent("af_reward_threeorless12goldai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_threeorless12goldai", "threeorlessreward", "threeorlessreward");
                    }
                    else
                    {
                        CostText.text =GameManager.savedcost.ToString();
                        ImageCoinIcon.gameObject.SetActive(true);
                        ImageCoinResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "3orless12coinsai");
						AppsFlyer.trackRichEvent("af_reward_3orless12coinsai", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_3orless12coinsai", "threeorlessreward", "threeorlessreward");
                    }
                }

            }
            else if(GameManager.aimode==false)
            {
                // Same zero-result handling for live mode, differing from the ai branch only in
                // the event names.
                if (GameManager.savednocells == 15)
                {
                    if (GameManager.savedgoldorcoins == "gold")
                    {
                        CostText.text =GameManager.savedcost.ToString();
                         ImageGoldIcon.gameObject.SetActive(true);
                        ImageGoldResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "threeorless15goldlive");
						AppsFlyer.trackRichEvent("af_reward_threeorless15goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_threeorless15goldlive", "threeorlessreward", "threeorlessreward");
                    }
                    else
                    {
                        CostText.text =GameManager.savedcost.ToString();
                        ImageCoinIcon.gameObject.SetActive(true);
                        ImageCoinResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "3orless15coinslive");
						AppsFlyer.trackRichEvent("af_reward_3orless15coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_3orless15coinslive", "threeorlessreward", "threeorlessreward");

                    }
                }
                else if (GameManager.savednocells == 12)
                {
                    if (GameManager.savedgoldorcoins == "gold")
                    {
                        CostText.text =GameManager.savedcost.ToString();
                        ImageGoldIcon.gameObject.SetActive(true);
                        ImageGoldResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "threeorless12goldlive");
						AppsFlyer.trackRichEvent("af_reward_threeorless12goldlive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_threeorless12goldlive", "threeorlessreward", "threeorlessreward");
                    }
                    else
                    {
                        CostText.text =GameManager.savedcost.ToString();
                        ImageCoinIcon.gameObject.SetActive(true);
                        ImageCoinResultIcon.gameObject.SetActive(true);
                        Dictionary<string, string> eventValues = new Dictionary<string, string>();
						eventValues.Add("af_reward", "3orless12coinslive");
						AppsFlyer.trackRichEvent("af_reward_3orless12coinslive", eventValues);
						FirebaseAnalytics.LogEvent("B0_reward_3orless12coinslive", "threeorlessreward", "threeorlessreward");
                    }
                }
            }
            
        }

        // Picks the badge and hit text from the raw counts, in the same priority as the reward
        // ladder. The badge matches the chosen reward only when the reached tiers produced nonzero
        // candidates: with cost 1, 0.5 × 1 rounds to 0, so four hits show the Glider badge beside
        // a 0% result. verifiedsaved is at most 9 after verifier, so the first test is met only at
        // exactly 9.
        if (GameManager.verifiedsaved>= 9)
        {
            Allout.gameObject.SetActive(true);
            HitsText.text = "9";
            HeaderText.text = "hits on your ticket";
        }else if (GameManager.verifiedsaved>= 8)
        {
            Elightsfate.gameObject.SetActive(true);
            HitsText.text = "8";
            HeaderText.text = "hits on your ticket";
        }else if (row1count==4 || row2count==4 || row3count==4){
            Chowkah.gameObject.SetActive(true);
            HitsText.text = "4";
            HeaderText.text = "hits in a row";
        }else if (GameManager.verifiedsaved>= 7)
        {
            Sattepesatta.gameObject.SetActive(true);
            HitsText.text = "7";
            HeaderText.text = "hits on your ticket";
        }else if (row1count==3 || row2count==3 || row3count==3){
            Hattrick.gameObject.SetActive(true);
            HitsText.text = "3";
            HeaderText.text = "hits in a row";
        }else if (GameManager.verifiedsaved >= 6)
        {
            Sixermixer.gameObject.SetActive(true);
            HitsText.text = "6";
            HeaderText.text = "hits on your ticket";
        }else if (GameManager.verifiedsaved >= 5)
        {
            Paanch.gameObject.SetActive(true);
            HitsText.text = "5";
            HeaderText.text = "hits on your ticket";
        }else if (GameManager.verifiedsaved >= 4)
        {
            Glider.gameObject.SetActive(true);
            HitsText.text = "4";
            HeaderText.text = "hits on your ticket";
        }else{
            Lessthanthree.gameObject.SetActive(true);
            HitsText.text = GameManager.verifiedsaved.ToString();
            HeaderText.text = "hits on your ticket";
        }
        

    }
    /// <summary>
    /// Button handler that hides the puller and slides the rewards panel in; starter also calls it
    /// at the end of a validation.
    /// </summary>
    public void RewardsPuller()
    {

        RewardsPullerButton.gameObject.SetActive(false);
        StartCoroutine(PullerSwitcher());

    }
    /// <summary>
    /// Holds the Animator bool true for one second and then clears it, so the transition fires once
    /// and can fire again on the next pull. WaitForSeconds uses scaled time, so with Time.timeScale
    /// at 0 the bool is not cleared.
    /// </summary>
    IEnumerator PullerSwitcher()
    {


        RewardsPanel1.SetBool("Panel1Pull", true);
        yield return new WaitForSeconds(1f);
        RewardsPanel1.SetBool("Panel1Pull", false);
    }
    /// <summary>
    /// Reverse of RewardsPuller: shows the puller button again and slides the panel out with the
    /// same one-second pulse on Panel1Push.
    /// </summary>
    public void RewardsPusher()
    {

        RewardsPullerButton.gameObject.SetActive(true);
        StartCoroutine(PusherSwitcher());


    }
    IEnumerator PusherSwitcher()
    {


        RewardsPanel1.SetBool("Panel1Push", true);
        yield return new WaitForSeconds(1f);
        RewardsPanel1.SetBool("Panel1Push", false);
    }

    /// <summary>
    /// Claim button handler. It sends whatever matchreward and goldreward hold, so it only reflects
    /// this ticket after starter has run.
    /// </summary>
    public void claimer()
    {
        StartCoroutine(RetrieveData());
    }


    /// <summary>
    /// Posts the claim for the current ticket, then replaces the player's balances on GameManager
    /// with the values the server returns. The currency decides which amount is sent and which
    /// balance is shown afterwards. If the reply is not at least six '#'-separated integers,
    /// int.Parse or the array index throws and the coroutine stops, so the balance, the claim
    /// button and the score reload are left as they were.
    /// </summary>
    IEnumerator RetrieveData()
    {
        string save_url = "http://scoreboard-api.example/admin/ticket/change_ticket_claim_status";
        
        string ticketid = GameManager.claimingticketid;
        username = GameManager.username;
		// Only one of the two amounts can be nonzero: coin tickets send matchreward as the tambola
		// reward and 0 gold, and every other currency value sends goldreward and 0 coins.
		if (GameManager.savedgoldorcoins == "coins")
        {
            tambolacoinsearned = matchreward;
            goldearned = 0;
        }
        else
        {
            goldearned = goldreward;
            tambolacoinsearned = 0;
        }
        // Sent as fixed values: one reward, game type "ai" and status "won", whatever
        // GameManager.aimode and the amount are.
        noofrewards = 1;
        gametype = "ai";
        winstatus = "won";
        // Form field names are the server's parameter names; the amounts are added as integers and
        // the username and ticket id as strings.
        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("goldreward", goldearned);
        form.AddField("tambolareward", tambolacoinsearned);
        form.AddField("noofrewards", noofrewards);
        form.AddField("gametype", gametype);
        form.AddField("winstatus", winstatus);
        form.AddField("ticketid", ticketid);

        // Yielding on the WWW object suspends the coroutine until the request finishes,
        // successfully or not; download1.text is then read.
        WWW download1 = new WWW(save_url, form);
        yield return download1;
        answer = download1.text.ToString();
        // The result report starts before the reply is parsed and runs as its own coroutine, so a
        // parse failure below does not stop it.
        StartCoroutine(CustomEventsTicketResult());
        // Expected reply: gold#tambolacoins#streak#rewards#tambolaplayed#cricketplayed. Example:
        // "120#45#3#7#10#2" sets gold 120, tambola coins 45, streak 3, rewards 7, tambola played
        // 10 and cricket played 2. Values are assigned one by one, so a bad field leaves the
        // earlier ones already updated.
        string[] splitting = answer.Split(new string[] { "#" }, System.StringSplitOptions.None);
        GameManager.gold = int.Parse(splitting[0]);
        GameManager.tambolacoins = int.Parse(splitting[1]);
        GameManager.streak = int.Parse(splitting[2]);
        GameManager.rewards = int.Parse(splitting[3]);
        GameManager.tambolaplayed = int.Parse(splitting[4]);
        GameManager.cricketplayed = int.Parse(splitting[5]);

        // Shows the refreshed balance in the ticket's currency; any value other than "coins" shows
        // gold.
        if (GameManager.savedgoldorcoins == "coins")
        {
            BalanceText.text = GameManager.tambolacoins.ToString();
            BalanceCoinIcon.gameObject.SetActive(true);
        }
        else { 
        BalanceText.text = GameManager.gold.ToString();
        BalanceGoldIcon.gameObject.SetActive(true);
        }
		// The claim button is disabled only after a parsed reply, then the MainMenu on the object
		// named MainCamera reloads its scores; that object must be active for GameObject.Find to
		// return it.
		rewardsclaimbutton.interactable = false;
        GameObject.Find("MainCamera").GetComponent<MainMenu>().ReloadScores();
    }

    /// <summary>
    /// Reports the ticket result to a tracking endpoint with app, store and platform details from
    /// GameManager. The reply is only logged, and nothing else in this class depends on it.
    /// </summary>
    IEnumerator CustomEventsTicketResult()
    {
        

        string CustomEvents_URL = "http://scoreboard-api.example/admin/rooms_results/track_user_behaviour";
        string events = "ticket";
        string subevent = "result";
        
        string ticketid = GameManager.claimingticketid;
        string currencytype = GameManager.savedgoldorcoins;
        string matchkey = GameManager.MatchID;
        string result;
        // The reported amount follows the same currency rule as RetrieveData: matchreward for
        // "coins" and goldreward for anything else, sent as a string.
        if (GameManager.savedgoldorcoins == "coins")
        {
            result = matchreward.ToString();
        }
        else
        {
            result = goldreward.ToString();
        }

        // The app and player fields come straight from GameManager; event "ticket" with sub_event
        // "result" marks this report.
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
        form.AddField("match_key", matchkey);


        // The reply is logged and goes no further; this local answer hides the answer field, which
        // keeps the claim reply.
        WWW download1 = new WWW(CustomEvents_URL, form);
        yield return download1;
        string answer = download1.text.ToString();
        Debug.Log(answer);
    }
}
