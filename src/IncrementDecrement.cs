/*
 * Steps a range label up or down along one of three ladders (wickets, runs or general) and then
 * commits it to one slot of one of five overs. The slot number comes from the shared
 * GameManager.buttonstatus, from 1 to 45 with nine slots per over. Start picks that ladder's
 * default, the two clickers move the static range one step within the ladder, and Update copies
 * range into Displayer every frame. OkClicker writes range into the matching OverNValues entry and
 * that over's button text, sets buttonstatus to 0 and okclicked to true, and hides the object
 * named Ranger. Because Start and the clickers all read buttonstatus, it must be set before this
 * component starts and before any click.
 */
using UnityEngine;
using UnityEngine.UI;

public class IncrementDecrement : MonoBehaviour
{
    public Button Decrementer;
    public Button Incrementer;
    public Text Displayer;
    public static int value;
    /// <summary>
    /// Holds the current range label and is read or written by Start, both clickers, OkClicker and
    /// Update. Because it is static, one value is shared by every instance and survives the object
    /// being hidden and shown again. Until some code assigns it, it is null.
    /// </summary>
    public static string range;

    /// <summary>
    /// Unity calls Start once per component, before its first Update, so the default below is
    /// chosen for whatever buttonstatus holds at that moment. Reactivating the object later does
    /// not run Start again.
    /// </summary>
    void Start()
    {
        // Static, so this reset is seen by every instance.
        value = 0;
        // Slot 1 of each over (1, 10, 19, 28, 37) takes the wickets ladder, slot 9 (9, 18, 27, 36,
        // 45) the runs ladder, and slots 2 to 8 the general ladder. Any other status matches no
        // branch, and range keeps its previous value.
        if (GameManager.buttonstatus == 1 || GameManager.buttonstatus == 10 || GameManager.buttonstatus == 19 || GameManager.buttonstatus == 28 || GameManager.buttonstatus == 37)
            range = GameManager.defaultwicketsrange;
        else if (GameManager.buttonstatus == 9 || GameManager.buttonstatus == 18 || GameManager.buttonstatus == 27 || GameManager.buttonstatus == 36 || GameManager.buttonstatus == 45)
            range = GameManager.defaultrunsrange;
        else if (GameManager.buttonstatus > 1 && GameManager.buttonstatus < 9)
            range = GameManager.defaultgeneralrange;
        else if (GameManager.buttonstatus > 10 && GameManager.buttonstatus < 18)
            range = GameManager.defaultgeneralrange;
        else if ((GameManager.buttonstatus > 19 && GameManager.buttonstatus < 27) || (GameManager.buttonstatus > 28 && GameManager.buttonstatus < 36) || (GameManager.buttonstatus > 37 && GameManager.buttonstatus < 45))
            range = GameManager.defaultgeneralrange;
        // Shows the default at once instead of waiting for the first Update.
        Displayer.text = range;

    }
    /// <summary>
    /// Copies range every frame, so a change made to the static field elsewhere, such as the reset
    /// in OkClicker, still reaches the label.
    /// </summary>
    void Update()
    {
        Displayer.text = range;
    }
    /// <summary>
    /// Moves range one step down the ladder chosen by buttonstatus, using the same slot groups as
    /// Start. A label with no matching branch (the bottom step, or any text not on the ladder) is
    /// left as it is. With buttonstatus at 0, as OkClicker leaves it, no group matches and nothing
    /// changes.
    /// </summary>
    public void DecrementClicker()
    {
        if (GameManager.buttonstatus == 1 || GameManager.buttonstatus == 10 || GameManager.buttonstatus == 19 || GameManager.buttonstatus == 28 || GameManager.buttonstatus == 37)
        {
            // When range already equals the ladder's minimum from GameManager, the whole step
            // chain is skipped. The chain also has no branch for its bottom label, so it cannot go
            // below that label either way.
            if (range != GameManager.minimumwicketsrange)
            {
                // Wickets ladder from low to high: "0-1", "2-4", "5-7", ">7". Example: a range of
                // "5-7" becomes "2-4" after one click.
                if (range == "2-4")
                    range = "0-1";
                else if (range == "5-7")
                    range = "2-4";
                else if (range == ">7")
                    range = "5-7";
            }
        }
        else if (GameManager.buttonstatus == 9 || GameManager.buttonstatus == 18 || GameManager.buttonstatus == 27 || GameManager.buttonstatus == 36 || GameManager.buttonstatus == 45)
        {
            if (range != GameManager.minimumrunsrange)
            {
                // Runs ladder from low to high: "0-5", "6-10", "11-15", "16-20". Example: "11-15"
                // becomes "6-10".
                if (range == "6-10")
                    range = "0-5";
                else if (range == "11-15")
                    range = "6-10";
                else if (range == "16-20")
                    range = "11-15";
            }
        }
        else if (GameManager.buttonstatus > 1 && GameManager.buttonstatus < 9)
        {
            if (range != GameManager.minimumgeneralrange)
            {
                // General ladder from low to high: "0-1", "2-3", "4-5", "6". The same steps repeat
                // below for overs 2 to 5.
                if (range == "2-3")
                    range = "0-1";
                else if (range == "4-5")
                    range = "2-3";
                else if (range == "6")
                    range = "4-5";
            }
        }
        else if (GameManager.buttonstatus > 10 && GameManager.buttonstatus < 18)
        {
            // The same general-ladder steps, here for over 2 (statuses 11 to 17).
            if (range != GameManager.minimumgeneralrange)
            {
                if (range == "2-3")
                    range = "0-1";
                else if (range == "4-5")
                    range = "2-3";
                else if (range == "6")
                    range = "4-5";
            }
        }
        else if ((GameManager.buttonstatus > 19 && GameManager.buttonstatus < 27) || (GameManager.buttonstatus > 28 && GameManager.buttonstatus < 36) || (GameManager.buttonstatus > 37 && GameManager.buttonstatus < 45))
        {
            // The same general-ladder steps for the middle slots of overs 3, 4 and 5.
            if (range != GameManager.minimumgeneralrange)
            {
                if (range == "2-3")
                    range = "0-1";
                else if (range == "4-5")
                    range = "2-3";
                else if (range == "6")
                    range = "4-5";
            }
        }
        // Shows the new label in the same frame, without waiting for Update.
        Displayer.text = range;
    }

    /// <summary>
    /// Mirror of DecrementClicker. It moves range one step up the same ladders and skips the chain
    /// when range equals the ladder's maximum. The top labels ("&gt;7", "16-20" and "6") have no
    /// branch, so range never moves past them, and a label that is not on the ladder stays put.
    /// </summary>
    public void IncrementClicker()
    {
        Debug.Log(GameManager.buttonstatus);
        if (GameManager.buttonstatus == 1 || GameManager.buttonstatus == 10 || GameManager.buttonstatus == 19 || GameManager.buttonstatus == 28 || GameManager.buttonstatus == 37)
        {
            // Compared with GameManager's maximum for the wickets ladder; at that label nothing
            // changes.
            if (range != GameManager.maximumwicketsrange)
            {
                // Example on a wickets slot: "0-1" becomes "2-4", and two more clicks reach ">7".
                if (range == "0-1")
                {
                    range = "2-4";
                }
                else if (range == "2-4")
                {
                    range = "5-7";
                }
                else if (range == "5-7")
                {
                    range = ">7";
                }
            }
        }
        else if (GameManager.buttonstatus == 9 || GameManager.buttonstatus == 18 || GameManager.buttonstatus == 27 || GameManager.buttonstatus == 36 || GameManager.buttonstatus == 45)
        {
            if (range != GameManager.maximumrunsrange)
            {
                // Example on a runs slot: "6-10" becomes "11-15".
                if (range == "0-5")
                {
                    range = "6-10";
                }
                else if (range == "6-10")
                {
                    range = "11-15";
                }
                else if (range == "11-15")
                {
                    range = "16-20";
                }
            }
        }
        else if (GameManager.buttonstatus > 1 && GameManager.buttonstatus < 9)
        {
            if (range != GameManager.maximumgeneralrange)
            {
                // Example on a general slot: "4-5" becomes "6".
                if (range == "0-1")
                {
                    range = "2-3";
                }
                else if (range == "2-3")
                {
                    range = "4-5";
                }
                else if (range == "4-5")
                {
                    range = "6";
                }
            }
        }
        else if (GameManager.buttonstatus > 10 && GameManager.buttonstatus < 18)
        {
            if (range != GameManager.maximumgeneralrange)
            {
                if (range == "0-1")
                {
                    range = "2-3";
                }
                else if (range == "2-3")
                {
                    range = "4-5";
                }
                else if (range == "4-5")
                {
                    range = "6";
                }
            }
        }
        else if ((GameManager.buttonstatus > 19 && GameManager.buttonstatus < 27) || (GameManager.buttonstatus > 28 && GameManager.buttonstatus < 36) || (GameManager.buttonstatus > 37 && GameManager.buttonstatus < 45))
        {
            if (range != GameManager.maximumgeneralrange)
            {
                if (range == "0-1")
                {
                    range = "2-3";
                }
                else if (range == "2-3")
                {
                    range = "4-5";
                }
                else if (range == "4-5")
                {
                    range = "6";
                }
            }
        }
        Displayer.text = range;

    }
    /// <summary>
    /// Commits range to the slot named by buttonstatus. Slot s maps to over (s - 1) / 9 + 1 and
    /// array index (s - 1) % 9, which is button number index + 1. Example: s = 22 gives (21 / 9) +
    /// 1 = 3 and 21 % 9 = 3, so the value goes to Over3Values[3] and Button4Text. Each OverNValues
    /// array therefore needs at least nine entries.
    /// </summary>
    public void OkClicker()
    {
        Debug.Log(range);
        if (GameManager.buttonstatus == 1)
        {
            GameManager.Over1Values[0] = range;
            // GameObject.Find searches only active objects and returns null when no name matches,
            // and GetComponent returns null when the object has no OverScript. Either case throws
            // a NullReferenceException here, after the value has already been stored in the line
            // above.
            GameObject.Find("Over1").GetComponent<OverScript>().Button1Text.text = range;
            Debug.Log(range);
            // For statuses 1 to 27, range is reset to the default of the ladder just used: wickets
            // for slot 1, general for slots 2 to 8 and runs for slot 9.
            range = GameManager.defaultwicketsrange;
        }
        else if (GameManager.buttonstatus == 2)
        {
            GameManager.Over1Values[1] = range;
            GameObject.Find("Over1").GetComponent<OverScript>().Button2Text.text = range;
            // Slots 2 to 8 of each over go back to the general default.
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 3)
        {
            GameManager.Over1Values[2] = range;
            GameObject.Find("Over1").GetComponent<OverScript>().Button3Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 4)
        {
            GameManager.Over1Values[3] = range;
            GameObject.Find("Over1").GetComponent<OverScript>().Button4Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 5)
        {
            GameManager.Over1Values[4] = range;
            GameObject.Find("Over1").GetComponent<OverScript>().Button5Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 6)
        {
            GameManager.Over1Values[5] = range;
            GameObject.Find("Over1").GetComponent<OverScript>().Button6Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 7)
        {
            GameManager.Over1Values[6] = range;
            GameObject.Find("Over1").GetComponent<OverScript>().Button7Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 8)
        {
            GameManager.Over1Values[7] = range;
            GameObject.Find("Over1").GetComponent<OverScript>().Button8Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 9)
        {
            GameManager.Over1Values[8] = range;
            GameObject.Find("Over1").GetComponent<OverScript>().Button9Text.text = range;
            // Slot 9 goes back to the runs default.
            range = GameManager.defaultrunsrange;
        }
        else if (GameManager.buttonstatus == 10)
        {
            // Over 2 (statuses 10 to 18) repeats over 1's pattern, using Over2Values and the
            // object named Over2.
            GameManager.Over2Values[0] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button1Text.text = range;
            range = GameManager.defaultwicketsrange;
        }
        else if (GameManager.buttonstatus == 11)
        {
            GameManager.Over2Values[1] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button2Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 12)
        {
            GameManager.Over2Values[2] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button3Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 13)
        {
            GameManager.Over2Values[3] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button4Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 14)
        {
            GameManager.Over2Values[4] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button5Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 15)
        {
            GameManager.Over2Values[5] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button6Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 16)
        {
            GameManager.Over2Values[6] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button7Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 17)
        {
            GameManager.Over2Values[7] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button8Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 18)
        {
            GameManager.Over2Values[8] = range;
            GameObject.Find("Over2").GetComponent<OverScript>().Button9Text.text = range;
            range = GameManager.defaultrunsrange;
        }
        else if (GameManager.buttonstatus == 19)
        {
            // Over 3 (statuses 19 to 27) follows the same pattern, using Over3Values and the
            // object named Over3.
            GameManager.Over3Values[0] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button1Text.text = range;
            range = GameManager.defaultwicketsrange;
        }
        else if (GameManager.buttonstatus == 20)
        {
            GameManager.Over3Values[1] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button2Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 21)
        {
            GameManager.Over3Values[2] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button3Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 22)
        {
            GameManager.Over3Values[3] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button4Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 23)
        {
            GameManager.Over3Values[4] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button5Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 24)
        {
            GameManager.Over3Values[5] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button6Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 25)
        {
            GameManager.Over3Values[6] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button7Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 26)
        {
            GameManager.Over3Values[7] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button8Text.text = range;
            range = GameManager.defaultgeneralrange;
        }
        else if (GameManager.buttonstatus == 27)
        {
            GameManager.Over3Values[8] = range;
            GameObject.Find("Over3").GetComponent<OverScript>().Button9Text.text = range;
            range = GameManager.defaultrunsrange;
        }

        else if (GameManager.buttonstatus == 28)
        {
          // From status 28 on, the branches store and show the value but do not reset range, so
          // range keeps the label that was just confirmed.
          GameManager.Over4Values[0] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button1Text.text = range;
        }
        else if (GameManager.buttonstatus == 29)
        {
          GameManager.Over4Values[1] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button2Text.text = range;
        }
        else if (GameManager.buttonstatus == 30)
        {
          GameManager.Over4Values[2] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button3Text.text = range;
        }
        else if (GameManager.buttonstatus == 31)
        {
          GameManager.Over4Values[3] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button4Text.text = range;
        }
        else if (GameManager.buttonstatus == 32)
        {
          GameManager.Over4Values[4] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button5Text.text = range;
        }
        else if (GameManager.buttonstatus == 33)
        {
          GameManager.Over4Values[5] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button6Text.text = range;
        }
        else if (GameManager.buttonstatus == 34)
        {
          GameManager.Over4Values[6] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button7Text.text = range;
        }
        else if (GameManager.buttonstatus == 35)
        {
          GameManager.Over4Values[7] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button8Text.text = range;
        }
        else if (GameManager.buttonstatus == 36)
        {
          GameManager.Over4Values[8] = range;
          GameObject.Find("Over4").GetComponent<OverScript>().Button9Text.text = range;
        }

        else if (GameManager.buttonstatus == 37)
        {
          // Over 5 (statuses 37 to 45) follows the same pattern as over 4, with no reset of range.
          GameManager.Over5Values[0] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button1Text.text = range;
        }
        else if (GameManager.buttonstatus == 38)
        {
          GameManager.Over5Values[1] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button2Text.text = range;
        }
        else if (GameManager.buttonstatus == 39)
        {
          GameManager.Over5Values[2] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button3Text.text = range;
        }
        else if (GameManager.buttonstatus == 40)
        {
          GameManager.Over5Values[3] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button4Text.text = range;
        }
        else if (GameManager.buttonstatus == 41)
        {
          GameManager.Over5Values[4] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button5Text.text = range;
        }
        else if (GameManager.buttonstatus == 42)
        {
          GameManager.Over5Values[5] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button6Text.text = range;
        }
        else if (GameManager.buttonstatus == 43)
        {
          GameManager.Over5Values[6] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button7Text.text = range;
        }
        else if (GameManager.buttonstatus == 44)
        {
          GameManager.Over5Values[7] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button8Text.text = range;
        }
        else if (GameManager.buttonstatus == 45)
        {
          GameManager.Over5Values[8] = range;
          GameObject.Find("Over5").GetComponent<OverScript>().Button9Text.text = range;
        }
        // This runs for every status, including one that no branch matched, such as 0. In that
        // case nothing is stored, but the flags are still set and the panel is still hidden. With
        // buttonstatus back at 0, both clickers match no group until another slot number is set.
        GameManager.buttonstatus = 0;
        // Set here for other code to read; nothing in this class clears it.
        GameManager.okclicked = true;
        // Find sees only active objects, so this works only while Ranger is active; if it returns
        // null, SetActive throws.
        GameObject.Find("Ranger").SetActive(false);
    }
}
