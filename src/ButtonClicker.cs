using UnityEngine;
using UnityEngine.UI;

public class ButtonClicker : MonoBehaviour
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
    /// Selected is passed by value. The toggled result leaves only through GameManager.temp, and
    /// when not allowed temp receives the incoming value unchanged.
    /// </summary>
    public static void clicker(bool allowed, bool selected, Button clickbutton)
    {
        if (allowed == true)
        {
            if (selected == false)
            {
                selected = true;
                clickbutton.GetComponent<Image>().color = Color.yellow;
            }
            else
            {
                selected = false;
                clickbutton.GetComponent<Image>().color = Color.white;
            }
        }
        GameManager.temp = selected;
    }
}
