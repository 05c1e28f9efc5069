using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using GreedyGame.Runtime;
using UnityEngine.Events;

public class ClickAds : MonoBehaviour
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
    /// Shows the GreedyGame engagement window for the float unit ID below; public so that a UI
    /// event can call it.
    /// </summary>
    public void OpenAds()
    {
        GreedyGame.Runtime.GreedyGameAgent.Instance.showEngagementWindow("YOUR_FLOAT_UNIT_ID");
    }

    

}
