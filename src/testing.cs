using UnityEngine;
using UnityEngine.UI;

public class testing : MonoBehaviour {
    public GameObject secondbutton;
    public GameObject thirdbutton;
    public GameObject panel;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Destroy removes the button at the end of the current frame.
    /// </summary>
    public void destroyclicker()
    {
        Destroy(secondbutton);
    }

    public void adder()
    {
        GameObject ticket = Instantiate(thirdbutton) as GameObject;
        // Passing false keeps the clone's local layout under panel.
        ticket.transform.SetParent(panel.transform, false);
    }

}
