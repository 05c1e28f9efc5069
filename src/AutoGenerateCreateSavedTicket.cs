using UnityEngine;
using UnityEngine.UI;

public class AutoGenerateCreateSavedTicket : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public static void assigner()
    {
        // An empty saved list does nothing. Values outside 1 to 27 match no branch and are
        // skipped. A repeated value appends the same column index again and rerolls that button's
        // text. Worked example: [9, 10, 22] adds 8 to row 1's list, 0 to row 2's and 3 to row 3's.
        // It fills Over11 Button9, Over12 Button1 and Over13 Button4, and leaves rowstatus at 3.
        for (int iteratora = 0; iteratora < GameManager.AutoGenerateSavedNumbers.Count; iteratora++)
        {

            // The last value of each block of nine (9, 18, 27) is column index 8, which shows the
            // wickets range. The branches are not in numeric order, but each of the 27 values has
            // exactly one branch.
            if (GameManager.AutoGenerateSavedNumbers[iteratora] == 9)
            {
                GameManager.SelectedButtons1Saved.Add(8);
                // rowstatus is written before the randomizer call, so it already holds this
                // entry's row during that call. After the loop it holds the row of the last value
                // that matched a branch.
                GameManager.rowstatus = 1;
                // The same nine randomizers serve all three rows; only the list and the Over
                // object receiving the result differ.
                AutoGenerateRangeAssigner.wicketsrandomizer();
                // The text is read from GameManager.wicketsrange right after wicketsrandomizer
                // returns, so it shows whatever that call left there. GameObject.Find returns null
                // when no active object has this name, and the GetComponent call would then throw
                // NullReferenceException.
                GameObject.Find("Over11").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 1)
            {
                // Value 1 gives (1-1)%9 = 0, so index 0 goes into row 1's list and Over11 Button1
                // receives the dots range.
                GameManager.SelectedButtons1Saved.Add(0);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over11").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 2)
            {
                // Value 2 gives index 1. The lists hold zero-based indices while the text fields
                // are numbered from 1, which is why index 1 pairs with Button2Text.
                GameManager.SelectedButtons1Saved.Add(1);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over11").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 3)
            {
                // Value 3 gives index 2 and the twos range on Over11 Button3.
                GameManager.SelectedButtons1Saved.Add(2);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over11").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 4)
            {
                // Value 4 gives index 3 and the fours range on Button4.
                GameManager.SelectedButtons1Saved.Add(3);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over11").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 5)
            {
                // Value 5 gives index 4 and the sixes range on Button5.
                GameManager.SelectedButtons1Saved.Add(4);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over11").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 6)
            {
                // Value 6 gives index 5, and Button6 is filled from dntsrange after dntsrandomizer
                // runs.
                GameManager.SelectedButtons1Saved.Add(5);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over11").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 7)
            {
                // Value 7 gives index 6 and the extras range on Button7.
                GameManager.SelectedButtons1Saved.Add(6);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over11").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 8)
            {
                // Value 8 gives index 7 and the runs range, the last row-1 column before the
                // wickets column.
                GameManager.SelectedButtons1Saved.Add(7);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over11").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 18)
            {
                // Value 18 gives (18-1)/9 = 1, so row 2, and (18-1)%9 = 8, the wickets column. It
                // is written to SelectedButtons2Saved and to the Over12 object.
                GameManager.SelectedButtons2Saved.Add(8);
                // Each row-2 branch sets rowstatus to 2 before its randomizer call.
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.wicketsrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 10)
            {
                // Value 10 starts row 2: (10-1)%9 = 0, the dots column on Over12 Button1.
                GameManager.SelectedButtons2Saved.Add(0);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 11)
            {
                // Value 11 gives index 1 and the ones range on Over12 Button2.
                GameManager.SelectedButtons2Saved.Add(1);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 12)
            {
                // Value 12 gives index 2 and the twos range.
                GameManager.SelectedButtons2Saved.Add(2);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 13)
            {
                // Value 13 gives index 3 and the fours range.
                GameManager.SelectedButtons2Saved.Add(3);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 14)
            {
                // Value 14 gives index 4 and the sixes range.
                GameManager.SelectedButtons2Saved.Add(4);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 15)
            {
                // Value 15 gives index 5 and the dnts range.
                GameManager.SelectedButtons2Saved.Add(5);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 16)
            {
                // Value 16 gives index 6 and the extras range.
                GameManager.SelectedButtons2Saved.Add(6);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 17)
            {
                // Value 17 gives index 7 and the runs range.
                GameManager.SelectedButtons2Saved.Add(7);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over12").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 27)
            {
                // Value 27 gives (27-1)/9 = 2, so row 3, and (27-1)%9 = 8, the wickets column. It
                // is written to SelectedButtons3Saved and to Over13.
                GameManager.SelectedButtons3Saved.Add(8);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.wicketsrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 19)
            {
                // Value 19 starts row 3 at index 0, the dots column on Over13 Button1.
                GameManager.SelectedButtons3Saved.Add(0);
                GameManager.rowstatus = 3;

                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 20)
            {
                // Value 20 gives index 1 and the ones range.
                GameManager.SelectedButtons3Saved.Add(1);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 21)
            {
                // Value 21 gives index 2 and the twos range.
                GameManager.SelectedButtons3Saved.Add(2);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 22)
            {
                // Value 22 gives index 3 and the fours range on Over13 Button4.
                GameManager.SelectedButtons3Saved.Add(3);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 23)
            {
                // Value 23 gives index 4 and the sixes range.
                GameManager.SelectedButtons3Saved.Add(4);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 24)
            {
                // Value 24 gives index 5 and the dnts range.
                GameManager.SelectedButtons3Saved.Add(5);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }

            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 25)
            {
                // Value 25 gives index 6 and the extras range.
                GameManager.SelectedButtons3Saved.Add(6);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }


            else if (GameManager.AutoGenerateSavedNumbers[iteratora] == 26)
            {
                // Value 26 gives index 7 and the runs range, the last value handled for row 3.
                GameManager.SelectedButtons3Saved.Add(7);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over13").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }
        }
    }
    /// <summary>
    /// Returns all three Over rows to blank white buttons: each of the 27 text fields becomes empty
    /// and each button image becomes white. AutoGenerateSavedNumbers and the SelectedButtonsNSaved
    /// lists are not cleared. Calling assigner again afterwards therefore appends the same indices
    /// a second time unless other code empties those lists first.
    /// </summary>
    public static void textdefaulter()
    {
        // Texts are cleared for Over11, then Over12, then Over13. Each line does its own
        // GameObject.Find, so a missing row object throws at its first line and leaves everything
        // after it unchanged.
        GameObject.Find("Over11").GetComponent<OverScript>().Button1Text.text = string.Empty;
        GameObject.Find("Over11").GetComponent<OverScript>().Button2Text.text = string.Empty;
        GameObject.Find("Over11").GetComponent<OverScript>().Button3Text.text = string.Empty;
        GameObject.Find("Over11").GetComponent<OverScript>().Button4Text.text = string.Empty;
        GameObject.Find("Over11").GetComponent<OverScript>().Button5Text.text = string.Empty;
        GameObject.Find("Over11").GetComponent<OverScript>().Button6Text.text = string.Empty;
        GameObject.Find("Over11").GetComponent<OverScript>().Button7Text.text = string.Empty;
        GameObject.Find("Over11").GetComponent<OverScript>().Button8Text.text = string.Empty;
        GameObject.Find("Over11").GetComponent<OverScript>().Button9Text.text = string.Empty;

        GameObject.Find("Over12").GetComponent<OverScript>().Button1Text.text = string.Empty;
        GameObject.Find("Over12").GetComponent<OverScript>().Button2Text.text = string.Empty;
        GameObject.Find("Over12").GetComponent<OverScript>().Button3Text.text = string.Empty;
        GameObject.Find("Over12").GetComponent<OverScript>().Button4Text.text = string.Empty;
        GameObject.Find("Over12").GetComponent<OverScript>().Button5Text.text = string.Empty;
        GameObject.Find("Over12").GetComponent<OverScript>().Button6Text.text = string.Empty;
        GameObject.Find("Over12").GetComponent<OverScript>().Button7Text.text = string.Empty;
        GameObject.Find("Over12").GetComponent<OverScript>().Button8Text.text = string.Empty;
        GameObject.Find("Over12").GetComponent<OverScript>().Button9Text.text = string.Empty;
       
        GameObject.Find("Over13").GetComponent<OverScript>().Button1Text.text = string.Empty;
        GameObject.Find("Over13").GetComponent<OverScript>().Button2Text.text = string.Empty;
        GameObject.Find("Over13").GetComponent<OverScript>().Button3Text.text = string.Empty;
        GameObject.Find("Over13").GetComponent<OverScript>().Button4Text.text = string.Empty;
        GameObject.Find("Over13").GetComponent<OverScript>().Button5Text.text = string.Empty;
        GameObject.Find("Over13").GetComponent<OverScript>().Button6Text.text = string.Empty;
        GameObject.Find("Over13").GetComponent<OverScript>().Button7Text.text = string.Empty;
        GameObject.Find("Over13").GetComponent<OverScript>().Button8Text.text = string.Empty;
        GameObject.Find("Over13").GetComponent<OverScript>().Button9Text.text = string.Empty;

        // White is the colour ButtonClicker gives a deselected button, so this removes any yellow
        // highlight left on the rows.
        GameObject.Find("Over11").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over11").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over11").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over11").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over11").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over11").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over11").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over11").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over11").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.white;

        GameObject.Find("Over12").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over12").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over12").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over12").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over12").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over12").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over12").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over12").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over12").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.white;

        GameObject.Find("Over13").GetComponent<OverScript>().Button1.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over13").GetComponent<OverScript>().Button2.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over13").GetComponent<OverScript>().Button3.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over13").GetComponent<OverScript>().Button4.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over13").GetComponent<OverScript>().Button5.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over13").GetComponent<OverScript>().Button6.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over13").GetComponent<OverScript>().Button7.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over13").GetComponent<OverScript>().Button8.GetComponent<Image>().color = Color.white;
        GameObject.Find("Over13").GetComponent<OverScript>().Button9.GetComponent<Image>().color = Color.white;

    }
}
