/*
 * Downloads a text listing of store packages when the component starts, sorts each package into
 * gold or coins, and spawns one icon per package into several panels. The coroutine runs a fixed
 * order: split and sort the response, fill the shared IconPanel with gold icons then coin icons,
 * then fill the coins panel and the gold panel. Every split step appends into the shared
 * PackageDetails list, and each caller reads from it and then clears it, so these steps must not
 * interleave.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;

public class StorePanel : MonoBehaviour
{
    public string url = "http://packages.example/results/in_app_purchase_packages";
    string webdata;

    List<string> Packages = new List<string>();
    /// <summary>
    /// Scratch list holding the '@' fields of one package at a time; it must be empty before each
    /// split, or indices 0, 1 and 3 would point at an earlier package's fields.
    /// </summary>
    List<string> PackageDetails = new List<string>();
    List<string> GoldPackages = new List<string>();
    List<string> GoldPackageDetails = new List<string>();
    List<string> CoinsPackages = new List<string>();
    List<string> CoinsPackageDetails = new List<string>();
 public static string dynamictextgold;
    public static string dynamictextcoins;

    List<GameObject> IconsList = new List<GameObject>();
    List<GameObject> GoldIconsList = new List<GameObject>();
    List<GameObject> CoinsIconsList = new List<GameObject>();

    public GameObject GoldIcon;
    public GameObject CoinsIcon;
    public GameObject IconPanel;
    public GameObject CoinsPanel;
    public GameObject GoldPanel;
    public GameObject GoldButton;
    public GameObject CoinButton;

    public Text CoinsPrice;
    void Start()
    {
        StartCoroutine(WaitForStoreRequest());
    }
    void Update()
    {

    }
    IEnumerator WaitForStoreRequest()
    {
        WWW www = new WWW(url);
        // Yielding the WWW suspends the coroutine until the download finishes, so webdata is read
        // only after the response has arrived.
        yield return www;
        webdata = www.text.ToString();
        PackageSplitter();
        AllGoldIconCreator();
        AllCoinsIconCreator();
        CoinsIconCreator();
        GoldIconCreator();
    }

    void PackageSplitter()
    {
        // Packages are separated by "$$$" and fields by "@"; e.g. "A@B@C@gold$$$D@E@F@coins"
        // yields two packages, the first sorted to gold and the second to coins.
        string[] stringPackages = webdata.Split(new[] { "$$$" }, System.StringSplitOptions.None);
        for (int i = 0; i < stringPackages.Length; i++)
        {
            Packages.Add(stringPackages[i]);
            PackagePusher(i);
        }
        Debug.Log(GoldPackages.Count);
        Debug.Log(CoinsPackages.Count);
    }
    void GoldPackageDetailSplitter(int i)
    {  
        string[] stringPackageDetails = GoldPackages[i].Split(new[] { "@" }, System.StringSplitOptions.None);
        for (int j = 0; j < stringPackageDetails.Length; j++)
        {
            PackageDetails.Add(stringPackageDetails[j]);
        }
    }
    void CoinsPackageDetailSplitter(int i)
    {     
        string[] stringPackageDetails = CoinsPackages[i].Split(new[] { "@" }, System.StringSplitOptions.None);
        for (int j = 0; j < stringPackageDetails.Length; j++)
        {
            PackageDetails.Add(stringPackageDetails[j]);
        }
    }
    void PackagePusher(int i)
    {
        string[] stringPackageDetails = Packages[i].Split(new[] { "@" }, System.StringSplitOptions.None);     
        for (int j = 0; j < stringPackageDetails.Length; j++)
        {
            PackageDetails.Add(stringPackageDetails[j]);
        }
       
        // Only a fourth field exactly equal to "gold" sorts a package as gold; any other value,
        // including "Gold", sends it to CoinsPackages. Each package therefore needs at least four
        // fields.
        if (PackageDetails[3] == "gold")
        {
            GoldPackages.Add(Packages[i]);
        }
        else
        {
            CoinsPackages.Add(Packages[i]);       
        }

        // Clearing keeps PackageDetails empty for the next package and for the icon creators that
        // run afterward.
        PackageDetails.Clear();
    }
    public void AllGoldIconCreator()
    {
        for (int i = 0; i < GoldPackages.Count; i++)
        {
            GoldPackageDetailSplitter(i);
            GameObject ticket = Instantiate(GoldIcon) as GameObject;
            ticket.transform.SetParent(IconPanel.transform, false);
            // GetComponentInChildren returns the first Text on the icon or its descendants, which
            // gets field 0; field 1 goes to a Text under the icon's third child, so the prefab
            // needs at least three children.
            ticket.gameObject.GetComponentInChildren<Text>().text = PackageDetails[0];
            ticket.transform.GetChild(2).GetComponentInChildren<Text>().text = PackageDetails[1];
            IconsList.Add(ticket);
            PackageDetails.Clear();
        }
    }
    public void AllCoinsIconCreator()
    {
        for (int i = 0; i < CoinsPackages.Count; i++)
        {
            CoinsPackageDetailSplitter(i);
            // Overwritten on each pass, so after the loop the static holds field 1 of the last
            // coins package, and it is left unchanged when there are none.
            dynamictextcoins = PackageDetails[1];
            GameObject ticket = Instantiate(CoinsIcon) as GameObject;
            ticket.transform.SetParent(IconPanel.transform, false);
            ticket.gameObject.GetComponentInChildren<Text>().text = PackageDetails[0];
            ticket.transform.GetChild(2).GetComponentInChildren<Text>().text = PackageDetails[1];
            IconsList.Add(ticket);
            PackageDetails.Clear();
        }
    }
    public void CoinsIconCreator()
    {
        for (int i = 0; i < CoinsPackages.Count; i++)
        {
            CoinsPackageDetailSplitter(i);

            GameObject ticket = Instantiate(CoinsIcon) as GameObject;
            ticket.transform.SetParent(CoinsPanel.transform, false);
            ticket.gameObject.GetComponentInChildren<Text>().text = PackageDetails[0];
            ticket.transform.GetChild(2).GetComponentInChildren<Text>().text = PackageDetails[1];
            CoinsIconsList.Add(ticket);
            PackageDetails.Clear();
        }
    }
    public void GoldIconCreator()
    {
        for (int i = 0; i < GoldPackages.Count; i++)
        {
            GoldPackageDetailSplitter(i);  
            GameObject ticket = Instantiate(GoldIcon) as GameObject;
            ticket.transform.SetParent(GoldPanel.transform, false);
            ticket.gameObject.GetComponentInChildren<Text>().text = PackageDetails[0];
            ticket.transform.GetChild(2).GetComponentInChildren<Text>().text = PackageDetails[1];
            GoldIconsList.Add(ticket);
            PackageDetails.Clear();
        }
    }
   
} 
