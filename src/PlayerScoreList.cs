using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerScoreList : MonoBehaviour
{

    /// <summary>
    /// Static, so shared by all instances; each Start refills it with five.
    /// </summary>
    public static List<Text> AITexts = new List<Text> ();

    public Text AIWon_Text, AIWon2_Text, AIWon3_Text, AIWon4_Text, AIWon5_Text;

    // Use this for initialization
    void Start ()
    {
        // Insertion order fixes each label's index.
        AITexts.Clear();
        AITexts.Add(AIWon_Text);
        AITexts.Add(AIWon2_Text);
        AITexts.Add(AIWon3_Text);
        AITexts.Add(AIWon4_Text);
        AITexts.Add(AIWon5_Text);
    }
	
    // Update is called once per frame
    void Update ()
    {
		
    }
}
