/*
 * Toggles a language selection panel and stores the chosen language in GameManager.Language. Each
 * choice hides the panel and resets the flag, so the next toggle press opens it again.
 */
using UnityEngine;
using UnityEngine.UI;

public class BottomMenuScript : MonoBehaviour
{
    public GameObject LanguagePanel;
    /// <summary>
    /// Starts false, so the first LanguagePresser call shows the panel. Visibility is tracked here
    /// rather than read from the panel, so it stays in step only while these methods show and hide
    /// it.
    /// </summary>
    bool languagepanelshow;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void LanguagePresser()
    {
        if (languagepanelshow)
        {
            LanguagePanel.gameObject.SetActive(false);
            languagepanelshow = false;
        }
        else
        {
            LanguagePanel.gameObject.SetActive(true);
            languagepanelshow = true;
        }

    }
    public void HindiPressed()
    {
        GameManager.Language = "Hindi";
        LanguagePanel.gameObject.SetActive(false);
        languagepanelshow = false;
    }

    public void EnglishPressed()
    {
        GameManager.Language = "English";
        LanguagePanel.gameObject.SetActive(false);
        languagepanelshow = false;
    }
}
