using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// No per-instance state is kept; the empty Start and Update hooks leave the component inert in a
/// scene, and only the static method does work.
/// </summary>
public class AutoGenerateCreateTicket3 : MonoBehaviour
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
    /// The stored index is the value's offset within its group of nine: 7 − 1 = 6 gives Button7
    /// (extras) on Over7, 16 − 10 = 6 gives the same button on Over8, and 25 − 19 = 6 gives it on
    /// Over9.
    /// </summary>
    public static void assigner()
    {
        // Elements are handled in list order, and an empty list does nothing. Numbers outside 1–27
        // fall through every test, while a duplicate appends the same index twice and overwrites
        // the label with a newly requested range.
        for (int i = 0; i < GameManager.AutoGenerateAllNumbers3.Count; i++)
        {
            // The ifs are independent rather than else-if, yet since their constants are all
            // distinct, each element still triggers at most one branch.
            if (GameManager.AutoGenerateAllNumbers3[i] == 9)
            {
                GameManager.SelectedButtons7.Add(8);
                // The same values 1, 2 and 3 are used for Over4–Over6, so rowstatus alone does not
                // tell the two lists apart; after [2, 20, 9] it is 1, the row of the last match.
                GameManager.rowstatus = 1;
                // Order matters here: the following line copies GameManager.wicketsrange into the
                // label right after this call, so the label reflects the field as this call leaves
                // it.
                AutoGenerateRangeAssigner.wicketsrandomizer();
                // The lookup by name runs again for every match and sees only active objects. A
                // missing "Over7" or OverScript throws an exception and stops the loop partway,
                // leaving earlier additions in place.
                GameObject.Find("Over7").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 1)
            {
                GameManager.SelectedButtons7.Add(0);
                GameManager.rowstatus = 1;
                // Slot 1 is index 0, the dots button, whose label text comes from
                // GameManager.dotsrange.
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over7").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 2)
            {
                GameManager.SelectedButtons7.Add(1);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over7").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 3)
            {
                GameManager.SelectedButtons7.Add(2);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over7").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 4)
            {
                GameManager.SelectedButtons7.Add(3);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over7").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 5)
            {
                GameManager.SelectedButtons7.Add(4);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over7").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 6)
            {
                GameManager.SelectedButtons7.Add(5);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.dntsrandomizer();
                // Value 6 selects index 5 and Button6, paired with dntsrandomizer and dntsrange.
                GameObject.Find("Over7").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 7)
            {
                GameManager.SelectedButtons7.Add(6);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over7").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 8)
            {
                GameManager.SelectedButtons7.Add(7);
                GameManager.rowstatus = 1;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over7").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }


            // Values 10–18 address Over8 and SelectedButtons8; subtract 10 for the index, so 18
            // becomes 8, the wickets button, and rowstatus is set to 2.
            if (GameManager.AutoGenerateAllNumbers3[i] == 18)
            {
                GameManager.SelectedButtons8.Add(8);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.wicketsrandomizer();
                GameObject.Find("Over8").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 10)
            {
                GameManager.SelectedButtons8.Add(0);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over8").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 11)
            {
                GameManager.SelectedButtons8.Add(1);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over8").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 12)
            {
                GameManager.SelectedButtons8.Add(2);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over8").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 13)
            {
                GameManager.SelectedButtons8.Add(3);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.foursrandomizer();
                // Value 13 gives 3, the fours button on Over8; each branch repeats the same four
                // steps with only the list, row, kind and panel changed.
                GameObject.Find("Over8").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 14)
            {
                GameManager.SelectedButtons8.Add(4);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over8").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 15)
            {
                GameManager.SelectedButtons8.Add(5);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.dntsrandomizer();
                GameObject.Find("Over8").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 16)
            {
                GameManager.SelectedButtons8.Add(6);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over8").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 17)
            {
                GameManager.SelectedButtons8.Add(7);
                GameManager.rowstatus = 2;
                AutoGenerateRangeAssigner.runsrandomizer();
                GameObject.Find("Over8").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }

            // Values 19–27 address Over9 and SelectedButtons9 with index value − 19; 27 is the
            // wickets button (8), and rowstatus becomes 3.
            if (GameManager.AutoGenerateAllNumbers3[i] == 27)
            {
                GameManager.SelectedButtons9.Add(8);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.wicketsrandomizer();
                GameObject.Find("Over9").GetComponent<OverScript>().Button9Text.text = GameManager.wicketsrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 19)
            {
                GameManager.SelectedButtons9.Add(0);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.dotsrandomizer();
                GameObject.Find("Over9").GetComponent<OverScript>().Button1Text.text = GameManager.dotsrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 20)
            {
                GameManager.SelectedButtons9.Add(1);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.onesrandomizer();
                GameObject.Find("Over9").GetComponent<OverScript>().Button2Text.text = GameManager.onesrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 21)
            {
                GameManager.SelectedButtons9.Add(2);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.twosrandomizer();
                GameObject.Find("Over9").GetComponent<OverScript>().Button3Text.text = GameManager.twosrange;
            }

            if (GameManager.AutoGenerateAllNumbers3[i] == 22)
            {
                GameManager.SelectedButtons9.Add(3);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.foursrandomizer();
                GameObject.Find("Over9").GetComponent<OverScript>().Button4Text.text = GameManager.foursrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 23)
            {
                GameManager.SelectedButtons9.Add(4);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.sixesrandomizer();
                GameObject.Find("Over9").GetComponent<OverScript>().Button5Text.text = GameManager.sixesrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 24)
            {
                GameManager.SelectedButtons9.Add(5);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.dntsrandomizer();
                // Value 24 is index 5 on Over9; nothing caps the size of SelectedButtons9, so
                // repeated 24s keep adding 5.
                GameObject.Find("Over9").GetComponent<OverScript>().Button6Text.text = GameManager.dntsrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 25)
            {
                GameManager.SelectedButtons9.Add(6);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.extrasrandomizer();
                GameObject.Find("Over9").GetComponent<OverScript>().Button7Text.text = GameManager.extrasrange;
            }
            if (GameManager.AutoGenerateAllNumbers3[i] == 26)
            {
                GameManager.SelectedButtons9.Add(7);
                GameManager.rowstatus = 3;
                AutoGenerateRangeAssigner.runsrandomizer();
                // The last branch writes Button8 on Over9 from runsrange for value 26, index 7.
                GameObject.Find("Over9").GetComponent<OverScript>().Button8Text.text = GameManager.runsrange;
            }
        }
    }
}
