/*
 * Start calls NumberCreator.AllNumbersCreator with the column count, sets GameManager.noofcells to
 * rows times columns and adds a listener to each of the first noofcells entries in
 * GameManager.newbuttons. OverCreator makes one button per entry of GameManager.AllNumbers under
 * SideInfoButtonPanel_01, labels it with its index and adds it to newbuttons; clicking it toggles
 * its colour between yellow and white and relabels it with GameManager.cellvalue.
 */
using UnityEngine;
using UnityEngine.UI;

public class Trial : MonoBehaviour
{

    public GameObject buttonPrefab;
    public GameObject SideInfoButtonPanel_01;
    public static GameObject tempobj;

    // Start is called before the first frame update
    void Start()
    {
        NumberCreator.AllNumbersCreator(GameManager.defaultcolumns);
        GameManager.noofcells = GameManager.defaultrows * GameManager.defaultcolumns;
        // newbuttons must already hold rows times columns buttons here, as the loop indexes them
        // from 0.
        clickchecker();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OverCreator()
    {
        for (int i = 0; i <= GameManager.AllNumbers.Count-1; i++)
        {
            GameObject newButton = Instantiate(buttonPrefab);
            newButton.transform.SetParent(SideInfoButtonPanel_01.transform, false);
            newButton.GetComponent<InfoButtonScript2>().ButtonTextInfo(i.ToString());
            GameManager.newbuttons.Add(newButton);
            newButton.GetComponent<Button>().onClick.AddListener(() =>
            {
                // The static tempobj carries the clicked button to colorswitcher.
                tempobj = newButton;
                colorswitcher();
                newButton.GetComponent<InfoButtonScript2>().ButtonTextInfo(GameManager.cellvalue.ToString());
            });

        }

        GameManager.noofcells = GameManager.noofcells + GameManager.defaultcolumns;
    }

    static UnityEngine.Events.UnityAction ff;

    void colorswitcher()
    {
        if(tempobj.GetComponent<Image>().color== Color.yellow)
        {
            tempobj.GetComponent<Image>().color = Color.white;
        }
        else
        {
            tempobj.GetComponent<Image>().color = Color.yellow;
        }
    }
    void clickchecker()
    {
        for (int i = 0; i <= GameManager.noofcells-1; i++)
        {
            GameManager.newbuttons[i].GetComponent<Button>().onClick.AddListener(() =>
            {
                
            });

        }

        
    }
}
