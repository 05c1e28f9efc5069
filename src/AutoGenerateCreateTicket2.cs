using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Behaviour sits entirely in the static assigner, which needs no instance; Start and Update are
/// empty, so attaching the component does nothing on its own.
/// </summary>
public class AutoGenerateCreateTicket2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Within a group the button index is the value minus the group's first number: value 4 gives 4
    /// − 1 = 3 (Button4, fours), 13 gives 13 − 10 = 3 on Over5, and 22 gives 22 − 19 = 3 on Over6.
    /// </summary>
    public static void assigner()
    {
        // An empty list leaves every field untouched, and values below 1 or above 27 match no
        // branch and are skipped. A repeated value is handled again, adding a second copy of its
        // index and writing a newly requested range over the label.
        for (int i = 0; i < GameManager.AutoGenerateAllNumbers2.Count; i++)
        {
            // Value 9 is tested before 1–8, but each branch compares against a different constant,
            // so at most one branch runs per element and the test order does not change the
            // result.
            if (GameManager.AutoGenerateAllNumbers2[i] == 9)
            {
                // Index 8 is the ninth button, so the stored index is always one less than the
                // ButtonNText number used in the same branch.
                GameManager.SelectedButtons4.Add(8);
                // rowstatus is overwritten on every match, so after the loop it reflects only the
                // last matched element: for [3, 12, 5] it ends at 1, and for [5, 21] it ends at 3.
                GameManager.rowstatus = 1;
                // The randomizer is called before the label is set because the next line reads
                // GameManager.wicketsrange, and the label shows whatever that field holds once
                // this call returns.
                AutoGenerateRangeAssigner.wicketsrandomizer();
                // GameObject.Find is repeated for each match and only finds an active object named
                // "Over4". If none exists, or it has no OverScript, an exception is thrown and the
                // remaining elements are not processed.
                GameObject.Find("Over4").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 1)
            {
                GameManager.SelectedButtons4.Add(0);
                GameManager.rowstatus = 1;
                // Each of the nine kinds has its own randomizer and its own GameManager range
                // field, and the pair used here must stay matched with the button whose label is
                // written.
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over4").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 2)
            {
                GameManager.SelectedButtons4.Add(1);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over4").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 3)
            {
                GameManager.SelectedButtons4.Add(2);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over4").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 4)
            {
                GameManager.SelectedButtons4.Add(3);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over4").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }
            // Value 5 maps to index 4 and Button5, which this code pairs with sixesrandomizer and
            // sixesrange.
            if (GameManager.AutoGenerateAllNumbers2[i] == 5)
            {
                GameManager.SelectedButtons4.Add(4);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over4").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 6)
            {
                GameManager.SelectedButtons4.Add(5);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over4").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 7)
            {
                GameManager.SelectedButtons4.Add(6);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over4").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 8)
            {
                GameManager.SelectedButtons4.Add(7);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over4").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }
        
        
            // In the second group, values 10–18 map to Over5 and SelectedButtons5 with index value
            // − 10, so 18 gives 8 (Button9, wickets) and rowstatus becomes 2.
            if (GameManager.AutoGenerateAllNumbers2[i] == 18)
            {
                GameManager.SelectedButtons5.Add(8);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.wicketsrandomizer();
                GameObject.Find("Over5").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 10)
            {
                // Value 10 is the first slot of Over5 and, like 1 on Over4, selects index 0 and
                // the dots label.
                GameManager.SelectedButtons5.Add(0);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over5").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 11)
            {
                GameManager.SelectedButtons5.Add(1);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over5").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 12)
            {
                GameManager.SelectedButtons5.Add(2);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over5").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 13)
            {
                GameManager.SelectedButtons5.Add(3);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over5").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 14)
            {
                GameManager.SelectedButtons5.Add(4);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over5").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 15)
            {
                GameManager.SelectedButtons5.Add(5);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over5").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 16)
            {
                GameManager.SelectedButtons5.Add(6);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over5").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 17)
            {
                GameManager.SelectedButtons5.Add(7);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.runsrandomizer();
                // Value 17 gives index 7 and sets Button8 from runsrange, the last Over5 branch
                // before the third group begins.
                GameObject.Find("Over5").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }



            // In the third group, values 19–27 go to Over6 and SelectedButtons6 with index value −
            // 19, so 27 gives 8 and 19 gives 0, and rowstatus becomes 3.
            if (GameManager.AutoGenerateAllNumbers2[i] == 27)
            {
                GameManager.SelectedButtons6.Add(8);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.wicketsrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 19)
            {
                GameManager.SelectedButtons6.Add(0);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 20)
            {
                GameManager.SelectedButtons6.Add(1);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 21)
            {
                GameManager.SelectedButtons6.Add(2);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            if (GameManager.AutoGenerateAllNumbers2[i] == 22)
            {
                GameManager.SelectedButtons6.Add(3);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 23)
            {
                GameManager.SelectedButtons6.Add(4);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 24)
            {
                GameManager.SelectedButtons6.Add(5);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 25)
            {
                GameManager.SelectedButtons6.Add(6);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }
            if (GameManager.AutoGenerateAllNumbers2[i] == 26)
            {
                // Value 26 is index 7 on Over6; like every branch, it appends without checking
                // whether 7 is already in SelectedButtons6.
                GameManager.SelectedButtons6.Add(7);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over6").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }
        }
    }
}
