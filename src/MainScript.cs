/*
 * Builds the over rows at startup, one per GameManager.defaultrows, and records each row's index
 * and object in GameManager's shared lists.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainScript : MonoBehaviour
{
    public GameObject OverPrefab;
    public GameObject OversPanel;
    public GameObject Ranger;
    public GameObject RangerPanel;
    public Text Button1Text;

    void Start()
    {
        for (int i = 0; i < GameManager.defaultrows; i++)
        {
            GameObject newover = CreateOver.OverCreator(OverPrefab,OversPanel);
            GameManager.Overs.Add(i);
            GameManager.OverObjects.Add(newover);
            // Index i is the object just added only if OverObjects started empty.
            Debug.Log(GameManager.OverObjects[i]);
        }
    }

    void Update()
    {
    }
}
