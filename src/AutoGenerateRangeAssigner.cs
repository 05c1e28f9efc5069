/*
 * Sets each of GameManager's per-stat range labels to one of three bands, picked by
 * GameManager.rowstatus, which must already be 1, 2 or 3.
 */
using UnityEngine;

public class AutoGenerateRangeAssigner : MonoBehaviour
{
    // The label of each row is the band the DataGetter verifiers and TicketValidator grade for it.
    static string rowrange(string[] ranges)
    {
        // rowstatus 1 picks the first band; for example, 2 gives runs "21-28". A value of 0 would
        // index -1 and throw.
        return ranges[GameManager.rowstatus - 1];
    }

    public static void dotsrandomizer() { GameManager.dotsrange = rowrange(new string[] { "0-4", "5-6", "7+" }); }
    public static void onesrandomizer() { GameManager.onesrange = rowrange(new string[] { "0-6", "7-8", "9+" }); }
    public static void twosrandomizer() { GameManager.twosrange = rowrange(new string[] { "0", "1", "2+" }); }
    public static void foursrandomizer() { GameManager.foursrange = rowrange(new string[] { "0-1", "2", "3+" }); }
    public static void sixesrandomizer() { GameManager.sixesrange = rowrange(new string[] { "0", "1", "2+" }); }
    public static void dntsrandomizer() { GameManager.dntsrange = rowrange(new string[] { "0", "1", "2+" }); }
    public static void extrasrandomizer() { GameManager.extrasrange = rowrange(new string[] { "0", "1", "2+" }); }
    public static void runsrandomizer() { GameManager.runsrange = rowrange(new string[] { "0-20", "21-28", "29+" }); }
    public static void wicketsrandomizer() { GameManager.wicketsrange = rowrange(new string[] { "0", "1", "2+" }); }
}
