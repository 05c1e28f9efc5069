/*
 * Runs one 27-cell number ticket. Start gets a layout and values from the PositionGenerator2 and
 * ValueGenerator2 scene objects and writes them into a 3-row by 9-column grid of labels. After
 * that, a cell click marks the cell green only if its value is in TimerNumber.Numbersnew. Each of
 * the twelve claim buttons opens a confirm popup; the popup's handler counts marked, called cells
 * with a checker method, compares the count to that claim's target, adds to the static Scores
 * totals and closes the shared GameControl flag. Every third successful click offers a powerup. A
 * won full-ticket claim closes all claims, totals the score and posts it to the server.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// State for one ticket. The UI fields are wired in the inspector and laid out row-major, so number
/// N in each postext, ButtonPos, icon, iconexists and but…selected family is the same cell. Cells 1
/// to 9 are the top row, 10 to 18 the middle row and 19 to 27 the bottom row. Column c of row r is
/// cell 9*(r-1)+c, so middle-row column 3 is cell 12. Every scene lookup goes through
/// GameObject.Find by name, so renaming those scene objects breaks this class.
/// </summary>
public class RanScript2 : MonoBehaviour
{
    /// <summary>
    /// Shown only by the winning branch of the full-ticket claim; Start hides it.
    /// </summary>
    public GameObject Player2WonPanel;
    /// <summary>
    /// rowcheck, rowcheck2 and rowcheck3 are scratch counters. claim1checker, claim2checker and
    /// claim3checker fill them with the number of marked, called cells in the top, middle and
    /// bottom row. The checkers only add to them and never reset them, so every popup handler that
    /// uses one sets it back to zero after comparing.
    /// </summary>
    private int rowcheck;
    private int rowcheck2;
    private int rowcheck3;
    /// <summary>
    /// Whole-ticket counter filled by claim4checker. The Early, Full, Jaldi7, Jaldi10 and Odd
    /// handlers all share it, and each one zeroes it when done, so a leftover count never carries
    /// into another claim.
    /// </summary>
    private int earlycheck;
    /// <summary>
    /// Filled by claim5checker. The corners claim passes only at exactly 4, and claim5popupclick
    /// sets it back to zero after every attempt.
    /// </summary>
    private int corners;
    private int full;
    private int odds;
    /// <summary>
    /// Marked flags, one per cell. A successful click or numberdestroyer sets a flag true, and only
    /// Start clears it. Every checker counts a cell only while its flag is true, so having its
    /// number called is not enough for a claim: the cell must have been marked.
    /// </summary>
    private bool but1selected;
    private bool but2selected;
    private bool but3selected;
    private bool but4selected;
    private bool but5selected;
    private bool but6selected;
    private bool but7selected;
    private bool but8selected;
    private bool but9selected;
    private bool but10selected;
    private bool but11selected;
    private bool but12selected;
    private bool but13selected;
    private bool but14selected;
    private bool but15selected;
    private bool but16selected;
    private bool but17selected;
    private bool but18selected;
    private bool but19selected;
    private bool but20selected;
    private bool but21selected;
    private bool but22selected;
    private bool but23selected;
    private bool but24selected;
    private bool but25selected;
    private bool but26selected;
    private bool but27selected;

    /// <summary>
    /// Number labels for the 27 cells. assigningfunc writes only the cells that the position arrays
    /// name; the others keep whatever text the scene gives them.
    /// </summary>
    public Text postext1;
    public Text postext2;
    public Text postext3;
    public Text postext4;
    public Text postext5;
    public Text postext6;
    public Text postext7;
    public Text postext8;
    public Text postext9;
    public Text postext10;
    public Text postext11;
    public Text postext12;
    public Text postext13;
    public Text postext14;
    public Text postext15;
    public Text postext16;
    public Text postext17;
    public Text postext18;
    public Text postext19;
    public Text postext20;
    public Text postext21;
    public Text postext22;
    public Text postext23;
    public Text postext24;
    public Text postext25;
    public Text postext26;
    public Text postext27;

    /// <summary>
    /// Cell buttons. Marking a cell turns its Image green, and no method here turns it back.
    /// </summary>
    public Button ButtonPos1;
    public Button ButtonPos2;
    public Button ButtonPos3;
    public Button ButtonPos4;
    public Button ButtonPos5;
    public Button ButtonPos6;
    public Button ButtonPos7;
    public Button ButtonPos8;
    public Button ButtonPos9;
    public Button ButtonPos10;
    public Button ButtonPos11;
    public Button ButtonPos12;
    public Button ButtonPos13;
    public Button ButtonPos14;
    public Button ButtonPos15;
    public Button ButtonPos16;
    public Button ButtonPos17;
    public Button ButtonPos18;
    public Button ButtonPos19;
    public Button ButtonPos20;
    public Button ButtonPos21;
    public Button ButtonPos22;
    public Button ButtonPos23;
    public Button ButtonPos24;
    public Button ButtonPos25;
    public Button ButtonPos26;
    public Button ButtonPos27;

    /// <summary>
    /// Claim buttons. A valid claim turns this ticket's button green and the same-named button on
    /// the other ticket scripts red.
    /// </summary>
    public Button ButtonFirstRow;
    public Button ButtonSecondRow;
    public Button ButtonThirdRow;
    public Button ButtonEarly;
    public Button ButtonJaldi7;
    public Button ButtonJaldi10;
    public Button ButtonTwins1;
    public Button ButtonTwins2;
    public Button ButtonTwins3;
    public Button ButtonOddBall;
    public Button ButtonCorners;
    public Button ButtonFull;
    public int[] arrayofitems;

    /// <summary>
    /// Gold bonus icons. Start hides them, and goldpowerup shows them one per call.
    /// </summary>
    public GameObject icon1gold;
    public GameObject icon2gold;
    public GameObject icon3gold;
    public GameObject icon4gold;
    public GameObject icon5gold;
    public GameObject icon6gold;
    public GameObject icon7gold;
    public GameObject icon8gold;
    public GameObject icon9gold;
    public GameObject icon10gold;
    public GameObject icon11gold;
    public GameObject icon12gold;
    public GameObject icon13gold;
    public GameObject icon14gold;
    public GameObject icon15gold;
    public GameObject icon16gold;
    public GameObject icon17gold;
    public GameObject icon18gold;
    public GameObject icon19gold;
    public GameObject icon20gold;
    public GameObject icon21gold;
    public GameObject icon22gold;
    public GameObject icon23gold;
    public GameObject icon24gold;
    public GameObject icon25gold;
    public GameObject icon26gold;
    public GameObject icon27gold;
    /// <summary>
    /// Set true when goldpowerup places an icon on the cell. While true, marking that cell adds
    /// Scores.GoldPowerup to Scores.goldpowerscore. These fields are public; Start hides the icons
    /// but leaves these flags as they are.
    /// </summary>
    public bool icon1exists;
    public bool icon2exists;
    public bool icon3exists;
    public bool icon4exists;
    public bool icon5exists;
    public bool icon6exists;
    public bool icon7exists;
    public bool icon8exists;
    public bool icon9exists;
    public bool icon10exists;
    public bool icon11exists;
    public bool icon12exists;
    public bool icon13exists;
    public bool icon14exists;
    public bool icon15exists;
    public bool icon16exists;
    public bool icon17exists;
    public bool icon18exists;
    public bool icon19exists;
    public bool icon20exists;
    public bool icon21exists;
    public bool icon22exists;
    public bool icon23exists;
    public bool icon24exists;
    public bool icon25exists;
    public bool icon26exists;
    public bool icon27exists;

    /// <summary>
    /// One confirm popup per claim type, numbered like the claim methods. claimNbuttonclick shows
    /// panel N, and claimNpopupclick or closeclaimNpopup hides it.
    /// </summary>
    public GameObject popuppanel1;
    public GameObject popuppanel2;
    public GameObject popuppanel3;
    public GameObject popuppanel4;
    public GameObject popuppanel5;
    public GameObject popuppanel6;
    public GameObject popuppanel7;
    public GameObject popuppanel8;
    public GameObject popuppanel9;
    public GameObject popuppanel10;
    public GameObject popuppanel11;
    public GameObject popuppanel12;
    /// <summary>
    /// Prompt text of popup 1. claim1buttonclick is the only method that sets it.
    /// </summary>
    public Text popup1Text;
    /// <summary>
    /// Shown by every claim handler when a confirmed claim fails its count check.
    /// </summary>
    public GameObject boggyPanel;

    /// <summary>
    /// Successful player clicks since the powerup button was last offered. powerupincrementer
    /// resets it when it reaches 3.
    /// </summary>
    private int powerupcounter;
    /// <summary>
    /// Shown by powerupincrementer and hidden again by powerup after one use.
    /// </summary>
    public Button powerupbutton;
    /// <summary>
    /// Result labels, written only in the winning branch of claim6popupclick.
    /// </summary>
    public Text totalscoretext;
    public Text firstrowscoretext;
    public Text secondrowscoretext;
    public Text thirdrowscoretext;
    public Text earlyfivescoretext;
    public Text fourcornersscoretext;
    public Text fullhousescoretext;
    public Text twins1scoretext;
    public Text twins2scoretext;
    public Text twins3scoretext;
    public Text oddballscoretext;
    public Text jaldi7scoretext;
    public Text jaldi10scoretext;
    public Text bonusgoldtext;
    /// <summary>
    /// Claim sounds, assigned by index in Awake. The three Twins claims share twinssound.
    /// </summary>
    private AudioSource toprowsound;
    private AudioSource middletowsound;
    private AudioSource bottomrowsound;
    private AudioSource cornerssound;
    private AudioSource early5sound;
    private AudioSource fullhousesound;
    private AudioSource jaldi7sound;
    private AudioSource jaldi10sound;
    private AudioSource oddballsound;
    private AudioSource twinssound;
    /// <summary>
    /// Hidden when the full-ticket claim is won.
    /// </summary>
    public GameObject Claim2Panel2;


    /// <summary>
    /// Binds the ten claim sounds by position in the array that GetComponents returns, which
    /// follows the order of the AudioSource components on this GameObject. Reordering the sources
    /// in the editor changes which claim plays which clip. With fewer than ten sources, the
    /// indexing throws IndexOutOfRangeException, and the sources after the failing index stay
    /// unassigned.
    /// </summary>
    void Awake()
    {
        var sources = GetComponents <AudioSource>();
        toprowsound = sources[0];
        middletowsound = sources[1];
        bottomrowsound = sources[2];
        cornerssound = sources[3];
        early5sound = sources[4];
        fullhousesound = sources[5];
        jaldi7sound = sources[6];
        jaldi10sound = sources[7];
        oddballsound = sources[8];
        twinssound = sources[9];
    }
    // Use this for initialization
    void Start()
    {

        // Resets and builds the ticket. It hides the win panel and all 27 gold icons, clears all
        // marked flags, opens six shared claim flags, zeroes the row counters and then builds the
        // grid. The Odd, Jaldi7, Jaldi10 and three Twins flags are not touched here, so those
        // claims keep whatever value GameControl already holds.
        Player2WonPanel.gameObject.SetActive(false);
        icon1gold.gameObject.SetActive(false);
        icon2gold.gameObject.SetActive(false);
        icon3gold.gameObject.SetActive(false);
        icon4gold.gameObject.SetActive(false);
        icon5gold.gameObject.SetActive(false);
        icon6gold.gameObject.SetActive(false);
        icon7gold.gameObject.SetActive(false);
        icon8gold.gameObject.SetActive(false);
        icon9gold.gameObject.SetActive(false);
        icon10gold.gameObject.SetActive(false);
        icon11gold.gameObject.SetActive(false);
        icon12gold.gameObject.SetActive(false);
        icon13gold.gameObject.SetActive(false);
        icon14gold.gameObject.SetActive(false);
        icon15gold.gameObject.SetActive(false);
        icon16gold.gameObject.SetActive(false);
        icon17gold.gameObject.SetActive(false);
        icon18gold.gameObject.SetActive(false);
        icon19gold.gameObject.SetActive(false);
        icon20gold.gameObject.SetActive(false);
        icon21gold.gameObject.SetActive(false);
        icon22gold.gameObject.SetActive(false);
        icon23gold.gameObject.SetActive(false);
        icon24gold.gameObject.SetActive(false);
        icon25gold.gameObject.SetActive(false);
        icon26gold.gameObject.SetActive(false);
        icon27gold.gameObject.SetActive(false);

        but1selected = false;
        but2selected = false;
        but3selected = false;
        but4selected = false;
        but5selected = false;
        but6selected = false;
        but7selected = false;
        but8selected = false;
        but9selected = false;
        but10selected = false;
        but11selected = false;
        but12selected = false;
        but13selected = false;
        but14selected = false;
        but15selected = false;
        but16selected = false;
        but17selected = false;
        but18selected = false;
        but19selected = false;
        but20selected = false;
        but21selected = false;
        but22selected = false;
        but23selected = false;
        but24selected = false;
        but25selected = false;
        but26selected = false;
        but27selected = false;


        // These GameControl flags are static, so setting them here opens the claims for every
        // script that reads them, not only for this ticket.
        GameControl.Firstrowallowed = true;
        GameControl.Secondrowallowed = true;
        GameControl.Thirdrowallowed = true;
        GameControl.Earlyallowed = true;
        GameControl.Cornersallowed = true;
        GameControl.Fullallowed = true;
        // The row counters start at zero because the checkers only add to them.
        rowcheck = 0;
        rowcheck2 = 0;
        rowcheck3 = 0;
        // Built last. The claim state is ready before any cell gets a value.
        createticket1();


    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Builds the ticket in two steps. assigningfunc reads the PositionGenerator2 row arrays and
    /// the ValueGenerator2 cell values, so the generation calls in randompositiongenerator run
    /// first.
    /// </summary>
    private void createticket1()
    {
        randompositiongenerator();
        assigningfunc();
    }
    /// <summary>
    /// Public, so other code can also call it. It looks up the two generator objects by name and
    /// calls posrand1generate and firstcolumnrandomizer. GameObject.Find returns null when no
    /// active object has that name, and the GetComponent call on null then throws
    /// NullReferenceException.
    /// </summary>
    public void randompositiongenerator()
    {

        GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().posrand1generate();
        GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().firstcolumnrandomizer();

    }
    /// <summary>
    /// Fills the grid row by row and, within a row, column by column. For column c, it scans the
    /// row's five position entries; on an entry equal to c, it calls that column's randomizer for
    /// the row, reads the matching posNval, appends it to ColumnList's list for column c and writes
    /// it to the label. Example: top-row positions {2, 4, 5, 7, 9} give values to cells 2, 4, 5, 7
    /// and 9. Cells 1, 3, 6 and 8 get no randomizer call, and this class treats a posNval of 0 as a
    /// blank cell.
    /// </summary>
    private void assigningfunc()
    {
        //FIRST ROW
        for (int a = 0; a < 5; a++)
        {
            // Only membership counts: the test passes if any of the five entries is 1, wherever it
            // sits in the array.
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 1)
            {
                // Called before pos1val is read, so the list and the label both get the value as
                // it stands after this call.
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().firstcolumnrandomizer1();
                // ColumnList1 collects column 1 values from all three rows; each row whose
                // positions include 1 appends one value here.
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList1.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val);
                postext1.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val.ToString();
            }
        }
        // Top row, column 2 is cell 2. The block has the same form as column 1; only the
        // randomizer, the list and the label follow the column number.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 2)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().secondcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList2.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val);
                postext2.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val.ToString();
            }
        }
        // Top row, column 3 is cell 3: thirdcolumnrandomizer1, pos3val, ColumnList3, postext3.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 3)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().thirdcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList3.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val);
                postext3.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val.ToString();
            }
        }
        // Top row, column 4 is cell 4. If it is filled, it ends claim5checker's left-side search
        // before cell 5.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 4)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().fourthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList4.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val);
                postext4.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val.ToString();
            }
        }
        // Top row, column 5 is cell 5, the middle column. claim5checker falls back to it for a top
        // corner.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 5)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().fifthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList5.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val);
                postext5.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val.ToString();
            }
        }
        // Top row, column 6 is cell 6, the last cell the top-right corner search checks before
        // cell 5.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 6)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().sixthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList6.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val);
                postext6.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val.ToString();
            }
        }
        // Top row, column 7 is cell 7; it feeds ColumnList7 like the other rows' column 7 cells.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 7)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().seventhcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList7.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val);
                postext7.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val.ToString();
            }
        }
        // Top row, column 8 is cell 8, with eighthcolumnrandomizer1, pos8val and ColumnList8.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 8)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().eighthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList8.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val);
                postext8.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val.ToString();
            }
        }
        // Top row, column 9 is cell 9, the last cell of row one. The next block starts the middle
        // row at cell 10.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().FirstRowPositions[a] == 9)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().ninthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList9.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val);
                postext9.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val.ToString();
            }
        }








        //SECOND ROW
        for (int a = 0; a < 5; a++)
        {
            // The middle row reads SecondRowPositions and calls the randomizers ending in 2.
            // Column c maps to cell 9+c, so column 1 is cell 10, and its value joins the top row's
            // column 1 value in ColumnList1.
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 1)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().firstcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList1.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val);
                postext10.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val.ToString();
            }
        }
        // Middle row, column 2 is cell 11: pos11val, postext11, ColumnList2.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 2)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().secondcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList2.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val);
                postext11.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val.ToString();
            }
        }
        // Middle row, column 3 is cell 12.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 3)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().thirdcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList3.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val);
                postext12.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val.ToString();
            }
        }
        // Middle row, column 4 is cell 13.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 4)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().fourthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList4.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val);
                postext13.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val.ToString();
            }
        }
        // Middle row, column 5 is cell 14, the centre of the ticket.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 5)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().fifthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList5.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val);
                postext14.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val.ToString();
            }
        }
        // Middle row, column 6 is cell 15.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 6)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().sixthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList6.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val);
                postext15.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val.ToString();
            }
        }
        // Middle row, column 7 is cell 16.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 7)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().seventhcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList7.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val);
                postext16.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val.ToString();
            }
        }
        // Middle row, column 8 is cell 17.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 8)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().eighthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList8.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val);
                postext17.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val.ToString();
            }
        }
        // Middle row, column 9 is cell 18, the last middle cell that claim2checker counts.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().SecondRowPositions[a] == 9)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().ninthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList9.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val);
                postext18.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val.ToString();
            }
        }



        // THIRD ROW

        for (int a = 0; a < 5; a++)
        {
            // The bottom row reads ThirdRowPositions and calls the randomizers ending in 3. Column
            // c maps to cell 18+c, so column 1 is cell 19, the first cell of the bottom-left
            // corner search.
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 1)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().firstcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList1.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val);
                postext19.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val.ToString();
            }
        }
        // Bottom row, column 2 is cell 20, the bottom-left corner when cell 19 is blank.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 2)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().secondcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList2.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val);
                postext20.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val.ToString();
            }
        }
        // Bottom row, column 3 is cell 21.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 3)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().thirdcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList3.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val);
                postext21.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val.ToString();
            }
        }
        // Bottom row, column 4 is cell 22, the last cell the bottom-left corner search checks
        // before cell 23.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 4)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().fourthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList4.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val);
                postext22.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val.ToString();
            }
        }
        // Bottom row, column 5 is cell 23. Both bottom corner searches fall back to it.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 5)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().fifthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList5.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val);
                postext23.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val.ToString();
            }
        }

        // Bottom row, column 6 is cell 24, the last cell the bottom-right corner search checks
        // before cell 23.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 6)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().sixthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList6.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val);
                postext24.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val.ToString();
            }
        }
        // Bottom row, column 7 is cell 25.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 7)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().seventhcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList7.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val);
                postext25.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val.ToString();
            }
        }
        // Bottom row, column 8 is cell 26, the bottom-right corner when cell 27 is blank.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 8)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().eighthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList8.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val);
                postext26.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val.ToString();
            }
        }
        // Bottom row, column 9 is cell 27, the last cell of the ticket and the first cell of the
        // bottom-right corner search.
        for (int a = 0; a < 5; a++)
        {
            if (GameObject.Find("PositionGenerator2").GetComponent<PositionGenerator2>().ThirdRowPositions[a] == 9)
            {
                GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().ninthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList9.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val);
                postext27.text = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val.ToString();
            }
        }



    }

    /// <summary>
    /// Counts successful player marks. On the third, it shows the powerup button and restarts the
    /// count, so the button appears after marks 3, 6, 9 and so on. numberdestroyer marks cells
    /// without calling this, so cells marked by a powerup do not count toward the next one.
    /// </summary>
    private void powerupincrementer()
    {
        powerupcounter++;
        Debug.Log(powerupcounter);
        if (powerupcounter == 3)
        {
            powerupbutton.gameObject.SetActive(true);
            powerupcounter = 0;
        }
    }

    //COLOUR CHANGER, BUTTON PRESSES
    public void pos1buttonclick()
    {
        // Handles a click on cell 1. A pos1val of 0 means the cell is blank, so the click is
        // ignored. Otherwise, if the cell is unmarked, it scans the called numbers in
        // TimerNumber.Numbersnew. On a match, it flags the cell, turns it green, counts it toward
        // the next powerup and pays the gold bonus if an icon is on it. Example: pos1val 23 with
        // Numbersnew {5, 23, 40} matches at index 1; with {5, 40}, nothing changes and nothing is
        // deducted.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val == 0)
        {
            return;
        }
        else if (!but1selected)
        {
            // The list is looked up through Find on each pass, so the scan sees every number
            // called up to this click.
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {
                    // The claim checkers read this flag; the green colour alone counts toward no
                    // claim.
                    but1selected = true;

                    ButtonPos1.GetComponent<Image>().color = Color.green;
                    // Only player clicks reach powerupincrementer; marks made by numberdestroyer
                    // do not.
                    powerupincrementer();
                    if (icon1exists)
                    {
                        // The bonus is paid at the moment of marking. goldpowerup places icons
                        // only on unmarked cells, so an icon is always in place before its cell
                        // can pay.
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }

                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 2, top row, column 2. Same flow as pos1buttonclick, using pos2val, but2selected,
    /// ButtonPos2 and icon2exists. When cell 1 is blank, cell 2 is the top-left corner in
    /// claim5checker, so marking it also counts toward the corners claim.
    /// </summary>
    public void pos2buttonclick()
    {

        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val == 0)
        {
            return;
        }
        else if (!but2selected)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {
                    but2selected = true;

                    ButtonPos2.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon2exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 3, top row, column 3. It is the top-left corner only when cells 1 and 2 are both blank;
    /// otherwise it counts toward the top-row, Twins1, Twins3 and whole-ticket claims only.
    /// </summary>
    public void pos3buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val == 0)
        {
            return;
        }
        else if (!but3selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {
                    but3selected = true;

                    ButtonPos3.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon3exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 4, top row, column 4. It is the last cell claim5checker tries for the top-left corner
    /// before falling back to cell 5.
    /// </summary>
    public void pos4buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val == 0)
        {
            return;
        }
        else if (!but4selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but4selected = true;

                    ButtonPos4.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon4exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 5, the top row's middle column. claim5checker uses it as a top corner only when cells 1
    /// to 4, or cells 6 to 9, are all blank.
    /// </summary>
    public void pos5buttonclick()
    {

        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val == 0)
        {
            return;
        }
        else if (!but5selected)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but5selected = true;

                    ButtonPos5.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon5exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 6, top row, column 6. The top-right corner search reaches it only after cells 9, 8 and
    /// 7 turn out blank.
    /// </summary>
    public void pos6buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val == 0)
        {
            return;
        }
        else if (!but6selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but6selected = true;

                    ButtonPos6.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon6exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;

    }

    /// <summary>
    /// Cell 7, top row, column 7. It is the top-right corner only when cells 8 and 9 are blank.
    /// </summary>
    public void pos7buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val == 0)
        {
            return;
        }
        else if (!but7selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but7selected = true;

                    ButtonPos7.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon7exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 8, top row, column 8. It is the top-right corner when cell 9 is blank.
    /// </summary>
    public void pos8buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val == 0)
        {
            return;
        }
        else if (!but8selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but8selected = true;

                    ButtonPos8.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon8exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 9, the last cell of the top row. Whenever it is filled, it is the top-right corner, so
    /// marking it can count toward the corners claim as well as the row claims.
    /// </summary>
    public void pos9buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val == 0)
        {
            return;
        }
        else if (!but9selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but9selected = true;
                    ButtonPos9.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon9exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 10, the first cell of the middle row. It counts toward claim2checker, and so toward the
    /// middle-row, Twins1 and Twins2 claims and the whole-ticket counts. It never counts toward
    /// corners, which look only at the top and bottom rows.
    /// </summary>
    public void pos10buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val == 0)
        {
            return;
        }
        else if (!but10selected)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but10selected = true;
                    ButtonPos10.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon10exists)
                    {
                        Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                    }
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 11, middle row, column 2. Same flow as pos1buttonclick; the gold check is written on
    /// one line here and behaves the same.
    /// </summary>
    public void pos11buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val == 0)
        {
            return;
        }
        else if (!but11selected)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but11selected = true;
                    ButtonPos11.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon11exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 12, middle row, column 3. It uses pos12val, but12selected, ButtonPos12 and
    /// icon12exists.
    /// </summary>
    public void pos12buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val == 0)
        {
            return;
        }
        else if (!but12selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but12selected = true;
                    ButtonPos12.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon12exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 13, middle row, column 4. Marking it counts toward rowcheck2 and earlycheck when those
    /// claims are checked.
    /// </summary>
    public void pos13buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val == 0)
        {
            return;
        }
        else if (!but13selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but13selected = true;
                    ButtonPos13.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon13exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 14, the centre of the ticket. It is the last cell that goldpowerup and numberdestroyer
    /// consider, so a powerup reaches it only when all other cells are blank, marked or, for gold,
    /// already carry an icon.
    /// </summary>
    public void pos14buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val == 0)
        {
            return;
        }
        else if (!but14selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but14selected = true;
                    ButtonPos14.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon14exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 15, middle row, column 6. Same flow as pos1buttonclick, with its own flag and icon.
    /// </summary>
    public void pos15buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val == 0)
        {
            return;
        }
        else if (!but15selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but15selected = true;
                    ButtonPos15.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon15exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 16, middle row, column 7.
    /// </summary>
    public void pos16buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val == 0)
        {
            return;
        }
        else if (!but16selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but16selected = true;
                    ButtonPos16.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon16exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 17, middle row, column 8.
    /// </summary>
    public void pos17buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val == 0)
        {
            return;
        }
        else if (!but17selected)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but17selected = true;
                    ButtonPos17.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon17exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 18, the last cell of the middle row, read by claim2checker and by claim4checker.
    /// </summary>
    public void pos18buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val == 0)
        {
            return;
        }
        else if (!but18selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but18selected = true;
                    ButtonPos18.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon18exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 19, the first cell of the bottom row. Whenever it is filled, it is the bottom-left
    /// corner in claim5checker.
    /// </summary>
    public void pos19buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val == 0)
        {
            return;
        }
        else if (!but19selected)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but19selected = true;
                    ButtonPos19.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon19exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 20, bottom row, column 2. It is the bottom-left corner when cell 19 is blank.
    /// </summary>
    public void pos20buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val == 0)
        {
            return;
        }
        else if (!but20selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but20selected = true;
                    ButtonPos20.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon20exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 21, bottom row, column 3. It is the bottom-left corner only when cells 19 and 20 are
    /// blank.
    /// </summary>
    public void pos21buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val == 0)
        {
            return;
        }
        else if (!but21selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but21selected = true;
                    ButtonPos21.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon21exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 22, bottom row, column 4. It is the last bottom-left candidate before cell 23.
    /// </summary>
    public void pos22buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val == 0)
        {
            return;
        }
        else if (!but22selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but22selected = true;
                    ButtonPos22.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon22exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 23, the bottom row's middle column. Both bottom corner searches fall back to it when
    /// one side of the row is blank.
    /// </summary>
    public void pos23buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val == 0)
        {
            return;
        }
        else if (!but23selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but23selected = true;
                    ButtonPos23.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon23exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 24, bottom row, column 6. It is the bottom-right corner only when cells 25 to 27 are
    /// blank.
    /// </summary>
    public void pos24buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val == 0)
        {
            return;
        }
        else if (!but24selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but24selected = true;
                    ButtonPos24.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon24exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 25, bottom row, column 7. It is the bottom-right corner when cells 26 and 27 are blank.
    /// </summary>
    public void pos25buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val == 0)
        {
            return;
        }
        else if (!but25selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but25selected = true;
                    ButtonPos25.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon25exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }
    /// <summary>
    /// Cell 26, bottom row, column 8. It is the bottom-right corner when cell 27 is blank.
    /// </summary>
    public void pos26buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val == 0)
        {
            return;
        }
        else if (!but26selected)
        {

            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but26selected = true;
                    ButtonPos26.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon26exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }

    /// <summary>
    /// Cell 27, the last cell of the ticket. Whenever it is filled, it is the bottom-right corner,
    /// and it comes second after cell 1 in the order that goldpowerup and numberdestroyer use.
    /// </summary>
    public void pos27buttonclick()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val == 0)
        {
            return;
        }
        else if (!but27selected)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a])
                {

                    but27selected = true;
                    ButtonPos27.GetComponent<Image>().color = Color.green;
                    powerupincrementer();
                    if (icon27exists) Scores.goldpowerscore = Scores.goldpowerscore + Scores.GoldPowerup;
                }
            }
        }
        else
            return;
    }


    //CLAIM 1 CHECKER
    private void claim1checker()
    {
        // Adds one to rowcheck for each top-row cell (1 to 9) that is non-blank, marked and has
        // its value in Numbersnew; blank cells skip the scan. It returns nothing and never zeroes
        // rowcheck, so callers compare it and then reset it. Example: five filled top cells with
        // four marked give rowcheck 4, and the top-row claim fails because it needs exactly 5.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                // Both conditions must hold: the value must be in the list being scanned and the
                // cell must be marked.
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but1selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
        // Cell 2. Each cell block is independent, so blanks anywhere in the row simply add
        // nothing.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but2selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but3selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but4selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but5selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but6selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but7selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but8selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
        // Cell 9 closes the top row; cells 10 onward belong to claim2checker.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but9selected)
                {
                    rowcheck = rowcheck + 1;
                }
            }
        }
    }

    /// <summary>
    /// Middle-row count: the same test as claim1checker over cells 10 to 18, added into rowcheck2.
    /// The middle-row claim, Twins1 (with rowcheck) and Twins2 (with rowcheck3) read it.
    /// </summary>
    private void claim2checker()
    {
        // Cell 10. A blank cell here adds nothing, and the row can still reach 5 from its five
        // filled cells.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but10selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but11selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but12selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but13selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but14selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but15selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but16selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but17selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
        // Cell 18, the last middle-row cell counted.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but18selected)
                {
                    rowcheck2 = rowcheck2 + 1;
                }
            }
        }
    }
    /// <summary>
    /// Bottom-row count: the same test over cells 19 to 27, added into rowcheck3. The bottom-row
    /// claim, Twins2 and Twins3 read it.
    /// </summary>
    private void claim3checker()
    {
        // Cell 19, the first bottom-row cell.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but19selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but20selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but21selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but22selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but23selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but24selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but25selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but26selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }
        // Cell 27, the last cell counted for the bottom row.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but27selected)
                {
                    rowcheck3 = rowcheck3 + 1;
                }
            }
        }


    }



    //CLAIM 4 CHECKER
    private int claim4checker()
    {

        // Counts marked, called, non-blank cells over all 27 positions into earlycheck and returns
        // the new total. It adds to whatever earlycheck already holds, so every caller zeroes the
        // field afterwards. With five filled cells in each row, the count tops out at 15, the Full
        // target. Early needs 5, Jaldi7 7, Odd 8 and Jaldi10 10.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but1selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but2selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but3selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but4selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but5selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but6selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but7selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but8selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but9selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        // The middle row starts here; the whole-ticket count goes on through cell 18 and then the
        // bottom row.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but10selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but11selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but12selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }

        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but13selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but14selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but15selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but16selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but17selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but18selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        // The bottom row starts here, with cells 19 to 27.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but19selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but20selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but21selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but22selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but23selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but24selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but25selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but26selected)
                {
                    earlycheck = earlycheck + 1;
                }
            }
        }
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val != 0)
        {
            for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but27selected)
                {
                    earlycheck = earlycheck + 1;
                }

            }
        }
        // Returns the accumulated field rather than this call's count alone. The popup handlers
        // read earlycheck directly instead.
        return earlycheck;
    }
    /// <summary>
    /// For each called number, it checks the four corners and adds one to corners when the number
    /// equals a corner's value and that cell is marked. A corner is the outermost filled cell on
    /// each side: top-left is the first non-blank of cells 1 to 4, else 5; top-right scans 9 down
    /// to 6, else 5; bottom-left scans 19 to 22, else 23; bottom-right scans 27 down to 24, else
    /// 23. Example: top positions {2, 4, 5, 7, 9} make cells 2 and 9 the top corners.
    /// </summary>
    private void claim5checker()
    {
        // The outer loop runs over the called numbers; for each one, all four corner searches run
        // in turn.
        for (int a = 0; a < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; a++)
        {
            // Top-left search. Each nested level looks one cell further right only when the cell
            // before it is blank (value 0). A filled cell that does not match the current number
            // ends this side's search for that number.
            if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val == 0)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val == 0)
                {
                    if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val == 0)
                    {
                        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val == 0)
                        {
                            // All of cells 1 to 4 are blank, so the middle cell 5 stands in as the
                            // top-left corner.
                            if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but5selected)
                            {
                                corners = corners + 1;
                            }
                        }
                        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but4selected)
                        {
                            corners = corners + 1;
                        }

                    }
                    else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but3selected)
                    {
                        corners = corners + 1;
                    }

                }
                else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but2selected)
                {
                    corners = corners + 1;
                }
            }
            else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but1selected)
            {
                corners = corners + 1;
            }
            // Top-right search, the mirror of the top-left one, working from cell 9 inward.
            if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val == 0)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val == 0)
                {
                    if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val == 0)
                    {
                        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val == 0)
                        {
                            // Cells 6 to 9 are blank, so cell 5 stands in as the top-right corner.
                            if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but5selected)
                            {
                                corners = corners + 1;
                            }
                        }
                        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but6selected)
                        {
                            corners = corners + 1;
                        }

                    }
                    else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but7selected)
                    {
                        corners = corners + 1;
                    }

                }
                else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but8selected)
                {
                    corners = corners + 1;
                }
            }
            else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but9selected)
            {
                corners = corners + 1;
            }
            // Bottom-left search over cells 19 to 22, with the bottom row's middle cell 23 as the
            // fallback.
            if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val == 0)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val == 0)
                {
                    if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val == 0)
                    {
                        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val == 0)
                        {
                            // Cells 19 to 22 are blank, so cell 23 is the bottom-left corner.
                            if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but23selected)
                            {
                                corners = corners + 1;
                            }
                        }
                        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but22selected)
                        {
                            corners = corners + 1;
                        }

                    }
                    else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but21selected)
                    {
                        corners = corners + 1;
                    }

                }
                else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but20selected)
                {
                    corners = corners + 1;
                }
            }
            else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but19selected)
            {
                corners = corners + 1;
            }
            // Bottom-right search from cell 27 down to 24, with the same fallback to cell 23.
            if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val == 0)
            {
                if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val == 0)
                {
                    if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val == 0)
                    {
                        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val == 0)
                        {
                            // Cells 24 to 27 are blank, so cell 23 is the bottom-right corner.
                            if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but23selected)
                            {
                                corners = corners + 1;
                            }
                        }
                        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but24selected)
                        {
                            corners = corners + 1;
                        }
                    }
                    else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but25selected)
                    {
                        corners = corners + 1;
                    }
                }
                else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but26selected)
                {
                    corners = corners + 1;
                }
            }
            else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val == GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[a] && but27selected)
            {
                corners = corners + 1;
            }
        }
    }







    //claim1button



    public void claim1popupclick()
    {
        // Confirms a top-row claim. The popup is hidden before the flag test, so confirming a
        // claim that is already closed just closes the popup. claim1checker fills rowcheck, and
        // exactly 5 means all top-row numbers are marked. On success, it plays the sound, turns
        // this button green and the other tickets' top-row buttons red, adds the award and closes
        // the claim. Otherwise, boggyPanel is shown and the claim stays open.
        popuppanel1.gameObject.SetActive(false);
        // The flag is static and the success branch below sets it false, so once the top row is
        // claimed, later confirmations stop here.
        if (!GameControl.Firstrowallowed) return;
        claim1checker();
        if (rowcheck == 5)
        {
            toprowsound.Play();
            Debug.Log("Claimed First Row");
            ButtonFirstRow.GetComponent<Image>().color = Color.green;

            // noofticks decides which other ticket scripts are recoloured: 2 means Canvas1 only, 3
            // adds Canvas3, and 4 adds Canvas4. Any other value recolours none. Each lookup throws
            // if its canvas object is not found in the scene.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonFirstRow.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonFirstRow.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonFirstRow.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonFirstRow.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonFirstRow.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonFirstRow.GetComponent<Image>().color = Color.red;

            }
            // The award amount comes from the Scores component found in the scene, and it is added
            // to the static total that claim6popupclick sums into playerscore.
            Scores.firstrowscore = Scores.firstrowscore + GameObject.Find("Scores").GetComponent<Scores>().FirstRowClaimScores;
            // Closing the flag also makes claim1buttonclick stop opening this popup.
            GameControl.Firstrowallowed = false;
        }
        else
        {
            // A failed claim only shows this panel. Nothing is deducted, and the claim can be
            // tried again.
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Zeroed on both paths because claim1checker only adds. Otherwise, a failed attempt that
        // left 4 followed by a retry with all 5 marked would read 9 and fail.
        rowcheck = 0;
    }

    /// <summary>
    /// Cancel action of the top-row popup; it hides the panel without checking anything.
    /// </summary>
    public void closeclaim1popup()
    {
        popuppanel1.gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens the top-row popup only while the claim is open. It is the only opener that sets
    /// popup1Text; the check itself runs in claim1popupclick.
    /// </summary>
    public void claim1buttonclick()
    {
        if (GameControl.Firstrowallowed == true)
        {
            popup1Text.text = "Are you sure you want to claim Top Row";
            popuppanel1.gameObject.SetActive(true);
        }
        else
            return;
    }




    //claim2button

    public void claim2popupclick()
    {
        // Middle-row version of claim1popupclick. It uses claim2checker and rowcheck2 with the
        // same exact-5 target, middletowsound, SecondRowClaimScore and the Secondrowallowed flag.
        popuppanel2.gameObject.SetActive(false);
        // Already claimed: the popup is closed and nothing else happens.
        if (!GameControl.Secondrowallowed) return;
        claim2checker();

        // Exactly 5 marked, called cells across cells 10 to 18. Example: four marks give rowcheck2
        // 4 and fail.
        if (rowcheck2 == 5)
        {
            middletowsound.Play();
            Debug.Log("Claimed Second Row");
            ButtonSecondRow.GetComponent<Image>().color = Color.green;

            // Same noofticks mapping as the other claims: 2, 3 or 4 tickets decide which of
            // Canvas1, Canvas3 and Canvas4 get the red button.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonSecondRow.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonSecondRow.GetComponent<Image>().color =Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonSecondRow.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonSecondRow.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonSecondRow.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonSecondRow.GetComponent<Image>().color = Color.red;

            }

            // The static middle-row total grows by the SecondRowClaimScore amount from the scene's
            // Scores component.
            Scores.secondrowscore = Scores.secondrowscore + GameObject.Find("Scores").GetComponent<Scores>().SecondRowClaimScore;
            GameControl.Secondrowallowed = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Reset on both paths so the next attempt counts from zero.
        rowcheck2 = 0;
    }
    /// <summary>
    /// Opens popup 2 only while the middle-row claim is open; the popup's text is not changed here.
    /// </summary>
    public void claim2buttonclick()
    {
        if (GameControl.Secondrowallowed == true)
        {
            popuppanel2.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the middle-row popup.
    /// </summary>
    public void closeclaim2popup()
    {
        popuppanel2.gameObject.SetActive(false);

    }




    //claim3button

    public void claim3popupclick()
    {
        // Bottom-row version of claim1popupclick. It uses claim3checker and rowcheck3 with the
        // exact-5 target, bottomrowsound, ThirdRowClaimScore and Thirdrowallowed.
        popuppanel3.gameObject.SetActive(false);
        if (!GameControl.Thirdrowallowed) return;
        claim3checker();

        // Exactly 5 marked, called cells across cells 19 to 27.
        if (rowcheck3 == 5)
        {
            bottomrowsound.Play();
            Debug.Log("Claimed Third Row");
            ButtonThirdRow.GetComponent<Image>().color = Color.green;

            // Red on the other tickets' bottom-row buttons, chosen by noofticks as in the other
            // claims.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonThirdRow.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonThirdRow.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonThirdRow.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonThirdRow.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonThirdRow.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonThirdRow.GetComponent<Image>().color = Color.red;

            }

            // Adds the bottom-row award to its static total before the flag closes.
            Scores.thirdrowscore = Scores.thirdrowscore + GameObject.Find("Scores").GetComponent<Scores>().ThirdRowClaimScore;
            GameControl.Thirdrowallowed = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Reset for the next attempt whatever the outcome.
        rowcheck3 = 0;
    }



    /// <summary>
    /// Opens popup 3 only while the bottom-row claim is open.
    /// </summary>
    public void claim3buttonclick()
    {
        if (GameControl.Thirdrowallowed == true)
        {
            popuppanel3.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the bottom-row popup.
    /// </summary>
    public void closeclaim3popup()
    {
        popuppanel3.gameObject.SetActive(false);

    }



    //claim4button



    public void claim4popupclick()
    {
        // Early claim: needs at least 5 marked, called cells anywhere on the ticket, counted by
        // claim4checker into earlycheck. Unlike the row claims, it uses >=, so a ticket with 9
        // marks still passes. Example: 2 top, 1 middle and 2 bottom marks make 5 and pass; 4 marks
        // fail and show boggyPanel.
        popuppanel4.gameObject.SetActive(false);
        if (!GameControl.Earlyallowed) return;
        claim4checker();

        // Any 5 marks pass, regardless of which rows they are in.
        if (earlycheck >= 5)
        {
            early5sound.Play();
            ButtonEarly.GetComponent<Image>().color = Color.green;

            // The other tickets' Early buttons turn red according to noofticks.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonEarly.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonEarly.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonEarly.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonEarly.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonEarly.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonEarly.GetComponent<Image>().color = Color.red;

            }
            // Adds Early5ClaimScore from the scene's Scores component to the static total.
            Scores.early5score = Scores.early5score + GameObject.Find("Scores").GetComponent<Scores>().Early5ClaimScore;
            GameControl.Earlyallowed = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // earlycheck is shared with the Full, Jaldi7, Jaldi10 and Odd handlers, so it must be zero
        // before any of them calls claim4checker.
        earlycheck = 0;

    }
    /// <summary>
    /// Opens popup 4 only while the Early claim is open.
    /// </summary>
    public void claim4buttonclick()
    {
        if (GameControl.Earlyallowed == true)
        {
            popuppanel4.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the Early popup.
    /// </summary>
    public void closeclaim4popup()
    {
        popuppanel4.gameObject.SetActive(false);

    }



    //claim5button
    public void claim5popupclick()
    {
        // Corners claim. claim5checker counts the marked corner cells, and the claim needs exactly
        // 4, one per corner as chosen by the outermost-filled-cell rule. On success, it plays
        // cornerssound, recolours the buttons, adds FourCornersClaimScore and closes
        // Cornersallowed.
        popuppanel5.gameObject.SetActive(false);
        if (!GameControl.Cornersallowed) return;
        claim5checker();
        // Example: with the top row filled at columns 2 to 6, the corners are cells 2 and 6; both,
        // plus the two bottom corners, must be marked to reach 4.
        if (corners == 4)
        {
            cornerssound.Play();
            ButtonCorners.GetComponent<Image>().color = Color.green;

            // The other tickets' corner buttons turn red according to noofticks.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonCorners.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonCorners.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonCorners.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonCorners.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonCorners.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonCorners.GetComponent<Image>().color = Color.red;

            }

            // The corner award is added to the static cornerscore total.
            Scores.cornerscore = Scores.cornerscore + GameObject.Find("Scores").GetComponent<Scores>().FourCornersClaimScore;
            GameControl.Cornersallowed = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Reset on both paths because claim5checker only adds.
        corners = 0;
    }
    /// <summary>
    /// Opens popup 5 only while the corners claim is open.
    /// </summary>
    public void claim5buttonclick()
    {
        if (GameControl.Cornersallowed == true)
        {
            popuppanel5.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the corners popup.
    /// </summary>
    public void closeclaim5popup()
    {
        popuppanel5.gameObject.SetActive(false);

    }




    //claim6button

    public void claim6popupclick()
    {
        // Full-ticket claim. It reuses claim4checker and needs exactly 15 marked, called cells,
        // which means all filled cells on a ticket with five per row. On success, it closes every
        // claim, totals and shows the scores, and starts the upload. On failure, it shows
        // boggyPanel, and the claim stays open.
        popuppanel6.gameObject.SetActive(false);
        if (!GameControl.Fullallowed) return;
        claim4checker();
        // Exactly 15 is required; 14 marks fail even if all other claims are won.
        if (earlycheck == 15)
        {
            fullhousesound.Play();
            ButtonFull.GetComponent<Image>().color = Color.green;

            // The other tickets' Full buttons turn red according to noofticks before all claims
            // close.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonFull.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonFull.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonFull.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonFull.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonFull.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonFull.GetComponent<Image>().color = Color.red;

            }


            // One chained assignment sets all twelve shared claim flags false, so none of the
            // claim handlers here accepts anything after this win.
            GameControl.Firstrowallowed = GameControl.Secondrowallowed = GameControl.Thirdrowallowed = GameControl.Earlyallowed = GameControl.Cornersallowed = GameControl.Fullallowed = GameControl.Odd = GameControl.Jaldi7 = GameControl.Jaldi10 = GameControl.Twins1 = GameControl.Twins2 = GameControl.Twins3 = false;
            Debug.Log("PLAYER WON");
            // The full-ticket award is added before playerscore is summed, so the total includes
            // it. playerscore is the sum of the twelve claim totals plus goldpowerscore.
            Scores.fullscore = Scores.fullscore + GameObject.Find("Scores").GetComponent<Scores>().FullClaimScore;
            Scores.playerscore = Scores.firstrowscore + Scores.secondrowscore + Scores.thirdrowscore + Scores.early5score + Scores.cornerscore + Scores.fullscore + Scores.jaldi7score + Scores.jaldi10score + Scores.twins1score + Scores.twins2score + Scores.twins3score + Scores.oddscore + Scores.goldpowerscore;
            Player2WonPanel.gameObject.SetActive(true);
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().num = 90;

            // The labels are written after the totals are final, so each one shows the value that
            // went into playerscore.
            firstrowscoretext.text = "Top Row Score " + Scores.firstrowscore.ToString();
            secondrowscoretext.text = "Middle Row Score " + Scores.secondrowscore.ToString();
            thirdrowscoretext.text = "Bottom Row Score " + Scores.thirdrowscore.ToString();
            earlyfivescoretext.text = "Early 5 Score " + Scores.early5score.ToString();
            fourcornersscoretext.text = "4 Corner Score " + Scores.cornerscore.ToString();
            fullhousescoretext.text = "Full House Score " + Scores.fullscore.ToString();
            jaldi7scoretext.text = "Jaldi7 Score " + Scores.jaldi7score.ToString();
            jaldi10scoretext.text = "Jaldi10 Score " + Scores.jaldi10score.ToString();
            twins1scoretext.text = "Twins1 Score " + Scores.twins1score.ToString();
            twins2scoretext.text = "Twins2 Score " + Scores.twins2score.ToString();
            twins3scoretext.text = "Twins3 Score " + Scores.twins3score.ToString();
            oddballscoretext.text = "Oddball Score " + Scores.oddscore.ToString();
            // Shows the summed total, including the gold bonus that the next line also shows on
            // its own.
            totalscoretext.text = "You have won " + Scores.playerscore.ToString();
            bonusgoldtext.text = "Bonus Score " + Scores.goldpowerscore.ToString();
            // Hidden once the ticket is won.
            Claim2Panel2.gameObject.SetActive(false);
            // Starts the upload. The coroutine runs over later frames, while the win panel stays
            // visible.
            StartCoroutine(sendscoretoweb());
            // Logs five AI totals. Scores.AIScores needs at least five entries, or these lines
            // throw after the upload has started.
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[0] + "Total Scoreai1");
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[1] + "Total Scoreai2");
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[2] + "Total Scoreai3");
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[3] + "Total Scoreai4");
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[4] + "Total Scoreai15");

        }
        else
        {
            // A failed full claim shows the panel without logging, and the claim stays open.
            boggyPanel.gameObject.SetActive(true);
        }
        // Reset on both paths so the shared counter starts at zero for the next whole-ticket
        // check.
        earlycheck = 0;
    }
    /// <summary>
    /// Opens popup 6 only while the full-ticket claim is open.
    /// </summary>
    public void claim6buttonclick()
    {
        if (GameControl.Fullallowed == true)
        {
            popuppanel6.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the full-ticket popup.
    /// </summary>
    public void closeclaim6popup()
    {
        popuppanel6.gameObject.SetActive(false);

    }




    //claim7button

    public void claim7popupclick()
    {
        // Jaldi7 claim: at least 7 marked, called cells anywhere on the ticket, counted by
        // claim4checker. On success, it plays jaldi7sound, recolours the buttons, adds the
        // Jaldi7Score amount and closes GameControl.Jaldi7.
        popuppanel7.gameObject.SetActive(false);
        if (!GameControl.Jaldi7) return;
        claim4checker();
        // Example: 7 or more marks pass; 6 show boggyPanel, and the claim stays open.
        if (earlycheck >= 7)
        {
            jaldi7sound.Play();
            ButtonJaldi7.GetComponent<Image>().color = Color.green;

            // The other tickets' Jaldi7 buttons turn red according to noofticks.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonJaldi7.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonJaldi7.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonJaldi7.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonJaldi7.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonJaldi7.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonJaldi7.GetComponent<Image>().color = Color.red;

            }
            // Adds the Jaldi7Score amount from the scene's Scores component.
            Scores.jaldi7score = Scores.jaldi7score + GameObject.Find("Scores").GetComponent<Scores>().Jaldi7Score;
            GameControl.Jaldi7 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Reset for the shared counter's next user.
        earlycheck = 0;
    }
    /// <summary>
    /// Opens popup 7 only while GameControl.Jaldi7 is true.
    /// </summary>
    public void claim7buttonclick()
    {
        if (GameControl.Jaldi7 == true)
        {
            popuppanel7.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the Jaldi7 popup.
    /// </summary>
    public void closeclaim7popup()
    {
        popuppanel7.gameObject.SetActive(false);

    }




    //claim8button

    public void claim8popupclick()
    {
        // Jaldi10 claim: at least 10 marked, called cells anywhere, counted by claim4checker.
        // Success adds Jaldi10Score and closes GameControl.Jaldi10; failure shows boggyPanel.
        popuppanel8.gameObject.SetActive(false);
        if (!GameControl.Jaldi10) return;
        claim4checker();
        // Example: 10 marks pass, 9 fail. A ticket that passes here also meets the Jaldi7 and
        // Early counts.
        if (earlycheck >= 10)
        {
            jaldi10sound.Play();
            ButtonJaldi10.GetComponent<Image>().color = Color.green;

            // The other tickets' Jaldi10 buttons turn red according to noofticks.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonJaldi10.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonJaldi10.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonJaldi10.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonJaldi10.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonJaldi10.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonJaldi10.GetComponent<Image>().color = Color.red;

            }
            // Adds the Jaldi10 award to its static total.
            Scores.jaldi10score = Scores.jaldi10score + GameObject.Find("Scores").GetComponent<Scores>().Jaldi10Score;
            GameControl.Jaldi10 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Reset because claim4checker only adds.
        earlycheck = 0;

    }
    /// <summary>
    /// Opens popup 8 only while GameControl.Jaldi10 is true.
    /// </summary>
    public void claim8buttonclick()
    {
        if (GameControl.Jaldi10 == true)
        {
            popuppanel8.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the Jaldi10 popup.
    /// </summary>
    public void closeclaim8popup()
    {
        popuppanel8.gameObject.SetActive(false);

    }




    //claim9button

    public void claim9popupclick()
    {
        // Twins1 claim: the top and middle rows must both be complete. It runs claim1checker and
        // claim2checker, needs rowcheck and rowcheck2 both at exactly 5, and resets both counters
        // at the end whatever the result.
        popuppanel9.gameObject.SetActive(false);
        if (!GameControl.Twins1) return;
        claim1checker();
        claim2checker();
        // Both rows must reach 5. Example: rowcheck 5 with rowcheck2 4 fails, even though the top
        // row alone would pass its own claim.
        if (rowcheck == 5 && rowcheck2 == 5)
        {

            twinssound.Play();
            Debug.Log("Claimed Twins1");
            ButtonTwins1.GetComponent<Image>().color = Color.green;

            // The other tickets' Twins1 buttons turn red according to noofticks.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins1.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins1.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins1.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins1.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins1.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonTwins1.GetComponent<Image>().color = Color.red;

            }
            // Adds the Twins1 award. The row claims are scored separately, so a player can collect
            // both.
            Scores.twins1score = Scores.twins1score + GameObject.Find("Scores").GetComponent<Scores>().Twins1Score;
            GameControl.Twins1 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Both counters that this claim filled are zeroed so the row claims start clean.
        rowcheck = 0;
        rowcheck2 = 0;
    }
    /// <summary>
    /// Opens popup 9 only while GameControl.Twins1 is true.
    /// </summary>
    public void claim9buttonclick()
    {
        if (GameControl.Twins1 == true)
        {
            popuppanel9.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the Twins1 popup.
    /// </summary>
    public void closeclaim9popup()
    {
        popuppanel9.gameObject.SetActive(false);

    }





    //claim10button

    public void claim10popupclick()
    {
        // Twins2 claim: the middle and bottom rows must both be complete, checked with
        // claim2checker and claim3checker and the same exact-5 test on each.
        popuppanel10.gameObject.SetActive(false);
        if (!GameControl.Twins2) return;
        claim2checker();
        claim3checker();
        // Example: rowcheck2 5 and rowcheck3 5 pass; either at 4 fails.
        if (rowcheck2 == 5 && rowcheck3 == 5)
        {
            twinssound.Play();
            Debug.Log("Claimed Twins2");

            ButtonTwins2.GetComponent<Image>().color = Color.green;

            // The other tickets' Twins2 buttons turn red according to noofticks.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins2.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins2.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins2.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins2.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins2.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonTwins2.GetComponent<Image>().color = Color.red;

            }
            // Adds the Twins2 award and then closes the claim.
            Scores.twins2score = Scores.twins2score + GameObject.Find("Scores").GetComponent<Scores>().Twins2Score;
            GameControl.Twins2 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Resets the two counters this claim used.
        rowcheck2 = 0;
        rowcheck3 = 0;
    }
    /// <summary>
    /// Opens popup 10 only while GameControl.Twins2 is true.
    /// </summary>
    public void claim10buttonclick()
    {
        if (GameControl.Twins2 == true)
        {
            popuppanel10.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the Twins2 popup.
    /// </summary>
    public void closeclaim10popup()
    {
        popuppanel10.gameObject.SetActive(false);

    }





    //claim11button

    public void claim11popupclick()
    {
        // Twins3 claim: the top and bottom rows must both be complete, checked with claim1checker
        // and claim3checker. The middle row is not counted.
        popuppanel11.gameObject.SetActive(false);
        if (!GameControl.Twins3) return;
        claim1checker();
        claim3checker();
        // Example: top 5 and bottom 5 pass even with the middle row untouched.
        if (rowcheck == 5 && rowcheck3 == 5)
        {

            twinssound.Play();
            Debug.Log("Claimed Twins3");
            ButtonTwins3.GetComponent<Image>().color = Color.green;

            // The other tickets' Twins3 buttons turn red according to noofticks.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins3.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks ==3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins3.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins3.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonTwins3.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins3.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonTwins3.GetComponent<Image>().color = Color.red;

            }
            // Adds the Twins3 award and then closes the claim.
            Scores.twins3score = Scores.twins3score + GameObject.Find("Scores").GetComponent<Scores>().Twins3Score;
            GameControl.Twins3 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }
        // Resets the two counters this claim used.
        rowcheck = 0;
        rowcheck3 = 0;
    }

    /// <summary>
    /// Opens popup 11 only while GameControl.Twins3 is true.
    /// </summary>
    public void claim11buttonclick()
    {
        if (GameControl.Twins3 == true)
        {
            popuppanel11.gameObject.SetActive(true);
        }
        else
            return;
    }

    /// <summary>
    /// Cancel action of the Twins3 popup.
    /// </summary>
    public void closeclaim11popup()
    {
        popuppanel11.gameObject.SetActive(false);

    }




    //claim 12 button

    public void claim12popupclick()
    {
        // Odd claim: at least 8 marked, called cells anywhere on the ticket, counted by
        // claim4checker. Success plays oddballsound, recolours the buttons, adds OddScore and
        // closes GameControl.Odd.
        popuppanel12.gameObject.SetActive(false);
        if (!GameControl.Odd) return;
        claim4checker();
        // Example: 8 marks pass, 7 fail and show boggyPanel.
        if (earlycheck >= 8)
        {
            oddballsound.Play();
            Debug.Log("Claimed Odds" + odds);
            ButtonOddBall.GetComponent<Image>().color = Color.green;

            // The other tickets' OddBall buttons turn red according to noofticks.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonOddBall.GetComponent<Image>().color = Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonOddBall.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonOddBall.GetComponent<Image>().color = Color.red;

            }
            else if (GameControl.control.noofticks == 4)
            {

                GameObject.Find("Canvas1").GetComponent<RanScript>().ButtonOddBall.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonOddBall.GetComponent<Image>().color = Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonOddBall.GetComponent<Image>().color = Color.red;

            }

            // Adds the OddScore amount to the static oddscore total.
            Scores.oddscore = Scores.oddscore + GameObject.Find("Scores").GetComponent<Scores>().OddScore;
            GameControl.Odd = false;
        }
        else
        {

            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim" + odds);
        }
        // Reset for the next whole-ticket check.
        earlycheck = 0;
    }
    /// <summary>
    /// Opens popup 12 only while GameControl.Odd is true.
    /// </summary>
    public void claim12buttonclick()
    {
        if (GameControl.Odd == true)
        {
            popuppanel12.gameObject.SetActive(true);
        }
        else
            return;
    }
    /// <summary>
    /// Cancel action of the Odd popup.
    /// </summary>
    public void closeclaim12popup()
    {
        popuppanel12.gameObject.SetActive(false);


    }

    /// <summary>
    /// Spends the powerup. Random.Range with int arguments excludes the upper bound, so decider is
    /// 1 or 2 with equal chance: 1 places a gold icon and 2 marks a cell. The button is hidden
    /// afterwards in both cases, even when the chosen action finds no eligible cell.
    /// </summary>
    public void powerup()
    {
        int decider = UnityEngine.Random.Range(1, 3);
        if (decider == 1)
        {
            goldpowerup();
        }
        else
        {
            numberdestroyer();

        }
        powerupbutton.gameObject.SetActive(false);
    }

    /// <summary>
    /// Places at most one gold icon. It picks the first cell that is non-blank, unmarked and
    /// without an icon, trying cells from the outside in: 1, 27, 2, 26, 3, 25 and so on, ending at
    /// 14. The icon pays Scores.GoldPowerup when its cell is later marked by a click or by
    /// numberdestroyer. If no cell qualifies, nothing changes. Example: with cell 1 blank and cell
    /// 27 marked, the icon goes to cell 2 if that cell qualifies.
    /// </summary>
    private void goldpowerup()
    {
        // The first choice is the top-left cell. The else-if chain stops at the first qualifying
        // cell, so a call never places two icons.
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val != 0 && but1selected == false && icon1exists == false)
        {
            icon1gold.gameObject.SetActive(true);
            icon1exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val != 0 && but27selected == false && icon27exists == false)
        {
            icon27gold.gameObject.SetActive(true);
            icon27exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val != 0 && but2selected == false && icon2exists == false)
        {
            icon2gold.gameObject.SetActive(true);
            icon2exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val != 0 && but26selected == false && icon26exists == false)
        {
            icon26gold.gameObject.SetActive(true);
            icon26exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val != 0 && but3selected == false && icon3exists == false)
        {
            icon3gold.gameObject.SetActive(true);
            icon3exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val != 0 && but25selected == false && icon25exists == false)
        {
            icon25gold.gameObject.SetActive(true);
            icon25exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val != 0 && but4selected == false && icon4exists == false)
        {
            icon4gold.gameObject.SetActive(true);
            icon4exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val != 0 && but24selected == false && icon24exists == false)
        {
            icon24gold.gameObject.SetActive(true);
            icon24exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val != 0 && but5selected == false && icon5exists == false)
        {
            icon5gold.gameObject.SetActive(true);
            icon5exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val != 0 && but23selected == false && icon23exists == false)
        {
            icon23gold.gameObject.SetActive(true);
            icon23exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val != 0 && but6selected == false && icon6exists == false)
        {
            icon6gold.gameObject.SetActive(true);
            icon6exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val != 0 && but22selected == false && icon22exists == false)
        {
            icon22gold.gameObject.SetActive(true);
            icon22exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val != 0 && but7selected == false && icon7exists == false)
        {
            icon7gold.gameObject.SetActive(true);
            icon7exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val != 0 && but21selected == false && icon21exists == false)
        {
            icon21gold.gameObject.SetActive(true);
            icon21exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val != 0 && but8selected == false && icon8exists == false)
        {
            icon8gold.gameObject.SetActive(true);
            icon8exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val != 0 && but20selected == false && icon20exists == false)
        {
            icon20gold.gameObject.SetActive(true);
            icon20exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val != 0 && but9selected == false && icon9exists == false)
        {
            icon9gold.gameObject.SetActive(true);
            icon9exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val != 0 && but19selected == false && icon19exists == false)
        {
            icon19gold.gameObject.SetActive(true);
            icon19exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val != 0 && but10selected == false && icon10exists == false)
        {
            icon10gold.gameObject.SetActive(true);
            icon10exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val != 0 && but18selected == false && icon18exists == false)
        {
            icon18gold.gameObject.SetActive(true);
            icon18exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val != 0 && but11selected == false && icon11exists == false)
        {
            icon11gold.gameObject.SetActive(true);
            icon11exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val != 0 && but17selected == false && icon17exists == false)
        {
            icon17gold.gameObject.SetActive(true);
            icon17exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val != 0 && but12selected == false && icon12exists == false)
        {
            icon12gold.gameObject.SetActive(true);
            icon12exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val != 0 && but16selected == false && icon16exists == false)
        {
            icon16gold.gameObject.SetActive(true);
            icon16exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val != 0 && but13selected == false && icon13exists == false)
        {
            icon13gold.gameObject.SetActive(true);
            icon13exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val != 0 && but15selected == false && icon15exists == false)
        {
            icon15gold.gameObject.SetActive(true);
            icon15exists = true;
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val != 0 && but14selected == false && icon14exists == false)
        {
            icon14gold.gameObject.SetActive(true);
            icon14exists = true;
        }




    }

    /// <summary>
    /// Marks one cell without waiting for its number to be called. It picks the first non-blank,
    /// unmarked cell in goldpowerup's outside-in order (1, 27, 2, 26, … 14). It makes sure the
    /// value is in Numbersnew, so the claim checkers accept the cell, then flags it, turns it green
    /// and pays any gold icon on it. It does not call powerupincrementer. If every filled cell is
    /// already marked, nothing happens.
    /// </summary>
    private void numberdestroyer()
    {
        if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val != 0 && but1selected == false)
        {

            // The cell's value is written to TimerNumber.temprand before numberverifyer is called
            // on the next line.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val;
            // numberverifyer runs only when the value is not yet called.
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            // Checked again after numberverifyer, so the value is appended only if it is still
            // absent, and this method never lists it twice.
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos1val);
            // Required for claims: without the flag, the checkers would ignore this cell even
            // though its value is now in Numbersnew.
            but1selected = true;
            ButtonPos1.GetComponent<Image>().color = Color.green;
            // A gold icon on this cell pays here just as it would on a click.
            if (icon1exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val != 0 && but27selected == false)
        {
            // Second choice: cell 27, the last cell of the ticket.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos27val);
            but27selected = true;
            ButtonPos27.GetComponent<Image>().color = Color.green;
            if (icon27exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val != 0 && but2selected == false)
        {
            // Third choice: cell 2, continuing the alternation from the top-row start.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos2val);
            but2selected = true;
            ButtonPos2.GetComponent<Image>().color = Color.green;
            if (icon2exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val != 0 && but26selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos26val);
            but26selected = true;
            ButtonPos26.GetComponent<Image>().color = Color.green;
            if (icon26exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val != 0 && but3selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos3val);
            but3selected = true;
            ButtonPos3.GetComponent<Image>().color = Color.green;
            if (icon3exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val != 0 && but25selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos25val);
            but25selected = true;
            ButtonPos25.GetComponent<Image>().color = Color.green;
            if (icon25exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val != 0 && but4selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos4val);
            but4selected = true;
            ButtonPos4.GetComponent<Image>().color = Color.green;
            if (icon4exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val != 0 && but24selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos24val);
            but24selected = true;
            ButtonPos24.GetComponent<Image>().color = Color.green;
            if (icon24exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val != 0 && but5selected == false)
        {
            // Cell 5, the top row's middle, comes after the first four cells from each end.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos5val);
            but5selected = true;
            ButtonPos5.GetComponent<Image>().color = Color.green;
            if (icon5exists) Scores.goldpowerscore += Scores.GoldPowerup;
           
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val != 0 && but23selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos23val);
            but23selected = true;
            ButtonPos23.GetComponent<Image>().color = Color.green;
            if (icon23exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val != 0 && but6selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos6val);
            but6selected = true;
            ButtonPos6.GetComponent<Image>().color = Color.green;
            if (icon6exists) Scores.goldpowerscore += Scores.GoldPowerup;
           
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val != 0 && but22selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos22val);
            but22selected = true;
            ButtonPos22.GetComponent<Image>().color = Color.green;
            if (icon22exists) Scores.goldpowerscore += Scores.GoldPowerup;
           
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val != 0 && but7selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos7val);
            but7selected = true;
            ButtonPos7.GetComponent<Image>().color = Color.green;
            if (icon7exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val != 0 && but21selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos21val);
            but21selected = true;
            ButtonPos21.GetComponent<Image>().color = Color.green;
            if (icon21exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val != 0 && but8selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos8val);
            but8selected = true;
            ButtonPos8.GetComponent<Image>().color = Color.green;
            if (icon8exists) Scores.goldpowerscore += Scores.GoldPowerup;
          
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val != 0 && but20selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos20val);
            but20selected = true;
            ButtonPos20.GetComponent<Image>().color = Color.green;
            if (icon20exists) Scores.goldpowerscore += Scores.GoldPowerup;
           
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val != 0 && but9selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos9val);
            but9selected = true;
            ButtonPos9.GetComponent<Image>().color = Color.green;
            if (icon9exists) Scores.goldpowerscore += Scores.GoldPowerup;
           
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val != 0 && but19selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos19val);
            but19selected = true;
            ButtonPos19.GetComponent<Image>().color = Color.green;
            if (icon19exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val != 0 && but10selected == false)
        {
            // From here the chain reaches the middle row, starting with cell 10 and then 18.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos10val);
            but10selected = true;
            ButtonPos10.GetComponent<Image>().color = Color.green;
            if (icon10exists) Scores.goldpowerscore += Scores.GoldPowerup;
           
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val != 0 && but18selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos18val);
            but18selected = true;
            ButtonPos18.GetComponent<Image>().color = Color.green;
            if (icon18exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val != 0 && but11selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos11val);
            but11selected = true;
            ButtonPos11.GetComponent<Image>().color = Color.green;
            if (icon11exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val != 0 && but17selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos17val);
            but17selected = true;
            ButtonPos17.GetComponent<Image>().color = Color.green;
            if (icon17exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val != 0 && but12selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos12val);
            but12selected = true;
            ButtonPos12.GetComponent<Image>().color = Color.green;
            if (icon12exists) Scores.goldpowerscore += Scores.GoldPowerup;
           
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val != 0 && but16selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos16val);
            but16selected = true;
            ButtonPos16.GetComponent<Image>().color = Color.green;
            if (icon16exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val != 0 && but13selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos13val);
            but13selected = true;
            ButtonPos13.GetComponent<Image>().color = Color.green;
            if (icon13exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val != 0 && but15selected == false)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos15val);
            but15selected = true;
            ButtonPos15.GetComponent<Image>().color = Color.green;
            if (icon15exists) Scores.goldpowerscore += Scores.GoldPowerup;
           
        }
        else if (GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val != 0 && but14selected == false)
        {
            // Cell 14, the centre, is the last cell this method can mark.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand = GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Add(GameObject.Find("ValueGenerator2").GetComponent<ValueGenerator2>().pos14val);
            but14selected = true;
            ButtonPos14.GetComponent<Image>().color = Color.green;
            if (icon14exists) Scores.goldpowerscore += Scores.GoldPowerup;
            
        }

    }

    //SCORE SENDER
    IEnumerator sendscoretoweb()
    {
        // Coroutine started by the full-ticket win. It posts GameManager.username and this
        // ticket's playerscore as form fields and waits for the reply by yielding the WWW object.
        // It then splits the reply on '#' and parses the first six parts as integers into
        // GameManager's gold, tambolacoins, streak, rewards, tambolaplayed and cricketplayed.
        // Example: a reply of 120#4#2#1#9#3 sets gold to 120 and cricketplayed to 3.
        string username = GameManager.username;
        // Fixed values sent with every win: 0 for tambolareward, 1 for noofrewards, "regular" for
        // gametype and "won" for winstatus.
        string tambolacoinsearned = "0";
        // playerscore was summed in claim6popupclick before this coroutine started, so it includes
        // the gold bonus.
        string goldearned = Scores.playerscore.ToString();
        string noofrewards = "1";
        string gametype = "regular";
        string winstatus = "won";
        string response_url = "http://scores.example/admin/results/update_user_data";

        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("goldreward", goldearned);
        form.AddField("tambolareward", tambolacoinsearned);
        form.AddField("noofrewards", noofrewards);
        form.AddField("gametype", gametype);
        form.AddField("winstatus", winstatus);
        // Giving WWW a form makes it send a POST. Yielding it resumes this coroutine once the
        // request finishes.
        WWW download1 = new WWW(response_url, form);
        yield return download1;
        string answer = download1.text.ToString();
        // The reply must have at least six '#'-separated parts that are plain integers. Fewer
        // parts make the indexing throw IndexOutOfRangeException, and a non-numeric part makes
        // Int32.Parse throw FormatException. Either one stops the coroutine with the fields before
        // the failing part already updated.
        string[] splitting = answer.Split(new string[] { "#" }, StringSplitOptions.None);
        GameManager.gold = Int32.Parse(splitting[0]);
        GameManager.tambolacoins = Int32.Parse(splitting[1]);
        GameManager.streak = Int32.Parse(splitting[2]);
        GameManager.rewards = Int32.Parse(splitting[3]);
        GameManager.tambolaplayed = Int32.Parse(splitting[4]);
        GameManager.cricketplayed = Int32.Parse(splitting[5]);


    }


}
