/*
 * Copies twelve claim scores from the Scores component on the object named "Scores" into text
 * labels, once, in Start. It has no bubbles, and nothing refreshes the labels after Start.
 */
using UnityEngine;
using UnityEngine.UI;
using GreedyGame.Runtime;

public class ClaimsScript : MonoBehaviour
{
    /// <summary>
    /// Labels assigned in the Inspector. An unassigned label throws on its line and stops the
    /// assignments after it.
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

    // Use this for initialization
    void Start()
    {
        
        

        // Find returns null when no active object has this name, so a missing one throws a
        // NullReferenceException here and leaves every label unset. The search is repeated once
        // per label.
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
}
