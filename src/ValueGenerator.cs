/*
 * Fills a three-row, nine-column ticket from fixed lookup tables. firstcolumnrandomizer picks rand
 * from 1 to 7, and every other method reads that same rand, stores one table value in its pos
 * field and returns it. Because one rand chooses a whole table, firstcolumnrandomizer must run
 * first, once per ticket. Until it runs, rand is 0 and every method takes its else branch, the
 * same result as rand 7. Column k holds values from its own decade, 1 to 9 for the first column up
 * to 80 to 90 for the ninth. For any rand, the three rows of each column strictly increase top to
 * bottom.
 */
using UnityEngine;

public class ValueGenerator : MonoBehaviour
{
    /// <summary>
    /// pos1val to pos9val are row one, columns one to nine; pos10val to pos18val are row two;
    /// pos19val to pos27val are row three. Each field keeps the last value its method chose.
    /// </summary>
    public int pos1val;
    public int pos2val;
    public int pos3val;
    public int pos4val;
    public int pos5val;
    public int pos6val;
    public int pos7val;
    public int pos8val;
    public int pos9val;
    public int pos10val;
    public int pos11val;
    public int pos12val;
    public int pos13val;
    public int pos14val;
    public int pos15val;
    public int pos16val;
    public int pos17val;
    public int pos18val;
    public int pos19val;
    public int pos20val;
    public int pos21val;
    public int pos22val;
    public int pos23val;
    public int pos24val;
    public int pos25val;
    public int pos26val;
    public int pos27val;

    /// <summary>
    /// The shared selector for all 27 lookups; it stays 0 until firstcolumnrandomizer runs.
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

    public void firstcolumnrandomizer() {

        // Random.Range with int arguments excludes 8, so rand is 1 to 7, each equally likely.
        // Calling this again re-rolls the whole ticket for any later lookups.
        rand = Random.Range(1,8);
    }
    /// <summary>
    /// Column one, row one, stored in pos1val. rand 1 to 7 give 1 to 7 in the same order, so the
    /// value equals rand; the unset rand 0 falls to the else branch and gives 7.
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
            pos1val = 7;
        }


        return pos1val;

    }

        /// <summary>
        /// Column one, row two, stored in pos10val: rand 1 to 7 give 7, 4, 6, 5, 8, 7, 8. For rand
        /// 2 the first column reads 2, 4, 6 down the ticket.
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
        /// Column one, row three, stored in pos19val: rand 1 to 7 give 9, 6, 7, 9, 9, 8, 9. For
        /// rand 1 the first column reads 1, 7, 9.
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
    /// Column two (10 to 19), row one, stored in pos2val: rand 1 to 7 give 10, 12, 15, 11, 13, 14,
    /// 16.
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
        /// Column two, row two, stored in pos11val: rand 1 to 7 give 15, 17, 18, 13, 16, 16, 17.
        /// Both rand 5 and rand 6 give 16.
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
        /// Column two, row three, stored in pos20val: rand 1 to 7 give 18, 19, 19, 16, 17, 17, 19.
        /// For rand 4 the column reads 11, 13, 16.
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
        /// Column three (20 to 29), row one, stored in pos3val: rand 1 to 7 give 20, 21, 23, 24,
        /// 27, 25, 20.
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
         /// Column three, row two, stored in pos12val: rand 1 to 7 give 22, 25, 26, 27, 28, 27, 23.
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
        /// Column three, row three, stored in pos21val: rand 1 to 7 give 25, 28, 27, 29, 29, 29,
        /// 26. For rand 5 the column reads 27, 28, 29.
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
    /// Column four (30 to 39), row one, stored in pos4val: rand 1 to 7 give 30, 31, 32, 33, 37, 35,
    /// 30.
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
        /// Column four, row two, stored in pos13val: rand 1 to 7 give 32, 35, 36, 38, 38, 36, 32.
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
        /// Column four, row three, stored in pos22val: rand 1 to 7 give 35, 38, 37, 39, 39, 37, 34.
        /// For rand 7, or the unset 0, the column reads 30, 32, 34.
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
    /// Column five (40 to 49), row one, stored in pos5val: rand 1 to 7 give 45, 47, 43, 42, 41, 40,
    /// 40.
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
        /// Column five, row two, stored in pos14val: rand 1 to 7 give 46, 48, 48, 46, 44, 42, 42.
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
        /// Column five, row three, stored in pos23val: rand 1 to 7 give 47, 49, 49, 47, 48, 44, 45.
        /// For rand 1 the column reads 45, 46, 47.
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
    /// Column six (50 to 59), row one, stored in pos6val: rand 1 to 7 give 55, 50, 53, 57, 51, 52,
    /// 54.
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
        /// Column six, row two, stored in pos15val: rand 1 to 7 give 57, 52, 55, 58, 53, 56, 57.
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
        /// Column six, row three, stored in pos24val: rand 1 to 7 give 59, 54, 57, 59, 58, 57, 58.
        /// For rand 4 the column reads 57, 58, 59.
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
    /// Column seven (60 to 69), row one, stored in pos7val: rand 1 to 7 give 60, 66, 65, 62, 61,
    /// 60, 63.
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
        /// Column seven, row two, stored in pos16val: rand 1 to 7 give 65, 68, 66, 64, 63, 64, 65.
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
        /// Column seven, row three, stored in pos25val: rand 1 to 7 give 68, 69, 67, 66, 65, 66,
        /// 69. For rand 3 the column reads 65, 66, 67.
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
    /// Column eight (70 to 79), row one, stored in pos8val: rand 1 to 7 give 77, 71, 72, 70, 73,
    /// 74, 71.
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
        /// Column eight, row two, stored in pos17val: rand 1 to 7 give 78, 73, 75, 71, 74, 76, 78.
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
        /// Column eight, row three, stored in pos26val: rand 1 to 7 give 79, 76, 78, 73, 77, 79,
        /// 79. For rand 1 the column reads 77, 78, 79.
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
  /// Column nine (80 to 90), row one, stored in pos9val: rand 1 to 7 give 80, 81, 82, 83, 80, 84,
  /// 85.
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
        /// Column nine, row two, stored in pos18val: rand 1 to 7 give 82, 83, 84, 85, 81, 86, 87.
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
        /// Column nine, row three, stored in pos27val: rand 1 to 7 give 90, 88, 87, 86, 83, 90, 90.
        /// This column alone reaches 90; for rand 6 it reads 84, 86, 90.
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
