/*
 * Simulates a five-over cricket innings on a timer and grades the player's chosen outcome buttons
 * once per over. Each call to NumberGenerator rolls one ball, updates the per-over counters and
 * refreshes the score and over texts. When six counted balls complete an over, that over's runs
 * and wickets are added to the totals. Then setter picks that over's selection list and panel
 * name, verifier colours the chosen buttons, and resetter logs and clears the per-over counters.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Diagnostics;

public class TimerNumberCricket : MonoBehaviour {
    /// <summary>
    /// Last roll, from 1 to 8; each value maps to one outcome in NumberGenerator.
    /// </summary>
    private int Randy;
    /// <summary>
    /// Completed overs. It is static, so it is shared by every instance and other scripts can read
    /// it. Start sets it to 0, and the timer stops when it reaches 5.
    /// </summary>
    public static int overs;
    /// <summary>
    /// Counted balls in the current over, 0 to 5 between calls; an extra does not advance it.
    /// </summary>
    private int balls;
    private int wickets;
    /// <summary>
    /// Per-over outcome counters, from here through runs; resetter clears each one after the over
    /// is graded.
    /// </summary>
    private int zeros;
    private int ones;
    private int twos;
    private int fours;
    private int sixes;
    private int dnt;
    private int extras;
    private int runs;
    /// <summary>
    /// Running innings totals. They take in an over's runs and wickets only when that over ends, so
    /// the live display adds the current over's counts on top.
    /// </summary>
    private int totalscore;
    private int totalwickets;
    /// <summary>
    /// Values a selection must equal to grade each button. column1 is 0 by default and column2 to
    /// column9 are 1 to 8, so selection value n grades Button n+1.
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
    public Text ScoreText;
    public Text OversText;
    /// <summary>
    /// Holds the list for the over being graded; setter points it at one of GameManager's static
    /// lists.
    /// </summary>
    public List<int> SelectedList = new List<int>();
    /// <summary>
    /// Name of the scene object holding that over's OverScript, which verifier looks up.
    /// </summary>
    private string noofover;
    // Use this for initialization
    void Start () {
        overs = 0;
        // First ball after 30 seconds, then one every 5 seconds until CancelInvoke.
        InvokeRepeating("NumberGenerator", 30f, 5f);
	}
	
	// Update is called once per frame
	void Update () {

    }
    public void NumberGenerator()
    {
        balls++;
        // Integer Random.Range excludes the upper bound, so this yields 1 to 8 with equal odds.
        Randy = Random.Range(1, 9);
        if (Randy == 1)
            wickets++;
        else if (Randy == 2)
            zeros++;
        else if (Randy ==3)
        {
            ones++;
            runs++;
        }
        else if (Randy == 4)
        {
            twos++;
            runs = runs + 2;
        }
        else if (Randy == 5)
        {
            fours++;
            runs = runs + 4;
        }
        else if (Randy == 6)
        {
            sixes++;
            runs = runs + 6;
        }
        else if (Randy == 7)
            dnt++;
        else if (Randy == 8)
        {
            extras++;
            runs++;
            // Undoes the increment above, so an extra adds a run but not a ball. From 5 balls the
            // count goes to 6 and back to 5, and the over does not end.
            balls = balls - 1;
        }
        if (balls==6)
        {
            overs++;
            balls = 0;
            // Add the over to the totals before resetter clears runs and wickets.
            totalscore = totalscore + runs;
            totalwickets = totalwickets + wickets;
            // Order matters: setter must choose the list and panel first, and verifier must read
            // the counters before resetter zeroes them.
            setter();
            verifier();
            resetter();

        }
        // Shown after every ball: the running score, and the ball within the over, such as " 3.2".
        ScoreText.text = " " + (totalscore + runs).ToString() + "/" + (totalwickets + wickets).ToString();
        OversText.text = " " + overs.ToString() + "." + balls.ToString();

        // totalwickets grows only at the end of an over, so the wicket limit is checked at over
        // boundaries; overs reaching 5 ends the innings after the fifth over.
        if (overs == 5 || totalwickets >= 10)
            CancelInvoke("NumberGenerator");
    }

    /// <summary>
    /// Only overs 1 to 5 match; any other count leaves the previous list and name in place.
    /// </summary>
    void setter()
    {
        if (overs == 1)
        {
            noofover = "Over1";
            SelectedList = GameManager.SelectedButtons1;
        }
        else if (overs == 2)
        {
            noofover = "Over2";
            SelectedList = GameManager.SelectedButtons2;
        }
        else if (overs == 3)
        {
            noofover = "Over3";
            SelectedList = GameManager.SelectedButtons3;
        }
        else if (overs == 4)
        {
            noofover = "Over4";
            SelectedList = GameManager.SelectedButtons4;
        }
        else if (overs == 5)
        {
            noofover = "Over5";
            SelectedList = GameManager.SelectedButtons5;
        }
    }

    /// <summary>
    /// Logs this over's counters before clearing them; totals and balls are left alone.
    /// </summary>
    void resetter()
    {
        UnityEngine.Debug.Log("Over" + overs);
        UnityEngine.Debug.Log("Wickets" + wickets);
        UnityEngine.Debug.Log("Zeros" + zeros);
        UnityEngine.Debug.Log("Ones" + ones);
        UnityEngine.Debug.Log("Twos" + twos);
        UnityEngine.Debug.Log("Fours" + fours);
        UnityEngine.Debug.Log("Sixes" + sixes);
        UnityEngine.Debug.Log("DNT" + dnt);
        UnityEngine.Debug.Log("Extras" + extras);
        UnityEngine.Debug.Log("Runs" + runs);
        
        wickets = 0;
        zeros = 0;
        ones = 0;
        twos = 0;
        fours = 0;
        sixes = 0;
        dnt = 0;
        extras = 0;
        runs = 0;
    }

    /// <summary>
    /// For each outcome whose column value appears in the over's selection, the matching button on
    /// the over's panel turns green if that outcome happened at least once and red if it did not;
    /// unselected buttons keep their colour. For example, a selection containing 3 in an over with
    /// no twos turns Button4 red.
    /// </summary>
    void verifier()
    {
        for (int i = 0; i < SelectedList.Count; i++)
        {
            if (SelectedList[i] == column1)
            {
                if (wickets == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.green;
                }
            }

        }
        for (int x = 0; x < SelectedList.Count; x++)
        {
            if (SelectedList[x] == column2)
            {
                if (zeros == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.green;
                }
            }

        }
        for (int y = 0; y < SelectedList.Count; y++)
        {
            if (SelectedList[y] == column3)
            {
                if (ones == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.green;
                }
            }

        }
        for (int z = 0; z < SelectedList.Count; z++)
        {
            if (SelectedList[z] == column4)
            {
                if (twos == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.green;
                }
            }

        }
        for (int a = 0; a < SelectedList.Count; a++)
        {
            if (SelectedList[a] == column5)
            {
                if (fours == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.green;
                }
            }

        }
        for (int b = 0; b < SelectedList.Count; b++)
        {
            if (SelectedList[b] == column6)
            {
                if (sixes == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.green;
                }
            }

        }
        for (int c = 0; c < SelectedList.Count; c++)
        {
            if (SelectedList[c] == column7)
            {
                if (dnt == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.green;
                }
            }

        }
        for (int d = 0; d < SelectedList.Count; d++)
        {
            if (SelectedList[d] == column8)
            {
                if (extras == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.green;
                }
            }

        }
        for (int e = 0; e < SelectedList.Count; e++)
        {
            if (SelectedList[e] == column9)
            {
                // Button9 is graded on runs, so it turns green if the over scored any run,
                // including extras.
                if (runs == 0)
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.red;
                }
                else
                {
                    GameObject.Find(noofover).GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.green;
                }
            }

        }
    }
}
