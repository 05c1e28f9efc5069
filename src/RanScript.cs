/*
 * Builds one player's 27-cell tambola ticket at start-up, lets the player mark cells whose numbers
 * have been called, checks and pays twelve kinds of claim, runs a power-up on every third tapped
 * mark, and posts the final score once a full house is won. To build the ticket, the
 * PositionGenerator object picks which columns each row fills, and the ValueGenerator object
 * supplies each filled cell's value, which is copied into ColumnList and the cell labels. Called
 * numbers are read from TimerNumber.Numbersnew. A cell counts toward a claim only when its value
 * is in that list and its selection flag is set. Which claims are still open is held in static
 * GameControl flags, and payouts build up in static Scores fields, so each claim pays once until
 * Start reopens it. A successful claim also turns the matching button red on Canvas2 to Canvas4,
 * depending on GameControl.control.noofticks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Cells are numbered row by row: pos1 to pos9 are the top row's columns 1 to 9, pos10 to pos18 the
/// middle row's, and pos19 to pos27 the bottom row's. Every per-cell field group here
/// (but*selected, postext*, ButtonPos*, icon*gold, icon*exists) follows the same numbering. The
/// tap, corner and power-up code treats a cell whose ValueGenerator value is 0 as empty.
/// </summary>
public class RanScript : MonoBehaviour
{
    public GameObject PlayerWonPanel;
    public GameObject StartPanel;
    /// <summary>
    /// Count of marked, called cells in the top row, built up by claim1checker. A row claim passes
    /// only at exactly 5, the number of position entries assigningfunc reads for each row. The
    /// checker only ever adds to this field, so every handler that uses it sets it back to 0 after
    /// the attempt.
    /// </summary>
    private int rowcheck;
    /// <summary>
    /// Same count for the middle row, pos10 to pos18. claim2checker fills it, and the middle-row,
    /// Twins1 and Twins2 handlers read it and clear it.
    /// </summary>
    private int rowcheck2;
    /// <summary>
    /// Same count for the bottom row, pos19 to pos27. claim3checker fills it, and the bottom-row,
    /// Twins2 and Twins3 handlers read it and clear it.
    /// </summary>
    private int rowcheck3;
    /// <summary>
    /// Count of marked, called cells over the whole ticket, filled by claim4checker. The Early 5,
    /// Jaldi 7, Jaldi 10, Odd and Full House handlers share it, and each sets it back to 0 after
    /// reading, so the next of those claims counts from scratch.
    /// </summary>
    private int earlycheck;
    /// <summary>
    /// Number of corner cells that claim5checker finds marked and called; the corners claim passes
    /// only at 4.
    /// </summary>
    private int corners;
    private int odds;
    private int full;

    /// <summary>
    /// Per-cell marked flags. A flag is set only when a tapped cell's value is among the called
    /// numbers, or when numberdestroyer marks the cell. Every checker needs the flag as well as the
    /// value match, so a called number the player never tapped does not count. Start clears all of
    /// them.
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
    /// Labels showing each cell's value. assigningfunc writes only the filled cells, so the labels
    /// of empty cells keep the text the scene gave them.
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
    /// Cell buttons. Their Image colour is set to green when the cell becomes marked, and no method
    /// in this class sets it back.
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
    /// Claim buttons on this ticket. A successful claim turns its own button here green and turns
    /// the button of the same name on the RanScript2 to RanScript4 canvases red.
    /// </summary>
    public Button ButtonFirstRow, ButtonSecondRow, ButtonThirdRow, ButtonEarly;
    public Button ButtonJaldi7, ButtonJaldi10, ButtonTwins1, ButtonTwins2, ButtonTwins3, ButtonOddBall, ButtonCorners, ButtonFull;

    public int[] arrayofitems;

    /// <summary>
    /// Gold markers that goldpowerup places on cells. Start calls SetActive on every one, so each
    /// must be assigned in the Inspector, or Start throws on the first missing one.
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
    /// Whether a gold marker sits on the cell. While it is set, marking that cell, by a tap or by
    /// numberdestroyer, adds Scores.GoldPowerup to Scores.goldpowerscore. goldpowerup sets these
    /// flags and never picks a cell that already has one; Start does not touch them, so they begin
    /// with their Inspector values.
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
    /// Confirmation panels, one per claim kind, numbered like the claimN handlers. 1 to 3 are the
    /// top, middle and bottom rows, 4 is Early 5, 5 four corners, 6 full house, 7 Jaldi 7 and 8
    /// Jaldi 10. 9 to 11 are twins (rows 1 and 2, rows 2 and 3, rows 1 and 3), and 12 is odd.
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
    /// Prompt text on popuppanel1. claim1buttonclick rewrites it each time it is pressed.
    /// </summary>
    public Text popup1Text;

    /// <summary>
    /// Panel shown whenever a checker rejects a claim.
    /// </summary>
    public GameObject boggyPanel;

    /// <summary>
    /// Tapped marks since the power-up button was last shown. It only holds 0, 1 or 2 between
    /// calls, because powerupincrementer resets it on reaching 3.
    /// </summary>
    private int powerupcounter;
    /// <summary>
    /// Shown by powerupincrementer on every third tapped mark, and hidden again by powerup once
    /// used.
    /// </summary>
    public Button powerupbutton;

    /// <summary>
    /// Result labels on PlayerWonPanel. They are written only when the full-house claim succeeds,
    /// from the static Scores totals at that moment.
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

    /// <summary>
    /// Shows Scores.goldpowerscore, the total that gold markers earned. The headline label already
    /// includes this amount in playerscore.
    /// </summary>
    public Text bonusgoldtext;

    /// <summary>
    /// Claim sounds, bound in Awake by their position among this GameObject's AudioSource
    /// components.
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
    /// Hidden when the full house is won, after the result labels are filled.
    /// </summary>
    public GameObject Claim1Panel1;

    /// <summary>
    /// Binds the claim sounds by position in GetComponents&lt;AudioSource&gt;(), which returns them
    /// in their order on the GameObject. Reordering, adding or removing AudioSources in the
    /// Inspector therefore changes which clip plays for which claim. At least ten are needed. With
    /// fewer, the first lookup, soundclips[9], throws, and no sound field is bound.
    /// </summary>
    private void Awake()
    {
        AudioSource[] soundclips = GetComponents<AudioSource>();
        // The list is read from the end: the last of the ten is the top-row sound, and the first
        // (index 0) is shared by all three twins claims.
        toprowsound = soundclips[9];
        middletowsound = soundclips[8];
        bottomrowsound = soundclips[7];
        cornerssound = soundclips[6];
        early5sound = soundclips[5];
        fullhousesound = soundclips[4];
        jaldi7sound = soundclips[3];
        jaldi10sound = soundclips[2];
        oddballsound = soundclips[1];
        twinssound = soundclips[0];
    }

    /// <summary>
    /// Resets this ticket's state for a new game and then builds the ticket. Unity calls Start
    /// after this component's Awake, so the sounds are bound before any claim handler can play
    /// them.
    /// </summary>
    private void Start()
    {
        // The win panel stays hidden until claim6popupclick accepts a full house.
        PlayerWonPanel.gameObject.SetActive(false);

        // All 27 gold markers start hidden; goldpowerup reveals them one at a time.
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

        // No cell starts marked, so every claim count begins with taps made in this game.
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

        // Reopens all twelve claims. These flags are static members of GameControl, so they are
        // shared with any code that reads them. Every claim handler and claim button below tests
        // its flag first.
        GameControl.Firstrowallowed = true;
        GameControl.Secondrowallowed = true;
        GameControl.Thirdrowallowed = true;
        GameControl.Earlyallowed = true;
        GameControl.Cornersallowed = true;
        GameControl.Fullallowed = true;
        GameControl.Odd = true;
        GameControl.Jaldi7 = true;
        GameControl.Jaldi10 = true;
        GameControl.Twins1 = true;
        GameControl.Twins2 = true;
        GameControl.Twins3 = true;

        // The checkers only add to these counters, so they must start at 0. The handlers keep them
        // at 0 between attempts.
        earlycheck = 0;
        corners = 0;
        odds = 0;

        rowcheck = 0;
        rowcheck2 = 0;
        rowcheck3 = 0;

        // Builds the ticket last, after all flags and counters are ready.
        createticket1();
    }

    private void Update()
    {
    }

    private void createticket1()
    {
        randompositiongenerator();
    }

    /// <summary>
    /// Public entry that fills the ticket. It asks PositionGenerator to choose positions and
    /// ValueGenerator to prepare its values, then assigningfunc copies each filled cell's value
    /// into the labels and the ColumnList lists. assigningfunc only appends to those lists, so
    /// calling this again without clearing them leaves the earlier ticket's values in them
    /// alongside the new ones.
    /// </summary>
    public void randompositiongenerator()
    {
        // Positions must exist before assigningfunc reads FirstRowPositions, SecondRowPositions
        // and ThirdRowPositions.
        GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().posrand1generate();
        // Called before any of the per-cell randomizers that assigningfunc invokes.
        GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().firstcolumnrandomizer();

        // GameObject.Find returns null when no object of that name exists, so PositionGenerator,
        // ValueGenerator and ColumnList must all be in the scene by now.
        assigningfunc();
    }

    /// <summary>
    /// For each row and each column 1 to 9, scans the row's first five position entries. For every
    /// entry equal to that column, it calls ValueGenerator's randomizer for that row and column,
    /// appends the resulting posNval to ColumnList's list for the column, and shows it on the
    /// cell's label. Example: with FirstRowPositions 2, 4, 5, 7, 9, cells pos2, pos4, pos5, pos7
    /// and pos9 get values, and ColumnList2, 4, 5, 7 and 9 each gain one entry. pos1, pos3, pos6
    /// and pos8 are left untouched and keep their old value.
    /// </summary>
    private void assigningfunc()
    {
        // Only indices 0 to 4 are read, so each positions array needs at least five entries, or
        // indexing throws.
        for (int i = 0; i < 5; i++)
        {
            // An entry equal to 1 means column 1 of the top row, cell pos1, is filled.
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[i] == 1)
            {
                // The randomizer runs before pos1val is read, because the value appended and shown
                // is whatever the randomizer leaves in pos1val.
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().firstcolumnrandomizer1();
                // ColumnList1 collects column 1 from all three rows; the pos10 and pos19 blocks
                // append to the same list.
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList1
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val);
                postext1.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val.ToString();
            }
        }

        // Each following loop repeats the same three steps for the next column. The randomizer
        // suffix stays 1 for the top row, and the matching posNval and label change with the
        // column.
        for (int x = 0; x < 5; x++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[x] == 2)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().secondcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList2
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val);
                postext2.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val.ToString();
            }
        }

        for (int y = 0; y < 5; y++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[y] == 3)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().thirdcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList3
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val);
                postext3.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val.ToString();
            }
        }

        for (int z = 0; z < 5; z++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[z] == 4)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().fourthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList4
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val);
                postext4.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val.ToString();
            }
        }

        for (int aa = 0; aa < 5; aa++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[aa] == 5)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().fifthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList5
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val);
                postext5.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val.ToString();
            }
        }

        for (int ab = 0; ab < 5; ab++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[ab] == 6)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().sixthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList6
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val);
                postext6.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val.ToString();
            }
        }

        for (int ac = 0; ac < 5; ac++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[ac] == 7)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().seventhcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList7
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val);
                postext7.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val.ToString();
            }
        }

        for (int ad = 0; ad < 5; ad++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[ad] == 8)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().eighthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList8
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val);
                postext8.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val.ToString();
            }
        }

        for (int ae = 0; ae < 5; ae++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().FirstRowPositions[ae] == 9)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().ninthcolumnrandomizer1();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList9
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val);
                postext9.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val.ToString();
            }
        }

        // Middle row: the same scan over SecondRowPositions, with the randomizers ending in 2. It
        // fills pos10 to pos18 and appends to the same nine column lists the top row used.
        for (int af = 0; af < 5; af++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[af] == 1)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().firstcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList1
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val);
                postext10.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val.ToString();
            }
        }

        for (int ag = 0; ag < 5; ag++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[ag] == 2)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().secondcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList2
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val);
                postext11.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val.ToString();
            }
        }

        for (int ah = 0; ah < 5; ah++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[ah] == 3)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().thirdcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList3
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val);
                postext12.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val.ToString();
            }
        }

        for (int ai = 0; ai < 5; ai++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[ai] == 4)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().fourthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList4
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val);
                postext13.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[aj] == 5)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().fifthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList5
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val);
                postext14.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val.ToString();
            }
        }

        // Each loop declares aj inside its own for statement, so the repeated name is scoped to
        // that loop and the declarations do not clash.
        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[aj] == 6)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().sixthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList6
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val);
                postext15.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[aj] == 7)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().seventhcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList7
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val);
                postext16.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[aj] == 8)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().eighthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList8
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val);
                postext17.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().SecondRowPositions[aj] == 9)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().ninthcolumnrandomizer2();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList9
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val);
                postext18.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val.ToString();
            }
        }

        // Bottom row: the same scan over ThirdRowPositions, with the randomizers ending in 3. It
        // fills pos19 to pos27, so each column list ends with the values from every row that fills
        // that column.
        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 1)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().firstcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList1
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val);
                postext19.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 2)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().secondcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList2
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val);
                postext20.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 3)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().thirdcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList3
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val);
                postext21.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 4)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().fourthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList4
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val);
                postext22.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 5)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().fifthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList5
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val);
                postext23.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 6)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().sixthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList6
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val);
                postext24.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 7)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().seventhcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList7
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val);
                postext25.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 8)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().eighthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList8
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val);
                postext26.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val.ToString();
            }
        }

        for (int aj = 0; aj < 5; aj++)
        {
            if (GameObject.Find("PositionGenerator").GetComponent<PositionGenerators>().ThirdRowPositions[aj] == 9)
            {
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().ninthcolumnrandomizer3();
                GameObject.Find("ColumnList").GetComponent<ColumnList>().ColumnList9
                    .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val);
                postext27.text = GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val.ToString();
            }
        }
    }

    /// <summary>
    /// Called once for each successful tap. Every third call shows the power-up button and restarts
    /// the count. Example: three taps that mark cells give counter values 1, 2 and 3; on the third,
    /// the button appears and the counter goes back to 0. numberdestroyer marks cells without
    /// calling this, so its marks do not advance the count.
    /// </summary>
    private void powerupincrementer()
    {
        powerupcounter++;
        Debug.Log(powerupcounter);
        // The counter is reset in the same step in which it reaches 3, so it never goes past 3,
        // and the equality test catches every third call.
        if (powerupcounter == 3)
        {
            // If the button is still showing when the count reaches 3 again, it simply stays
            // shown; the cycle keeps running either way.
            powerupbutton.gameObject.SetActive(true);
            powerupcounter = 0;
        }
    }

    /// <summary>
    /// Tap handler for pos1 (top row, column 1). It is the first top-left corner candidate and the
    /// first cell that goldpowerup and numberdestroyer try. The cell is marked only if its value is
    /// non-zero, it is not yet marked, and the value is in TimerNumber.Numbersnew. Otherwise the
    /// tap changes nothing, so a number tapped before it is called can be tapped again later.
    /// </summary>
    public void pos1buttonclick()
    {
        // A value of 0 means the cell is empty, so the tap is ignored. This is why empty cells can
        // never become marked.
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val == 0)
        {
        }
        else
        {
            // A cell that is already marked is left alone, so repeat taps do not advance the
            // power-up count or pay the gold bonus again.
            if (!but1selected)
            {
                // Scans the called numbers one by one; the loop runs over the whole list rather
                // than stopping at the first match.
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        // From here on, pos1 counts for Top Row, Twins1, Twins3 and every
                        // whole-ticket claim.
                        but1selected = true;
                        ButtonPos1.GetComponent<Image>().color = Color.green;
                        // Each successful tap advances the power-up cycle.
                        powerupincrementer();

                        // A gold marker on this cell pays the static GoldPowerup amount into
                        // goldpowerscore, which is added into playerscore at full house.
                        if (icon1exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos2, top row column 2, with the same rules as pos1buttonclick. It is the
    /// top-left corner when pos1 is empty, and third in the power-up search order, after pos1 and
    /// pos27.
    /// </summary>
    public void pos2buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val == 0)
        {
        }
        else
        {
            if (!but2selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        // Once set, pos2 counts toward Top Row, Twins1, Twins3 and the
                        // whole-ticket claims whenever its value has been called.
                        but2selected = true;
                        ButtonPos2.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon2exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos3, top row column 3. It is the top-left corner when pos1 and pos2 are
    /// both empty, and fifth in the power-up search order.
    /// </summary>
    public void pos3buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val == 0)
        {
        }
        else
        {
            if (!but3selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but3selected = true;
                        ButtonPos3.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon3exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos4, top row column 4. It is the top-left corner when pos1 to pos3 are all
    /// empty, and seventh in the power-up search order.
    /// </summary>
    public void pos4buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val == 0)
        {
        }
        else
        {
            if (!but4selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but4selected = true;
                        ButtonPos4.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon4exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos5, the top row's middle column. claim5checker falls back to this cell
    /// both for the top-left corner, when pos1 to pos4 are empty, and for the top-right corner,
    /// when pos6 to pos9 are empty. It is ninth in the power-up search order.
    /// </summary>
    public void pos5buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val == 0)
        {
        }
        else
        {
            if (!but5selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        // Marking pos5 can satisfy a top corner only when the columns on one side
                        // of it are all empty.
                        but5selected = true;
                        ButtonPos5.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon5exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos6, top row column 6. It is the top-right corner when pos9, pos8 and pos7
    /// are empty, and eleventh in the power-up search order.
    /// </summary>
    public void pos6buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val == 0)
        {
        }
        else
        {
            if (!but6selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but6selected = true;
                        ButtonPos6.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon6exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos7, top row column 7. It is the top-right corner when pos9 and pos8 are
    /// empty, and thirteenth in the power-up search order.
    /// </summary>
    public void pos7buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val == 0)
        {
        }
        else
        {
            if (!but7selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but7selected = true;
                        ButtonPos7.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon7exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos8, top row column 8. It is the top-right corner when pos9 is empty, and
    /// fifteenth in the power-up search order.
    /// </summary>
    public void pos8buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val == 0)
        {
        }
        else
        {
            if (!but8selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but8selected = true;
                        ButtonPos8.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon8exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos9, the top row's last column. It is the top-right corner whenever it is
    /// filled, and seventeenth in the power-up search order.
    /// </summary>
    public void pos9buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val == 0)
        {
        }
        else
        {
            if (!but9selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        // Marking pos9 completes the top-right corner whenever pos9 is filled.
                        but9selected = true;
                        ButtonPos9.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon9exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos10, middle row column 1. Middle-row cells count for the middle row,
    /// Twins1, Twins2 and the whole-ticket claims, but never as a corner. It is nineteenth in the
    /// power-up search order.
    /// </summary>
    public void pos10buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val == 0)
        {
        }
        else
        {
            if (!but10selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        // Once set, pos10 adds to rowcheck2 and earlycheck in the checkers
                        // whenever its value is among the called numbers.
                        but10selected = true;
                        ButtonPos10.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon10exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos11, middle row column 2, 21st in the power-up search order.
    /// </summary>
    public void pos11buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val == 0)
        {
        }
        else
        {
            if (!but11selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but11selected = true;
                        ButtonPos11.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon11exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos12, middle row column 3, 23rd in the power-up search order.
    /// </summary>
    public void pos12buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val == 0)
        {
        }
        else
        {
            if (!but12selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but12selected = true;
                        ButtonPos12.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon12exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos13, middle row column 4, 25th in the power-up search order.
    /// </summary>
    public void pos13buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val == 0)
        {
        }
        else
        {
            if (!but13selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but13selected = true;
                        ButtonPos13.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon13exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos14, the middle row's middle column. It comes last in both power-up search
    /// orders, so a power-up reaches it only when every other filled cell is marked or, for gold,
    /// already has a marker.
    /// </summary>
    public void pos14buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val == 0)
        {
        }
        else
        {
            if (!but14selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but14selected = true;
                        ButtonPos14.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon14exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos15, middle row column 6, 26th in the power-up search order.
    /// </summary>
    public void pos15buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val == 0)
        {
        }
        else
        {
            if (!but15selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but15selected = true;
                        ButtonPos15.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon15exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos16, middle row column 7, 24th in the power-up search order.
    /// </summary>
    public void pos16buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val == 0)
        {
        }
        else
        {
            if (!but16selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but16selected = true;
                        ButtonPos16.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon16exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos17, middle row column 8, 22nd in the power-up search order.
    /// </summary>
    public void pos17buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val == 0)
        {
        }
        else
        {
            if (!but17selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but17selected = true;
                        ButtonPos17.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon17exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos18, the middle row's last column, twentieth in the power-up search order.
    /// </summary>
    public void pos18buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val == 0)
        {
        }
        else
        {
            if (!but18selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but18selected = true;
                        ButtonPos18.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon18exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos19, bottom row column 1. It is the bottom-left corner whenever it is
    /// filled, and eighteenth in the power-up search order. Bottom-row cells count for the bottom
    /// row, Twins2, Twins3 and the whole-ticket claims.
    /// </summary>
    public void pos19buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val == 0)
        {
        }
        else
        {
            if (!but19selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        // Once set, pos19 adds to rowcheck3, earlycheck and the corner count
                        // whenever its value has been called.
                        but19selected = true;
                        ButtonPos19.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon19exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos20, bottom row column 2. It is the bottom-left corner when pos19 is
    /// empty, and sixteenth in the power-up search order.
    /// </summary>
    public void pos20buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val == 0)
        {
        }
        else
        {
            if (!but20selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but20selected = true;
                        ButtonPos20.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon20exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos21, bottom row column 3. It is the bottom-left corner when pos19 and
    /// pos20 are empty, and fourteenth in the power-up search order.
    /// </summary>
    public void pos21buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val == 0)
        {
        }
        else
        {
            if (!but21selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but21selected = true;
                        ButtonPos21.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon21exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos22, bottom row column 4. It is the bottom-left corner when pos19 to pos21
    /// are empty, and twelfth in the power-up search order.
    /// </summary>
    public void pos22buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val == 0)
        {
        }
        else
        {
            if (!but22selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but22selected = true;
                        ButtonPos22.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon22exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos23, the bottom row's middle column. claim5checker falls back to it for
    /// the bottom-left corner when pos19 to pos22 are empty, and for the bottom-right corner when
    /// pos24 to pos27 are empty. It is tenth in the power-up search order.
    /// </summary>
    public void pos23buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val == 0)
        {
        }
        else
        {
            if (!but23selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but23selected = true;
                        ButtonPos23.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon23exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos24, bottom row column 6. It is the bottom-right corner when pos27, pos26
    /// and pos25 are empty, and eighth in the power-up search order.
    /// </summary>
    public void pos24buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val == 0)
        {
        }
        else
        {
            if (!but24selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but24selected = true;
                        ButtonPos24.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon24exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos25, bottom row column 7. It is the bottom-right corner when pos27 and
    /// pos26 are empty, and sixth in the power-up search order.
    /// </summary>
    public void pos25buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val == 0)
        {
        }
        else
        {
            if (!but25selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but25selected = true;
                        ButtonPos25.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon25exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos26, bottom row column 8. It is the bottom-right corner when pos27 is
    /// empty, and fourth in the power-up search order.
    /// </summary>
    public void pos26buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val == 0)
        {
        }
        else
        {
            if (!but26selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        but26selected = true;
                        ButtonPos26.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon26exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Tap handler for pos27, the bottom row's last column. It is the bottom-right corner whenever
    /// it is filled, and second in both power-up search orders, right after pos1. Its loop body is
    /// braced, but it follows the same steps as the other tap handlers.
    /// </summary>
    public void pos27buttonclick()
    {
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val == 0)
        {
        }
        else
        {
            if (!but27selected)
            {
                for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
                {
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i])
                    {
                        // Marking pos27 completes the bottom-right corner whenever pos27 is
                        // filled.
                        but27selected = true;
                        ButtonPos27.GetComponent<Image>().color = Color.green;
                        powerupincrementer();

                        if (icon27exists)
                        {
                            Scores.goldpowerscore += Scores.GoldPowerup;
                        }
                    }
                }
            }
            else
            {
            }
        }
    }

    /// <summary>
    /// Adds one to rowcheck for each top-row cell that is marked and whose value equals a called
    /// number. It loops over the called numbers and tests all nine cells against each, so with
    /// distinct called numbers each marked, called cell adds exactly once. Empty cells never count,
    /// because a 0 cell is never marked. Example: four of the row's five cells marked and called
    /// leave rowcheck at 4, and the row claim fails. The field is not cleared here, so callers must
    /// set it back to 0.
    /// </summary>
    private void claim1checker()
    {
        for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
        {
            // pos1 counts only when its value equals this called number and the player has marked
            // it.
            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but1selected) rowcheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but2selected) rowcheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but3selected) rowcheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but4selected) rowcheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but5selected) rowcheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but6selected) rowcheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but7selected) rowcheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but8selected) rowcheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but9selected) rowcheck++;
        }
    }

    /// <summary>
    /// Same count for the middle row, pos10 to pos18, into rowcheck2. Twins1 pairs it with
    /// claim1checker, and Twins2 with claim3checker.
    /// </summary>
    private void claim2checker()
    {
        for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
        {
            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but10selected) rowcheck2++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but11selected) rowcheck2++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but12selected) rowcheck2++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but13selected) rowcheck2++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but14selected) rowcheck2++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but15selected) rowcheck2++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but16selected) rowcheck2++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but17selected) rowcheck2++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but18selected) rowcheck2++;
        }
    }

    /// <summary>
    /// Same count for the bottom row, pos19 to pos27, into rowcheck3. Twins2 and Twins3 pair it
    /// with the middle-row and top-row checkers.
    /// </summary>
    private void claim3checker()
    {
        for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
        {
            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but19selected) rowcheck3++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but20selected) rowcheck3++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but21selected) rowcheck3++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but22selected) rowcheck3++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but23selected) rowcheck3++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but24selected) rowcheck3++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but25selected) rowcheck3++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but26selected) rowcheck3++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but27selected) rowcheck3++;
        }
    }

    /// <summary>
    /// Counts marked, called cells across all 27 cells into earlycheck and also returns the total;
    /// every caller reads the field instead. Because this only adds, a second call before the
    /// caller sets earlycheck back to 0 would double the count. Five claims share it with different
    /// thresholds: Early 5 at 5 or more, Jaldi 7 at 7 or more, Odd at 8 or more, Jaldi 10 at 10 or
    /// more, and Full House at exactly 15.
    /// </summary>
    private int claim4checker()
    {
        for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
        {
            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but1selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but2selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but3selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but4selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but5selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but6selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but7selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but8selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but9selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but10selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but11selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but12selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but13selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but14selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but15selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but16selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but17selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but18selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but19selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but20selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but21selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but22selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but23selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but24selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but25selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but26selected) earlycheck++;

            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val ==
                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but27selected) earlycheck++;
        }

        Debug.Log(GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count);

        return earlycheck;
    }

    /// <summary>
    /// For each called number, checks the four corners, taken as the outermost filled cells of the
    /// top and bottom rows. It adds one to corners for each corner whose value equals that number
    /// and is marked. A row's left corner is the first non-zero cell among columns 1 to 4, with
    /// column 5 used otherwise. Its right corner is the first non-zero among columns 9 down to 6,
    /// again with column 5 used otherwise. Example: a top row filling columns 2, 4, 5, 7 and 8 has
    /// corners pos2 and pos8.
    /// </summary>
    private void claim5checker()
    {
        for (var i = 0; i < GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Count; i++)
        {
            // Top-left corner: tests pos1, then pos2, pos3 and pos4 for zero. pos5 is compared
            // without a zero test when all four are empty.
            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val == 0)
            {
                if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val == 0)
                {
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val == 0)
                    {
                        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val == 0)
                        {
                            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val ==
                                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but5selected) corners++;
                        }
                        else
                        {
                            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val ==
                                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but4selected) corners++;
                        }
                    }
                    else
                    {
                        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val ==
                            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but3selected) corners++;
                    }
                }
                else
                {
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but2selected) corners++;
                }
            }
            else
            {
                if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val ==
                    GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but1selected) corners++;
            }

            // Top-right corner: scans pos9 down to pos6, with pos5 used otherwise. The braceless
            // nested ifs bind each else to the nearest if, which selects pos8 when only pos9 is
            // empty, pos7 when pos9 and pos8 are empty, and so on.
            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val == 0)
            {
                if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val == 0)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val == 0)
                        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val == 0)
                        {
                            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val ==
                                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but5selected)
                                corners++;
                        }
                        else
                        {
                            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val ==
                                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but6selected)
                                corners++;
                        }
                    else
                    {
                        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val ==
                            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but7selected) corners++;
                    }
                else
                {
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but8selected) corners++;
                }
            }
            else
            {
                if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val ==
                    GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but9selected) corners++;
            }

            // Bottom-left corner: scans pos19 to pos22, with pos23 used when all four are empty.
            // The same nearest-if binding applies to the braceless elses.
            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val == 0)
            {
                if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val == 0)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val == 0)
                        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val == 0)
                        {
                            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val ==
                                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but23selected)
                                corners++;
                        }
                        else
                        {
                            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val ==
                                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but22selected)
                                corners++;
                        }
                    else
                    {
                        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val ==
                            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but21selected) corners++;
                    }
                else
                {
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but20selected) corners++;
                }
            }
            else
            {
                if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val ==
                    GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but19selected) corners++;
            }

            // Bottom-right corner: scans pos27 down to pos24, with pos23 used when all four are
            // empty.
            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val == 0)
            {
                if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val == 0)
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val == 0)
                        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val == 0)
                        {
                            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val ==
                                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but23selected)
                                corners++;
                        }
                        else
                        {
                            if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val ==
                                GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but24selected)
                                corners++;
                        }
                    else
                    {
                        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val ==
                            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but25selected) corners++;
                    }
                else
                {
                    if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val ==
                        GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but26selected) corners++;
                }
            }
            else
            {
                if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val ==
                    GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew[i] && but27selected) corners++;
            }
        }
    }

    /// <summary>
    /// Confirm handler for the top-row claim. It closes the prompt and returns at once if the claim
    /// is already taken. Otherwise it counts with claim1checker and accepts only when all five
    /// top-row cells are marked and called. On acceptance it plays the top-row sound, greens this
    /// ticket's button, reddens the same button on the other tickets, adds the payout and closes
    /// the claim. On rejection it shows boggyPanel and leaves the claim open for another try.
    /// </summary>
    public void claim1popupclick()
    {
        // The prompt is hidden before the open-claim test, so it closes even when the claim was
        // taken while it was showing.
        popuppanel1.gameObject.SetActive(false);
        if (!GameControl.Firstrowallowed) return;

        claim1checker();

        // Exactly 5 is required, so all five filled cells of the top row must be marked and
        // called.
        if (rowcheck == 5)
        {
            toprowsound.Play();
            ButtonFirstRow.GetComponent<Image>().color = Color.green;
            // With noofticks at 2, only Canvas2 is recoloured; at 3, Canvas2 and Canvas3; at 4,
            // all three. Any other value skips the recolouring. GameObject.Find returns null for a
            // missing canvas, and the chained GetComponent call then throws before the score is
            // added.
            if (GameControl.control.noofticks == 2)
            {
                // The other tickets are reached through the RanScript2, RanScript3 and RanScript4
                // components on Canvas2, Canvas3 and Canvas4.
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonFirstRow.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonFirstRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonFirstRow.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonFirstRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonFirstRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonFirstRow.GetComponent<Image>().color =
                    Color.red;
            }

            // The payout amount is read from the Scores component on the Scores object, while the
            // running total is a static field, which claim6popupclick later adds into playerscore.
            Scores.firstrowscore += GameObject.Find("Scores").GetComponent<Scores>().FirstRowClaimScores;
            // Closing the claim turns later confirms and claim1buttonclick into no-ops for the
            // rest of the game.
            GameControl.Firstrowallowed = false;
        }
        else
        {
            // A rejected claim only shows the panel here; it changes no score or flag.
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("FirstRowCount" + rowcheck);

        // Set back to 0 on both paths, because claim1checker only adds; without this, the next
        // attempt's count would be added to this one.
        rowcheck = 0;
    }

    /// <summary>
    /// Cancel handler: hides the top-row prompt without checking or changing anything.
    /// </summary>
    public void closeclaim1popup()
    {
        popuppanel1.gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens the top-row prompt only while the claim is open. The prompt text is rewritten on every
    /// press, even when the panel stays hidden.
    /// </summary>
    public void claim1buttonclick()
    {
        popup1Text.text = "Are you sure you want to claim Top Row";
        if (GameControl.Firstrowallowed) popuppanel1.gameObject.SetActive(true);
    }

    /// <summary>
    /// Middle-row version of claim1popupclick. It counts with claim2checker into rowcheck2, needs
    /// exactly 5, pays SecondRowClaimScore into Scores.secondrowscore and closes
    /// GameControl.Secondrowallowed.
    /// </summary>
    public void claim2popupclick()
    {
        popuppanel2.gameObject.SetActive(false);
        if (!GameControl.Secondrowallowed) return;
        claim2checker();

        if (rowcheck2 == 5)
        {
            middletowsound.Play();
            Debug.Log("Claimed Second Row");
            ButtonSecondRow.GetComponent<Image>().color = Color.green;
            // The same noofticks rule as the top-row claim decides which other canvases get a red
            // middle-row button.
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonSecondRow.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonSecondRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonSecondRow.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonSecondRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonSecondRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonSecondRow.GetComponent<Image>().color =
                    Color.red;
            }

            Scores.secondrowscore += GameObject.Find("Scores").GetComponent<Scores>().SecondRowClaimScore;
            GameControl.Secondrowallowed = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("SecondRowCount" + rowcheck2);

        // Set back to 0 so the next middle-row or twins attempt recounts from scratch.
        rowcheck2 = 0;
    }

    /// <summary>
    /// Opens the middle-row prompt while the claim is open. Unlike claim1buttonclick, it leaves the
    /// prompt text as the scene set it.
    /// </summary>
    public void claim2buttonclick()
    {
        if (GameControl.Secondrowallowed) popuppanel2.gameObject.SetActive(true);
    }

    /// <summary>
    /// Cancel handler for the middle-row prompt; no state changes.
    /// </summary>
    public void closeclaim2popup()
    {
        popuppanel2.gameObject.SetActive(false);
    }

    /// <summary>
    /// Bottom-row version of claim1popupclick. It counts with claim3checker into rowcheck3, needs
    /// exactly 5, pays ThirdRowClaimScore into Scores.thirdrowscore and closes
    /// GameControl.Thirdrowallowed.
    /// </summary>
    public void claim3popupclick()
    {
        popuppanel3.gameObject.SetActive(false);
        if (!GameControl.Thirdrowallowed) return;
        claim3checker();
        if (rowcheck3 == 5)
        {
            bottomrowsound.Play();
            Debug.Log("Claimed Third Row");
            ButtonThirdRow.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonThirdRow.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonThirdRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonThirdRow.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonThirdRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonThirdRow.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonThirdRow.GetComponent<Image>().color =
                    Color.red;
            }

            Scores.thirdrowscore += GameObject.Find("Scores").GetComponent<Scores>().ThirdRowClaimScore;
            GameControl.Thirdrowallowed = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("ThirdRowCount" + rowcheck3);
        // Set back to 0 so a later bottom-row or twins attempt starts from zero.
        rowcheck3 = 0;
    }

    /// <summary>
    /// Opens the bottom-row prompt only while that claim is open.
    /// </summary>
    public void claim3buttonclick()
    {
        if (GameControl.Thirdrowallowed) popuppanel3.gameObject.SetActive(true);
    }

    public void closeclaim3popup()
    {
        popuppanel3.gameObject.SetActive(false);
    }

    /// <summary>
    /// Early 5 confirm handler. It accepts when claim4checker finds at least five marked, called
    /// cells anywhere on the ticket. Example: two marks in the top row and three in the bottom row
    /// give earlycheck 5, and the claim passes; four marks give 4, and boggyPanel is shown.
    /// </summary>
    public void claim4popupclick()
    {
        popuppanel4.gameObject.SetActive(false);
        if (!GameControl.Earlyallowed) return;

        claim4checker();
        // The test is at least 5, not exactly 5, so a ticket that already has more marks can still
        // take this claim.
        if (earlycheck >= 5)
        {
            early5sound.Play();
            ButtonEarly.GetComponent<Image>().color = Color.green;
            
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonEarly.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonEarly.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonEarly.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonEarly.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonEarly.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonEarly.GetComponent<Image>().color =
                    Color.red;
            }

            // The amount comes from Early5ClaimScore on the Scores component and is added to the
            // static early5score.
            Scores.early5score += GameObject.Find("Scores").GetComponent<Scores>().Early5ClaimScore;
            GameControl.Earlyallowed = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("EarlyCheckCount" + earlycheck);
        // earlycheck is shared with four other claims, so it is set back to 0 on both paths.
        earlycheck = 0;
    }

    /// <summary>
    /// Opens the Early 5 prompt only while that claim is open.
    /// </summary>
    public void claim4buttonclick()
    {
        if (GameControl.Earlyallowed) popuppanel4.gameObject.SetActive(true);
    }

    public void closeclaim4popup()
    {
        popuppanel4.gameObject.SetActive(false);
    }

    /// <summary>
    /// Four-corners confirm handler. It runs claim5checker and accepts only when all four corner
    /// cells it picks are marked and called (corners equal to 4). The payout is
    /// FourCornersClaimScore, added to Scores.cornerscore.
    /// </summary>
    public void claim5popupclick()
    {
        popuppanel5.gameObject.SetActive(false);
        if (!GameControl.Cornersallowed) return;

        claim5checker();
        // Exactly 4 is needed: one count for each of top-left, top-right, bottom-left and
        // bottom-right.
        if (corners == 4)
        {
            cornerssound.Play();
            ButtonCorners.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonCorners.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonCorners.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonCorners.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonCorners.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonCorners.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonCorners.GetComponent<Image>().color =
                    Color.red;
            }

            Scores.cornerscore += GameObject.Find("Scores").GetComponent<Scores>().FourCornersClaimScore;
            GameControl.Cornersallowed = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("CornersCount" + corners);
        // Set back to 0 because claim5checker only increments it.
        corners = 0;
    }

    /// <summary>
    /// Opens the corners prompt only while that claim is open.
    /// </summary>
    public void claim5buttonclick()
    {
        if (GameControl.Cornersallowed) popuppanel5.gameObject.SetActive(true);
    }

    public void closeclaim5popup()
    {
        popuppanel5.gameObject.SetActive(false);
    }

    /// <summary>
    /// Full-house confirm handler. It accepts when claim4checker counts exactly 15 marked, called
    /// cells. Acceptance closes every claim, totals the player's score, fills and shows the result
    /// panel, and starts uploading the result. A failed attempt shows boggyPanel and keeps the
    /// claim open.
    /// </summary>
    public void claim6popupclick()
    {
        popuppanel6.gameObject.SetActive(false);
        if (!GameControl.Fullallowed) return;

        claim4checker();
        // 15 is the whole ticket: five filled cells in each of the three rows.
        if (earlycheck == 15)
        {
            fullhousesound.Play();
            ButtonFull.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonFull.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonFull.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonFull.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonFull.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonFull.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonFull.GetComponent<Image>().color =
                    Color.red;

            }

            // Closes all twelve claims in one chained assignment, so after a full house every
            // claim handler and claim button that reads these flags does nothing.
            GameControl.Firstrowallowed = GameControl.Secondrowallowed = GameControl.Thirdrowallowed = GameControl.Earlyallowed = GameControl.Cornersallowed = GameControl.Fullallowed = GameControl.Odd = GameControl.Jaldi7 = GameControl.Jaldi10 = GameControl.Twins1 = GameControl.Twins2 = GameControl.Twins3 = false;
            Debug.Log("PLAYER WON");
            // The full-house payout is added before the total is summed, so it is part of
            // playerscore.
            Scores.fullscore += GameObject.Find("Scores").GetComponent<Scores>().FullClaimScore;
            // playerscore is assigned, not added to: it is the twelve claim totals plus
            // goldpowerscore as they stand right now. Example: row totals of 10, 10 and 10, with 5
            // from gold and nothing else, give 35.
            Scores.playerscore = Scores.firstrowscore + Scores.secondrowscore + Scores.thirdrowscore +
                                 Scores.early5score + Scores.cornerscore + Scores.fullscore + Scores.jaldi7score +
                                 Scores.jaldi10score + Scores.twins1score + Scores.twins2score + Scores.twins3score +
                                 Scores.oddscore + Scores.goldpowerscore;
            // The panel is shown and the labels are filled after the totals, so they display the
            // final values.
            PlayerWonPanel.gameObject.SetActive(true);
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().num = 90;
            firstrowscoretext.text = "Top Row Score " + Scores.firstrowscore;
            secondrowscoretext.text = "Middle Row Score " + Scores.secondrowscore;
            thirdrowscoretext.text = "Bottom Row Score " + Scores.thirdrowscore;
            earlyfivescoretext.text = "Early 5 Score " + Scores.early5score;
            fourcornersscoretext.text = "4 Corner Score " + Scores.cornerscore;
            fullhousescoretext.text = "Full House Score " + Scores.fullscore;
            jaldi7scoretext.text = "Jaldi7 Score " + Scores.jaldi7score;
            jaldi10scoretext.text = "Jaldi10 Score " + Scores.jaldi10score;
            twins1scoretext.text = "Twins1 Score " + Scores.twins1score;
            twins2scoretext.text = "Twins2 Score " + Scores.twins2score;
            twins3scoretext.text = "Twins3 Score " + Scores.twins3score;
            oddballscoretext.text = "Oddball Score " + Scores.oddscore;
            // The headline shows playerscore, which already includes the bonus listed separately
            // on the next label.
            totalscoretext.text = "You have won " + Scores.playerscore;
            bonusgoldtext.text = "Bonus Score " + Scores.goldpowerscore;
            Claim1Panel1.gameObject.SetActive(false);
            // The upload runs as a coroutine on this component. Deactivating or destroying this
            // GameObject before the reply arrives, for example by loading NewScene through
            // Okonclick, stops it, and GameManager is then left unchanged.
            StartCoroutine(sendscoretoweb());
            // Logs the first five AIScores entries; the collection on the Scores object needs at
            // least five entries, or the indexing throws here.
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[0] + "Total Scoreai1");
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[1] + "Total Scoreai2");
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[2] + "Total Scoreai3");
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[3] + "Total Scoreai4");
            Debug.Log(GameObject.Find("Scores").GetComponent<Scores>().AIScores[4] + "Total Scoreai15");
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
        }

        Debug.Log("FullHouseCount" + earlycheck);
        // Set back to 0 on both paths, because the other whole-ticket claims reuse earlycheck.
        earlycheck = 0;
    }

    /// <summary>
    /// Opens the full-house prompt only while that claim is open.
    /// </summary>
    public void claim6buttonclick()
    {
        if (GameControl.Fullallowed) popuppanel6.gameObject.SetActive(true);
    }

    public void closeclaim6popup()
    {
        popuppanel6.gameObject.SetActive(false);
    }

    /// <summary>
    /// Jaldi 7 confirm handler. It accepts when the whole-ticket count reaches at least 7, and pays
    /// Jaldi7Score from the Scores component into Scores.jaldi7score. Example: six marked, called
    /// cells fail; seven or more pass.
    /// </summary>
    public void claim7popupclick()
    {
        popuppanel7.gameObject.SetActive(false);
        if (!GameControl.Jaldi7) return;

        claim4checker();
        // The test is at least 7, so this claim can still be taken after many more cells are
        // marked.
        if (earlycheck >= 7)
        {
            jaldi7sound.Play();
            ButtonJaldi7.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonJaldi7.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonJaldi7.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonJaldi7.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonJaldi7.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonJaldi7.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonJaldi7.GetComponent<Image>().color =
                    Color.red;

            }

            Scores.jaldi7score += GameObject.Find("Scores").GetComponent<Scores>().Jaldi7Score;
            GameControl.Jaldi7 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("Jaldi7Count" + earlycheck);
        // Set back to 0 so the next whole-ticket claim counts from zero.
        earlycheck = 0;
    }

    /// <summary>
    /// Opens the Jaldi 7 prompt only while that claim is open.
    /// </summary>
    public void claim7buttonclick()
    {
        if (GameControl.Jaldi7) popuppanel7.gameObject.SetActive(true);
    }

    public void closeclaim7popup()
    {
        popuppanel7.gameObject.SetActive(false);
    }

    /// <summary>
    /// Jaldi 10 confirm handler. It accepts at ten or more marked, called cells anywhere on the
    /// ticket, and pays Jaldi10Score into Scores.jaldi10score.
    /// </summary>
    public void claim8popupclick()
    {
        popuppanel8.gameObject.SetActive(false);
        if (!GameControl.Jaldi10) return;

        claim4checker();

        if (earlycheck >= 10)
        {
            jaldi10sound.Play();
            ButtonJaldi10.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonJaldi10.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonJaldi10.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonJaldi10.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonJaldi10.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonJaldi10.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonJaldi10.GetComponent<Image>().color =
                    Color.red;

            }

            Scores.jaldi10score += GameObject.Find("Scores").GetComponent<Scores>().Jaldi10Score;
            GameControl.Jaldi10 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("Jaldi10Count" + earlycheck);

        // Set back to 0 on both paths, like the other whole-ticket handlers.
        earlycheck = 0;
    }

    /// <summary>
    /// Opens the Jaldi 10 prompt only while that claim is open.
    /// </summary>
    public void claim8buttonclick()
    {
        if (GameControl.Jaldi10) popuppanel8.gameObject.SetActive(true);
    }

    public void closeclaim8popup()
    {
        popuppanel8.gameObject.SetActive(false);
    }

    /// <summary>
    /// Twins1 confirm handler: the top and middle rows together. Both row checkers run, and the
    /// claim passes only when each row counts exactly 5, so all ten filled cells in those two rows
    /// must be marked and called. It is independent of the row claims: taking Top Row earlier does
    /// not close Twins1, and Twins1 does not close the row claims.
    /// </summary>
    public void claim9popupclick()
    {
        popuppanel9.gameObject.SetActive(false);
        if (!GameControl.Twins1) return;

        claim1checker();
        claim2checker();

        // Both conditions must hold. Example: top row 5 and middle row 4 fails, and both counters
        // are cleared below anyway.
        if (rowcheck == 5 && rowcheck2 == 5)
        {
            twinssound.Play();
            Debug.Log("Claimed Twins1");
            ButtonTwins1.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins1.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins1.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins1.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins1.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins1.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonTwins1.GetComponent<Image>().color =
                    Color.red;

            }

            Scores.twins1score += GameObject.Find("Scores").GetComponent<Scores>().Twins1Score;
            GameControl.Twins1 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        // The two counts are joined as strings, so 5 and 5 are logged as 55.
        Debug.Log("Twins1Count" + rowcheck + rowcheck2);

        // Both counters are set back to 0, because each checker only adds to its own.
        rowcheck = 0;
        rowcheck2 = 0;
    }

    /// <summary>
    /// Opens the Twins1 prompt only while that claim is open.
    /// </summary>
    public void claim9buttonclick()
    {
        if (GameControl.Twins1) popuppanel9.gameObject.SetActive(true);
    }

    public void closeclaim9popup()
    {
        popuppanel9.gameObject.SetActive(false);
    }

    /// <summary>
    /// Twins2 confirm handler: the middle and bottom rows together, each needing exactly 5. It pays
    /// Twins2Score into Scores.twins2score and closes only GameControl.Twins2.
    /// </summary>
    public void claim10popupclick()
    {
        popuppanel10.gameObject.SetActive(false);
        if (!GameControl.Twins2) return;

        claim2checker();
        claim3checker();

        if (rowcheck2 == 5 && rowcheck3 == 5)
        {
            twinssound.Play();
            Debug.Log("Claimed Twins2");
            ButtonTwins2.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins2.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins2.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins2.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins2.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins2.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonTwins2.GetComponent<Image>().color =
                    Color.red;

            }

            Scores.twins2score += GameObject.Find("Scores").GetComponent<Scores>().Twins2Score;
            GameControl.Twins2 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("Twins2Count" + rowcheck2 + rowcheck3);

        // Both counters used here are set back to 0 so later row or twins attempts recount.
        rowcheck2 = 0;
        rowcheck3 = 0;
    }

    /// <summary>
    /// Opens the Twins2 prompt only while that claim is open.
    /// </summary>
    public void claim10buttonclick()
    {
        if (GameControl.Twins2) popuppanel10.gameObject.SetActive(true);
    }

    public void closeclaim10popup()
    {
        popuppanel10.gameObject.SetActive(false);
    }

    /// <summary>
    /// Twins3 confirm handler: the top and bottom rows together, each needing exactly 5. It pays
    /// Twins3Score into Scores.twins3score and closes only GameControl.Twins3.
    /// </summary>
    public void claim11popupclick()
    {
        popuppanel11.gameObject.SetActive(false);
        if (!GameControl.Twins3) return;

        claim1checker();
        claim3checker();

        if (rowcheck == 5 && rowcheck3 == 5)
        {
            twinssound.Play();
            Debug.Log("Claimed Twins3");
            ButtonTwins3.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins3.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins3.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins3.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonTwins3.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonTwins3.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonTwins3.GetComponent<Image>().color =
                    Color.red;

            }

            Scores.twins3score += GameObject.Find("Scores").GetComponent<Scores>().Twins3Score;
            GameControl.Twins3 = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
            Debug.Log("Wrong Claim");
        }

        Debug.Log("Twins3Count" + rowcheck + rowcheck3);

        // rowcheck and rowcheck3 are set back to 0; rowcheck2 is untouched because it was not
        // counted.
        rowcheck = 0;
        rowcheck3 = 0;
    }

    /// <summary>
    /// Opens the Twins3 prompt only while that claim is open.
    /// </summary>
    public void claim11buttonclick()
    {
        if (GameControl.Twins3) popuppanel11.gameObject.SetActive(true);
    }

    public void closeclaim11popup()
    {
        popuppanel11.gameObject.SetActive(false);
    }

    /// <summary>
    /// Odd confirm handler. It accepts when the whole-ticket count from claim4checker reaches at
    /// least eight, and pays OddScore into Scores.oddscore. Acceptance depends only on how many
    /// cells are marked and called, not on the values themselves.
    /// </summary>
    public void claim12popupclick()
    {
        popuppanel12.gameObject.SetActive(false);
        if (!GameControl.Odd) return;

        claim4checker();

        // Example: eight marked, called cells anywhere on the ticket pass; seven fail.
        if (earlycheck >= 8)
        {
            oddballsound.Play();
            Debug.Log("Claimed Odds" + odds);
            ButtonOddBall.GetComponent<Image>().color = Color.green;
            if (GameControl.control.noofticks == 2)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonOddBall.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 3)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonOddBall.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonOddBall.GetComponent<Image>().color =
                    Color.red;
            }
            else if (GameControl.control.noofticks == 4)
            {
                GameObject.Find("Canvas2").GetComponent<RanScript2>().ButtonOddBall.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas3").GetComponent<RanScript3>().ButtonOddBall.GetComponent<Image>().color =
                    Color.red;
                GameObject.Find("Canvas4").GetComponent<RanScript4>().ButtonOddBall.GetComponent<Image>().color =
                    Color.red;

            }

            Scores.oddscore += GameObject.Find("Scores").GetComponent<Scores>().OddScore;
            GameControl.Odd = false;
        }
        else
        {
            boggyPanel.gameObject.SetActive(true);
        }

        // Set back to 0 on both paths so the next whole-ticket claim counts from zero.
        earlycheck = 0;
    }

    /// <summary>
    /// Opens the odd-claim prompt only while that claim is open.
    /// </summary>
    public void claim12buttonclick()
    {
        if (GameControl.Odd) popuppanel12.gameObject.SetActive(true);
    }

    public void closeclaim12popup()
    {
        popuppanel12.gameObject.SetActive(false);
    }

    /// <summary>
    /// OK button on the win panel: hides the panel, starts loading NewScene and shows StartPanel.
    /// SceneManager.LoadScene in its default single mode does not replace the scene immediately, so
    /// the StartPanel call still runs on this scene's object before it is unloaded. NewScene must
    /// be in the build's scene list for the load to succeed.
    /// </summary>
    public void Okonclick()
    {
        PlayerWonPanel.gameObject.SetActive(false);
        SceneManager.LoadScene("NewScene");
        StartPanel.gameObject.SetActive(true);
    }

    /// <summary>
    /// Power-up button handler. It picks one of two effects at random, then hides the button until
    /// powerupincrementer shows it again. UnityEngine.Random.Range with int arguments excludes the
    /// upper bound, so Range(1, 3) gives 1 or 2 with equal chance: 1 places a gold marker, and 2
    /// marks a cell outright.
    /// </summary>
    public void powerup()
    {
        var powerupchooser = UnityEngine.Random.Range(1, 3);
        if (powerupchooser == 1)
        {
            goldpowerup();
        }
        else
        {
            numberdestroyer();
        }

        // The button is hidden even when the chosen effect found no eligible cell, so that
        // power-up is spent.
        powerupbutton.gameObject.SetActive(false);
    }

    /// <summary>
    /// Places one gold marker on the first eligible cell in an order that alternates between the
    /// two ends of the ticket and moves toward the middle: pos1, pos27, pos2, pos26 and so on,
    /// ending with pos13, pos15 and pos14. A cell is eligible when it is filled, not yet marked and
    /// has no marker; if no cell qualifies, nothing changes. The marker pays only when the cell is
    /// later marked by a tap or by numberdestroyer.
    /// </summary>
    private void goldpowerup()
    {
        // pos1 is tried first. If it is empty (0), already marked or already has a marker, the
        // chain moves on to pos27 at the opposite end. Example: with pos1 empty and pos27 filled
        // and unmarked, the marker lands on pos27.
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val != 0 && !but1selected && !icon1exists)
        {
            icon1gold.gameObject.SetActive(true);
            // Setting the flag stops later gold power-ups from choosing this cell again, and turns
            // on its bonus when the cell is marked.
            icon1exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val != 0 && !but27selected && !icon27exists)
        {
            icon27gold.gameObject.SetActive(true);
            icon27exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val != 0 && !but2selected && !icon2exists)
        {
            icon2gold.gameObject.SetActive(true);
            icon2exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val != 0 && !but26selected && !icon26exists)
        {
            icon26gold.gameObject.SetActive(true);
            icon26exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val != 0 && !but3selected && !icon3exists)
        {
            icon3gold.gameObject.SetActive(true);
            icon3exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val != 0 && !but25selected && !icon25exists)
        {
            icon25gold.gameObject.SetActive(true);
            icon25exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val != 0 && !but4selected && !icon4exists)
        {
            icon4gold.gameObject.SetActive(true);
            icon4exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val != 0 && !but24selected && !icon24exists)
        {
            icon24gold.gameObject.SetActive(true);
            icon24exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val != 0 && !but5selected && !icon5exists)
        {
            icon5gold.gameObject.SetActive(true);
            icon5exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val != 0 && !but23selected && !icon23exists)
        {
            icon23gold.gameObject.SetActive(true);
            icon23exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val != 0 && !but6selected && !icon6exists)
        {
            icon6gold.gameObject.SetActive(true);
            icon6exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val != 0 && !but22selected && !icon22exists)
        {
            icon22gold.gameObject.SetActive(true);
            icon22exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val != 0 && !but7selected && !icon7exists)
        {
            icon7gold.gameObject.SetActive(true);
            icon7exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val != 0 && !but21selected && !icon21exists)
        {
            icon21gold.gameObject.SetActive(true);
            icon21exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val != 0 && !but8selected && !icon8exists)
        {
            icon8gold.gameObject.SetActive(true);
            icon8exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val != 0 && !but20selected && !icon20exists)
        {
            icon20gold.gameObject.SetActive(true);
            icon20exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val != 0 && !but9selected && !icon9exists)
        {
            icon9gold.gameObject.SetActive(true);
            icon9exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val != 0 && !but19selected && !icon19exists)
        {
            icon19gold.gameObject.SetActive(true);
            icon19exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val != 0 && !but10selected && !icon10exists)
        {
            icon10gold.gameObject.SetActive(true);
            icon10exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val != 0 && !but18selected && !icon18exists)
        {
            icon18gold.gameObject.SetActive(true);
            icon18exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val != 0 && !but11selected && !icon11exists)
        {
            icon11gold.gameObject.SetActive(true);
            icon11exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val != 0 && !but17selected && !icon17exists)
        {
            icon17gold.gameObject.SetActive(true);
            icon17exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val != 0 && !but12selected && !icon12exists)
        {
            icon12gold.gameObject.SetActive(true);
            icon12exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val != 0 && !but16selected && !icon16exists)
        {
            icon16gold.gameObject.SetActive(true);
            icon16exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val != 0 && !but13selected && !icon13exists)
        {
            icon13gold.gameObject.SetActive(true);
            icon13exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val != 0 && !but15selected && !icon15exists)
        {
            icon15gold.gameObject.SetActive(true);
            icon15exists = true;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val != 0 && !but14selected && !icon14exists)
        {
            icon14gold.gameObject.SetActive(true);
            icon14exists = true;
        }
    }

    /// <summary>
    /// Marks one cell for free. It picks the first filled, unmarked cell in the same end-to-middle
    /// order as goldpowerup (pos1, pos27, pos2, pos26, and so on). It makes sure the cell's value
    /// is in TimerNumber.Numbersnew, so every checker will count the cell, then marks it green and
    /// pays any gold bonus. Unlike a tap, it does not advance powerupcounter. If every filled cell
    /// is already marked, nothing happens.
    /// </summary>
    private void numberdestroyer()
    {
        // Whether a gold marker is present does not matter here; only empty or already marked
        // cells are skipped.
        if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val != 0 && !but1selected)
        {
            // temprand is written first, so it holds this cell's value by the time numberverifyer
            // is called on the next line.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val;
            // numberverifyer runs only when the value is not yet among the called numbers.
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            // The list is checked again after numberverifyer, and the value is appended only if it
            // is still missing. Either way, Numbersnew holds the value before the cell is marked.
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos1val);
            // The cell is marked only after its value is in Numbersnew, because the checkers need
            // both the flag and the called number to count it.
            but1selected = true;
            ButtonPos1.GetComponent<Image>().color = Color.green;
            // The gold bonus pays here exactly as it does on a tap.
            if (icon1exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val != 0 && !but27selected)
        {
            // Second choice: pos27, the bottom row's last column, with the same steps as for pos1.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos27val);
            but27selected = true;
            ButtonPos27.GetComponent<Image>().color = Color.green;
            if (icon27exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val != 0 && !but2selected)
        {
            // Third choice: pos2. The chain keeps alternating ends until it reaches pos14, the
            // last cell tried.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos2val);
            but2selected = true;
            ButtonPos2.GetComponent<Image>().color = Color.green;
            if (icon2exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val != 0 && !but26selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos26val);
            but26selected = true;
            ButtonPos26.GetComponent<Image>().color = Color.green;
            if (icon26exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val != 0 && !but3selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos3val);
            but3selected = true;
            ButtonPos3.GetComponent<Image>().color = Color.green;
            if (icon3exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val != 0 && !but25selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos25val);
            but25selected = true;
            ButtonPos25.GetComponent<Image>().color = Color.green;
            if (icon25exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val != 0 && !but4selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos4val);
            but4selected = true;
            ButtonPos4.GetComponent<Image>().color = Color.green;
            if (icon4exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val != 0 && !but24selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos24val);
            but24selected = true;
            ButtonPos24.GetComponent<Image>().color = Color.green;
            if (icon24exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val != 0 && !but5selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos5val);
            but5selected = true;
            ButtonPos5.GetComponent<Image>().color = Color.green;
            if (icon5exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val != 0 && !but23selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos23val);
            but23selected = true;
            ButtonPos23.GetComponent<Image>().color = Color.green;
            if (icon23exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val != 0 && !but6selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos6val);
            but6selected = true;
            ButtonPos6.GetComponent<Image>().color = Color.green;
            if (icon6exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val != 0 && !but22selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos22val);
            but22selected = true;
            ButtonPos22.GetComponent<Image>().color = Color.green;
            if (icon22exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val != 0 && !but7selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos7val);
            but7selected = true;
            ButtonPos7.GetComponent<Image>().color = Color.green;
            if (icon7exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val != 0 && !but21selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos21val);
            but21selected = true;
            ButtonPos21.GetComponent<Image>().color = Color.green;
            if (icon21exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val != 0 && !but8selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos8val);
            but8selected = true;
            ButtonPos8.GetComponent<Image>().color = Color.green;
            if (icon8exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val != 0 && !but20selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos20val);
            but20selected = true;
            ButtonPos20.GetComponent<Image>().color = Color.green;
            if (icon20exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val != 0 && !but9selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos9val);
            but9selected = true;
            ButtonPos9.GetComponent<Image>().color = Color.green;
            if (icon9exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val != 0 && !but19selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos19val);
            but19selected = true;
            ButtonPos19.GetComponent<Image>().color = Color.green;
            if (icon19exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val != 0 && !but10selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos10val);
            but10selected = true;
            ButtonPos10.GetComponent<Image>().color = Color.green;
            if (icon10exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val != 0 && !but18selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos18val);
            but18selected = true;
            ButtonPos18.GetComponent<Image>().color = Color.green;
            if (icon18exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val != 0 && !but11selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos11val);
            but11selected = true;
            ButtonPos11.GetComponent<Image>().color = Color.green;
            if (icon11exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val != 0 && !but17selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos17val);
            but17selected = true;
            ButtonPos17.GetComponent<Image>().color = Color.green;
            if (icon17exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val != 0 && !but12selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos12val);
            but12selected = true;
            ButtonPos12.GetComponent<Image>().color = Color.green;
            if (icon12exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val != 0 && !but16selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos16val);
            but16selected = true;
            ButtonPos16.GetComponent<Image>().color = Color.green;
            if (icon16exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val != 0 && !but13selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos13val);
            but13selected = true;
            ButtonPos13.GetComponent<Image>().color = Color.green;
            if (icon13exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val != 0 && !but15selected)
        {
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos15val);
            but15selected = true;
            ButtonPos15.GetComponent<Image>().color = Color.green;
            if (icon15exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
        else if (GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val != 0 && !but14selected)
        {
            // Last choice: pos14, reached only when every other filled cell is already marked.
            GameObject.Find("TimerNumber").GetComponent<TimerNumber>().temprand =
                GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val;
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().numberverifyer();
            if (!GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew.Contains(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val)) GameObject.Find("TimerNumber").GetComponent<TimerNumber>().Numbersnew
                .Add(GameObject.Find("ValueGenerator").GetComponent<ValueGenerator>().pos14val);
            but14selected = true;
            ButtonPos14.GetComponent<Image>().color = Color.green;
            if (icon14exists) Scores.goldpowerscore += Scores.GoldPowerup;
        }
    }

    /// <summary>
    /// Posts the winning result and updates GameManager from the reply. The form sends
    /// GameManager.username, playerscore as the gold reward, and fixed values for the other fields.
    /// The coroutine waits on the legacy WWW request, then expects six '#'-separated integers, read
    /// in order into gold, tambolacoins, streak, rewards, tambolaplayed and cricketplayed.
    /// </summary>
    private IEnumerator sendscoretoweb()
    {
        var username = GameManager.username;
        var tambolacoinsearned = "0";
        // playerscore was totalled by claim6popupclick just before this coroutine started, so it
        // includes every claim and the gold bonus.
        var goldearned = Scores.playerscore.ToString();
        var noofrewards = "1";
        var gametype = "regular";
        var winstatus = "won";
        var responseurl = "http://scores.example/admin/results/update_user_data";

        // Passing a WWWForm to WWW sends the fields as a POST request body.
        var form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("goldreward", goldearned);
        form.AddField("tambolareward", tambolacoinsearned);
        form.AddField("noofrewards", noofrewards);
        form.AddField("gametype", gametype);
        form.AddField("winstatus", winstatus);

        var download = new WWW(responseurl, form);
        // Yielding the WWW object suspends the coroutine until the request finishes, whether it
        // succeeds or not.
        yield return download;

        // A reply with fewer than six parts makes the indexing throw, and a non-integer part makes
        // int.Parse throw. Either one ends the coroutine: fields before the failing part are
        // already updated, and the rest keep their old values.
        var answer = download.text;
        // StringSplitOptions.None keeps empty parts, so each field stays at its expected index; an
        // empty part then fails int.Parse.
        var splitting = answer.Split(new[] { "#" }, StringSplitOptions.None);
        GameManager.gold = int.Parse(splitting[0]);
        GameManager.tambolacoins = int.Parse(splitting[1]);
        GameManager.streak = int.Parse(splitting[2]);
        GameManager.rewards = int.Parse(splitting[3]);
        GameManager.tambolaplayed = int.Parse(splitting[4]);
        GameManager.cricketplayed = int.Parse(splitting[5]);
    }
}
