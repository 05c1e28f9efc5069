using System.IO.Compression;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour whose Start and Update are empty. Its working member is static, so callers reach
/// it through the class name and need no instance in the scene.
/// </summary>
public class AutoGenerateCreateTicket : MonoBehaviour {

    // Use this for initialization
    void Start () {

    }

    // Update is called once per frame
    void Update () {

    }
//To assign random numbers to variables
    public static void assigner() {
        // Logs how many numbers will be processed. An empty list logs 0, and the loop below then
        // changes nothing.
        Debug.Log(GameManager.AutoGenerateAllNumbers.Count + "GameManager.AutoGenerateAllNumbers");
        // Each value n from 1 to 27 maps to row (n - 1) / 9 + 1 and button index (n - 1) % 9. For
        // example, 22 gives row 3, index 3, the fours category and Button4Text. Values outside 1
        // to 27 match no branch and are skipped. A value that appears twice adds the same index
        // twice to its row list and reruns the randomizer, so the label ends up with the later
        // range.
        for (int i = 0; i < GameManager.AutoGenerateAllNumbers.Count; i++) {
            if (GameManager.AutoGenerateAllNumbers[i] == 9)
            {
                // Value 9 is the last cell of row 1: index 8, the wickets category, shown on
                // Button9Text. The order of the branches does not matter because the tested values
                // are all distinct.
                GameManager.SelectedButtons1.Add(8);
                // rowstatus is set before the randomizer call on every matched value, so after the
                // loop it holds the row of the last matched number in the list, not a count of
                // rows.
                GameManager.rowstatus = 1;
                // The next line reads GameManager.wicketsrange right after this call, so whatever
                // the randomizer leaves in that field is what the button shows. Swapping the two
                // lines would show the earlier content of the field.
                AutoGenerateRangeAssigner.wicketsrandomizer();
                // GameObject.Find searches active objects by name on every iteration. If no active
                // object named Over1 exists, GetComponent is called on null and throws, and the
                // remaining numbers are not processed.
                GameObject.Find("Over1").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 1)
            {
                // Value 1 is the first cell of row 1, so the stored index is 0 and the text goes
                // to Button1Text. Index = value - 1 holds for every row-1 branch.
                GameManager.SelectedButtons1.Add(0);
                GameManager.rowstatus = 1;
                // The category order is the same in all three rows: index 0 dots, 1 ones, 2 twos,
                // 3 fours, 4 sixes, 5 dnts, 6 extras, 7 runs, 8 wickets. Adding a category would
                // need a branch in each row.
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over1").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 2)
            {
                GameManager.SelectedButtons1.Add(1);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over1").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 3)
            {
                GameManager.SelectedButtons1.Add(2);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over1").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 4)
            {
                GameManager.SelectedButtons1.Add(3);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over1").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 5)
            {
                GameManager.SelectedButtons1.Add(4);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over1").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 6)
            {
                GameManager.SelectedButtons1.Add(5);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over1").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 7)
            {
                GameManager.SelectedButtons1.Add(6);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over1").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 8)
            {
                GameManager.SelectedButtons1.Add(7);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over1").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 18)
            {
                // Row 2 covers 10 to 18 and uses SelectedButtons2 and the Over2 object. 18 gives
                // (18 - 1) % 9 = 8, the wickets slot.
                GameManager.SelectedButtons2.Add(8);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.wicketsrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 10)
            {
                // 10 gives (10 - 1) % 9 = 0, the first cell of row 2 and Button1Text.
                GameManager.SelectedButtons2.Add(0);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 11)
            {
                GameManager.SelectedButtons2.Add(1);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 12)
            {
                GameManager.SelectedButtons2.Add(2);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 13)
            {
                GameManager.SelectedButtons2.Add(3);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 14)
            {
                GameManager.SelectedButtons2.Add(4);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 15)
            {
                GameManager.SelectedButtons2.Add(5);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 16)
            {
                GameManager.SelectedButtons2.Add(6);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 17)
            {
                GameManager.SelectedButtons2.Add(7);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over2").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 27)
            {
                // Row 3 covers 19 to 27 and writes to SelectedButtons3 and Over3. 27 gives index 8
                // and Button9Text.
                GameManager.SelectedButtons3.Add(8);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.wicketsrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 19)
            {
                // 19 is the first cell of row 3: (19 - 1) % 9 = 0.
                GameManager.SelectedButtons3.Add(0);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 20)
            {
                GameManager.SelectedButtons3.Add(1);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 21)
            {
                GameManager.SelectedButtons3.Add(2);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 22)
            {
                GameManager.SelectedButtons3.Add(3);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 23)
            {
                GameManager.SelectedButtons3.Add(4);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 24)
            {
                GameManager.SelectedButtons3.Add(5);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 25)
            {
                GameManager.SelectedButtons3.Add(6);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }

            else if (GameManager.AutoGenerateAllNumbers[i] == 26)
            {
                // 26 gives (26 - 1) % 9 = 7, the runs slot on Button8Text of Over3.
                GameManager.SelectedButtons3.Add(7);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over3").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }
            
        }
    }
}
