/*
 * Slides a menu in or out by setting the SlideTheMenu flag on the assigned Animator to true or
 * false.
 */
using UnityEngine;

public class MenuControler : MonoBehaviour {

    public Animator anim;

    public void ShowDialog()
    {
        // open the dialog
        anim.SetBool("SlideTheMenu", true);
    }
    public void HideDialog()
    {
        anim.SetBool ("SlideTheMenu", false);
    }
}//end
