/*
 * Shows a stats panel and fills its text fields with nine match counts, or hides it again. Start
 * hides the panel, so it stays hidden until clicker runs. clicker makes it visible and then copies
 * wickets, zeros, ones, twos, fours, sixes, wides, legbyes and runs into the text fields held by
 * the DataGetter component on the object named GameScriptsMatch. Which component supplies the
 * numbers depends on the static GameManager.ticketstatus string at the moment of the call. closer
 * only deactivates the panel and can be called at any time.
 */
using UnityEngine;
using UnityEngine.UI;

public class HUDMenu : MonoBehaviour
{
    /// <summary>
    /// Object toggled by clicker and closer; it must be assigned before Start runs, since Start
    /// dereferences it at once.
    /// </summary>
    public GameObject panel;
    void Start()
    {
        // Hiding here means the panel is only seen after clicker is called, whatever its active
        // state in the scene.
        closer();
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Activates the panel first, then refreshes the text, so the panel is already visible even if
    /// a lookup below throws.
    /// </summary>
    public void clicker()
    {
        panel.gameObject.SetActive(true);

        // C# string == compares values: exactly "ticket1" reads DataGetter, exactly "ticket2"
        // reads DataGetter2, and anything else, null included, reads DataGetter3.
        if (GameManager.ticketstatus == "ticket1")
        {
            // Each side repeats GameObject.Find by name; if no active object named
            // GameScriptsMatch exists, Find returns null and the line throws, leaving this and the
            // remaining fields unchanged.
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().wicketstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().wickets.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().zerostext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().zeros.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().onestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().ones.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().twostext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().twos.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().fourstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().fours.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().sixestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().sixes.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().widestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().wides.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().legbyestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().legbyes.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().runstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().runs.ToString();
        }
        else if (GameManager.ticketstatus == "ticket2")
        {
            // The target text fields still belong to DataGetter; only the source of the counts
            // switches to DataGetter2.
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().wicketstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().wickets.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().zerostext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().zeros.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().onestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().ones.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().twostext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().twos.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().fourstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().fours.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().sixestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().sixes.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().widestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().wides.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().legbyestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().legbyes.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().runstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter2>().runs.ToString();
        }
        else
        {
            // Fallback branch, so DataGetter3 must be on the same object whenever ticketstatus
            // holds neither of the two strings above.
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().wicketstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().wickets.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().zerostext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().zeros.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().onestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().ones.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().twostext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().twos.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().fourstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().fours.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().sixestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().sixes.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().widestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().wides.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().legbyestext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().legbyes.ToString();
            GameObject.Find("GameScriptsMatch").GetComponent<DataGetter>().runstext.text = GameObject.Find("GameScriptsMatch").GetComponent<DataGetter3>().runs.ToString();
        }

    }

    /// <summary>
    /// Deactivating leaves the text as last written, so reopening via clicker overwrites every
    /// field again.
    /// </summary>
    public void closer()
    {
        panel.gameObject.SetActive(false);
    }
}
