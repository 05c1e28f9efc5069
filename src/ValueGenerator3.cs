/*
 * Fills a 3-by-9 grid of numbers from a single random roll. firstcolumnrandomizer stores a value
 * from 1 to 7 in rand, and each of the 27 getters maps that rand to a fixed number, writes it to
 * its pos field and returns it. Getter N of column c fills pos(c + 9*(N-1)): pos1 to pos9 are the
 * top row, pos10 to pos18 the middle and pos19 to pos27 the bottom. All getters share rand, so one
 * roll picks one of seven fixed grids; roll first, and note that re-rolling partway through leaves
 * columns from different layouts.
 */
using System;
using UnityEngine;

public class ValueGenerator3 : MonoBehaviour
{

    /// <summary>
    /// Grid cells, one per slot; each is 0 until its getter runs and is overwritten on every call.
    /// Values stay in the column's tens band: column one 1 to 9, columns two to eight within their
    /// ten (column three uses 20 to 29), column nine 80 to 90. Unity serializes these public fields
    /// for the Inspector, but the matching getter replaces any value set there.
    /// </summary>
    public int pos1val, pos2val, pos3val, pos4val, pos5val,pos6val,pos7val,pos8val,pos9val,pos10val,pos11val,pos12val,pos13val,pos14val,pos15val, pos16val, pos17val, pos18val, pos19val, pos20val, pos21val, pos22val, pos23val, pos24val, pos25val, pos26val, pos27val;
    /// <summary>
    /// Roll shared by all getters. Before firstcolumnrandomizer runs it is 0, which matches none of
    /// the 1 to 6 branches, so each getter falls to its else branch and returns the roll-7 numbers.
    /// </summary>
    int rand;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Sets the layout for all nine columns, not just the first. Random.Range with int arguments
    /// excludes the maximum, so rand is 1 to 7 with equal chance. Run it before the getters; a
    /// second roll followed by only some getters leaves the rest from the previous roll.
    /// </summary>
    public void firstcolumnrandomizer()

    {
        rand = UnityEngine.Random.Range(1, 8);

    }

    /// <summary>
    /// Column one, top row: returns rand itself (roll 5 gives 5). In every column and for every
    /// roll, the top, middle and bottom getters return strictly increasing numbers, e.g. roll 2
    /// here gives 2, 4, 6.
    /// </summary>
    public int firstcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos1val = 1;

        }
        else if (rand == 2)
        {
            pos1val = 2;

        }
        else if (rand == 3)
        {
            pos1val = 3;

        }
        else if (rand == 4)
        {
            pos1val = 4;

        }
        else if (rand == 5)
        {
            pos1val = 5;

        }
        else if (rand == 6)
        {
            pos1val = 6;

        }
        else
        {
            // Handles rand 7 and the unrolled 0 alike.
            pos1val = 7;

        }

        return pos1val;

    }
    /// <summary>
    /// Column one, middle row, pos10. Rolls 1 and 6 both give 7 and rolls 5 and 7 both give 8, yet
    /// each stays above the top cell of its roll: roll 4 gives 4 then 5.
    /// </summary>
    public int firstcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos10val = 7;

        }
        else if (rand == 2)
        {
            pos10val = 4;

        }
        else if (rand == 3)
        {
            pos10val = 6;

        }
        else if (rand == 4)
        {
            pos10val = 5;

        }
        else if (rand == 5)
        {
            pos10val = 8;

        }
        else if (rand == 6)
        {
            pos10val = 7;

        }
        else
        {
            pos10val = 8;

        }

        return pos10val;

    }
    /// <summary>
    /// Column one, bottom row, pos19, always the column's largest: roll 1 gives 1, 7, 9 and roll 6
    /// gives 6, 7, 8. Rolls 1, 4, 5 and 7 end on 9.
    /// </summary>
    public int firstcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos19val = 9;

        }
        else if (rand == 2)
        {
            pos19val = 6;

        }
        else if (rand == 3)
        {
            pos19val = 7;

        }
        else if (rand == 4)
        {
            pos19val = 9;

        }
        else if (rand == 5)
        {
            pos19val = 9;

        }
        else if (rand == 6)
        {
            pos19val = 8;

        }
        else
        {
            pos19val = 9;

        }

        return pos19val;

    }
    /// <summary>
    /// Column two, top row, pos2, from 10 to 16. Roll 3's 15 is the highest top value here, and the
    /// middle getter follows it with 18.
    /// </summary>
    public int secondcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos2val = 10;

        }
        else if (rand == 2)
        {
            pos2val = 12;

        }
        else if (rand == 3)
        {
            pos2val = 15;

        }
        else if (rand == 4)
        {
            pos2val = 11;

        }
        else if (rand == 5)
        {
            pos2val = 13;

        }
        else if (rand == 6)
        {
            pos2val = 14;

        }
        else
        {
            pos2val = 16;

        }

        return pos2val;

    }
    /// <summary>
    /// Column two, middle row, pos11, 13 to 18; rolls 5 and 6 both give 16. It always falls between
    /// its roll's top and bottom cells, e.g. roll 4 gives 11, 13, 16.
    /// </summary>
    public int secondcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos11val = 15;

        }
        else if (rand == 2)
        {
            pos11val = 17;

        }
        else if (rand == 3)
        {
            pos11val = 18;

        }
        else if (rand == 4)
        {
            pos11val = 13;

        }
        else if (rand == 5)
        {
            pos11val = 16;

        }
        else if (rand == 6)
        {
            pos11val = 16;

        }

        else
        {
            pos11val = 17;

        }

        return pos11val;

    }
    /// <summary>
    /// Column two, bottom row, pos20, 16 to 19. Roll 7 traces to 16, 17, 19.
    /// </summary>
    public int secondcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos20val = 18;

        }
        else if (rand == 2)
        {
            pos20val = 19;

        }
        else if (rand == 3)
        {
            pos20val = 19;

        }
        else if (rand == 4)
        {
            pos20val = 16;

        }
        else if (rand == 5)
        {
            pos20val = 17;

        }
        else if (rand == 6)
        {
            pos20val = 17;

        }
        else
        {
            pos20val = 19;

        }

        return pos20val;

    }
    /// <summary>
    /// Column three, top row, pos3, 20 to 27. Rolls 1 and 7 share 20 here, though their lower cells
    /// differ (22, 25 against 23, 26).
    /// </summary>
    public int thirdcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos3val = 20;

        }
        else if (rand == 2)
        {
            pos3val = 21;

        }
        else if (rand == 3)
        {
            pos3val = 23;

        }
        else if (rand == 4)
        {
            pos3val = 24;

        }
        else if (rand == 5)
        {
            pos3val = 27;

        }
        else if (rand == 6)
        {
            pos3val = 25;

        }
        else
        {
            pos3val = 20;

        }

        return pos3val;

    }
    /// <summary>
    /// Column three, middle row, pos12, 22 to 28; roll 5's 28 sits just under the 29 below it.
    /// </summary>
    public int thirdcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos12val = 22;

        }
        else if (rand == 2)
        {
            pos12val = 25;

        }
        else if (rand == 3)
        {
            pos12val = 26;

        }
        else if (rand == 4)
        {
            pos12val = 27;

        }
        else if (rand == 5)
        {
            pos12val = 28;

        }
        else if (rand == 6)
        {
            pos12val = 27;

        }
        else
        {
            pos12val = 23;

        }

        return pos12val;

    }
    /// <summary>
    /// Column three, bottom row, pos21, 25 to 29; rolls 4, 5 and 6 give 29. Roll 2 produces 21, 25,
    /// 28.
    /// </summary>
    public int thirdcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos21val = 25;

        }
        else if (rand == 2)
        {
            pos21val = 28;

        }
        else if (rand == 3)
        {
            pos21val = 27;

        }
        else if (rand == 4)
        {
            pos21val = 29;

        }
        else if (rand == 5)
        {
            pos21val = 29;

        }
        else if (rand == 6)
        {
            pos21val = 29;

        }
        else
        {
            pos21val = 26;

        }

        return pos21val;

    }
    /// <summary>
    /// Column four, top row, pos4, 30 to 37. With roll 5 at 37, its lower cells are 38 and 39.
    /// </summary>
    public int fourthcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos4val = 30;

        }
        else if (rand == 2)
        {
            pos4val = 31;

        }
        else if (rand == 3)
        {
            pos4val = 32;

        }
        else if (rand == 4)
        {
            pos4val = 33;

        }
        else if (rand == 5)
        {
            pos4val = 37;

        }
        else if (rand == 6)
        {
            pos4val = 35;

        }
        else
        {
            pos4val = 30;

        }

        return pos4val;

    }
    /// <summary>
    /// Column four, middle row, pos13, 32 to 38; rolls 1 and 7 give 32, and rolls 4 and 5 give 38.
    /// </summary>
    public int fourthcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos13val = 32;

        }
        else if (rand == 2)
        {
            pos13val = 35;

        }
        else if (rand == 3)
        {
            pos13val = 36;

        }
        else if (rand == 4)
        {
            pos13val = 38;

        }
        else if (rand == 5)
        {
            pos13val = 38;

        }

        else if (rand == 6)
        {
            pos13val = 36;

        }
        else
        {
            pos13val = 32;

        }

        return pos13val;

    }
    /// <summary>
    /// Column four, bottom row, pos22, 34 to 39; roll 7 produces 30, 32, 34, the lowest bottom
    /// value here.
    /// </summary>
    public int fourthcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos22val = 35;

        }
        else if (rand == 2)
        {
            pos22val = 38;

        }
        else if (rand == 3)
        {
            pos22val = 37;

        }
        else if (rand == 4)
        {
            pos22val = 39;

        }
        else if (rand == 5)
        {
            pos22val = 39;

        }
        else if (rand == 6)
        {
            pos22val = 37;

        }
        else
        {
            pos22val = 34;

        }

        return pos22val;

    }
    /// <summary>
    /// Column five, top row, pos5, 40 to 47; roll 1 gives 45, and from roll 2 on the value never
    /// rises (47, 43, 42, 41, 40, 40).
    /// </summary>
    public int fifthcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos5val = 45;

        }
        else if (rand == 2)
        {
            pos5val = 47;

        }
        else if (rand == 3)
        {
            pos5val = 43;

        }
        else if (rand == 4)
        {
            pos5val = 42;

        }
        else if (rand == 5)
        {
            pos5val = 41;

        }
        else if (rand == 6)
        {
            pos5val = 40;

        }
        else
        {
            pos5val = 40;

        }

        return pos5val;

    }
    /// <summary>
    /// Column five, middle row, pos14, 42 to 48; roll 3 puts 48 under a top of 43.
    /// </summary>
    public int fifthcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos14val = 46;

        }
        else if (rand == 2)
        {
            pos14val = 48;

        }
        else if (rand == 3)
        {
            pos14val = 48;

        }
        else if (rand == 4)
        {
            pos14val = 46;

        }
        else if (rand == 5)
        {
            pos14val = 44;

        }
        else if (rand == 6)
        {
            pos14val = 42;

        }
        else
        {
            pos14val = 42;

        }

        return pos14val;

    }
    /// <summary>
    /// Column five, bottom row, pos23, 44 to 49; roll 6 gives 40, 42, 44.
    /// </summary>
    public int fifthcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos23val = 47;

        }
        else if (rand == 2)
        {
            pos23val = 49;

        }
        else if (rand == 3)
        {
            pos23val = 49;

        }
        else if (rand == 4)
        {
            pos23val = 47;

        }
        else if (rand == 5)
        {
            pos23val = 48;

        }
        else if (rand == 6)
        {
            pos23val = 44;

        }
        else
        {
            pos23val = 45;

        }

        return pos23val;

    }
    /// <summary>
    /// Column six, top row, pos6, 50 to 57, each roll yielding a distinct value; roll 4 gives 57.
    /// </summary>
    public int sixthcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos6val = 55;

        }
        else if (rand == 2)
        {
            pos6val = 50;

        }
        else if (rand == 3)
        {
            pos6val = 53;

        }
        else if (rand == 4)
        {
            pos6val = 57;

        }
        else if (rand == 5)
        {
            pos6val = 51;

        }
        else if (rand == 6)
        {
            pos6val = 52;

        }
        else
        {
            pos6val = 54;

        }

        return pos6val;

    }
    /// <summary>
    /// Column six, middle row, pos15, 52 to 58; roll 4 places 58 between 57 and 59.
    /// </summary>
    public int sixthcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos15val = 57;

        }
        else if (rand == 2)
        {
            pos15val = 52;

        }
        else if (rand == 3)
        {
            pos15val = 55;

        }
        else if (rand == 4)
        {
            pos15val = 58;

        }
        else if (rand == 5)
        {
            pos15val = 53;

        }
        else if (rand == 6)
        {
            pos15val = 56;

        }
        else
        {
            pos15val = 57;

        }

        return pos15val;

    }
    /// <summary>
    /// Column six, bottom row, pos24, 54 to 59; roll 2 traces to 50, 52, 54.
    /// </summary>
    public int sixthcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos24val = 59;

        }
        else if (rand == 2)
        {
            pos24val = 54;

        }
        else if (rand == 3)
        {
            pos24val = 57;

        }
        else if (rand == 4)
        {
            pos24val = 59;

        }
        else if (rand == 5)
        {
            pos24val = 58;

        }
        else if (rand == 6)
        {
            pos24val = 57;

        }
        else
        {
            pos24val = 58;

        }

        return pos24val;

    }
    /// <summary>
    /// Column seven, top row, pos7, 60 to 66; rolls 1 and 6 both give 60. Roll 2's 66 is followed
    /// by 68 and 69.
    /// </summary>
    public int seventhcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos7val = 60;

        }
        else if (rand == 2)
        {
            pos7val = 66;

        }
        else if (rand == 3)
        {
            pos7val = 65;

        }
        else if (rand == 4)
        {
            pos7val = 62;

        }
        else if (rand == 5)
        {
            pos7val = 61;

        }
        else if (rand == 6)
        {
            pos7val = 60;

        }
        else
        {
            pos7val = 63;

        }

        return pos7val;

    }
    /// <summary>
    /// Column seven, middle row, pos16, 63 to 68; roll 5 produces 61, 63, 65.
    /// </summary>
    public int seventhcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos16val = 65;

        }
        else if (rand == 2)
        {
            pos16val = 68;

        }
        else if (rand == 3)
        {
            pos16val = 66;

        }
        else if (rand == 4)
        {
            pos16val = 64;

        }
        else if (rand == 5)
        {
            pos16val = 63;

        }
        else if (rand == 6)
        {
            pos16val = 64;

        }
        else
        {
            pos16val = 65;

        }

        return pos16val;

    }
    /// <summary>
    /// Column seven, bottom row, pos25, 65 to 69; roll 3 gives 65, 66, 67, the narrowest spread of
    /// this column.
    /// </summary>
    public int seventhcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos25val = 68;

        }
        else if (rand == 2)
        {
            pos25val = 69;

        }
        else if (rand == 3)
        {
            pos25val = 67;

        }
        else if (rand == 4)
        {
            pos25val = 66;

        }
        else if (rand == 5)
        {
            pos25val = 65;

        }
        else if (rand == 6)
        {
            pos25val = 66;

        }
        else
        {
            pos25val = 69;

        }

        return pos25val;

    }
    /// <summary>
    /// Column eight, top row, pos8, 70 to 77; rolls 2 and 7 share 71.
    /// </summary>
    public int eighthcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos8val = 77;

        }
        else if (rand == 2)
        {
            pos8val = 71;

        }
        else if (rand == 3)
        {
            pos8val = 72;

        }
        else if (rand == 4)
        {
            pos8val = 70;

        }
        else if (rand == 5)
        {
            pos8val = 73;

        }
        else if (rand == 6)
        {
            pos8val = 74;

        }
        else
        {
            pos8val = 71;

        }

        return pos8val;

    }
    /// <summary>
    /// Column eight, middle row, pos17, 71 to 78; roll 4 places 71 between 70 and 73.
    /// </summary>
    public int eighthcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos17val = 78;

        }
        else if (rand == 2)
        {
            pos17val = 73;

        }
        else if (rand == 3)
        {
            pos17val = 75;

        }
        else if (rand == 4)
        {
            pos17val = 71;

        }
        else if (rand == 5)
        {
            pos17val = 74;

        }
        else if (rand == 6)
        {
            pos17val = 76;

        }
        else
        {
            pos17val = 78;

        }

        return pos17val;

    }
    /// <summary>
    /// Column eight, bottom row, pos26, 73 to 79; rolls 1, 6 and 7 give 79, and roll 1 yields 77,
    /// 78, 79.
    /// </summary>
    public int eighthcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos26val = 79;

        }
        else if (rand == 2)
        {
            pos26val = 76;

        }
        else if (rand == 3)
        {
            pos26val = 78;

        }
        else if (rand == 4)
        {
            pos26val = 73;

        }
        else if (rand == 5)
        {
            pos26val = 77;

        }
        else if (rand == 6)
        {
            pos26val = 79;

        }
        else
        {
            pos26val = 79;

        }

        return pos26val;

    }
    /// <summary>
    /// Column nine, top row, pos9, 80 to 85; rolls 1 and 5 both give 80.
    /// </summary>
    public int ninthcolumnrandomizer1()
    {
        if (rand == 1)
        {
            pos9val = 80;

        }
        else if (rand == 2)
        {
            pos9val = 81;

        }
        else if (rand == 3)
        {
            pos9val = 82;

        }
        else if (rand == 4)
        {
            pos9val = 83;

        }
        else if (rand == 5)
        {
            pos9val = 80;

        }
        else if (rand == 6)
        {
            pos9val = 84;

        }
        else
        {
            pos9val = 85;

        }

        return pos9val;

    }
    /// <summary>
    /// Column nine, middle row, pos18, 81 to 87; always above its roll's top cell, as with roll 6's
    /// 84 over 86.
    /// </summary>
    public int ninthcolumnrandomizer2()
    {
        if (rand == 1)
        {
            pos18val = 82;

        }
        else if (rand == 2)
        {
            pos18val = 83;

        }
        else if (rand == 3)
        {
            pos18val = 84;

        }
        else if (rand == 4)
        {
            pos18val = 85;

        }
        else if (rand == 5)
        {
            pos18val = 81;

        }
        else if (rand == 6)
        {
            pos18val = 86;

        }
        else
        {
            pos18val = 87;

        }

        return pos18val;

    }
    /// <summary>
    /// Column nine, bottom row, pos27, 83 to 90; no other getter produces 90. Rolls 1, 6 and 7 give
    /// 90, and roll 5 yields 80, 81, 83.
    /// </summary>
    public int ninthcolumnrandomizer3()
    {
        if (rand == 1)
        {
            pos27val = 90;

        }
        else if (rand == 2)
        {
            pos27val = 88;

        }
        else if (rand == 3)
        {
            pos27val = 87;

        }
        else if (rand == 4)
        {
            pos27val = 86;

        }
        else if (rand == 5)
        {
            pos27val = 83;

        }
        else if (rand == 6)
        {
            pos27val = 90;

        }
        else
        {
            pos27val = 90;

        }

        return pos27val;

    }
}
