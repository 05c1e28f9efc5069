/*
 * Calls tambola numbers. From Start, NumberGenerator runs every five seconds and draws a number
 * from 1 to 90 not yet drawn. It shows that number with the five drawn before it, lets each AI
 * object check its ticket, then turns the number's board button green and plays its clip.
 * Numbersnew holds the draw order and is handed to GameControl. AllNumbers, newbuttons and the
 * AudioSource array are matched by index. The remaining methods mute or unmute every clip and swap
 * the sound and music icons.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class TimerNumber : MonoBehaviour
{
    public GameObject buttonPrefab;

    public GameObject SideInfoButtonPanel_01;

    public int num;

    public int temprand;

    public Text CountText;
    public Text Text1;
    public Text Text2;
    public Text Text3;
    public Text Text4;
    public Text Text5;

    public GameObject[] numbers;

    AudioSource[] source;

    public Button soundsoff;
    public Button soundson;

    public Button musicoff;
    public Button musicon;


    public List<int> Numbersnew = new List<int>();

    public List<string> Objects = new List<string>();

    public List<int> AllNumbers = new List<int>();

    public List<GameObject> newbuttons = new List<GameObject>();

    private void Awake()
    {

        // Holds all AudioSources on this object in component order; numberverifyer picks a clip by
        // its index in this array.
        source = GetComponents<AudioSource>();

    }

    // Start is called before the first frame update
    void Start()
    {

        AllNumbersCreator();
        sidePanelFunctions();

        Objects.Add("AIObject");
        Objects.Add("AIObject2");
        Objects.Add("AIObject3");
        Objects.Add("AIObject4");
        Objects.Add("AIObject5");

        GameControl.Numbersnew = Numbersnew;

        // The first draw comes after 1 second, then one every 5 seconds until NumberGenerator
        // cancels itself after 90 numbers.
        InvokeRepeating("NumberGenerator", 1f, 5f);



    }

    void AllNumbersCreator()
    {

        for (int i = 1; i <= 90; i++)
        {
            AllNumbers.Add(i);
        }

    }

    void sidePanelFunctions()
    {

        newbuttons.AddRange(numbers);

    }

    // Update is called once per frame
    void Update()
    {

    }


    public void NumberGenerator()
    {

        if (num < 90)
        {

            randomize();

            Numbersnew.Add(temprand);
            num++;
            // Drawn numbers are unique, so j is always the last index. After the draws 7, 33 and
            // 81, j is 2: Text1 shows 33, Text2 shows 7, and Text3 to Text5 keep their old text.
            int j = Numbersnew.IndexOf(temprand);
            CountText.text = temprand.ToString();

            if (j > 0)
            {
                Text1.text = Numbersnew[j - 1].ToString();
            }

            if (j > 1)
            {
                Text2.text = Numbersnew[j - 2].ToString();
            }

            if (j > 2)
            {
                Text3.text = Numbersnew[j - 3].ToString();
            }

            if (j > 3)
            {
                Text4.text = Numbersnew[j - 4].ToString();
            }

            if (j > 4)
            {
                Text5.text = Numbersnew[j - 5].ToString();
            }

            for (int i = 0; i < Objects.Count; i++)
            {
                // Each name must match a scene object that has an AI1 component; otherwise Find or
                // GetComponent yields null and the call throws.
                GameObject.Find(Objects[i]).GetComponent<AI1>().CheckAI();
            }

            numberverifyer();

        }
        else
        {
            CountText.text = "0";
            CancelInvoke("NumberGenerator");

        }
    }

    int randomize()
    {
        // Random.Range with int arguments excludes the maximum, so the result is 1 to 90. A repeat
        // starts a fresh recursive try; with 89 numbers already drawn, only 1 try in 90 succeeds
        // on average.
        temprand = Random.Range(1, 91);

        for (int i = 0; i < Numbersnew.Count; i++)
        {
            if (temprand == Numbersnew[i])
            {
                return randomize();
            }
        }
        return temprand;
    }

    public void numberverifyer()

    {
        // AllNumbers holds 1 to 90 in order, so the match is at i = temprand - 1. For 25, button
        // 24 turns green and clip 24 plays in English, or clip 114 in any other language. This
        // needs at least 90 buttons, and 180 clips for the second language.
        for (int i = 0; i <= AllNumbers.Count - 1; i++)
        {
            if (temprand == AllNumbers[i])
            {

                

                newbuttons[i].GetComponent<Image>().color = Color.green;

                if (GameManager.Language == "English")
                {

                    source[i].Play();
                }
                else
                {
                    source[i + 90].Play();

                }

            }
        }
    }

    public void soundsmuter()

    {
        // Every AudioSource on this object is muted, including the number clips, and then the
        // muted icon is shown in place of the unmuted one.
        for (int i = 0; i < source.Length; i++)
        {
            source[i].mute = true;
        }
        
        soundsoff.gameObject.SetActive(true);
        soundson.gameObject.SetActive(false);
    }

    public void soundsunmuter()

    {
        for (int i = 0; i < source.Length; i++)
        {
            source[i].mute = false;
        }
     
        soundsoff.gameObject.SetActive(false);
        soundson.gameObject.SetActive(true);
    }



    public void Onmusicicon()
    {
        
        // Only the music icons change here; no AudioSource is touched.
        musicoff.gameObject.SetActive(true);
        musicon.gameObject.SetActive(false);
    }




    public void Offmusicicon()
    {
        
        musicoff.gameObject.SetActive(false);
        musicon.gameObject.SetActive(true);
    }

}
