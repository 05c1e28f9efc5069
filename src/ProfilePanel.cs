/*
 * Copies the profile values held in GameManager into the panel's texts, shows or hides a policies
 * panel, and opens external policy pages. Logout sends an analytics event, clears the logged-in
 * flag and sets reload. It then starts a coroutine that deletes saved data, waits one second and
 * loads the starting scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


/// <summary>
/// Fills the profile texts from GameManager each time the panel opens, in OnEnable. Nothing refreshes
/// them while the panel stays open.
/// </summary>
public class ProfilePanel : MonoBehaviour
{
    public Text NameText, EmailText, GoldText, WinstreakText, RewardsClaimedText, CricketGamesPlayedText;
    public GameObject PoliciesPanel;

    // OnEnable is called each time the panel opens
    void OnEnable()
    {
        NameText.text = GameManager.username;
        EmailText.text = GameManager.email;
        // The numeric values go through ToString; the name and email are shown exactly as stored.
        GoldText.text = GameManager.gold.ToString();
        WinstreakText.text = GameManager.streak.ToString();
        RewardsClaimedText.text = GameManager.rewards.ToString();
        CricketGamesPlayedText.text = GameManager.cricketplayed.ToString();

    }

    // Update is called once per frame
    void Update()
    {
    }

    public void PoliciesButton()
    {
        PoliciesPanel.gameObject.SetActive(true);
        

    }
    public void PoliciesButtonClose()
    {
        PoliciesPanel.gameObject.SetActive(false);
        
    }
    /// <summary>
    /// Each of these opens an external page through Application.OpenURL; Refunds and Cancellation
    /// open the same page.
    /// </summary>
    public void PrivacyPolicy()
    {
        Application.OpenURL("http://www.gamesite.example/privacy-policy/");
    }
    public void Disclaimer()
    {
        Application.OpenURL("http://www.gamesite.example/disclaimer/");
    }
    public void TermsandConditions()
    {
        Application.OpenURL("http://www.gamesite.example/terms-and-conditions/");
    }
    public void Refunds()
    {
        Application.OpenURL("http://www.gamesite.example/refund-and-cancellation-policy/");
    }
    public void Cancellation()
    {
        Application.OpenURL("http://www.gamesite.example/refund-and-cancellation-policy/");
    }
    public void LogoutButton()
    {
        Dictionary<string, string> logoutHeader = new Dictionary<string, string>();
        logoutHeader.Add("af_logout", "loggedout");
        AppsFlyer.trackRichEvent("af_userlogout", logoutHeader);
        // The flags are set before the coroutine starts, so they already hold their new values
        // when the scene loads.
        GameManager.loggedin = false;
        GameManager.reload = true;
        StartCoroutine(waitforsometime());
       
    }
    IEnumerator waitforsometime()
    {
        // StartCoroutine runs up to the first yield at once, so the saved data is deleted during
        // the click itself, one second before the scene load.
        SaveAndLoad.Delete();
        yield return new WaitForSeconds(1);
        SceneManager.LoadScene("StartingScene1");
    }

}
