using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Grades the five-over tournament ticket. The LiveMatchGenerator beside it follows the picked
/// match and shows the ball by ball; it hands each new ball from the starting over on to
/// Outcomechecker, and calls OverChecker when the session ends. Counts are kept per over in the
/// grid's column order, as in TimerNumberCricket: 1 wickets, 2 zeros, 3 ones, 4 twos, 5 fours,
/// 6 sixes, 7 dnt, 8 extras, 9 runs.
/// </summary>
public class TournamentMatchGenerator : MonoBehaviour
{
    private int balls;
    private int wickets;
    private int zeros;
    private int ones;
    private int twos;
    private int fours;
    private int sixes;
    private int dnt;
    private int extras;
    private int runs;
    private int overnumber;
    private string noofover;
    public List<int> SelectedList = new List<int>();
    public List<string> OverValuesList = new List<string>();

    public void initiater()
    {
        GetComponent<LiveMatchGenerator>().initiater();
    }

    /// <summary>
    /// Counts one ball from the fields as LiveMatchGenerator splits and reads them: a wicket counts
    /// only as a wicket; a wide (dnt) or no-ball adds one run; leg byes (extras) add field 4.
    /// The sixth legal ball ends the over.
    /// </summary>
    public void Outcomechecker(List<string> BallDetails)
    {
        overnumber = int.Parse(BallDetails[0]) - GameManager.noofstartingover + 1;
        balls++;
        if (BallDetails[8] != "none")
            wickets++;
        else if (BallDetails[3] == "wd")
        {
            dnt++;
            runs++;
        }
        else if (BallDetails[3] == "nb")
            runs++;
        else if (BallDetails[3] == "lb")
            extras = extras + int.Parse(BallDetails[4]);
        else if (BallDetails[3] == "none")
        {
            runs = runs + int.Parse(BallDetails[5]);
            if (BallDetails[5] == "0")
                zeros++;
            else if (BallDetails[5] == "1")
                ones++;
            else if (BallDetails[5] == "2")
                twos++;
            else if (BallDetails[5] == "4")
                fours++;
            else if (BallDetails[5] == "6")
                sixes++;
        }
        if (BallDetails[1] == "6" && BallDetails[3] != "wd" && BallDetails[3] != "nb")
            OverChecker();
    }

    /// <summary>
    /// Grades the row of the over that ended, then starts the next over's counts. An over with no
    /// ball counted since the last grading leaves every row as it is.
    /// </summary>
    public void OverChecker()
    {
        if (balls > 0)
        {
            setter();
            verifier();
            resetter();
        }
    }

    void setter()
    {
        // Overs 1 to 5 of the ticket map to the scene object "OverN" and GameManager's matching lists.
        noofover = "Over" + overnumber;
        if (overnumber == 1)
        {
            SelectedList = GameManager.SelectedButtons1;
            OverValuesList = GameManager.Over1Values;
        }
        else if (overnumber == 2)
        {
            SelectedList = GameManager.SelectedButtons2;
            OverValuesList = GameManager.Over2Values;
        }
        else if (overnumber == 3)
        {
            SelectedList = GameManager.SelectedButtons3;
            OverValuesList = GameManager.Over3Values;
        }
        else if (overnumber == 4)
        {
            SelectedList = GameManager.SelectedButtons4;
            OverValuesList = GameManager.Over4Values;
        }
        else if (overnumber == 5)
        {
            SelectedList = GameManager.SelectedButtons5;
            OverValuesList = GameManager.Over5Values;
        }
    }

    void resetter()
    {
        Debug.Log("Over" + overnumber + " Wickets" + wickets + " Zeros" + zeros + " Ones" + ones + " Twos" + twos + " Fours" + fours
            + " Sixes" + sixes + " DNT" + dnt + " Extras" + extras + " Runs" + runs);
        balls = 0;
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
    /// Each pick of the row turns green when its column's count fits its label ("&lt;n" below n,
    /// "n" equal, "&gt;n" above) and red when it does not. SelectedList holds column indexes 0 to 8.
    /// </summary>
    void verifier()
    {
        OverScript1 over = GameObject.Find(noofover).GetComponent<OverScript1>();
        Button[] buttons = { over.Button1, over.Button2, over.Button3, over.Button4, over.Button5, over.Button6, over.Button7, over.Button8, over.Button9 };
        int[] counts = { wickets, zeros, ones, twos, fours, sixes, dnt, extras, runs };
        for (int i = 0; i < SelectedList.Count; i++)
        {
            string label = OverValuesList[SelectedList[i]];
            int count = counts[SelectedList[i]];
            bool right;
            if (label.StartsWith("<"))
                right = count < int.Parse(label.Substring(1));
            else if (label.StartsWith(">"))
                right = count > int.Parse(label.Substring(1));
            else
                right = count == int.Parse(label);
            buttons[SelectedList[i]].GetComponent<Image>().color = right ? Color.green : Color.red;
        }
    }
}
