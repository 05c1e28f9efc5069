/*
 * Picks one of nine fixed sets of cell numbers at random, then appends that set to
 * GameManager.AutoGenerateAllNumbers2 and overwrites the nine GameManager column counters to match
 * it. Which group of nine sets it draws from depends on the live cell count in GameManager, which
 * must be 15 or 12. The numbers run from 1 to 27. Each counter holds how many chosen numbers fall
 * in its column, where a number n belongs to column ((n - 1) mod 9) + 1. All state lives in
 * GameManager static fields, so the component itself keeps none and the static method needs no
 * instance.
 */
using UnityEngine;
using System.Collections.Generic;
using Random = UnityEngine.Random;

/// <summary>
/// The component holds no fields, and its only working member is the static randomcells, so callers
/// reach it through the type name rather than a scene object.
/// </summary>
public class AutoGenerateRandomScript2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Does nothing unless noofcellsliveai is exactly 15 or 12; any other count leaves both the
	/// list and the counters untouched. The list is appended to and never cleared here, so a second
	/// call stacks another 15 or 12 numbers on top of the first, while the counters describe only
	/// the latest set. A caller that wants the list to hold one set must clear it before calling.
	/// </summary>
	public static void randomcells(){


		// The int overload of UnityEngine Random.Range excludes its maximum, so i is 1 through 9
		// and exactly one of the nine branches in the chosen count block runs.
		int i = Random.Range (1, 10);

		// 15-cell patterns: each list holds 15 distinct numbers in ascending order, and its nine
		// counters add up to 15.
		if (GameManager.noofcellsliveai == 15) {

			if (i == 1) {
				
				 
				// Worked check with column ((n - 1) mod 9) + 1: column 1 gets 1 and 10, column 2
				// gets 11, column 3 gets 3 and 21, column 4 gets 13, column 5 gets 14 and 23,
				// column 6 gets 6 and 24, column 7 gets 7 and 25, column 8 gets 26, and column 9
				// gets 9 and 18, giving 2,1,2,1,2,2,2,1,2 as set below.
				var row = new int[] { 1, 3, 6, 7, 9, 10, 11, 13, 14, 18, 21, 23, 24, 25, 26 };
				// AddRange copies the numbers in array order onto the end of the shared list,
				// after anything already in it.
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

				// The counters are assigned, not incremented, so they replace whatever an earlier
				// call left behind instead of adding to it.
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
			else if (i == 2) {

				// Here 2 and 20 share column 2, and 17 and 26 share column 8, so those two
				// counters are 2 while columns 1, 4 and 9 get one cell each.
				var row = new int[] { 1, 2, 5, 6, 7, 12, 13, 15, 17, 18, 20, 21, 23, 25, 26 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 3) {

				var row = new int[] { 2, 4, 5, 6, 8, 10, 12, 14, 16, 18, 20, 21, 24, 25, 26 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 4) {

				var row = new int[] { 3, 4, 5, 8, 9, 11, 14, 15, 16, 17, 19, 20, 21, 24, 25 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 5) {

				  
				// This list reaches 27, which shares column 9 with 9, so counter9 is 2; columns 2,
				// 3 and 4 get one cell each.
				var row = new int[] { 2, 6, 7, 8, 9, 10, 12, 13, 14, 15, 19, 23, 25, 26, 27};
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 6) {

				var row = new int[] { 1, 2, 5, 6, 8, 10, 12, 13, 16, 18, 21, 23, 24, 26, 27 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 7) {

				var row = new int[] { 3, 4, 5, 7, 9, 10, 12, 16, 17, 18, 19, 20, 22, 24, 26 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 8) {

				// Five of the first six numbers sit in one run, so columns 1 to 6 each get 2 cells
				// and columns 7 to 9 get one.
				var row = new int[] { 2, 3, 4, 5, 6, 10, 13, 15, 17, 18, 19, 20, 21, 23, 25 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 9) {

				var row = new int[] { 1, 2, 4, 6, 8, 10, 11, 12, 14, 17, 21, 23, 24, 25, 27 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
		else if (GameManager.noofcellsliveai == 12) {


			// 12-cell patterns: same draw and column rule, but each list has 12 numbers and the
			// counters add up to 12, so most columns hold one cell.
			if (i == 1) {

				// Traced: 1 and 10 give column 1 two cells, 3 and 12 give column 3 two, and 5 and
				// 14 give column 5 two, while every other column has one, matching the counters
				// below.
				var row = new int[] { 1, 3, 5, 9, 10, 12, 14, 16, 20, 22, 24, 26 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 2) {

				var row = new int[] { 1, 5, 7, 9, 11, 13, 15, 17, 21, 25, 26, 27 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 3) {

				var row = new int[] { 1, 4, 6, 8, 11, 12, 15, 16, 20, 22, 23, 27 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 4) {

				var row = new int[] { 2, 4, 5, 9, 12, 13, 15, 17, 19, 20, 21, 25 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 5) {

				var row = new int[] { 1, 3, 5, 8, 10, 13, 15, 18, 20, 25, 26, 27 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 6) {

				var row = new int[] { 2, 4, 5, 7, 10, 13, 14, 18, 19, 21, 24, 26 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 7) {

				var row = new int[] { 1, 3, 7, 8, 11, 13, 15, 18, 19, 22, 23, 27 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 8) {

				var row = new int[] { 4, 7, 8, 9, 11, 12, 13, 16, 19, 20, 23, 24 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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
			else if (i == 9) {

				// Differs from the previous list only by 5 and 22 in place of 4 and 23. Since 4
				// and 22 both sit in column 4 and 23 and 5 both sit in column 5, the counters stay
				// the same as in the branch before.
				var row = new int[] { 5, 7, 8, 9, 11, 12, 13, 16, 19, 20, 22, 24 };
				GameManager.AutoGenerateAllNumbers2.AddRange (row);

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




	}

}
