using UnityEngine;

/// <summary>
/// Ten tutorial pages shown in turn. Each OpenScreenN hides page N-1 and shows page N, so it relies
/// on page N-1 being the one visible; closing the tutorial shows page 1 again.
/// </summary>
public class TutorialScreens : MonoBehaviour
{
    public GameObject Screen1;
    public GameObject Screen2;
    public GameObject Screen3;
    public GameObject Screen4;
    public GameObject Screen5;
    public GameObject Screen6;
    public GameObject Screen7;
    public GameObject Screen8;
    public GameObject Screen9;
    public GameObject Screen10;
    public GameObject AllPanel;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OpenScreen2()
    {
        Screen1.gameObject.SetActive(false);
        Screen2.gameObject.SetActive(true);
    }

    public void OpenScreen3()
    {
        Screen2.gameObject.SetActive(false);
        Screen3.gameObject.SetActive(true);
    }

    public void OpenScreen4()
    {
        Screen3.gameObject.SetActive(false);
        Screen4.gameObject.SetActive(true);
    }

    public void OpenScreen5()
    {
        Screen4.gameObject.SetActive(false);
        Screen5.gameObject.SetActive(true);
    }

    public void OpenScreen6()
    {
        Screen5.gameObject.SetActive(false);
        Screen6.gameObject.SetActive(true);
    }

    public void OpenScreen7()
    {
        Screen6.gameObject.SetActive(false);
        Screen7.gameObject.SetActive(true);
    }
    public void OpenScreen8()
    {
        Screen7.gameObject.SetActive(false);
        Screen8.gameObject.SetActive(true);
    }
    public void OpenScreen9()
    {
        Screen8.gameObject.SetActive(false);
        Screen9.gameObject.SetActive(true);
    }
    public void OpenScreen10()
    {
        Screen9.gameObject.SetActive(false);
        Screen10.gameObject.SetActive(true);
    }

    /// <summary>
    /// AllPanel is hidden and the pages are set back to page 1, so the tutorial reopens on page 1.
    /// </summary>
    public void PanelCloser()
    {
        AllPanel.gameObject.SetActive(false);
        Screen1.gameObject.SetActive(true);
        Screen2.gameObject.SetActive(false);
        Screen3.gameObject.SetActive(false);
        Screen4.gameObject.SetActive(false);
        Screen5.gameObject.SetActive(false);
        Screen6.gameObject.SetActive(false);
        Screen7.gameObject.SetActive(false);
        Screen8.gameObject.SetActive(false);
        Screen9.gameObject.SetActive(false);
        Screen10.gameObject.SetActive(false);
    }
}
