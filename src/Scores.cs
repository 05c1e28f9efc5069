/*
 * Keeps game-wide claim tallies as static ints that any script can read or change, five AI scores
 * per instance, and the prize for each claim type worked out from GameManager.RegularTambolaPrice.
 * Start zeroes the static tallies and copies the five AI scores into AIScores.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Scores : MonoBehaviour
{
    public static int playerscore;
    public static int firstrowscore;
    public static int secondrowscore;
    public static int thirdrowscore;
    public static int early5score;
    public static int cornerscore;
    public static int fullscore;
    public static int jaldi7score;
    public static int jaldi10score;
    public static int twins1score;
    public static int twins2score;
    public static int twins3score;
    public static int oddscore;
    public static int goldpowerscore;
    /// <summary>
    /// Start does not reset playergems or GoldPowerup, so they keep whatever value they hold when a
    /// new instance starts.
    /// </summary>
    public static int playergems = 2;
    public static int GoldPowerup = 1000;
    public int ai1score;
    public int ai2score;
    public int ai3score;
    public int ai4score;
    public int ai5score;
    /// <summary>
    /// Filled in Start with one entry per AI score field, in order ai1score to ai5score.
    /// </summary>
    public List<int> AIScores = new List<int>();
    public static int Gold;
    public static int Gems;
    public static int Powers;


    /// <summary>
    /// Each prize is the ticket price times five times a percentage, then divided by 100 with
    /// integer division. With a price of 100 this gives 25 here, 150 for FullClaimScore, 50 for
    /// Jaldi7Score and 75 for Jaldi10Score. Because the multiplication comes first, truncation
    /// happens once: a price of 3 gives 75 / 100 = 0. The price is read when this component
    /// instance is created.
    /// </summary>
    public int FirstRowClaimScores = GameManager.RegularTambolaPrice * 5 * 5 / 100;
    public int SecondRowClaimScore = GameManager.RegularTambolaPrice * 5 * 5 / 100;
    public int ThirdRowClaimScore = GameManager.RegularTambolaPrice * 5 * 5 / 100;
    public int Early5ClaimScore = GameManager.RegularTambolaPrice * 5 * 5 / 100;
    public int FourCornersClaimScore = GameManager.RegularTambolaPrice * 5 * 5 / 100;
    public int FullClaimScore = GameManager.RegularTambolaPrice * 5 * 30 / 100;
    public int Jaldi7Score = GameManager.RegularTambolaPrice * 5 * 10 / 100;
    public int Jaldi10Score = GameManager.RegularTambolaPrice * 5 * 15 / 100;
    public int Twins1Score = GameManager.RegularTambolaPrice * 5 * 5 / 100;
    public int Twins2Score = GameManager.RegularTambolaPrice * 5 * 5 / 100;
    public int Twins3Score = GameManager.RegularTambolaPrice * 5 * 5 / 100;
    public int OddScore = GameManager.RegularTambolaPrice * 5 * 5 / 100;

    // Start is called before the first frame update
    void Start()
    {
        // Static fields keep their values after this object is gone, so every tally is set back to
        // 0 on each Start. The chained assignment hands 0 from right to left.
        playerscore = firstrowscore = secondrowscore = thirdrowscore = early5score = cornerscore = fullscore = jaldi7score = jaldi10score = twins1score = twins2score = twins3score = oddscore = goldpowerscore = 0;
        // ints are copied by value, so AIScores holds snapshots; later changes to ai1score through
        // ai5score do not reach the list.
        AIScores.Add(ai1score);
        AIScores.Add(ai2score);
        AIScores.Add(ai3score);
        AIScores.Add(ai4score);
        AIScores.Add(ai5score);
    }

    // Update is called once per frame
    void Update()
    {

    }

    
}
