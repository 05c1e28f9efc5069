/*
 * Picks one of nine fixed cell layouts at random and records it in shared GameManager state. The
 * layout size depends on GameManager.noofcellsliveai: 15 or 12 cells. The chosen cell numbers,
 * from 1 to 27, are appended to GameManager.AutoGenerateAllNumbers. The nine columncounter fields
 * are then overwritten with how many of those cells fall in each column. Any other cell count
 * leaves that state untouched. Callers must set noofcellsliveai before calling randomcells and
 * read the list and counters afterwards.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The Unity lifecycle methods below do nothing, so attaching this component has no per-frame
/// effect. All the work is in the static randomcells, which can be called without an instance in
/// the scene.
/// </summary>
public class AutoGenerateRandomScript : MonoBehaviour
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
    /// Reads only noofcellsliveai and the random roll, and returns nothing. Its results are the
    /// grown AutoGenerateAllNumbers collection and the nine column counters. A cell number n sits
    /// in column ((n - 1) % 9) + 1, so a column holds n, n + 9 and n + 18. In the layouts traced
    /// below, each counter is the number of chosen cells in that column.
    /// </summary>
    public static void randomcells()
    {

        // The integer overload of Random.Range excludes its upper bound, so x is 1 to 9 and each
        // of the nine layouts in a branch is equally likely. The roll happens before the size
        // check, so it is spent even when no layout is applied.
        int x = Random.Range(1, 10);

        // Logs the collection size before anything is added, so it can be compared with the log at
        // the end of the method.
        Debug.Log("autogenerateallbefore" + GameManager.AutoGenerateAllNumbers.Count);
        // Only the exact values 15 and 12 select a layout table. With any other value the method
        // just logs twice and changes nothing.
        if (GameManager.noofcellsliveai == 15)
        {
            if (x == 1)
            {
                // Worked example for this layout. Cells 1 and 10 are in column 1, giving 2. Column
                // 2 holds only 11, giving 1. Column 3 holds 3 and 21, giving 2. Column 4 holds
                // only 13, giving 1. Columns 5, 6, 7 and 9 hold 14 and 23, 6 and 24, 7 and 25, and
                // 9 and 18. Column 8 holds only 26. That gives the counters 2,1,2,1,2,2,2,1,2
                // assigned below, which total 15.
                int[] cellstoshow = new int[] { 1, 3, 6, 7, 9, 10, 11, 13, 14, 18, 21, 23, 24, 25, 26 };

                // AddRange appends rather than replaces. Nothing in this method clears
                // AutoGenerateAllNumbers first, so a second call without an outside reset leaves
                // two layouts in the collection.
                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                // The counters are assigned outright, not incremented, so they describe only the
                // most recent layout even if the collection holds earlier ones.
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 2;


            }

            else if (x == 2)
            {
                int[] cellstoshow = new int[] { 1, 2, 5, 6, 7, 12, 13, 15, 17, 18, 20, 21, 23, 25, 26 };
                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 1;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 1;

            }

            else if (x == 3)
            {
                int[] cellstoshow = new int[] { 2, 4, 5, 6, 8, 10, 12, 14, 16, 18, 20, 21, 24, 25, 26 };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 1;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 1;

            }

            else if (x == 4)
            {
                int[] cellstoshow = new int[] { 3, 4, 5, 8, 9, 11, 14, 15, 16, 17, 19, 20, 21, 24, 25 };
                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 1;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 1;

            }

            else if (x == 5)
            {
                // This layout uses cell 27, the highest number, which falls in column 9 with cell
                // 9. That gives column 9 a count of 2. Every column here has one or two cells,
                // never all three.
                int[] cellstoshow = new int[] { 2, 6, 7, 8, 9, 10, 12, 13, 14, 15, 19, 23, 25, 26, 27 };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 1;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 2;

            }

            else if (x == 6)
            {
                int[] cellstoshow = new int[] { 1, 2, 5, 6, 8, 10, 12, 13, 16, 18, 21, 23, 24, 26, 27 };
                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 2;

            }

            else if (x == 7)
            {
                int[] cellstoshow = new int[] { 3, 4, 5, 7, 9, 10, 12, 16, 17, 18, 19, 20, 22, 24, 26 };
                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 2;
                GameManager.columncounter5 = 1;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 2;

            }

            else if (x == 8)
            {
                // Here columns 1 to 6 each get two cells, such as 10 and 19, or 2 and 20. Columns
                // 7 to 9 get one each (25, 17 and 18), which matches the counters
                // 2,2,2,2,2,2,1,1,1.
                int[] cellstoshow = new int[] { 2, 3, 4, 5, 6, 10, 13, 15, 17, 18, 19, 20, 21, 23, 25 };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 2;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 1;

            }

            else if (x == 9)
            {
                int[] cellstoshow = new int[] { 1, 2, 4, 6, 8, 10, 11, 12, 14, 17, 21, 23, 24, 25, 27 };
                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 1;

            }

        }

        else if (GameManager.noofcellsliveai == 12)
        {
            // The same roll x chooses among nine 12-cell layouts. The counters set in each case
            // here should add up to 12.
            if (x == 1)
            {
                // Traced: columns 1, 3 and 5 hold two cells each (1 and 10, 3 and 12, 5 and 14).
                // The other six columns hold one, giving 2,1,2,1,2,1,1,1,1 for a total of 12.
                int[] cellstoshow = new int[] { 1, 3, 5, 9, 10, 12, 14, 16, 20, 22, 24, 26 };
                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 1;

            }

            else if (x == 2)
            {
                // Columns 7, 8 and 9 get two cells each (7 and 25, 17 and 26, 9 and 27). The first
                // six columns get one, which is why only counters 7 to 9 are 2.
                int[] cellstoshow = new int[] { 1, 5, 7, 9, 11, 13, 15, 17, 21, 25, 26, 27 };
                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 1;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 1;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 1;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 2;

            }

            else if (x == 3)
            {
                int[] cellstoshow = new int[] { 1, 4, 6, 8, 11, 12, 15, 16, 20, 22, 23, 27 };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 1;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 1;
                GameManager.columncounter4 = 2;
                GameManager.columncounter5 = 1;
                GameManager.columncounter6 = 2;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 1;

            }

            else if (x == 4)
            {
                // The trailing comma adds no element; C# allows it in array initializers, so the
                // array still holds exactly 12 numbers.
                int[] cellstoshow = new int[] { 2, 4, 5, 9, 12, 13, 15, 17, 19, 20, 21, 25,  };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 1;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 2;
                GameManager.columncounter4 = 2;
                GameManager.columncounter5 = 1;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 1;

            }

            else if (x == 5)
            {
                // Also ends with a trailing comma and still has 12 entries. Columns 1, 8 and 9 get
                // two cells each (1 and 10, 8 and 26, 18 and 27).
                int[] cellstoshow = new int[] { 1, 3, 5, 8, 10, 13, 15, 18, 20, 25, 26, 27,  };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 1;
                GameManager.columncounter4 = 1;
                GameManager.columncounter5 = 1;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 2;
                GameManager.columncounter9 = 2;

            }

            else if (x == 6)
            {
                int[] cellstoshow = new int[] { 2, 4, 5, 7, 10, 13, 14, 18, 19, 21, 24, 26, };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 1;
                GameManager.columncounter4 = 2;
                GameManager.columncounter5 = 2;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 1;

            }

            else if (x == 7)
            {
                int[] cellstoshow = new int[] { 1, 3, 7, 8, 11, 13, 15, 18, 19, 22, 23, 27 };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 2;
                GameManager.columncounter2 = 1;
                GameManager.columncounter3 = 1;
                GameManager.columncounter4 = 2;
                GameManager.columncounter5 = 1;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 1;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 2;

            }

            else if (x == 8)
            {
                int[] cellstoshow = new int[] { 4, 7, 8, 9, 11, 12, 13, 16, 19, 20, 23, 24,  };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 1;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 1;
                GameManager.columncounter4 = 2;
                GameManager.columncounter5 = 1;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 1;

            }

            else if (x == 9)
            {
                int[] cellstoshow = new int[] { 5, 7, 8, 9, 11, 12, 13, 16, 19, 20, 22, 24, };

                GameManager.AutoGenerateAllNumbers.AddRange(cellstoshow);
                GameManager.columncounter1 = 1;
                GameManager.columncounter2 = 2;
                GameManager.columncounter3 = 1;
                GameManager.columncounter4 = 2;
                GameManager.columncounter5 = 1;
                GameManager.columncounter6 = 1;
                GameManager.columncounter7 = 2;
                GameManager.columncounter8 = 1;
                GameManager.columncounter9 = 1;

            }


        }

        // The difference from the first log is the number of cells added: 15 or 12 when a layout
        // was applied, 0 otherwise.
        Debug.Log("autogenerateallafter" + GameManager.AutoGenerateAllNumbers.Count);
    }
}
