/*
 * Holds thirteen inspector-assigned button references for claim options; Start and Update have
 * empty bodies, so the component does nothing on its own beyond storing them.
 */
using UnityEngine;
using UnityEngine.UI;

public class AIClaims : MonoBehaviour
{
    public Button FastFour;
    public Button swankysix;
    public Button sexyseven;
    public Button eightisgreat;
    public Button oddalternative;
    public Button kingsdraw;
    public Button queensdraw;
    public Button kingqueendraw;
    public Button fullhouse;
    public Button claim1;
    public Button claim2;
    public Button claim3;
    public Button claim4;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
