/*
 * Draws one random index and maps it, through fixed tables, to 27 numbers laid out as three rows
 * of nine columns. firstcolumnrandomizer must run first: it sets the shared rand, and every other
 * method reads that same rand, so one draw picks a matching set across all columns. Column 1 gives
 * 1–9, columns 2–8 give 10(k−1) to 10(k−1)+9, and column 9 gives 80–90. Within a column, for every
 * rand, row 1 < row 2 < row 3. Each getter also stores its result in a public posNval field.
 */
using UnityEngine;
using UnityEngine.UI;

public class ValueGenerator4 : MonoBehaviour {
    /// <summary>
    /// Column c, row r is held in pos(c + 9(r − 1))val, so row 1 is pos1val–pos9val, row 2 is
    /// pos10val–pos18val and row 3 is pos19val–pos27val; e.g. column 4 row 3 is pos22val.
    /// </summary>
    public int pos1val,pos2val,pos3val,pos4val,pos5val,pos6val,pos7val,pos8val,pos9val,pos10val,pos11val,pos12val,pos13val,pos14val,pos15val,pos16val,pos17val,pos18val,pos19val,pos20val,pos21val,pos22val,pos23val,pos24val,pos25val,pos26val,pos27val; int rand;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void firstcolumnrandomizer()
    {
        // Unity's integer Random.Range excludes the maximum, so rand is 1 to 7. The final else in
        // each getter serves 7, and it also serves any rand outside 1–6, such as 0 before this
        // method is first called.
        rand = UnityEngine.Random.Range(1, 8);
    }
    /// <summary>
    /// Column 1, row 1 (pos1val): returns rand itself, 1 to 7, since each branch maps rand n to n.
    /// </summary>
    public int firstcolumnrandomizer1()
    {
        if (rand == 1)
            pos1val = 1;
        else if (rand == 2)
            pos1val = 2;
        else if (rand == 3)
            pos1val = 3;
        else if (rand == 4)
            pos1val = 4;
        else if (rand == 5)
            pos1val = 5;
        else if (rand == 6)
            pos1val = 6;
        else
            pos1val = 7;
        return pos1val;
    }
    /// <summary>
    /// Column 1, row 2 (pos10val): 4 to 8, above row 1 for every rand; e.g. rand 2 gives 4 against
    /// row 1's 2.
    /// </summary>
    public int firstcolumnrandomizer2()
    {
        if (rand == 1)
            pos10val = 7;
        else if (rand == 2)
            pos10val = 4;
        else if (rand == 3)
            pos10val = 6;
        else if (rand == 4)
            pos10val = 5;
        else if (rand == 5)
            pos10val = 8;
        else if (rand == 6)
            pos10val = 7;
        else
            pos10val = 8;
        return pos10val;
    }
    /// <summary>
    /// Column 1, row 3 (pos19val): 6 to 9; e.g. rand 2 completes the column as 2, 4, 6.
    /// </summary>
    public int firstcolumnrandomizer3()
    {
        if (rand == 1)
            pos19val = 9;
        else if (rand == 2)
            pos19val = 6;
        else if (rand == 3)
            pos19val = 7;
        else if (rand == 4)
            pos19val = 9;
        else if (rand == 5)
            pos19val = 9;
        else if (rand == 6)
            pos19val = 8;
        else
            pos19val = 9;
        return pos19val;
    }
    /// <summary>
    /// Column 2, row 1 (pos2val): 10 to 16, with each rand giving a different value; e.g. rand 3
    /// gives 15.
    /// </summary>
    public int secondcolumnrandomizer1()
    {
        if (rand == 1)
            pos2val = 10;
        else if (rand == 2)
            pos2val = 12;
        else if (rand == 3)
            pos2val = 15;
        else if (rand == 4)
            pos2val = 11;
        else if (rand == 5)
            pos2val = 13;
        else if (rand == 6)
            pos2val = 14;
        else
            pos2val = 16;
        return pos2val;
    }
    /// <summary>
    /// Column 2, row 2 (pos11val): 13 to 18; rand 5 and rand 6 both give 16, so different draws can
    /// share a value.
    /// </summary>
    public int secondcolumnrandomizer2()
    {
        if (rand == 1)
            pos11val = 15;
        else if (rand == 2)
            pos11val = 17;
        else if (rand == 3)
            pos11val = 18;
        else if (rand == 4)
            pos11val = 13;
        else if (rand == 5)
            pos11val = 16;
        else if (rand == 6)
            pos11val = 16;
        else
            pos11val = 17;
        return pos11val;
    }
    /// <summary>
    /// Column 2, row 3 (pos20val): 16 to 19; e.g. rand 4 gives the column 11, 13, 16.
    /// </summary>
    public int secondcolumnrandomizer3()
    {
        if (rand == 1)
            pos20val = 18;
        else if (rand == 2)
            pos20val = 19;
        else if (rand == 3)
            pos20val = 19;
        else if (rand == 4)
            pos20val = 16;
        else if (rand == 5)
            pos20val = 17;
        else if (rand == 6)
            pos20val = 17;
        else
            pos20val = 19;
        return pos20val;
    }
    
    /// <summary>
    /// Column 3, row 1 (pos3val): 20 to 27; rand 1 and rand 7 both give 20.
    /// </summary>
    public int thirdcolumnrandomizer1()
    {
        if (rand == 1)
            pos3val = 20;
        else if (rand == 2)
            pos3val = 21;
        else if (rand == 3)
            pos3val = 23;
        else if (rand == 4)
            pos3val = 24;
        else if (rand == 5)
            pos3val = 27;
        else if (rand == 6)
            pos3val = 25;
        else
            pos3val = 20;
        return pos3val;
    }
    /// <summary>
    /// Column 3, row 2 (pos12val): 22 to 28; e.g. rand 3 gives 26, above row 1's 23.
    /// </summary>
    public int thirdcolumnrandomizer2()
    {
        if (rand == 1)
            pos12val = 22;
        else if (rand == 2)
            pos12val = 25;
        else if (rand == 3)
            pos12val = 26;
        else if (rand == 4)
            pos12val = 27;
        else if (rand == 5)
            pos12val = 28;
        else if (rand == 6)
            pos12val = 27;
        else
            pos12val = 23;
        return pos12val;
    }
    /// <summary>
    /// Column 3, row 3 (pos21val): 25 to 29; rand 4, 5 and 6 all give 29, and rand 5 yields the
    /// column 27, 28, 29.
    /// </summary>
    public int thirdcolumnrandomizer3()
    {
        if (rand == 1)
            pos21val = 25;
        else if (rand == 2)
            pos21val = 28;
        else if (rand == 3)
            pos21val = 27;
        else if (rand == 4)
            pos21val = 29;
        else if (rand == 5)
            pos21val = 29;
        else if (rand == 6)
            pos21val = 29;
        else
            pos21val = 26;
        return pos21val;
    }
    /// <summary>
    /// Column 4, row 1 (pos4val): 30 to 37; rand 1 and rand 7 both give 30.
    /// </summary>
    public int fourthcolumnrandomizer1()
    {
        if (rand == 1)
            pos4val = 30;
        else if (rand == 2)
            pos4val = 31;
        else if (rand == 3)
            pos4val = 32;
        else if (rand == 4)
            pos4val = 33;
        else if (rand == 5)
            pos4val = 37;
        else if (rand == 6)
            pos4val = 35;
        else
            pos4val = 30;
        return pos4val;
    }
    /// <summary>
    /// Column 4, row 2 (pos13val): 32 to 38; e.g. rand 4 gives 38, above row 1's 33.
    /// </summary>
    public int fourthcolumnrandomizer2()
    {
        if (rand == 1)
            pos13val = 32;
        else if (rand == 2)
            pos13val = 35;
        else if (rand == 3)
            pos13val = 36;
        else if (rand == 4)
            pos13val = 38;
        else if (rand == 5)
            pos13val = 38;
        else if (rand == 6)
            pos13val = 36;
        else
            pos13val = 32;
        return pos13val;
    }
    /// <summary>
    /// Column 4, row 3 (pos22val): 34 to 39; rand 7 gives the column 30, 32, 34.
    /// </summary>
    public int fourthcolumnrandomizer3()
    {
        if (rand == 1)
            pos22val = 35;
        else if (rand == 2)
            pos22val = 38;
        else if (rand == 3)
            pos22val = 37;
        else if (rand == 4)
            pos22val = 39;
        else if (rand == 5)
            pos22val = 39;
        else if (rand == 6)
            pos22val = 37;
        else
            pos22val = 34;
        return pos22val;
    }
    /// <summary>
    /// Column 5, row 1 (pos5val): 40 to 47; rand 2 gives the highest value, 47, and rand 6 and rand
    /// 7 both give 40.
    /// </summary>
    public int fifthcolumnrandomizer1()
    {
        if (rand == 1)
            pos5val = 45;
        else if (rand == 2)
            pos5val = 47;
        else if (rand == 3)
            pos5val = 43;
        else if (rand == 4)
            pos5val = 42;
        else if (rand == 5)
            pos5val = 41;
        else if (rand == 6)
            pos5val = 40;
        else
            pos5val = 40;
        return pos5val;
    }
    /// <summary>
    /// Column 5, row 2 (pos14val): 42 to 48; e.g. rand 3 gives 48, five above row 1's 43.
    /// </summary>
    public int fifthcolumnrandomizer2()
    {
        if (rand == 1)
            pos14val = 46;
        else if (rand == 2)
            pos14val = 48;
        else if (rand == 3)
            pos14val = 48;
        else if (rand == 4)
            pos14val = 46;
        else if (rand == 5)
            pos14val = 44;
        else if (rand == 6)
            pos14val = 42;
        else
            pos14val = 42;
        return pos14val;
    }
    /// <summary>
    /// Column 5, row 3 (pos23val): 44 to 49; rand 6 gives the column 40, 42, 44.
    /// </summary>
    public int fifthcolumnrandomizer3()
    {
        if (rand == 1)
            pos23val = 47;
        else if (rand == 2)
            pos23val = 49;
        else if (rand == 3)
            pos23val = 49   ;
        else if (rand == 4)
            pos23val = 47;
        else if (rand == 5)
            pos23val = 48;
        else if (rand == 6)
            pos23val = 44;
        else
            pos23val = 45;
        return pos23val;
    }
    /// <summary>
    /// Column 6, row 1 (pos6val): 50 to 57, with each rand giving a different value; e.g. rand 4
    /// gives 57.
    /// </summary>
    public int sixthcolumnrandomizer1()
    {
        if (rand == 1)
            pos6val = 55;
        else if (rand == 2)
            pos6val = 50;
        else if (rand == 3)
            pos6val = 53;
        else if (rand == 4)
            pos6val = 57;
        else if (rand == 5)
            pos6val = 51;
        else if (rand == 6)
            pos6val = 52;
        else
            pos6val = 54;
        return pos6val;
    }
    /// <summary>
    /// Column 6, row 2 (pos15val): 52 to 58; rand 1 and rand 7 both give 57.
    /// </summary>
    public int sixthcolumnrandomizer2()
    {
        if (rand == 1)
            pos15val = 57;
        else if (rand == 2)
            pos15val = 52;
        else if (rand == 3)
            pos15val = 55;
        else if (rand == 4)
            pos15val = 58;
        else if (rand == 5)
            pos15val = 53;
        else if (rand == 6)
            pos15val = 56;
        else
            pos15val = 57;
        return pos15val;
    }
    /// <summary>
    /// Column 6, row 3 (pos24val): 54 to 59; e.g. rand 2 gives the column 50, 52, 54.
    /// </summary>
    public int sixthcolumnrandomizer3()
    {
        if (rand == 1)
            pos24val = 59;
        else if (rand == 2)
            pos24val = 54;
        else if (rand == 3)
            pos24val = 57;
        else if (rand == 4)
            pos24val = 59;
        else if (rand == 5)
            pos24val = 58;
        else if (rand == 6)
            pos24val = 57;
        else
            pos24val = 58;
        return pos24val;
    }
    /// <summary>
    /// Column 7, row 1 (pos7val): 60 to 66; rand 1 and rand 6 both give 60.
    /// </summary>
    public int seventhcolumnrandomizer1()
    {
        if (rand == 1)
            pos7val = 60;
        else if (rand == 2)
            pos7val = 66;
        else if (rand == 3)
            pos7val = 65;
        else if (rand == 4)
            pos7val = 62;
        else if (rand == 5)
            pos7val = 61;
        else if (rand == 6)
            pos7val = 60;
        else
            pos7val = 63;
        return pos7val;
    }
    /// <summary>
    /// Column 7, row 2 (pos16val): 63 to 68; e.g. rand 2 gives 68, two above row 1's 66.
    /// </summary>
    public int seventhcolumnrandomizer2()
    {
        if (rand == 1)
            pos16val = 65;
        else if (rand == 2)
            pos16val = 68;
        else if (rand == 3)
            pos16val = 66;
        else if (rand == 4)
            pos16val = 64;
        else if (rand == 5)
            pos16val = 63;
        else if (rand == 6)
            pos16val = 64;
        else
            pos16val = 65;
        return pos16val;
    }
    /// <summary>
    /// Column 7, row 3 (pos25val): 65 to 69; rand 5 gives the column 61, 63, 65.
    /// </summary>
    public int seventhcolumnrandomizer3()
    {
        if (rand == 1)
            pos25val = 68;
        else if (rand == 2)
            pos25val = 69;
        else if (rand == 3)
            pos25val = 67;
        else if (rand == 4)
            pos25val = 66;
        else if (rand == 5)
            pos25val = 65;
        else if (rand == 6)
            pos25val = 66;
        else
            pos25val = 69;
        return pos25val;
    }
    /// <summary>
    /// Column 8, row 1 (pos8val): 70 to 77; rand 2 and rand 7 both give 71.
    /// </summary>
    public int eighthcolumnrandomizer1()
    {
        if (rand == 1)
            pos8val = 77;
        else if (rand == 2)
            pos8val = 71;
        else if (rand == 3)
            pos8val = 72;
        else if (rand == 4)
            pos8val = 70;
        else if (rand == 5)
            pos8val = 73;
        else if (rand == 6)
            pos8val = 74;
        else
            pos8val = 71;
        return pos8val;
    }
    /// <summary>
    /// Column 8, row 2 (pos17val): 71 to 78; e.g. rand 4 gives 71, just above row 1's 70.
    /// </summary>
    public int eighthcolumnrandomizer2()
    {
        if (rand == 1)
            pos17val = 78;
        else if (rand == 2)
            pos17val = 73;
        else if (rand == 3)
            pos17val = 75;
        else if (rand == 4)
            pos17val = 71;
        else if (rand == 5)
            pos17val = 74;
        else if (rand == 6)
            pos17val = 76;
        else
            pos17val = 78;
        return pos17val;
    }
    /// <summary>
    /// Column 8, row 3 (pos26val): 73 to 79; rand 1, 6 and 7 all give 79, and rand 1 yields the
    /// column 77, 78, 79.
    /// </summary>
    public int eighthcolumnrandomizer3()
    {
        if (rand == 1)
            pos26val = 79;
        else if (rand == 2)
            pos26val = 76;
        else if (rand == 3)
            pos26val = 78;
        else if (rand == 4)
            pos26val = 73;
        else if (rand == 5)
            pos26val = 77;
        else if (rand == 6)
            pos26val = 79;
        else
            pos26val = 79;
        return pos26val;
    }
    /// <summary>
    /// Column 9, row 1 (pos9val): 80 to 85; rand 1 and rand 5 both give 80.
    /// </summary>
    public int ninthcolumnrandomizer1()
    {
        if (rand == 1)
            pos9val = 80;
        else if (rand == 2)
            pos9val = 81;
        else if (rand == 3)
            pos9val = 82;
        else if (rand == 4)
            pos9val = 83;
        else if (rand == 5)
            pos9val = 80;
        else if (rand == 6)
            pos9val = 84;
        else
            pos9val = 85;
        return pos9val;
    }
    /// <summary>
    /// Column 9, row 2 (pos18val): 81 to 87; e.g. rand 5 gives 81, just above row 1's 80.
    /// </summary>
    public int ninthcolumnrandomizer2()
    {
        if (rand == 1)
            pos18val = 82;
        else if (rand == 2)
            pos18val = 83;
        else if (rand == 3)
            pos18val = 84;
        else if (rand == 4)
            pos18val = 85;
        else if (rand == 5)
            pos18val = 81;
        else if (rand == 6)
            pos18val = 86;
        else
            pos18val = 87;
        return pos18val;
    }
    /// <summary>
    /// Column 9, row 3 (pos27val): 83 to 90. This is the only table that reaches 90, which rand 1,
    /// 6 and 7 give. Rand 4 yields the column 83, 85, 86.
    /// </summary>
    public int ninthcolumnrandomizer3()
    {
        if (rand == 1)
            pos27val = 90;
        else if (rand == 2)
            pos27val = 88;
        else if (rand == 3)
            pos27val = 87;
        else if (rand == 4)
            pos27val = 86;
        else if (rand == 5)
            pos27val = 83;
        else if (rand == 6)
            pos27val = 90;
        else
            pos27val = 90;
        return pos27val;
    }

}
