/*
 * Keeps nine Button and nine Text references with one selection flag per button, plus five
 * click-allowed flags. Start only sets the first click-allowed flag true and the first selection
 * flag false, and Update does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class OverScript : MonoBehaviour
{
    public Button Button1, Button2, Button3, Button4, Button5, Button6, Button7, Button8, Button9;
    public Text Button1Text, Button2Text, Button3Text, Button4Text, Button5Text, Button6Text, Button7Text, Button8Text, Button9Text;
    bool Button1Selected, Button2Selected, Button3Selected, Button4Selected, Button5Selected, Button6Selected, Button7Selected, Button8Selected, Button9Selected;
    bool Over1ClickAllowed, Over2ClickAllowed, Over3ClickAllowed, Over4ClickAllowed, Over5ClickAllowed;


    // Start is called before the first frame update
    void Start()
    {
        Over1ClickAllowed = true;
        Button1Selected = false;
    }
    private void Update()
    {

    }
 }
