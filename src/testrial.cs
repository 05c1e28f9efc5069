/*
 * Picks five of nine row positions at random and calls numbers 1 to 10 against a small side panel.
 * Start fills Numbers with 1 to 9, and posrand1generate removes four at random and copies the five
 * left into FirstRowPositions. NumberGenerator draws unique numbers from 1 to 10 and turns the
 * matching button yellow. sidePanelFunctions builds those buttons in the same order as
 * AllNumbersForSidePanel_01_15, which the highlight lookup depends on.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class testrial : MonoBehaviour
{
    public GameObject buttonPrefab;

    public GameObject SideInfoButtonPanel_01;

    public int num;

    private int temprand;
    int posrand1;

    public Text CountText;

    public List<int> Numbersnew = new List<int>();

    public List<int> Numbers = new List<int>();

    public List<int> FirstRowPositions = new List<int>();

    List<int> AllNumbersForSidePanel_01_15 = new List<int>();

    List<GameObject> newbuttons = new List<GameObject>();

    // Start is called before the first frame update
    void Start()
    {

        
        for(int i = 1; i<10; i++)
        {
            Numbers.Add(i);
        }
        Debug.Log(Numbers.Count);

        posrand1generate();

    }

    public void posrand1generate()
    {
        for (int i = 0; i<4; i++)
        {
        // Random.Range with int arguments excludes Count, so the index is always valid. Removal
        // keeps order: removing indices 3, 0, 5 and 2 from 1 to 9 leaves 2, 3, 6, 7, 9. Each call
        // removes four more, so a second call leaves one position and appends it.
        posrand1 = Random.Range(0,Numbers.Count);

        Numbers.RemoveAt(posrand1);

        }
        
        

        Debug.Log(Numbers.Count);

        for(int i = 0; i<Numbers.Count; i++)
        {
            FirstRowPositions.Add(Numbers[i]);
        }


        Debug.Log(FirstRowPositions.Count);


    }

    void sidePanelFunctions()
    {

        // One button is made per entry, in the same order, so newbuttons[i] matches
        // AllNumbersForSidePanel_01_15[i]. SetParent with false keeps the prefab's local layout
        // under the panel.
        for (int i = 0; i <= AllNumbersForSidePanel_01_15.Count - 1; i++)
        {
            GameObject newbutton = Instantiate(buttonPrefab);
            newbutton.transform.SetParent(SideInfoButtonPanel_01.transform, false);
            newbutton.GetComponent<InfoButtonScript2>().ButtonTextInfo(AllNumbersForSidePanel_01_15[i].ToString());
            newbuttons.Add(newbutton);
        }


    }

    // Update is called once per frame
    void Update()
    {

    }


    public void NumberGenerator()
    {

        // The limit of 10 matches the ten distinct values randomize can return.
        if (num < 10)
        {

            randomize();

            Numbersnew.Add(temprand);
            num++;
            int j = Numbersnew.IndexOf(temprand);
            CountText.text = temprand.ToString();

            numberverifyer();

        }
        else
        {
            CountText.text = "0";
            CancelInvoke("LaunchProjectile");

        }
    }

    int randomize()
    {
        // Gives 1 to 10, since the maximum is excluded; a value already drawn starts a fresh
        // recursive try.
        temprand = Random.Range(1, 11);

        for (int i = 0; i < Numbersnew.Count; i++)
        {
            if (temprand == Numbersnew[i])
            {
                return randomize();
            }
        }
        return temprand;
    }

    void numberverifyer()

    {
        // The button whose number equals the draw turns yellow.
        for (int i = 0; i <= AllNumbersForSidePanel_01_15.Count - 1; i++)
        {
            if (temprand == AllNumbersForSidePanel_01_15[i])
            {

                newbuttons[i].GetComponent<Image>().color = Color.yellow;

            Debug.Log(newbuttons.Count);

            }
        }
    }

}
