using UnityEngine;

/// <summary>
/// Drives the ticket panel transitions through bools on one Animator.
/// </summary>
public class PanelAnimations : MonoBehaviour
{
    public Animator mainscreen;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }
    public void PlayAnimTicket1to2()
    {
        // The bool is set here and never cleared, so it stays true after the transition.
        mainscreen.SetBool("onetotwo", true);
    }
    public void PlayAnimTicket2to3()
    {
        mainscreen.SetBool("twotothree", true);
    }

}
