/*
 * Chooses at random one of four hard-coded arrangements of the numbers 1 to 9 across three
 * five-number rows and fills three public lists with them. It then records each number's row count
 * in the static GameManager column counters. posrand1generate must be called from outside, because
 * Start and Update do nothing. Since the counters are shared statics, whichever generator ran last
 * decides their values.
 */
using System.Collections.Generic;
using UnityEngine;

public class PositionGenerator3 : MonoBehaviour
{
    /// <summary>
    /// Holds the drawn layout number, 1 to 4, or the default 0 before any draw.
    /// </summary>
    public int posrand1;
    private List<int> Numbers = new List<int> ();
    /// <summary>
    /// Each row gets exactly five values per draw, with no repeats inside a row and listed in
    /// ascending order.
    /// </summary>
    public List<int> FirstRowPositions = new List<int> ();
    public List<int> SecondRowPositions = new List<int> ();
    public List<int> ThirdRowPositions = new List<int> ();

    // Use this for initialization
    void Start () {
		
    }
	
    // Update is called once per frame
    void Update () {
		
    }

    /// <summary>
    /// Clears the row lists, then fills each with the five columns of the drawn layout.
    /// </summary>
    public void posrand1generate ()
    {
        // These clears must come first; otherwise the new numbers would be added after the old
        // ones, because AddRange does not replace.
        FirstRowPositions.Clear();
        SecondRowPositions.Clear();
        ThirdRowPositions.Clear();
        // The upper bound 5 is exclusive for integers, so the four branches cover every possible
        // result.
        posrand1 = Random.Range (1, 5);

        if (posrand1 == 1)
        {
            //2 1 2
            int[] first = {1, 3, 6, 7, 9}; //5
            FirstRowPositions.AddRange(first);
            int[] second = {1,2,4,5,9};
            SecondRowPositions.AddRange(second);
            int[] third = { 3, 5, 6, 7, 8 };
            ThirdRowPositions.AddRange(third);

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
        else if (posrand1 == 2)
        {
            //1 2 2
            int[] first = {1,2,5,6,7};
            FirstRowPositions.AddRange(first);
            int[] second = {3,4,6,8,9};
            SecondRowPositions.AddRange(second);
            int[] third = {2,3,5,7,8};
            ThirdRowPositions.AddRange(third);

            // The counters match the rows above. For example, 1 appears only in the first row, so
            // columncounter1 is 1, and 2 appears in the first and third rows, so columncounter2 is
            // 2. The counters add up to 15.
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
        else if (posrand1 == 3)
        {
            int[] first = {2, 4, 5, 6, 8};
            FirstRowPositions.AddRange(first);
            int[] second = {1,3,5,7,9};
            SecondRowPositions.AddRange(second);
            int[] third = {2,3,6,7,8};
            ThirdRowPositions.AddRange(third);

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
        else if (posrand1 == 4)
        {
            int[] first = {3,4,5,8,9};
            FirstRowPositions.AddRange(first);
            int[] second = {2,5,6,7,8};
            SecondRowPositions.AddRange(second);
            int[] third = {1,2,3,6,7};
            ThirdRowPositions.AddRange(third);

            // This is the same counter pattern as layouts two and three, so only posrand1 and the
            // row lists tell these layouts apart.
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
    }   
}
