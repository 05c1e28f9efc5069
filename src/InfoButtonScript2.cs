/*
 * Sets a UI Text label to whatever message string is passed in.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfoButtonScript2 : MonoBehaviour
{
    public Text InfoButtonText;

    public void ButtonTextInfo(string message)
    {
        InfoButtonText.text = message;
    }
}
