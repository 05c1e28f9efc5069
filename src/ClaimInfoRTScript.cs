/*
 * Fills twelve score labels from the fields of a Scores component and shows one timed bubble per
 * claim type. Start reads the scores once, so later changes to Scores do not reach these labels.
 * Each public handler starts a coroutine that activates its bubble, waits waitseconds and
 * deactivates it. Other bubbles are not touched, so several can be open at the same time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GreedyGame.Runtime;
using UnityEngine.SceneManagement;

public class ClaimInfoRTScript : MonoBehaviour
{
    /// <summary>
    /// Bubbles assigned in the Inspector. Each coroutine touches only its own bubble, so an
    /// unassigned one fails only when its own handler is used.
    /// </summary>
    public GameObject FirstRowBubbleOut;
    public GameObject SecondRowBubbleOut;
    public GameObject ThirdRowBubbleOut;
    public GameObject FourCornersBubbleOut;
    public GameObject EarlyFiveBubbleOut;
    public GameObject FullHouseBubbleOut;
    public GameObject Jaldi7BubbleOut;
    public GameObject Jaldi10BubbleOut;
    public GameObject Twins1BubbleOut;
    public GameObject Twins2BubbleOut;
    public GameObject Twins3BubbleOut;
    public GameObject OddBallBubbleOut;
    /// <summary>
    /// Labels filled once by Start. Each one has to be assigned, or its line throws and the labels
    /// after it stay unset.
    /// </summary>
    public Text FirstRowText;
    public Text SecondRowText;
    public Text ThirdRowText;
    public Text FourCornersText;
    public Text EarlyFiveText;
    public Text FullHouseText;
    public Text Jaldi7Text;
    public Text Jaldi10Text;
    public Text Twins1Text;
    public Text Twins2Text;
    public Text Twins3Text;
    public Text OddBallText;


    /// <summary>
    /// Two seconds per bubble, counted in scaled time like any WaitForSeconds.
    /// </summary>
    int waitseconds = 2;
    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find searches active objects only and returns null when none has that name. A
        // missing or inactive "Scores" object therefore throws here, ends Start and leaves all
        // twelve labels unset. The lookup is repeated for every label, and each one is a
        // scene-wide search.
        FirstRowText.text = GameObject.Find("Scores").GetComponent<Scores>().FirstRowClaimScores.ToString();
        SecondRowText.text = GameObject.Find("Scores").GetComponent<Scores>().SecondRowClaimScore.ToString();
        ThirdRowText.text = GameObject.Find("Scores").GetComponent<Scores>().ThirdRowClaimScore.ToString();
        FourCornersText.text = GameObject.Find("Scores").GetComponent<Scores>().FourCornersClaimScore.ToString();
        EarlyFiveText.text = GameObject.Find("Scores").GetComponent<Scores>().Early5ClaimScore.ToString();
        FullHouseText.text = GameObject.Find("Scores").GetComponent<Scores>().FullClaimScore.ToString();
        Jaldi7Text.text = GameObject.Find("Scores").GetComponent<Scores>().Jaldi7Score.ToString();
        Jaldi10Text.text = GameObject.Find("Scores").GetComponent<Scores>().Jaldi10Score.ToString();
        Twins1Text.text = GameObject.Find("Scores").GetComponent<Scores>().Twins1Score.ToString();
        Twins2Text.text = GameObject.Find("Scores").GetComponent<Scores>().Twins2Score.ToString();
        Twins3Text.text = GameObject.Find("Scores").GetComponent<Scores>().Twins3Score.ToString();
        OddBallText.text = GameObject.Find("Scores").GetComponent<Scores>().OddScore.ToString();


        

    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Repeated taps start overlapping coroutines. The first one to finish hides the bubble, so a
    /// second tap within two seconds does not extend the display.
    /// </summary>
    public void firstrowscript()
    {
        StartCoroutine(showfirstrowbubble());
    }

    IEnumerator showfirstrowbubble()
    {
            // Shown without hiding any other bubble, unlike the multiplier panel.
            FirstRowBubbleOut.gameObject.SetActive(true);
            yield return new WaitForSeconds(waitseconds);
            FirstRowBubbleOut.gameObject.SetActive(false);
        
    }

    public void secondrowscript()
    {
        StartCoroutine(showsecondrowbubble());
    }

    IEnumerator showsecondrowbubble()
    {
        SecondRowBubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        SecondRowBubbleOut.gameObject.SetActive(false);
    }

    public void thirdrowscript()
    {
        StartCoroutine(showthirdrowbubble());
    }

    IEnumerator showthirdrowbubble()
    {
        ThirdRowBubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        ThirdRowBubbleOut.gameObject.SetActive(false);
    }

    public void fourcornersscript()
    {
        StartCoroutine(showfourcornersbubble());
    }

    IEnumerator showfourcornersbubble()
    {
        FourCornersBubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        FourCornersBubbleOut.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shares its name with a ClaimInfoAI handler, but here it opens EarlyFiveBubbleOut.
    /// </summary>
    public void earlyfivescript()
    {
        StartCoroutine(showearlyfivebubble());
    }

    IEnumerator showearlyfivebubble()
    {
        EarlyFiveBubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        EarlyFiveBubbleOut.gameObject.SetActive(false);
    }

    public void fullhousescript()
    {
        StartCoroutine(showfullhousebubble());
    }

    IEnumerator showfullhousebubble()
    {
        // Full House follows the same show, wait and hide sequence as every other claim here.
        FullHouseBubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        FullHouseBubbleOut.gameObject.SetActive(false);
    }

    public void jaldi7script()
    {
        StartCoroutine(showjaldisevenbubble());
    }

    IEnumerator showjaldisevenbubble()
    {
        Jaldi7BubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        Jaldi7BubbleOut.gameObject.SetActive(false);
    }

    public void jaldi10script()
    {
        StartCoroutine(showjalditenbubble());
    }

    IEnumerator showjalditenbubble()
    {
        Jaldi10BubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        Jaldi10BubbleOut.gameObject.SetActive(false);
    }

    public void twins1script()
    {
        StartCoroutine(showtwins1bubble());
    }

    IEnumerator showtwins1bubble()
    {
        Twins1BubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        Twins1BubbleOut.gameObject.SetActive(false);
    }

    public void twins2script()
    {
        StartCoroutine(showtwins2bubble());
    }

    IEnumerator showtwins2bubble()
    {
        Twins2BubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        Twins2BubbleOut.gameObject.SetActive(false);
    }

    public void twins3script()
    {
        StartCoroutine(showtwins3bubble());
    }

    IEnumerator showtwins3bubble()
    {
        Twins3BubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        Twins3BubbleOut.gameObject.SetActive(false);
    }

    public void oddballscript()
    {
        StartCoroutine(showoddballbubble());
    }

    IEnumerator showoddballbubble()
    {
        // The last handler uses the same two-second timing; an overlapping tap is cut short in the
        // same way.
        OddBallBubbleOut.gameObject.SetActive(true);
        yield return new WaitForSeconds(waitseconds);
        OddBallBubbleOut.gameObject.SetActive(false);
    }
}
