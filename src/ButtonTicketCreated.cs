/*
 * Hides the rewards button and the ball-by-ball panel at start and clears
 * GameManager.ticketcreated. ticketcreated sets that flag and calls initiater on the
 * LiveMatchGenerator found on GameScripts. tickettourcreated calls initiater on the
 * TournamentMatchGenerator and replaces the submit button with the rewards and ball-by-ball UI.
 */
using UnityEngine;

public class ButtonTicketCreated : MonoBehaviour
{
    public GameObject submitterbutton;
    public GameObject Rewardsbutton;
    public GameObject Ballbyballpanel;

    // Start is called before the first frame update
    void Start()
    {
        GameManager.ticketcreated = false;
        Rewardsbutton.gameObject.SetActive(false);
        Ballbyballpanel.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void ticketcreated()
    {
        GameManager.ticketcreated = true;
        GameObject.Find("GameScripts").GetComponent<LiveMatchGenerator>().initiater();
    }

    public void tickettourcreated()
    {
        GameObject.Find("GameScripts").GetComponent<TournamentMatchGenerator>().initiater();
        submitterbutton.gameObject.SetActive(false);
        Rewardsbutton.gameObject.SetActive(true);
        Ballbyballpanel.gameObject.SetActive(true);
    }
}
