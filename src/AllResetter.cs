/*
 * Puts the shared GameManager match state back to its starting values through the static resetter.
 * It empties the generated-number and selected-button lists and sets every claim allowed flag in
 * all three sets back to true. It zeroes the column and outcome counters, clears the final-status
 * flags and turns aimode, livemode and ticket1completed off.
 */
using UnityEngine;

public class AllResetter : MonoBehaviour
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
    /// Only static fields are written, so no instance or scene object is needed.
    /// AutoGenerateSavedNumbers and the SelectedButtonsNSaved lists are not touched and keep their
    /// contents across a reset.
    /// </summary>
    public static void resetter()
    {
        //live match parameters //
        GameManager.verified = 0;
        // Clear empties each list in place rather than replacing it, so code holding a reference
        // to the same list object sees it empty.
        GameManager.AutoGenerateAllNumbers.Clear();
        GameManager.AutoGenerateAllNumbers2.Clear();
        GameManager.AutoGenerateAllNumbers3.Clear();
        GameManager.SelectedButtons1.Clear();
        GameManager.SelectedButtons2.Clear();
        GameManager.SelectedButtons3.Clear();
        GameManager.SelectedButtons4.Clear();
        GameManager.SelectedButtons5.Clear();
        GameManager.SelectedButtons6.Clear();
        GameManager.SelectedButtons7.Clear();
        GameManager.SelectedButtons8.Clear();
        GameManager.SelectedButtons9.Clear();
        // The first set of nine allowed flags has no suffix, and the sets ending in 2 and 3 below
        // repeat the same nine names, so a new claim type needs a flag reset in all three sets.
        GameManager.fastfiveallowed = true;
        GameManager.swankysixallowed = true;
        GameManager.sexysevenallowed = true;
        GameManager.eightisgreatallowed = true;
        GameManager.fullhouseallowed = true;
        GameManager.fastfourallowed = true;
        GameManager.hattrickallowed = true;
        GameManager.chowkahallowed = true;
        GameManager.fiveinarowallowed = true;

        GameManager.fastfiveallowed2 = true;
        GameManager.fastfourallowed2 = true;
        GameManager.swankysixallowed2 = true;
        GameManager.sexysevenallowed2 = true;
        GameManager.eightisgreatallowed2 = true;
        GameManager.fullhouseallowed2 = true;
        GameManager.hattrickallowed2 = true;
        GameManager.chowkahallowed2 = true;
        GameManager.fiveinarowallowed2 = true;
        GameManager.fastfiveallowed3 = true;
        GameManager.fastfourallowed3 = true;
        GameManager.swankysixallowed3 = true;
        GameManager.sexysevenallowed3 = true;
        GameManager.eightisgreatallowed3 = true;
        GameManager.fullhouseallowed3 = true;
        GameManager.hattrickallowed3 = true;
        GameManager.chowkahallowed3 = true;
        GameManager.fiveinarowallowed3 = true;
        // The column counters and the per-outcome counters are zeroed together with their
        // final-status flags, so counting and completion both start fresh.
        GameManager.columncounter1 = 0;
        GameManager.columncounter2 = 0;
        GameManager.columncounter3 = 0;
        GameManager.columncounter4 = 0;
        GameManager.columncounter5 = 0;
        GameManager.columncounter6 = 0;
        GameManager.columncounter7 = 0;
        GameManager.columncounter8 = 0;
        GameManager.columncounter9 = 0;
        GameManager.dotscounter = 0;
        GameManager.onescounter = 0;
        GameManager.twoscounter = 0;
        GameManager.fourscounter = 0;
        GameManager.sixescounter = 0;
        GameManager.widescounter = 0;
        GameManager.legbyescounter = 0;
        GameManager.runscounter = 0;
        GameManager.wicketscounter = 0;
        GameManager.dotsfinalstatus = false;
        GameManager.onesfinalstatus = false;
        GameManager.twosfinalstatus = false;
        GameManager.foursfinalstatus = false;
        GameManager.sixesfinalstatus = false;
        GameManager.widesfinalstatus = false;
        GameManager.legbyesfinalstatus = false;
        GameManager.runsfinalstatus = false;
        GameManager.wicketsfinalstatus = false;
        // Both mode flags become false, leaving neither mode active until other code sets one
        // again.
        GameManager.aimode = false;
        GameManager.livemode = false;
        GameManager.ticket1completed = false;
    }
}
