using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds four ticket labels; this class never writes them.
/// </summary>
public class TicketPanelScript : MonoBehaviour {

    
    public Text Ticket1Text;
    public Text Ticket2Text;
    public Text Ticket3Text;
    public Text Ticket4Text;

    // Use this for initialization
    void Start () {        
    }
	
	// Update is called once per frame
	void Update () {
      
    }
}
