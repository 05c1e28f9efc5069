/*
 * Runs the opening scene: it sets up AppsFlyer tracking, shows the loading and maintenance
 * screens, and talks to the tambola server with form posts. RefundAmount posts the current ticket
 * purchase and only then starts ActiveTickets, which appends the user's unclaimed tickets to
 * GameManager.ActiveTickets. ButtonClicker1View splits the first of those tickets on '@' into
 * ticketdetails and starts GetTicketIDDetails, which asks for that ticket's details. All request
 * data comes from static GameManager fields.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class StartingScene : MonoBehaviour
{
    public GameObject LoadingScreen;

   

    string tambolacoinscost;
    string mode;
    string battingteam;

    public GameObject MaintenanceScreen;
    bool status = true;

    public List<string> ticketdetails = new List<string>();

    /// <summary>
    /// Unity calls Awake before any Start in the scene, so tracking is set up before the other
    /// scripts begin.
    /// </summary>
    private void Awake() {
        AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
        AppsFlyer.init("YOUR_APPSFLYER_DEV_KEY","AppsFlyerTrackerCallbacks");
    }

    // Use this for initialization
    void Start()
    {
        
      }

    IEnumerator RefundAmount()

    {

        var refund_url = "http://tambola-server.example/admin/ticket/purchase_ticket";

        // The numbers are turned into strings here so that string.Join can build the single
        // positionlist field below.
        var AutoGenerateAllNumbers = new List<string>();

        for (int i = 0; i < GameManager.AutoGenerateAllNumbers.Count; i++)
        {
            AutoGenerateAllNumbers.Add(GameManager.AutoGenerateAllNumbers[i].ToString());
        }

        // The cost depends on currency and ticket size: a cell count of 12 picks the 12-cell
        // price, and any other count picks the 15-cell price. If goldorcoins is neither "gold" nor
        // "coins", tambolacoinscost keeps whatever it held from an earlier run.
        if (GameManager.goldorcoins == "gold")
        {
         if (GameManager.noofcellsliveai == 12)
        {
            tambolacoinscost = GameManager.costrs12aigold.ToString();
        }
        else
        {
            tambolacoinscost = GameManager.costrs15aigold.ToString();
        }
        }
        else if (GameManager.goldorcoins == "coins")
        {
         if (GameManager.noofcellsliveai == 12)
        {
            tambolacoinscost = GameManager.costrs12ai.ToString();
        }
        else
        {
            tambolacoinscost = GameManager.costrs15ai.ToString();
        } 
        }
        
        mode = "live";
        battingteam = "a";
        

        // The numbers travel as one '@'-joined string, so 5, 12 and 40 become "5@12@40".
        string asdf = string.Join("@",AutoGenerateAllNumbers.ToArray());

        WWWForm form = new WWWForm();
        form.AddField("username", GameManager.username);
        form.AddField("matchid", GameManager.MatchID);
        form.AddField("matchname", GameManager.MatchName);
        form.AddField("purchasetype", GameManager.goldorcoins);
        form.AddField("tickettype", GameManager.noofcellsliveai.ToString());
        form.AddField("ticketcost", tambolacoinscost);
        form.AddField("gamemode", mode);
        form.AddField("startingover", GameManager.noofstartingover.ToString());
        form.AddField("battingteam", battingteam);
        form.AddField("positionlist", asdf);

        WWW download1 = new WWW(refund_url, form);

        // Suspends the coroutine until the request finishes, so ActiveTickets starts only after
        // the purchase post has returned.
        yield return download1;

        Debug.Log(download1.text);

        

        StartCoroutine(ActiveTickets());

    }

    IEnumerator ActiveTickets()
    {

        var url = "http://tambola-server.example/admin/ticket/get_unclaimed_tickets";

        WWWForm form = new WWWForm();
        form.AddField("username", GameManager.username);

        WWW download1 = new WWW(url, form);

        yield return download1;

        Debug.Log(download1.text);

        var webdata = download1.text.ToString();

        // A reply of exactly "0" adds nothing. Otherwise tickets are separated by "$$$", so
        // "a@b$$$c@d" adds "a@b" and "c@d". Entries are appended and the list is never cleared, so
        // running this twice lists the same tickets twice.
        if(webdata != "0")

        {

            var web_array = webdata.Split(new[] { "$$$" }, System.StringSplitOptions.None);

            for (var i = 0; i < web_array.Length; i++)
            {
                GameManager.ActiveTickets.Add(web_array[i]);
            }

        }

    }

    public void ButtonClicker1View()

    {
        // GameManager.ActiveTickets needs at least one entry, or indexing [0] throws. The ticket's
        // fields are '@'-separated and are appended to ticketdetails, which is never cleared, so
        // ticketdetails[0] stays the first field from the first click.
        Debug.Log(GameManager.ActiveTickets[0]);

        var split_array = GameManager.ActiveTickets[0].Split(new[] {"@"},System.StringSplitOptions.None);

        

        for(var i = 0; i < split_array.Length; i++)
        {
            ticketdetails.Add(split_array[i]);
        }

        StartCoroutine(GetTicketIDDetails());

    }

    public void ButtonClicker1Claims()
    {
            Debug.Log(GameManager.ActiveTickets[0]);
            
    }

    IEnumerator GetTicketIDDetails()

    {

        var url2 = "http://tambola-server.example/admin/ticket/get_ticket_details";

        // The ticket id is the first '@'-separated field of the ticket picked in
        // ButtonClicker1View.
        var ticketid = ticketdetails[0];

        WWWForm form = new WWWForm();
        form.AddField("username", GameManager.username);
        form.AddField("ticketid", ticketid);

        WWW download1 = new WWW(url2, form);

        yield return download1;

        Debug.Log(download1.text);

    }

    

    // Update is called once per frame
    void Update()
    {
        // status makes this fire only once: after gotogame sets loggedin, the next frame shows
        // MaintenanceScreen and later frames skip it.
        if (GameManager.loggedin && status)

        {
            MaintenanceScreen.gameObject.SetActive(true);
            status = false;
        }


    }

    public void Play()
    {
       
    }

    public void gotogame()
    {
        // Setting loggedin here is what triggers the maintenance screen in the next Update.
        LoadingScreen.gameObject.SetActive(true);
        GameManager.loggedin = true;
    }


}
