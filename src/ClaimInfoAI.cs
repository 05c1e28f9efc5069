/*
 * Shows a table of claim multipliers and pops up one explanatory bubble at a time. Start picks the
 * multiplier strings once from the static GameManager.noofcellsliveai, so that value has to be set
 * before this object starts. Each public method is a button handler that starts a coroutine. The
 * coroutine deactivates the other eight bubbles, activates its own, waits waitseconds and then
 * deactivates it again. Because every coroutine hides the rest first, only one bubble is left
 * visible after any tap.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GreedyGame.Runtime;
using UnityEngine.SceneManagement;

public class ClaimInfoAI : MonoBehaviour
{
    /// <summary>
    /// Bubble objects assigned in the Inspector. Every coroutine touches all nine, so one
    /// unassigned bubble makes every handler throw when its coroutine reaches that line.
    /// </summary>
    public GameObject AllOutBubbleOut;
    public GameObject ElightsFateBubbleOut;
    public GameObject SattePeSattaBubbleOut;
    public GameObject SixerMixerBubbleOut;
    public GameObject PaanchKaPanjaBubbleOut;
    public GameObject GliderBubbleOut;
    public GameObject HattrickBubbleOut;
    public GameObject ChowkahBubbleOut;
    public GameObject ThreeorLesserBubbleOut;
    /// <summary>
    /// Labels written by Start. ThreeorLessText is not written in either branch, so it keeps the
    /// text it has in the scene.
    /// </summary>
    public Text AllOutText;
    public Text EightsFateText;
    public Text SattePeSattaText;
    public Text SixerMixerText;
    public Text PaanchkaPanjaText;
    public Text GliderText;
    public Text HattrickText;
    public Text ChowkahText;
    public Text ThreeorLessText;

    /// <summary>
    /// Seconds a bubble stays open. The int converts to float for WaitForSeconds, which counts
    /// scaled time, so a Time.timeScale of 0 keeps a bubble open until time resumes.
    /// </summary>
    int waitseconds = 4;
    // Start is called before the first frame update
    void Start()
    {       
        
        // Only the counts 12 and 15 are handled. Any other value, including 0 when nothing has set
        // it, leaves all eight labels with their scene text.
        if (GameManager.noofcellsliveai == 12)
        {
            // These are display strings only. This class never parses them or uses them in any
            // calculation.
            AllOutText.text = "150 X";
            EightsFateText.text = "15 X";
            SattePeSattaText.text = "2 X";
            SixerMixerText.text = "0.7 X";
            PaanchkaPanjaText.text = "0.2 X";
            GliderText.text = "0.3 X";
            HattrickText.text = "1.5 X";
            ChowkahText.text = "9 X";
        }
        else if(GameManager.noofcellsliveai == 15)
        {
            // With 15 the multipliers are lower across the board; for example, All Out drops from
            // 150 X to 20 X.
            AllOutText.text = "20 X";
            EightsFateText.text = "2 X";
            SattePeSattaText.text = "0.6 X";
            SixerMixerText.text = "0.3 X";
            PaanchkaPanjaText.text = " 0.25 X";
            GliderText.text = "0.3 X";
            HattrickText.text = "0.6 X";
            ChowkahText.text = "2 X";
        }
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Each call starts an independent coroutine and nothing stops an earlier one. Two taps four
    /// seconds apart or less mean the first coroutine hides the bubble four seconds after the first
    /// tap, which cuts the second display short.
    /// </summary>
    public void showalloutscript()
    {
        StartCoroutine(showalloutbubble());
    }

    IEnumerator showalloutbubble()
    {
            // The other bubbles are hidden first so that only one stays open, even while an
            // earlier coroutine is still waiting. That earlier coroutine later only deactivates
            // its own, already hidden bubble, which has no visible effect.
            AllOutBubbleOut.gameObject.SetActive(true);
            ElightsFateBubbleOut.gameObject.SetActive(false);
            SattePeSattaBubbleOut.gameObject.SetActive(false);
            SixerMixerBubbleOut.gameObject.SetActive(false);
            PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
            GliderBubbleOut.gameObject.SetActive(false);
            HattrickBubbleOut.gameObject.SetActive(false);
            ChowkahBubbleOut.gameObject.SetActive(false);
            ThreeorLesserBubbleOut.gameObject.SetActive(false);
            // After the pause only this bubble is turned off. The others are left as they are,
            // because a newer tap may have opened one of them in the meantime.
            yield return new WaitForSeconds(waitseconds);
            AllOutBubbleOut.gameObject.SetActive(false);
        
    }

    /// <summary>
    /// Same pattern as the All Out handler, applied to the Eights Fate bubble.
    /// </summary>
    public void elightsfatescript()
    {
        StartCoroutine(elightsfatebubble());
    }

    IEnumerator elightsfatebubble()
    {
        // The set of bubbles hidden here has to match the other coroutines, so a bubble added to
        // the panel has to be added to every one of them.
        AllOutBubbleOut.gameObject.SetActive(false);
        ElightsFateBubbleOut.gameObject.SetActive(true);
        SattePeSattaBubbleOut.gameObject.SetActive(false);
        SixerMixerBubbleOut.gameObject.SetActive(false);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
        GliderBubbleOut.gameObject.SetActive(false);
        HattrickBubbleOut.gameObject.SetActive(false);
        ChowkahBubbleOut.gameObject.SetActive(false);
        ThreeorLesserBubbleOut.gameObject.SetActive(false);
        yield return new WaitForSeconds(waitseconds);
        ElightsFateBubbleOut.gameObject.SetActive(false);
    }

    public void sattepesattascript()
    {
        StartCoroutine(sattepesattabubble());
    }

    IEnumerator sattepesattabubble()
    {
        AllOutBubbleOut.gameObject.SetActive(false);
        ElightsFateBubbleOut.gameObject.SetActive(false);
        SattePeSattaBubbleOut.gameObject.SetActive(true);
        SixerMixerBubbleOut.gameObject.SetActive(false);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
        GliderBubbleOut.gameObject.SetActive(false);
        HattrickBubbleOut.gameObject.SetActive(false);
        ChowkahBubbleOut.gameObject.SetActive(false);
        ThreeorLesserBubbleOut.gameObject.SetActive(false);
        yield return new WaitForSeconds(waitseconds);
        SattePeSattaBubbleOut.gameObject.SetActive(false);
    }

    public void showsixermixerscript()
    {
        StartCoroutine(showsixermixerbubble());
    }

    IEnumerator showsixermixerbubble()
    {
        AllOutBubbleOut.gameObject.SetActive(false);
        ElightsFateBubbleOut.gameObject.SetActive(false);
        SattePeSattaBubbleOut.gameObject.SetActive(false);
        SixerMixerBubbleOut.gameObject.SetActive(true);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
        GliderBubbleOut.gameObject.SetActive(false);
        HattrickBubbleOut.gameObject.SetActive(false);
        ChowkahBubbleOut.gameObject.SetActive(false);
        ThreeorLesserBubbleOut.gameObject.SetActive(false);
        yield return new WaitForSeconds(waitseconds);
        SixerMixerBubbleOut.gameObject.SetActive(false);
    }

    /// <summary>
    /// Despite its name, this handler opens PaanchKaPanjaBubbleOut. ClaimInfoRTScript has a method
    /// with the same name that opens a different bubble, so a scene button wired by name depends on
    /// which component it targets.
    /// </summary>
    public void earlyfivescript()
    {
        StartCoroutine(showpaanchkapanjabubble());
    }

    IEnumerator showpaanchkapanjabubble()
    {
        AllOutBubbleOut.gameObject.SetActive(false);
        ElightsFateBubbleOut.gameObject.SetActive(false);
        SattePeSattaBubbleOut.gameObject.SetActive(false);
        SixerMixerBubbleOut.gameObject.SetActive(false);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(true);
        GliderBubbleOut.gameObject.SetActive(false);
        HattrickBubbleOut.gameObject.SetActive(false);
        ChowkahBubbleOut.gameObject.SetActive(false);
        ThreeorLesserBubbleOut.gameObject.SetActive(false);
        yield return new WaitForSeconds(waitseconds);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
    }

    public void showgliderscript()
    {
        StartCoroutine(showgliderbubble());
    }

    IEnumerator showgliderbubble()
    {
        AllOutBubbleOut.gameObject.SetActive(false);
        ElightsFateBubbleOut.gameObject.SetActive(false);
        SattePeSattaBubbleOut.gameObject.SetActive(false);
        SixerMixerBubbleOut.gameObject.SetActive(false);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
        GliderBubbleOut.gameObject.SetActive(true);
        HattrickBubbleOut.gameObject.SetActive(false);
        ChowkahBubbleOut.gameObject.SetActive(false);
        ThreeorLesserBubbleOut.gameObject.SetActive(false);
        yield return new WaitForSeconds(waitseconds);
        GliderBubbleOut.gameObject.SetActive(false);
    }

    public void showhattrickscript()
    {
        StartCoroutine(showhattrickbubble());
    }

    IEnumerator showhattrickbubble()
    {
        AllOutBubbleOut.gameObject.SetActive(false);
        ElightsFateBubbleOut.gameObject.SetActive(false);
        SattePeSattaBubbleOut.gameObject.SetActive(false);
        SixerMixerBubbleOut.gameObject.SetActive(false);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
        GliderBubbleOut.gameObject.SetActive(false);
        HattrickBubbleOut.gameObject.SetActive(true);
        ChowkahBubbleOut.gameObject.SetActive(false);
        ThreeorLesserBubbleOut.gameObject.SetActive(false);
        yield return new WaitForSeconds(waitseconds);
        HattrickBubbleOut.gameObject.SetActive(false);
    }

    public void showchowkahscript()
    {
        StartCoroutine(showchowkahbubble());
    }

    IEnumerator showchowkahbubble()
    {
        AllOutBubbleOut.gameObject.SetActive(false);
        ElightsFateBubbleOut.gameObject.SetActive(false);
        SattePeSattaBubbleOut.gameObject.SetActive(false);
        SixerMixerBubbleOut.gameObject.SetActive(false);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
        GliderBubbleOut.gameObject.SetActive(false);
        HattrickBubbleOut.gameObject.SetActive(false);
        ChowkahBubbleOut.gameObject.SetActive(true);
        ThreeorLesserBubbleOut.gameObject.SetActive(false);
        yield return new WaitForSeconds(waitseconds);
        ChowkahBubbleOut.gameObject.SetActive(false);
    }

    /// <summary>
    /// Opens the Three or Lesser bubble, whose label is never filled by Start.
    /// </summary>
    public void threeorlesserscript()
    {
        StartCoroutine(showthreeorlesserbubble());
    }

    IEnumerator showthreeorlesserbubble()
    {
        AllOutBubbleOut.gameObject.SetActive(false);
        ElightsFateBubbleOut.gameObject.SetActive(false);
        SattePeSattaBubbleOut.gameObject.SetActive(false);
        SixerMixerBubbleOut.gameObject.SetActive(false);
        PaanchKaPanjaBubbleOut.gameObject.SetActive(false);
        GliderBubbleOut.gameObject.SetActive(false);
        HattrickBubbleOut.gameObject.SetActive(false);
        ChowkahBubbleOut.gameObject.SetActive(false);
        // Active for the full waitseconds unless another handler runs first, in which case that
        // handler's coroutine hides it straight away.
        ThreeorLesserBubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        ThreeorLesserBubbleOut.gameObject.SetActive(false);
    }

}
