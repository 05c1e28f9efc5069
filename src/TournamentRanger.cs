/*
 * Runs a picker panel for one cell of a grid of five overs by nine columns, with the cell given by
 * GameManager.buttonstatus from 1 to 45. Statuses 9, 18, 27, 36 and 45 step range through 5, 10,
 * 15 and 20, and every other status steps through 1, 2, 3 and 4. OnEnable loads a default, the
 * decrement and increment methods record a bound label as the pick and move one step, and
 * numberbutton records the middle step. OkClicker writes the static value into the cell's
 * OverNValues slot and button text, then clears buttonstatus and hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class TournamentRanger : MonoBehaviour
{
    public Button Decrementer;
    public Button Incrementer;
    /// <summary>
    /// Displayer, Displayerless and Displayergreat show range, rangeleft and rangeright; Update
    /// rewrites them every frame, so the step methods change only the static strings.
    /// </summary>
    public Text Displayer;
    /// <summary>
    /// The string picked for the current cell: "0" after OnEnable, a bound label such as "&lt;5" or
    /// "&gt;15" after a step button, or the middle step after numberbutton; OkClicker stores it as
    /// it stands. Being static, it is shared by every instance and outlives the panel.
    /// </summary>
    public static string value;
    /// <summary>
    /// The middle step as text; the step methods compare it by string, so a value other than "5" to
    /// "20" or "1" to "4" matches no branch and stays put.
    /// </summary>
    public static string range;
    /// <summary>
    /// These labels, such as "&lt;5", become the pick as they stand when a step button is pressed.
    /// </summary>
    public static string rangeleft;
    public static string rangeright;
    public Text Displayerless;
    public Text Displayergreat;
    /// <summary>
    /// Shows the value last picked, kept equal to value by every method that sets value.
    /// </summary>
    public Text numberrange;
    /// <summary>
    /// The number of picked cells on the five overs, counted at each OK.
    /// </summary>
    int noofselections=0;
    /// <summary>
    /// Made active by OkClicker on the pick that reaches GameManager.noofcellstournament.
    /// </summary>
    public Button submitter;
    // OnEnable is called each time the panel opens, so every cell starts from its own ranges
    void OnEnable()
    {
        
        // Statuses 9, 18, 27, 36 and 45 are the ninth cell of each over; the labels set here are
        // the pair the step methods give to range "10", and those in the else branch the pair they
        // give to range "2".
        if(GameManager.buttonstatus==9|| GameManager.buttonstatus == 18 || GameManager.buttonstatus == 27 || GameManager.buttonstatus == 36 || GameManager.buttonstatus == 45)
        {
            range = GameManager.defaultrunstourrange;
            rangeleft = "<5";
            rangeright = ">15";
            // The texts are set directly as well, so the panel shows the defaults at once rather
            // than waiting for Update.
            Displayer.text = range;
            Displayerless.text = rangeleft;
            Displayergreat.text = rangeright;
            // value and its display start at "0", so pressing OK without choosing stores "0" in
            // the cell.
            numberrange.text = "0";
            value = "0";
        }
        else
        {
            // Every status outside the five ninth cells takes its default from the other
            // GameManager range string, with labels "<1" and ">3".
            range = GameManager.defaultourtwicketsrange;
            rangeleft = "<1";
            rangeright = ">3";
            Displayer.text = range;
            Displayerless.text = rangeleft;
            Displayergreat.text = rangeright;
            numberrange.text = "0";
            value = "0";
        }
        
    }

    // Update is called once per frame
    void Update()
    {
        
        // Copying every frame picks up the step methods' changes, which never touch these Text
        // fields themselves.
        Displayer.text = range;
        Displayerless.text = rangeleft;
        Displayergreat.text = rangeright;
    }

    /// <summary>
    /// Records the lower label as the pick and moves range one step down; it never writes to the
    /// cell, which only OkClicker does.
    /// </summary>
    public void DecrementClicker()
    {
        
        // The value is read from the left label before range moves, so it is the lower bound shown
        // at the time of the press. Example: at range "15" the value becomes "<10", then range
        // drops to "10" with labels "<5" and ">15".
        numberrange.text = rangeleft;
        value = rangeleft;
        // Same five statuses as OnEnable, read at the time of the press.
        if (GameManager.buttonstatus == 9 ||GameManager.buttonstatus == 18 || GameManager.buttonstatus == 27 || GameManager.buttonstatus == 36 || GameManager.buttonstatus == 45)
        {
            if (range == "10")
            {
                // The lowest run step keeps rangeleft at "<5"; at range "5" no branch matches, so
                // further presses only record "<5" again.
                range = "5";
                rangeright = ">10";
            }
            else if (range == "15")
            {
                // From "15" back to "10", both labels return to the pair OnEnable sets for the run
                // steps.
                range = "10";
                rangeleft = "<5";
                rangeright = ">15";
            }
            else if (range == "20")
            {
                range = "15";
                rangeleft = "<10";
                rangeright = ">20";
            }
        }
        else
        {
            if (range == "2")
            {
                // Down to "1", rangeleft stays "<1" and only the right label changes; at "1"
                // further presses record "<1" and change nothing.
                range = "1";

                rangeright = ">2";
            }
            else if (range == "3")
            {
                // Back to "2" restores the "<1" and ">3" pair that OnEnable also sets.
                range = "2";
                rangeleft = "<1";
                rangeright = ">3";
            }
            else if (range == "4")
            {
                range = "3";
                rangeleft = "<2";
                rangeright = ">4";
            }
        }
    }

    /// <summary>
    /// Counterpart of DecrementClicker, moving range one step up.
    /// </summary>
    public void IncrementClicker()
    {
        Debug.Log(GameManager.buttonstatus);
        // The right label is recorded before range moves. Example: at range "5" the value becomes
        // ">10", then range rises to "10" with labels "<5" and ">15".
        numberrange.text = rangeright;
        value = rangeright;
        if (GameManager.buttonstatus == 9 ||  GameManager.buttonstatus == 18 || GameManager.buttonstatus == 27 || GameManager.buttonstatus == 36 || GameManager.buttonstatus == 45)
        {
            if (range == "5")
            {
                range = "10";
                rangeleft = "<5";
                rangeright = ">15";
            }
            else if (range == "10")
            {
                // Each middle run step has labels 5 below and 5 above: "15" gets "<10" and ">20".
                range = "15";
                rangeleft = "<10";
                rangeright = ">20";
            }
            else if (range == "15")
            {
                // The top run step keeps rangeright at ">20"; at range "20" no branch matches and
                // presses keep recording ">20".
                range = "20";
                rangeleft = "<15";
            }
        }
        else
        {
            if (range == "1")
            {
                // Each middle wicket step has labels one below and one above: "2" gets "<1" and
                // ">3".
                range = "2";
                rangeleft = "<1";
                rangeright = ">3";
            }
            else if (range == "2")
            {
                range = "3";
                rangeleft = "<2";
                rangeright = ">4";
            }
            else if (range == "3")
            {
                // At the top wicket step rangeright stays ">4", and range "4" matches no branch.
                range = "4";
                rangeleft = "<3";
            }
        }
    }

    public void numberbutton()
    {
        // Picks the middle step itself, for example "10", instead of a bound label.
        numberrange.text = range;
        value = range;
    }

    /// <summary>
    /// Stores value into the cell named by buttonstatus, updates that over's button text and
    /// tallies, then closes the panel. OnEnable and this method both read buttonstatus, so it must
    /// stay unchanged while the panel is open.
    /// </summary>
    public void OkClicker()
    {
        Debug.Log(value);
        Debug.Log(GameManager.Over1Values[0]);
        // The total is recomputed from the five SelectedButtons lists on each call, so the field
        // holds only the latest count.
        noofselections = GameManager.SelectedButtons1.Count + GameManager.SelectedButtons2.Count + GameManager.SelectedButtons3.Count + GameManager.SelectedButtons4.Count + GameManager.SelectedButtons5.Count;
        // On the pick that reaches GameManager.noofcellstournament, selection is turned off and
        // the submit button shown. The check runs before the cell is written, so that last value
        // is still stored below.
        if (noofselections == GameManager.noofcellstournament)
        {
            GameManager.tournamentselectionallowed = false;
            submitter.gameObject.SetActive(true);
        }
        // Cell n maps to over (n-1)/9+1 and ball index (n-1)%9. Example: 23 goes to
        // Over3Values[4], Button5Text of "Over3", and the row3 and column5 tallies. A status of 0
        // or above 45 matches no branch and stores nothing.
        if (GameManager.buttonstatus == 1)
        {
            // GameObject.Find returns only active objects, so the Over1 object must be active here
            // or the GetComponent call throws a null reference exception.
            GameManager.Over1Values[0] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button1Text.text = value;
            // The row tally follows the over and the column tally the position in it; both rise on
            // each OK for this cell, a repeat OK on a filled cell included.
            GameManager.row1limitnumbers++;
            GameManager.column1limitnumbers++;
            Debug.Log(range);
        }

        else if (GameManager.buttonstatus == 2)
        {
            GameManager.Over1Values[1] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button2Text.text = value;
            GameManager.row1limitnumbers++;
            GameManager.column2limitnumbers++;
        }
        else if (GameManager.buttonstatus == 3)
        {
            GameManager.Over1Values[2] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button3Text.text = value;
            GameManager.row1limitnumbers++;
            GameManager.column3limitnumbers++;
        }
        else if (GameManager.buttonstatus == 4)
        {
            GameManager.Over1Values[3] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button4Text.text = value;
            GameManager.row1limitnumbers++;
            GameManager.column4limitnumbers++;
        }
        else if (GameManager.buttonstatus == 5)
        {
            GameManager.Over1Values[4] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button5Text.text = value;
            GameManager.row1limitnumbers++;
            GameManager.column5limitnumbers++;
        }
        else if (GameManager.buttonstatus == 6)
        {
            GameManager.Over1Values[5] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button6Text.text = value;
            GameManager.row1limitnumbers++;
            GameManager.column6limitnumbers++;
        }
        else if (GameManager.buttonstatus == 7)
        {
            GameManager.Over1Values[6] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button7Text.text = value;
            GameManager.row1limitnumbers++;
            GameManager.column7limitnumbers++;
        }
        else if (GameManager.buttonstatus == 8)
        {
            GameManager.Over1Values[7] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button8Text.text = value;
            GameManager.row1limitnumbers++;
            GameManager.column8limitnumbers++;
        }
        else if (GameManager.buttonstatus == 9)
        {
            // Column 9 is the column whose cells use the run steps of 5 to 20.
            GameManager.Over1Values[8] = value;
            GameObject.Find("Over1").GetComponent<OverScript1>().Button9Text.text = value;
            GameManager.row1limitnumbers++;
            GameManager.column9limitnumbers++;
        }
        else if (GameManager.buttonstatus == 10)
        {
            // From status 10 the same pattern moves to Over2Values, the Over2 object and row2,
            // with the column restarting at 1.
            GameManager.Over2Values[0] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button1Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column1limitnumbers++;
        }
        else if (GameManager.buttonstatus == 11)
        {
            GameManager.Over2Values[1] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button2Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column2limitnumbers++;
        }
        else if (GameManager.buttonstatus == 12)
        {
            GameManager.Over2Values[2] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button3Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column3limitnumbers++;
        }
        else if (GameManager.buttonstatus == 13)
        {
            GameManager.Over2Values[3] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button4Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column4limitnumbers++;
        }
        else if (GameManager.buttonstatus == 14)
        {
            GameManager.Over2Values[4] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button5Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column5limitnumbers++;
        }
        else if (GameManager.buttonstatus == 15)
        {
            GameManager.Over2Values[5] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button6Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column6limitnumbers++;
        }
        else if (GameManager.buttonstatus == 16)
        {
            GameManager.Over2Values[6] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button7Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column7limitnumbers++;
        }
        else if (GameManager.buttonstatus == 17)
        {
            GameManager.Over2Values[7] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button8Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column8limitnumbers++;
        }
        else if (GameManager.buttonstatus == 18)
        {
            GameManager.Over2Values[8] = value;
            GameObject.Find("Over2").GetComponent<OverScript1>().Button9Text.text = value;
            GameManager.row2limitnumbers++;
            GameManager.column9limitnumbers++;
        }
        else if (GameManager.buttonstatus == 19)
        {
            // Statuses 19 to 27 fill over 3, columns 1 to 9.
            GameManager.Over3Values[0] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button1Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column1limitnumbers++;
        }
        else if (GameManager.buttonstatus == 20)
        {
            GameManager.Over3Values[1] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button2Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column2limitnumbers++;
        }
        else if (GameManager.buttonstatus == 21)
        {
            GameManager.Over3Values[2] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button3Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column3limitnumbers++;
        }
        else if (GameManager.buttonstatus == 22)
        {
            GameManager.Over3Values[3] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button4Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column4limitnumbers++;
        }
        else if (GameManager.buttonstatus == 23)
        {
            GameManager.Over3Values[4] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button5Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column5limitnumbers++;
        }
        else if (GameManager.buttonstatus == 24)
        {
            GameManager.Over3Values[5] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button6Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column6limitnumbers++;
        }
        else if (GameManager.buttonstatus == 25)
        {
            GameManager.Over3Values[6] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button7Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column7limitnumbers++;
        }
        else if (GameManager.buttonstatus == 26)
        {
            GameManager.Over3Values[7] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button8Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column8limitnumbers++;
        }
        else if (GameManager.buttonstatus == 27)
        {
            GameManager.Over3Values[8] = value;
            GameObject.Find("Over3").GetComponent<OverScript1>().Button9Text.text = value;
            GameManager.row3limitnumbers++;
            GameManager.column9limitnumbers++;
        }
        else if (GameManager.buttonstatus == 28)
        {
            // Statuses 28 to 36 fill over 4, columns 1 to 9.
            GameManager.Over4Values[0] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button1Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column1limitnumbers++;
        }
        else if (GameManager.buttonstatus == 29)
        {
            GameManager.Over4Values[1] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button2Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column2limitnumbers++;
        }
        else if (GameManager.buttonstatus == 30)
        {
            GameManager.Over4Values[2] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button3Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column3limitnumbers++;
        }
        else if (GameManager.buttonstatus == 31)
        {
            GameManager.Over4Values[3] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button4Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column4limitnumbers++;
        }
        else if (GameManager.buttonstatus == 32)
        {
            GameManager.Over4Values[4] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button5Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column5limitnumbers++;
        }
        else if (GameManager.buttonstatus == 33)
        {
            GameManager.Over4Values[5] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button6Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column6limitnumbers++;
        }
        else if (GameManager.buttonstatus == 34)
        {
            GameManager.Over4Values[6] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button7Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column7limitnumbers++;
        }
        else if (GameManager.buttonstatus == 35)
        {
            GameManager.Over4Values[7] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button8Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column8limitnumbers++;
        }
        else if (GameManager.buttonstatus == 36)
        {
            GameManager.Over4Values[8] = value;
            GameObject.Find("Over4").GetComponent<OverScript1>().Button9Text.text = value;
            GameManager.row4limitnumbers++;
            GameManager.column9limitnumbers++;
        }
        else if (GameManager.buttonstatus == 37)
        {
            // Statuses 37 to 45 fill over 5, columns 1 to 9.
            GameManager.Over5Values[0] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button1Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column1limitnumbers++;
        }
        else if (GameManager.buttonstatus == 38)
        {
            GameManager.Over5Values[1] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button2Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column2limitnumbers++;
        }
        else if (GameManager.buttonstatus == 39)
        {
            GameManager.Over5Values[2] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button3Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column3limitnumbers++;
        }
        else if (GameManager.buttonstatus == 40)
        {
            GameManager.Over5Values[3] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button4Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column4limitnumbers++;
        }
        else if (GameManager.buttonstatus == 41)
        {
            GameManager.Over5Values[4] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button5Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column5limitnumbers++;
        }
        else if (GameManager.buttonstatus == 42)
        {
            GameManager.Over5Values[5] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button6Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column6limitnumbers++;
        }
        else if (GameManager.buttonstatus == 43)
        {
            GameManager.Over5Values[6] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button7Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column7limitnumbers++;
        }
        else if (GameManager.buttonstatus == 44)
        {
            GameManager.Over5Values[7] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button8Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column8limitnumbers++;
        }
        else if (GameManager.buttonstatus == 45)
        {
            // Status 45 is the last cell; its value is a run label or step like the other
            // ninth-column cells.
            GameManager.Over5Values[8] = value;
            GameObject.Find("Over5").GetComponent<OverScript1>().Button9Text.text = value;
            GameManager.row5limitnumbers++;
            GameManager.column9limitnumbers++;
        }

        // Clearing buttonstatus leaves no cell pending, and okclicked is set for whatever reads it
        // once the panel closes.
        GameManager.buttonstatus = 0;
        GameManager.okclicked = true;
        
        // Find works here because the panel is still active; once hidden, its next activation runs
        // OnEnable again, which resets range, labels and value.
        GameObject.Find("TournamentRangerPanel").SetActive(false);

    }

}
