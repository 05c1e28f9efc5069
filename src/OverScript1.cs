/*
 * Drives one row of a five-by-nine pick grid. The row is chosen by this GameObject's name, Over1
 * to Over5, and ButtonNClick handles column index N − 1. A click goes through only while
 * GameManager's counter for that row is below 6 and the counter for that column is below 2.
 * ButtonClicker.clicker toggles the button and hands the new state back through GameManager.temp.
 * A pick adds the column index to the row's SelectedButtons list, writes a cell code to
 * buttonstatus and, in tournament mode, opens the range panel; an un-pick removes the index and
 * calls Unpicker. Each handler also sets IncrementDecrement.range: wickets for column 1, runs for
 * column 9, general for the rest.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OverScript1 : MonoBehaviour
{
    /// <summary>
    /// The nine columns of this row; handler ButtonNClick toggles ButtonN and uses column index N −
    /// 1.
    /// </summary>
    public Button Button1, Button2, Button3, Button4, Button5, Button6, Button7, Button8, Button9;
    public GameObject TournamentRangerPanel;
    /// <summary>
    /// One label per column, indexed in the same order as Button1 to Button9, because Unpicker
    /// clears the label at the un-picked column index.
    /// </summary>
    public Text Button1Text, Button2Text, Button3Text, Button4Text, Button5Text, Button6Text, Button7Text, Button8Text, Button9Text;
    /// <summary>
    /// Each flag holds the last state clicker reported for its column, and on the next click it
    /// decides whether the handler adds or removes that column's index.
    /// </summary>
    bool Button1Selected, Button2Selected, Button3Selected, Button4Selected, Button5Selected, Button6Selected, Button7Selected, Button8Selected, Button9Selected;
    /// <summary>
    /// Start sets only Over1ClickAllowed, and every handler passes that same flag to clicker,
    /// whichever over this object is.
    /// </summary>
    bool Over1ClickAllowed, Over2ClickAllowed, Over3ClickAllowed, Over4ClickAllowed, Over5ClickAllowed;
    /// <summary>
    /// Unpicker hides Ranger when a box is deselected outside tournament mode, and
    /// TournamentRangerPanel in tournament mode.
    /// </summary>
    public GameObject Ranger, RangerPanel;

    // Start is called before the first frame update
    void Start()
    {
        // Button1Selected is reset here; the other eight flags start false as C# field defaults.
        Over1ClickAllowed = true;
        Button1Selected = false;
    }
    private void Update()
    {

    }

    /// <summary>
    /// Opens the tournament range panel only while this over's row counter is below 6, the same cap
    /// the click handlers use. It is called on a pick only; an un-pick closes the panel (Unpicker).
    /// With an unmatched name the panel stays as it was.
    /// </summary>
    void RangerPanelInitiater()
    {
        // This log always reports over 1's counter, whatever this object's name is.
        Debug.Log(GameManager.row1limitnumbers + "row1limitnumbers value");
        if (this.name == "Over1")
        {
            // The strict test matches the click guard. With five counted picks in the row the
            // panel opens; with six it stays shut, so a blocked row never opens it.
            if (GameManager.row1limitnumbers < 6)
            {
                TournamentRangerPanel.SetActive(true);
            }
        }
        if (this.name == "Over2")
        {
            if (GameManager.row2limitnumbers < 6)
            {
                TournamentRangerPanel.SetActive(true);

            }
        }
        if (this.name == "Over3")
        {
            if (GameManager.row3limitnumbers <6)
            {
                TournamentRangerPanel.SetActive(true);

            }

        }
        if (this.name == "Over4")
        {
            if (GameManager.row4limitnumbers < 6)
            {
                TournamentRangerPanel.SetActive(true);

            }

        }
        if (this.name == "Over5")
        {
            if (GameManager.row5limitnumbers < 6)
            {
                TournamentRangerPanel.SetActive(true);

            }
        }
    }

    /// <summary>
    /// Un-picks column index col of over over. It closes the open pick panel and, in tournament
    /// mode, takes back a pick that OK stored: the cell's label, its OverNValues entry and its row
    /// and column count.
    /// </summary>
    void Unpicker(int over, int col)
    {
        // Outside tournament mode the method only hides Ranger and returns, so the value lists,
        // labels and counters are left as they were.
        if (!GameManager.tournamentmode)
        {
            Ranger.SetActive(false);
            return;
        }
        // The panel closes before the null check, so it shuts even for a cell whose pick was never
        // stored.
        TournamentRangerPanel.SetActive(false);
        // over is 1-based and selects OverNValues at index over − 1. An over outside 1 to 5 throws
        // IndexOutOfRangeException, and a list with fewer than col + 1 entries throws
        // ArgumentOutOfRangeException.
        List<string> values = new List<string>[] { GameManager.Over1Values, GameManager.Over2Values, GameManager.Over3Values, GameManager.Over4Values, GameManager.Over5Values }[over - 1];
        // A cell un-picked before its OK stored nothing and was not counted.
        if (values[col] == null)
        {
            return;
        }
        // Setting the entry to null makes a second Unpicker call on the same cell return early at
        // the check above, so the counters are never lowered twice for one stored pick.
        values[col] = null;
        // The Text array follows column order, so col 4 clears Button5Text.
        new Text[] { Button1Text, Button2Text, Button3Text, Button4Text, Button5Text, Button6Text, Button7Text, Button8Text, Button9Text }[col].text = "";
        // Example: Unpicker(3, 4) clears Over3Values[4] and Button5Text, then lowers
        // row3limitnumbers and column5limitnumbers by one each. If they were 4 and 2, they become
        // 3 and 1, so column 5 passes the < 2 guard again.
        if (over == 1) GameManager.row1limitnumbers--;
        else if (over == 2) GameManager.row2limitnumbers--;
        else if (over == 3) GameManager.row3limitnumbers--;
        else if (over == 4) GameManager.row4limitnumbers--;
        else if (over == 5) GameManager.row5limitnumbers--;
        // Column counters are shared by all five rows, so un-picking here frees a slot in that
        // column for every over.
        if (col == 0) GameManager.column1limitnumbers--;
        else if (col == 1) GameManager.column2limitnumbers--;
        else if (col == 2) GameManager.column3limitnumbers--;
        else if (col == 3) GameManager.column4limitnumbers--;
        else if (col == 4) GameManager.column5limitnumbers--;
        else if (col == 5) GameManager.column6limitnumbers--;
        else if (col == 6) GameManager.column7limitnumbers--;
        else if (col == 7) GameManager.column8limitnumbers--;
        else if (col == 8) GameManager.column9limitnumbers--;
    }

    /// <summary>
    /// Column 1 handler. It sets the wickets range instead of the general one, and it is the only
    /// handler that clears GameManager.okclicked. Here the toggle runs first, and the list update
    /// runs after all the limit checks.
    /// </summary>
    public void Button1Click()
    {
        // These five ifs are not chained, but a GameObject has one name, so at most one runs. Each
        // needs fewer than 6 counted picks in the row and fewer than 2 in column 1: for example, 5
        // and 1 pass, while 6 or 2 block the click, un-picks included.
        if (this.name == "Over1" && GameManager.row1limitnumbers <6 && GameManager.column1limitnumbers <2)
        {
            // The bools are passed by value, so clicker cannot write Button1Selected itself. The
            // new state comes back in GameManager.temp and is copied right after the call.
            ButtonClicker.clicker(Over1ClickAllowed , Button1Selected , Button1);
            Button1Selected = GameManager.temp;
        }
        if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column1limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button1Selected, Button1);
            Button1Selected = GameManager.temp;
        }
        if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column1limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button1Selected, Button1);
            Button1Selected = GameManager.temp;
        }
        if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column1limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button1Selected, Button1);
            Button1Selected = GameManager.temp;
        }
        if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column1limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button1Selected, Button1);
            Button1Selected = GameManager.temp;
        }
        // These two lines run for any name and any counter values, so even a blocked click sets
        // the wickets range and clears okclicked.
        IncrementDecrement.range = GameManager.defaultwicketsrange;
        GameManager.okclicked = false;
        // The same row and column tests decide here which over's list to update and which row
        // Unpicker is given.
        if (this.name == "Over1" && GameManager.row1limitnumbers <6 && GameManager.column1limitnumbers <2)
        {
            
            if (Button1Selected)
            {
                // Column 1 is index 0. buttonstatus codes the cell as (over − 1) × 9 + column
                // number, so over 1, column 1 gives 1.
                GameManager.SelectedButtons1.Add(0);
                GameManager.buttonstatus = 1;
            }
            else
            {
                GameManager.SelectedButtons1.Remove(0);
                // The index is removed from the list first, then Unpicker closes the panel or
                // takes back a stored value and its counts.
                Unpicker(1, 0);
                GameManager.buttonstatus = 0;
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column1limitnumbers < 2)
        {
            if (Button1Selected)
            {
                GameManager.SelectedButtons2.Add(0);
                // Over 2, column 1: (2 − 1) × 9 + 1 = 10.
                GameManager.buttonstatus = 10;
            }
            else
            {
                GameManager.SelectedButtons2.Remove(0);
                Unpicker(2, 0);
            }
        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column1limitnumbers < 2)
        {
            if (Button1Selected)
            {
                GameManager.SelectedButtons3.Add(0);
                GameManager.buttonstatus = 19;
            }
            else
            {
                GameManager.SelectedButtons3.Remove(0);
                Unpicker(3, 0);
            }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column1limitnumbers < 2)
        {
            if (Button1Selected)
            {
                GameManager.SelectedButtons4.Add(0);
                GameManager.buttonstatus = 28;
            }
            else
            {
                GameManager.SelectedButtons4.Remove(0);
                Unpicker(4, 0);
            }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column1limitnumbers < 2)
        {
            if (Button1Selected)
            {
                GameManager.SelectedButtons5.Add(0);
                // Over 5, column 1: 4 × 9 + 1 = 37, so codes 1, 10, 19, 28 and 37 all mean column
                // 1.
                GameManager.buttonstatus = 37;
            }
            else
            {
                GameManager.SelectedButtons5.Remove(0);
                Unpicker(5, 0);
            }
        }
        // The tournament panel opens only on a pick, once buttonstatus names the cell: it needs
        // tournament mode, selection allowed and the column counter below 2. RangerPanelInitiater
        // then adds the row check.
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed &&  GameManager.column1limitnumbers < 2 && Button1Selected)
        {
            // RangerPanelInitiater checks this object's name and row counter as well, so the panel
            // opens only for an Over1 to Over5 row with fewer than six counted picks.
            RangerPanelInitiater();
        }
        // Logs over 1's selection count on every column 1 click, whatever row this object is.
        Debug.Log(GameManager.SelectedButtons1.Count);
    }
    public void Button2Click()
    {
        // Columns 2 to 8 use the general range. It is set before the guard, so a blocked click
        // still changes the range.
        IncrementDecrement.range = GameManager.defaultgeneralrange;
        // This is an else-if chain, so the first matching name wins. The guard is the same row < 6
        // and column < 2 test, here on column2limitnumbers.
        if (this.name == "Over1" && GameManager.row1limitnumbers < 6 && GameManager.column2limitnumbers < 2)
        {
            // Same clicker pattern as column 1: the state goes in by value and comes back through
            // GameManager.temp.
            ButtonClicker.clicker(Over1ClickAllowed, Button2Selected, Button2);
            Button2Selected = GameManager.temp;
            if (Button2Selected)
            {
                // Column 2 is index 1, both in SelectedButtons1 and in Unpicker; its code is (1 −
                // 1) × 9 + 2 = 2.
                GameManager.SelectedButtons1.Add(1);
                GameManager.buttonstatus = 2;

            }

            else
            {
                GameManager.SelectedButtons1.Remove(1);
                // Deselection goes through Unpicker and leaves buttonstatus unchanged.
                Unpicker(1, 1);
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column2limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button2Selected, Button2);
            Button2Selected = GameManager.temp;
            if (Button2Selected)
            {
                GameManager.SelectedButtons2.Add(1);
                // Over 2, column 2: 9 + 2 = 11.
                GameManager.buttonstatus = 11;
            }
            else
            { GameManager.SelectedButtons2.Remove(1); Unpicker(2, 1); }

        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column2limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button2Selected, Button2);
            // The flag is copied from temp before it is tested, so the add or remove matches the
            // toggle just made.
            Button2Selected = GameManager.temp;
            if (Button2Selected)
            {
                GameManager.SelectedButtons3.Add(1);
                GameManager.buttonstatus = 20;

            }
            else
            { GameManager.SelectedButtons3.Remove(1); Unpicker(3, 1); }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column2limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button2Selected, Button2);
            Button2Selected = GameManager.temp;
            if (Button2Selected)
            {
                GameManager.SelectedButtons4.Add(1);
                GameManager.buttonstatus = 29;
            }
            else
            { GameManager.SelectedButtons4.Remove(1); Unpicker(4, 1); }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column2limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button2Selected, Button2);
            Button2Selected = GameManager.temp;
            if (Button2Selected)
            {
                GameManager.SelectedButtons5.Add(1);
                GameManager.buttonstatus = 38;
            }
            else { GameManager.SelectedButtons5.Remove(1); Unpicker(5, 1); }

        }

        // The panel opens after the toggle, only on a pick, once buttonstatus names the cell.
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed && GameManager.column2limitnumbers < 2 && Button2Selected)
        {
            RangerPanelInitiater();
        }
    }
    public void Button3Click()
    {
        IncrementDecrement.range = GameManager.defaultgeneralrange;
        // The guard reads column3limitnumbers. Once that counter reaches 2, all five rows ignore
        // clicks on column 3.
        if (this.name == "Over1" && GameManager.row1limitnumbers < 6 && GameManager.column3limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button3Selected, Button3);
            Button3Selected = GameManager.temp;
            if (Button3Selected)
            {
                GameManager.SelectedButtons1.Add(2);
                // Index 2 and code 3 for over 1, column 3.
                GameManager.buttonstatus = 3;
            }
            else
            {
                GameManager.SelectedButtons1.Remove(2);
                Unpicker(1, 2);
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column3limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button3Selected, Button3);
            Button3Selected = GameManager.temp;
            if (Button3Selected)
            {
                GameManager.SelectedButtons2.Add(2);
                GameManager.buttonstatus = 12;
            }
            else
            { GameManager.SelectedButtons2.Remove(2); Unpicker(2, 2); }

        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column3limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button3Selected, Button3);
            Button3Selected = GameManager.temp;
            if (Button3Selected)
            {
                GameManager.SelectedButtons3.Add(2);
                // Over 3, column 3: 2 × 9 + 3 = 21.
                GameManager.buttonstatus = 21;
            }
            else
            { GameManager.SelectedButtons3.Remove(2); Unpicker(3, 2); }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column3limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button3Selected, Button3);
            Button3Selected = GameManager.temp;
            if (Button3Selected)
            {
                GameManager.SelectedButtons4.Add(2);
                GameManager.buttonstatus = 30;
            }
            else
            { GameManager.SelectedButtons4.Remove(2); Unpicker(4, 2); }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column3limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button3Selected, Button3);
            Button3Selected = GameManager.temp;
            if (Button3Selected)
            {
                GameManager.SelectedButtons5.Add(2);
                GameManager.buttonstatus = 39;
            }
            else { GameManager.SelectedButtons5.Remove(2); Unpicker(5, 2); }

        }
        // If no branch ran, Button3Selected keeps its old value. The column test here, plus
        // RangerPanelInitiater's name and row tests, still keeps a blocked click from opening the
        // panel.
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed && GameManager.column3limitnumbers < 2 && Button3Selected)
        {
            RangerPanelInitiater();
        }
    }
    public void Button4Click()
    {
        IncrementDecrement.range = GameManager.defaultgeneralrange;
        // Column 4 uses index 3 and column4limitnumbers. The row counters are the same ones every
        // column handler checks.
        if (this.name == "Over1" && GameManager.row1limitnumbers < 6 && GameManager.column4limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button4Selected, Button4);
            Button4Selected = GameManager.temp;
            if (Button4Selected)
            {
                GameManager.SelectedButtons1.Add(3);
                GameManager.buttonstatus = 4;
            }
            else
            {
                GameManager.SelectedButtons1.Remove(3);
                // Unpicker(1, 3) clears Over1Values[3] and Button4Text only if a value had been
                // stored there.
                Unpicker(1, 3);
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column4limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button4Selected, Button4);
            Button4Selected = GameManager.temp;
            if (Button4Selected)
            {
                GameManager.SelectedButtons2.Add(3);
                GameManager.buttonstatus = 13;
            }
            else
            { GameManager.SelectedButtons2.Remove(3); Unpicker(2, 3); }

        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column4limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button4Selected, Button4);
            Button4Selected = GameManager.temp;
            if (Button4Selected)
            {
                GameManager.SelectedButtons3.Add(3);
                GameManager.buttonstatus = 22;
            }
            else
            { GameManager.SelectedButtons3.Remove(3); Unpicker(3, 3); }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column4limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button4Selected, Button4);
            Button4Selected = GameManager.temp;
            if (Button4Selected)
            {
                GameManager.SelectedButtons4.Add(3);
                // Over 4, column 4: 3 × 9 + 4 = 31.
                GameManager.buttonstatus = 31;
            }
            else
            { GameManager.SelectedButtons4.Remove(3); Unpicker(4, 3); }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column4limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button4Selected, Button4);
            Button4Selected = GameManager.temp;
            if (Button4Selected)
            {
                GameManager.SelectedButtons5.Add(3);
                GameManager.buttonstatus = 40;
            }
            else { GameManager.SelectedButtons5.Remove(3); Unpicker(5, 3); }

        }
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed && GameManager.column4limitnumbers < 2 && Button4Selected)
        {
            RangerPanelInitiater();
        }
    }
    public void Button5Click()
    {
        IncrementDecrement.range = GameManager.defaultgeneralrange;
        // Column 5 uses index 4 and column5limitnumbers; a row at 6 blocks this column as it does
        // every other.
        if (this.name == "Over1" && GameManager.row1limitnumbers < 6 && GameManager.column5limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button5Selected, Button5);
            Button5Selected = GameManager.temp;
            if (Button5Selected)
            {
                GameManager.SelectedButtons1.Add(4);
                GameManager.buttonstatus = 5;
            }
            else
            {
                GameManager.SelectedButtons1.Remove(4);
                // For an un-pick of over 1, column 5, Unpicker lowers row1limitnumbers and
                // column5limitnumbers only if Over1Values[4] was non-null.
                Unpicker(1, 4);
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column5limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button5Selected, Button5);
            Button5Selected = GameManager.temp;
            if (Button5Selected)
            {
                GameManager.SelectedButtons2.Add(4);
                GameManager.buttonstatus = 14;
            }
            else
            { GameManager.SelectedButtons2.Remove(4); Unpicker(2, 4); }

        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column5limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button5Selected, Button5);
            Button5Selected = GameManager.temp;
            if (Button5Selected)
            {
                GameManager.SelectedButtons3.Add(4);
                GameManager.buttonstatus = 23;
            }
            else
            { GameManager.SelectedButtons3.Remove(4); Unpicker(3, 4); }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column5limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button5Selected, Button5);
            Button5Selected = GameManager.temp;
            if (Button5Selected)
            {
                GameManager.SelectedButtons4.Add(4);
                GameManager.buttonstatus = 32;
            }
            else
            { GameManager.SelectedButtons4.Remove(4); Unpicker(4, 4); }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column5limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button5Selected, Button5);
            Button5Selected = GameManager.temp;
            if (Button5Selected)
            {
                GameManager.SelectedButtons5.Add(4);
                // Over 5, column 5: 4 × 9 + 5 = 41.
                GameManager.buttonstatus = 41;
            }
            else { GameManager.SelectedButtons5.Remove(4); Unpicker(5, 4); }

        }
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed && GameManager.column5limitnumbers < 2 && Button5Selected)
        {
            RangerPanelInitiater();
        }
    }
    public void Button6Click()
    {
        IncrementDecrement.range = GameManager.defaultgeneralrange;
        if (this.name == "Over1" && GameManager.row1limitnumbers < 6 && GameManager.column6limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button6Selected, Button6);
            Button6Selected = GameManager.temp;
            if (Button6Selected)
            {
                GameManager.SelectedButtons1.Add(5);
                // Over 1, column 6 gives code 6. Codes 1 to 9 are the first row, 10 to 18 the
                // second, and so on up to 45.
                GameManager.buttonstatus = 6;
            }
            else
            {
                GameManager.SelectedButtons1.Remove(5);
                Unpicker(1, 5);
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column6limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button6Selected, Button6);
            Button6Selected = GameManager.temp;
            if (Button6Selected)
            {
                GameManager.SelectedButtons2.Add(5);
                GameManager.buttonstatus = 15;
            }
            else
            { GameManager.SelectedButtons2.Remove(5); Unpicker(2, 5); }

        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column6limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button6Selected, Button6);
            Button6Selected = GameManager.temp;
            if (Button6Selected)
            {
                GameManager.SelectedButtons3.Add(5);
                GameManager.buttonstatus = 24;
            }
            else
            { GameManager.SelectedButtons3.Remove(5); Unpicker(3, 5); }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column6limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button6Selected, Button6);
            Button6Selected = GameManager.temp;
            if (Button6Selected)
            {
                GameManager.SelectedButtons4.Add(5);
                GameManager.buttonstatus = 33;
            }
            else
            { GameManager.SelectedButtons4.Remove(5); Unpicker(4, 5); }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column6limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button6Selected, Button6);
            Button6Selected = GameManager.temp;
            if (Button6Selected)
            {
                GameManager.SelectedButtons5.Add(5);
                GameManager.buttonstatus = 42;
            }
            else { GameManager.SelectedButtons5.Remove(5); Unpicker(5, 5); }

        }
        // The panel opens only on a pick. In tournament mode, an un-pick has already closed it
        // inside Unpicker.
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed && GameManager.column6limitnumbers < 2 && Button6Selected)
        {
            RangerPanelInitiater();
        }
    }
    public void Button7Click()
    {
        IncrementDecrement.range = GameManager.defaultgeneralrange;
        // Guard on column7limitnumbers with index 6; the row test is shared with all other
        // columns.
        if (this.name == "Over1" && GameManager.row1limitnumbers < 6 && GameManager.column7limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button7Selected, Button7);
            Button7Selected = GameManager.temp;
            if (Button7Selected)
            {
                GameManager.SelectedButtons1.Add(6);
                GameManager.buttonstatus = 7;
            }
            else
            {
                GameManager.SelectedButtons1.Remove(6);
                Unpicker(1, 6);
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column7limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button7Selected, Button7);
            Button7Selected = GameManager.temp;
            if (Button7Selected)
            {
                GameManager.SelectedButtons2.Add(6);
                GameManager.buttonstatus = 16;
            }
            else
            { GameManager.SelectedButtons2.Remove(6); Unpicker(2, 6); }

        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column7limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button7Selected, Button7);
            Button7Selected = GameManager.temp;
            if (Button7Selected)
            {
                GameManager.SelectedButtons3.Add(6);
                // Over 3, column 7: 18 + 7 = 25.
                GameManager.buttonstatus = 25;
            }
            else
            { GameManager.SelectedButtons3.Remove(6); Unpicker(3, 6); }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column7limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button7Selected, Button7);
            Button7Selected = GameManager.temp;
            if (Button7Selected)
            {
                GameManager.SelectedButtons4.Add(6);
                GameManager.buttonstatus = 34;
            }
            else
            { GameManager.SelectedButtons4.Remove(6); Unpicker(4, 6); }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column7limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button7Selected, Button7);
            Button7Selected = GameManager.temp;
            if (Button7Selected)
            {
                GameManager.SelectedButtons5.Add(6);
                GameManager.buttonstatus = 43;
            }
            else { GameManager.SelectedButtons5.Remove(6); Unpicker(5, 6); }

        }
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed && GameManager.column7limitnumbers < 2 && Button7Selected)
        {
            RangerPanelInitiater();
        }
    }
    public void Button8Click()
    {
        IncrementDecrement.range = GameManager.defaultgeneralrange;
        // Column 8 uses index 7 and column8limitnumbers.
        if (this.name == "Over1" && GameManager.row1limitnumbers < 6 && GameManager.column8limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button8Selected, Button8);
            Button8Selected = GameManager.temp;
            if (Button8Selected)
            {
                GameManager.SelectedButtons1.Add(7);
                GameManager.buttonstatus = 8;
            }
            else
            {
                GameManager.SelectedButtons1.Remove(7);
                Unpicker(1, 7);
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column8limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button8Selected, Button8);
            Button8Selected = GameManager.temp;
            if (Button8Selected)
            {
                GameManager.SelectedButtons2.Add(7);
                GameManager.buttonstatus = 17;
            }
            else
            { GameManager.SelectedButtons2.Remove(7); Unpicker(2, 7); }

        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column8limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button8Selected, Button8);
            Button8Selected = GameManager.temp;
            if (Button8Selected)
            {
                GameManager.SelectedButtons3.Add(7);
                GameManager.buttonstatus = 26;
            }
            else
            { GameManager.SelectedButtons3.Remove(7); Unpicker(3, 7); }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column8limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button8Selected, Button8);
            Button8Selected = GameManager.temp;
            if (Button8Selected)
            {
                GameManager.SelectedButtons4.Add(7);
                // Over 4, column 8: 27 + 8 = 35.
                GameManager.buttonstatus = 35;
            }
            else
            { GameManager.SelectedButtons4.Remove(7); Unpicker(4, 7); }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column8limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button8Selected, Button8);
            Button8Selected = GameManager.temp;
            if (Button8Selected)
            {
                GameManager.SelectedButtons5.Add(7);
                GameManager.buttonstatus = 44;
            }
            else { GameManager.SelectedButtons5.Remove(7); Unpicker(5, 7); }

        }
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed && GameManager.column8limitnumbers < 2 && Button8Selected)
        {
            RangerPanelInitiater();
        }
    }
    public void Button9Click()
    {
        // Only column 9 sets the runs range. As in columns 2 to 8, it is set before the guard.
        IncrementDecrement.range = GameManager.defaultrunsrange;
        if (this.name == "Over1" && GameManager.row1limitnumbers < 6 && GameManager.column9limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button9Selected, Button9);
            Button9Selected = GameManager.temp;
            if (Button9Selected)
            {
                GameManager.SelectedButtons1.Add(8);
                GameManager.buttonstatus = 9;
            }
            else
            {
                GameManager.SelectedButtons1.Remove(8);
                // Index 8 is the last column, so each OverNValues list needs at least nine entries
                // for Unpicker.
                Unpicker(1, 8);
            }
        }
        else if (this.name == "Over2" && GameManager.row2limitnumbers < 6 && GameManager.column9limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button9Selected, Button9);
            Button9Selected = GameManager.temp;
            if (Button9Selected)
            {
                GameManager.SelectedButtons2.Add(8);
                GameManager.buttonstatus = 18;
            }
            else
            { GameManager.SelectedButtons2.Remove(8); Unpicker(2, 8); }

        }
        else if (this.name == "Over3" && GameManager.row3limitnumbers < 6 && GameManager.column9limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button9Selected, Button9);
            Button9Selected = GameManager.temp;
            if (Button9Selected)
            {
                GameManager.SelectedButtons3.Add(8);
                GameManager.buttonstatus = 27;
            }
            else
            { GameManager.SelectedButtons3.Remove(8); Unpicker(3, 8); }
        }
        else if (this.name == "Over4" && GameManager.row4limitnumbers < 6 && GameManager.column9limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button9Selected, Button9);
            Button9Selected = GameManager.temp;
            if (Button9Selected)
            {
                GameManager.SelectedButtons4.Add(8);
                GameManager.buttonstatus = 36;
            }
            else
            { GameManager.SelectedButtons4.Remove(8); Unpicker(4, 8); }
        }
        else if (this.name == "Over5" && GameManager.row5limitnumbers < 6 && GameManager.column9limitnumbers < 2)
        {
            ButtonClicker.clicker(Over1ClickAllowed, Button9Selected, Button9);
            Button9Selected = GameManager.temp;
            if (Button9Selected)
            {
                GameManager.SelectedButtons5.Add(8);
                // Over 5, column 9 gives 45, the highest cell code.
                GameManager.buttonstatus = 45;
            }
            else { GameManager.SelectedButtons5.Remove(8); Unpicker(5, 8); }

        }
        // This is the last step of the handler: tournament mode, selection allowed, column 9 below
        // 2 and a current pick.
        if (GameManager.tournamentmode && GameManager.tournamentselectionallowed && GameManager.column9limitnumbers < 2 && Button9Selected)
        {
            RangerPanelInitiater();
        }
    }
}
