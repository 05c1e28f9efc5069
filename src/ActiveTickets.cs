/*
 * Lists up to ten unclaimed tickets for the current user and lets each one be viewed or claimed.
 * starter resets the shared GameManager state and the slot labels, then the ActiveTicket coroutine
 * posts the username, splits the reply on "$$$" into GameManager.ActiveTickets, and IconsActivator
 * fills one slot per ticket by starting a GetSubN coroutine that labels the row and fetches the
 * ticket's detail record to set its status. The view and claim handlers parse the chosen ticket's
 * "@"-separated record into GameManager fields, then start a coroutine that fetches the same
 * detail record, loads its numbers into GameManager.AutoGenerateSavedNumbers and opens TicketView.
 * The slot methods use the string lists ticketdetails and ticketsubdetails as scratch space.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActiveTickets : MonoBehaviour
{

	/// <summary>
	/// Panel shown by GetTicketIDDetails and GetTicketClaimDetails once a ticket's numbers are
	/// loaded, and hidden again by TicketViewCloser.
	/// </summary>
	public GameObject TicketView;
	public GameObject PanelActiveTickets;
	/// <summary>
	/// Slot N's button stands for GameManager.ActiveTickets[N-1]. IconsActivator only ever sets
	/// these to non-interactable, for the slots that have no ticket.
	/// </summary>
	public Button Ticket1, Ticket2, Ticket3, Ticket4, Ticket5, Ticket6, Ticket7, Ticket8, Ticket9, Ticket10;
	/// <summary>
	/// The Match, Cost, Mode and status texts for slot N are filled by the matching GetSub
	/// coroutine, and defaulttexter puts them back to their placeholder words.
	/// </summary>
	public Text Match1, Match2, Match3, Match4, Match5, Match6, Match7, Match8, Match9, Match10;
	public Text Cost1, Cost2, Cost3, Cost4, Cost5, Cost6, Cost7, Cost8, Cost9, Cost10;
	public Text Mode1, Mode2, Mode3, Mode4, Mode5, Mode6, Mode7, Mode8, Mode9, Mode10;
	public Text status1, status2, status3, status4, status5, status6, status7, status8, status9, status10;
	/// <summary>
	/// Claim button for slot N. It is enabled only when that ticket's detail reply carries "1" in
	/// its completion field, and defaulttexter disables it again.
	/// </summary>
	public Button Claim1Btn, Claim2Btn, Claim3Btn, Claim4Btn, Claim5Btn, Claim6Btn, Claim7Btn, Claim8Btn, Claim9Btn, Claim10Btn;
	/// <summary>
	/// View button for slot N. GetDetailsTicketN enables it as soon as the slot starts loading, and
	/// defaulttexter disables it.
	/// </summary>
	public Button View1Btn, View2Btn, View3Btn, View4Btn, View5Btn, View6Btn, View7Btn, View8Btn, View9Btn, View10Btn;
	/// <summary>
	/// Fields of one ticket record after splitting on "@". Index 0 is the ticket id sent to the
	/// server, 1 the cost, 2 the match name, 3 the mode ("ai" or "live"), 4 the cell count (12 or
	/// 15 is handled), 5 the saved gold-or-coins value, 6 the match id and 7 the date.
	/// </summary>
	public List<string> ticketdetails = new List<string>();
	/// <summary>
	/// Fields of a detail reply after splitting on "@". Indices 2 onward hold one number per cell,
	/// the completion flag sits at 22 for 12 cells or 25 for 15 cells, and the nine score counters
	/// start at 24 or 27. Each offset moves by 3 because a 15-cell ticket has three more numbers.
	/// </summary>
	public List<string> ticketsubdetails = new List<string>();
	/// <summary>
	/// Claim button inside TicketView. The view path disables it and the claim path enables it only
	/// after the counters have been loaded.
	/// </summary>
	public Button ClaimButton;
	public Text MatchNameText;
	/// <summary>
	/// Filled from field 7 of the ticket record. Unlike the other per-slot texts, defaulttexter
	/// does not reset these.
	/// </summary>
	public Text Date1Text, Date2Text, Date3Text, Date4Text, Date5Text, Date6Text, Date7Text, Date8Text, Date9Text, Date10Text;
	// Use this for initialization
	void Start()
	{

	}

	// Update is called once per frame
	void Update()
	{

	}

	/// <summary>
	/// Full reset followed by a reload. It clears the shared ticket, number and counter state in
	/// GameManager, resets every allowed flag to true, and then fetches the ticket list again.
	/// TicketViewCloser calls it each time the ticket view closes, so the list is rebuilt from the
	/// server rather than edited in place.
	/// </summary>
	public void starter()
	{
		// Puts placeholders back and disables every claim and view button first, so that rows from
		// an earlier load do not stay clickable while the new request is in flight.
		defaulttexter();
		ticketdetails.Clear();
		ticketsubdetails.Clear();
		// Emptied before the download because ActiveTicket only appends. Without this, a second
		// call would add the same tickets again and shift slot indices past ten.
		GameManager.ActiveTickets.Clear();
		GameManager.verifiedsaved = 0;
		// The saved ticket numbers are rebuilt by the view and claim paths. The view path does not
		// clear this list itself and depends on this reset.
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.SelectedButtons1Saved.Clear();
		GameManager.SelectedButtons2Saved.Clear();
		GameManager.SelectedButtons3Saved.Clear();
		GameManager.rowstatus = 0;
		// The nine score counters are zeroed here and set again only by GetTicketClaimDetails from
		// the detail reply.
		GameManager.zeros = 0;
		GameManager.ones = 0;
		GameManager.twos = 0;
		GameManager.fours = 0;
		GameManager.sixes = 0;
		GameManager.wides = 0;
		GameManager.legbyes = 0;
		GameManager.runs = 0;
		GameManager.wickets = 0;
		// Every allowed flag is set back to true so the next ticket opened starts from the same
		// flags.
		GameManager.fastfiveallowedsaved = true;
		GameManager.fastfourallowedsaved = true;
		GameManager.swankysixallowedsaved = true;
		GameManager.sexysevenallowedsaved = true;
		GameManager.eightisgreatallowedsaved = true;
		GameManager.fullhouseallowedsaved = true;
		GameManager.hattrickallowedsaved= true;
		GameManager.chowkahallowedsaved = true;
		GameManager.fiveinarowallowedsaved= true;
		// Kept disabled until a claim path has loaded the counters. Only GetTicketClaimDetails
		// turns it back on.
		ClaimButton.interactable = false;

		// Runs as a coroutine, so the reset above is already visible when the request is sent.
		StartCoroutine(ActiveTicket());

	}

	/// <summary>
	/// Posts the username and turns the reply into one ActiveTickets entry per ticket. A reply of
	/// exactly "0" means there are no tickets: the list stays empty and no slot is touched, so
	/// every row keeps the placeholders set by defaulttexter.
	/// </summary>
	IEnumerator ActiveTicket()
	{
		string url = "http://game-server.example/admin/ticket/get_unclaimed_tickets";


		WWWForm form = new WWWForm();


		// The server finds the tickets by this form field alone. GameManager.username must already
		// be set before starter runs.
		form.AddField("username", GameManager.username);

		WWW download1 = new WWW(url,form);

		// Waits for the POST to finish. Everything below runs on a later frame.
		yield return download1;
		Debug.Log("Active Tickets" +download1.text);
		string webdata = download1.text.ToString();
		if (webdata != "0")
		{

			// "$$$" separates whole ticket records. Each record keeps its own "@"-separated fields
			// for the slot methods to split later. For example, "A@...$$$B@..." gives two entries,
			// which fill slots 1 and 2.
			string[] splitticketsdetails = webdata.Split(new string[] { "$$$" }, System.StringSplitOptions.None);
			for (int t = 0; t < splitticketsdetails.Length; t++)
			{
				GameManager.ActiveTickets.Add(splitticketsdetails[t]);
			}
			// Called once, after the full list has been built, because it picks its branch from
			// the final Count.
			IconsActivator();
			Debug.Log(GameManager.ActiveTickets.Count);
		}

	}

	/// <summary>
	/// Sends the same "ticket viewed" event to both analytics back ends. It is called at the start
	/// of every ButtonClickerNView handler.
	/// </summary>
	public  void ViewTicketEvent()
	{
		Dictionary<string, string> eventValue = new Dictionary<string, string>();
		eventValue.Add("af_viewactive", "viewed");
		AppsFlyer.trackRichEvent("af_viewactive", eventValue);
		Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_viewactive", "viewticket", "viewticket");
	}

	/// <summary>
	/// Sends the "ticket claimed" event to both analytics back ends. It is called at the start of
	/// every ButtonClickerNClaims handler.
	/// </summary>
	public  void ClaimTicketEvent()
	{
		Dictionary<string, string> eventValue = new Dictionary<string, string>();
		eventValue.Add("af_claimactive", "claimed");
		AppsFlyer.trackRichEvent("af_claimactive", eventValue);
		Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_claimactive", "claimticket", "claimticket");
	}

	/// <summary>
	/// View handler for slot 1. It reads ActiveTickets[0], so it relies on IconsActivator having
	/// left this slot usable. It stores the ticket id, cell count and match id in GameManager and
	/// leaves ticketdetails filled for GetTicketIDDetails, which reads the match name at index 2.
	/// </summary>
	public void ButtonClicker1View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		// Splits the record on "@". Field positions follow the layout described on ticketdetails,
		// for example index 4 is the cell count.
		string[] splitticketdetails = GameManager.ActiveTickets[0].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		// GetTicketIDDetails sends this id to the server, so it must be set before the coroutine
		// starts.
		GameManager.claimingticketid = ticketdetails[0];
		// GetTicketIDDetails reads this value to decide between 12 and 15 numbers. Any other value
		// loads no numbers. int.Parse throws if field 4 is not an integer.
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		// Starts the detail request. The handler returns right away and TicketView opens once the
		// reply has arrived.
		StartCoroutine(GetTicketIDDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1View for slot 2, reading ActiveTickets[1].
	/// </summary>
	public void ButtonClicker2View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[1].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}
	/// <summary>
	/// Same as ButtonClicker1View for slot 3, reading ActiveTickets[2].
	/// </summary>
	public void ButtonClicker3View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[2].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}
	/// <summary>
	/// Same as ButtonClicker1View for slot 4, reading ActiveTickets[3].
	/// </summary>
	public void ButtonClicker4View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[3].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}
	/// <summary>
	/// Same as ButtonClicker1View for slot 5, reading ActiveTickets[4].
	/// </summary>
	public void ButtonClicker5View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[4].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}
	/// <summary>
	/// Same as ButtonClicker1View for slot 6, reading ActiveTickets[5].
	/// </summary>
	public void ButtonClicker6View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[5].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}
	/// <summary>
	/// Same as ButtonClicker1View for slot 7, reading ActiveTickets[6].
	/// </summary>
	public void ButtonClicker7View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[6].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}
	/// <summary>
	/// Same as ButtonClicker1View for slot 8, reading ActiveTickets[7].
	/// </summary>
	public void ButtonClicker8View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[7].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}
	/// <summary>
	/// Same as ButtonClicker1View for slot 9, reading ActiveTickets[8].
	/// </summary>
	public void ButtonClicker9View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[8].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}
	/// <summary>
	/// Same as ButtonClicker1View for slot 10, reading ActiveTickets[9].
	/// </summary>
	public void ButtonClicker10View()
	{
		ViewTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[9].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketIDDetails());
	}


	/// <summary>
	/// Claim handler for slot 1. Compared with the view handler, it also empties the saved numbers
	/// and records the cost and gold-or-coins value before starting GetTicketClaimDetails. That
	/// coroutine loads the score counters, enables ClaimButton and hands over to TicketValidator.
	/// </summary>
	public void ButtonClicker1Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[0].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		// Cleared here because GetTicketClaimDetails only appends. Without this, numbers from a
		// ticket viewed earlier would come before this ticket's numbers.
		GameManager.AutoGenerateSavedNumbers.Clear();
		// Field 5 is stored as a string, unparsed. Field 1 is parsed into savedcost on the next
		// lines, so a cost that is not an integer throws here.
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		// The claim flow continues after the download finishes. Until then ClaimButton stays in
		// whatever state it had.
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 2, reading ActiveTickets[1].
	/// </summary>
	public void ButtonClicker2Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[1].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 3, reading ActiveTickets[2].
	/// </summary>
	public void ButtonClicker3Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[2].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 4, reading ActiveTickets[3].
	/// </summary>
	public void ButtonClicker4Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[3].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 5, reading ActiveTickets[4].
	/// </summary>
	public void ButtonClicker5Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[4].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 6, reading ActiveTickets[5].
	/// </summary>
	public void ButtonClicker6Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[5].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 7, reading ActiveTickets[6].
	/// </summary>
	public void ButtonClicker7Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[6].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 8, reading ActiveTickets[7].
	/// </summary>
	public void ButtonClicker8Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[7].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 9, reading ActiveTickets[8].
	/// </summary>
	public void ButtonClicker9Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[8].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Same as ButtonClicker1Claims for slot 10, reading ActiveTickets[9].
	/// </summary>
	public void ButtonClicker10Claims()
	{
		ClaimTicketEvent();
		ticketdetails.Clear();
		string[] splitticketdetails = GameManager.ActiveTickets[9].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int t = 0; t < splitticketdetails.Length; t++)
		{
			ticketdetails.Add(splitticketdetails[t]);
		}
		GameManager.AutoGenerateSavedNumbers.Clear();
		GameManager.savedgoldorcoins = ticketdetails[5];
		GameManager.savednocells = int.Parse(ticketdetails[4]);
		GameManager.savedcost = int.Parse(ticketdetails[1]);
		GameManager.claimingticketid = ticketdetails[0];
		GameManager.MatchID = ticketdetails[6];
		StartCoroutine(GetTicketClaimDetails());
	}

	/// <summary>
	/// Opens a ticket for viewing only. It fetches the detail record for
	/// GameManager.claimingticketid, copies its cell numbers into AutoGenerateSavedNumbers, opens
	/// TicketView and keeps ClaimButton disabled. It does not touch the score counters.
	/// </summary>
	IEnumerator GetTicketIDDetails()
	{
		// Set before the yield, while ticketdetails still holds the record that the view handler
		// just parsed.
		MatchNameText.text = ticketdetails[2];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		form.AddField("ticketid", GameManager.claimingticketid);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		Debug.Log(download1.text);
		// The reply is split on "@". Fields 0 and 1 come before the cell numbers, which start at
		// index 2.
		string[] splitting =download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splitting.Length; x++)
		{
			ticketsubdetails.Add(splitting[x]);
		}
		// The cell count saved by the view handler decides how many numbers to read. For 12 cells,
		// w runs from 2 to 13, which adds 12 numbers. For 15 cells, w runs from 2 to 16, which
		// adds 15.
		if (GameManager.savednocells == 12)
		{
			for (int w = 2; w < 14; w++)
			{
				GameManager.AutoGenerateSavedNumbers.Add(int.Parse(ticketsubdetails[w]));

			}
		}
		else if (GameManager.savednocells == 15)
		{
			for (int w = 2; w < 17; w++)
			{
				GameManager.AutoGenerateSavedNumbers.Add(int.Parse(ticketsubdetails[w]));
			}
		}

		Debug.Log(GameManager.AutoGenerateSavedNumbers.Count);
		TicketView.gameObject.SetActive(true);
		ClaimButton.interactable = false;
		// Called only after AutoGenerateSavedNumbers holds this ticket's numbers and TicketView is
		// active.
		AutoGenerateCreateSavedTicket.assigner();
		// Emptied at the end, so the next detail fetch starts from an empty list.
		ticketsubdetails.Clear();
	}
	/// <summary>
	/// Opens a ticket for claiming. It fetches the detail record, loads the cell numbers and the
	/// nine score counters into GameManager, opens TicketView, enables ClaimButton and starts
	/// TicketValidator. The handler has already cleared AutoGenerateSavedNumbers, so the list ends
	/// up holding exactly 12 or 15 numbers.
	/// </summary>
	IEnumerator GetTicketClaimDetails()
	{
		// Cleared first because this coroutine indexes fields by position. Any leftover entries
		// would shift every index.
		ticketsubdetails.Clear();
		// Read before the yield, while ticketdetails still holds the claimed ticket's record.
		MatchNameText.text = ticketdetails[2];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		Debug.Log(GameManager.claimingticketid+ "GameManager.claimingticketid");
		WWWForm form = new WWWForm();
		form.AddField("ticketid", GameManager.claimingticketid);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		string[] splitting = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splitting.Length; x++)
		{
			ticketsubdetails.Add(splitting[x]);
			Debug.Log(ticketsubdetails[x]);
		}
		if (GameManager.savednocells == 12)
		{
			// Twelve numbers are read from indices 2 to 13. The counters follow at 24 to 32, in
			// the order zeros, ones, twos, fours, sixes, wides, legbyes, runs, wickets.
			for (int w = 2; w < 14; w++)
			{
				GameManager.AutoGenerateSavedNumbers.Add(int.Parse(ticketsubdetails[w]));
			}
			Debug.Log(ticketsubdetails[24]+ "GameManager.runs");
			Debug.Log(ticketsubdetails[25] + "GameManager.runs");
			Debug.Log(ticketsubdetails[26] + "GameManager.wickets");
			Debug.Log(ticketsubdetails[27] + "GameManager.runs");
			Debug.Log(ticketsubdetails[28] + "GameManager.wickets");
			Debug.Log(ticketsubdetails[29] + "GameManager.runs");
			Debug.Log(ticketsubdetails[30] + "GameManager.wickets");
			Debug.Log(ticketsubdetails[31] + "GameManager.runs");
			Debug.Log(ticketsubdetails[32] + "GameManager.wicketssssss");
			// Each counter is parsed from its fixed index. A shorter reply throws when indexed,
			// and a non-integer field throws in int.Parse.
			GameManager.zeros = int.Parse(ticketsubdetails[24]);
			GameManager.ones = int.Parse(ticketsubdetails[25]);
			GameManager.twos = int.Parse(ticketsubdetails[26]);
			GameManager.fours = int.Parse(ticketsubdetails[27]);
			GameManager.sixes = int.Parse(ticketsubdetails[28]);
			GameManager.wides = int.Parse(ticketsubdetails[29]);
			GameManager.legbyes = int.Parse(ticketsubdetails[30]);
			GameManager.runs = int.Parse(ticketsubdetails[31]);
			GameManager.wickets = int.Parse(ticketsubdetails[32]);
		}
		else if (GameManager.savednocells == 15)
		{
			// Fifteen numbers are read from indices 2 to 16. The counters move up by three to 27
			// to 35, in the same order as the 12-cell branch.
			for (int w = 2; w < 17; w++)
			{
				GameManager.AutoGenerateSavedNumbers.Add(int.Parse(ticketsubdetails[w]));
			}
			Debug.Log(ticketsubdetails[27] + "GameManager.runs");
			Debug.Log(ticketsubdetails[28] + "GameManager.runs");
			Debug.Log(ticketsubdetails[29] + "GameManager.wickets");
			Debug.Log(ticketsubdetails[30] + "GameManager.runs");
			Debug.Log(ticketsubdetails[31] + "GameManager.wickets");
			Debug.Log(ticketsubdetails[32] + "GameManager.runs");
			Debug.Log(ticketsubdetails[33] + "GameManager.wickets");
			Debug.Log(ticketsubdetails[34] + "GameManager.runs");
			Debug.Log(ticketsubdetails[35] + "GameManager.wicketssssss");
			GameManager.zeros = int.Parse(ticketsubdetails[27]);
			GameManager.ones= int.Parse(ticketsubdetails[28]);
			GameManager.twos = int.Parse(ticketsubdetails[29]);
			GameManager.fours= int.Parse(ticketsubdetails[30]);
			GameManager.sixes= int.Parse(ticketsubdetails[31]);
			GameManager.wides= int.Parse(ticketsubdetails[32]);
			GameManager.legbyes= int.Parse(ticketsubdetails[33]);
			GameManager.runs= int.Parse(ticketsubdetails[34]);
			GameManager.wickets= int.Parse(ticketsubdetails[35]);
		}

		Debug.Log(GameManager.AutoGenerateSavedNumbers.Count);

		// TicketView is activated before the calls below, and GameObject.Find only finds active
		// objects.
		TicketView.gameObject.SetActive(true);
		AutoGenerateCreateSavedTicket.assigner();
		// Enabled only here, and only after the counters above have been set.
		ClaimButton.interactable = true;
		// Looks up the object named "TicketViewScripts" by name. Find returns null if no such
		// active object exists, and the GetComponent call would then throw.
		GameObject.Find("TicketViewScripts").GetComponent<TicketValidator>().starter();
		// Both lists are emptied once the ticket has been handed over, so the next handler starts
		// from fresh lists.
		ticketdetails.Clear();
		ticketsubdetails.Clear();
	}

	/// <summary>
	/// Picks a branch by how many tickets were loaded. Slots past the count get their slot button
	/// disabled, and slots 1 through Count are filled. For example, with Count 3, Ticket4 through
	/// Ticket10 are disabled and GetDetailsTicket1 to 3 run. Any count of ten or more takes the
	/// final else branch and fills all ten slots. Entries past the tenth have no slot.
	/// </summary>
	void IconsActivator()
	{
		if (GameManager.ActiveTickets.Count == 9)
		{
			Ticket10.interactable = false;
			GetDetailsTicket1();
			GetDetailsTicket2();
			GetDetailsTicket3();
			GetDetailsTicket4();
			GetDetailsTicket5();
			GetDetailsTicket6();
			GetDetailsTicket7();
			GetDetailsTicket8();
			GetDetailsTicket9();
		}
		else if (GameManager.ActiveTickets.Count == 8)
		{
			Ticket10.interactable = false;
			Ticket9.interactable = false;
			GetDetailsTicket1();
			GetDetailsTicket2();
			GetDetailsTicket3();
			GetDetailsTicket4();
			GetDetailsTicket5();
			GetDetailsTicket6();
			GetDetailsTicket7();
			GetDetailsTicket8();
		}
		else if (GameManager.ActiveTickets.Count == 7)
		{
			Ticket10.interactable = false;
			Ticket9.interactable = false;
			Ticket8.interactable = false;
			GetDetailsTicket1();
			GetDetailsTicket2();
			GetDetailsTicket3();
			GetDetailsTicket4();
			GetDetailsTicket5();
			GetDetailsTicket6();
			GetDetailsTicket7();
		}
		else if (GameManager.ActiveTickets.Count == 6)
		{
			Ticket10.interactable = false;
			Ticket9.interactable = false;
			Ticket8.interactable = false;
			Ticket7.interactable = false;
			GetDetailsTicket1();
			GetDetailsTicket2();
			GetDetailsTicket3();
			GetDetailsTicket4();
			GetDetailsTicket5();
			GetDetailsTicket6();
		}
		else if (GameManager.ActiveTickets.Count == 5)
		{
			Ticket10.interactable = false;
			Ticket9.interactable = false;
			Ticket8.interactable = false;
			Ticket7.interactable = false;
			Ticket6.interactable = false;
			GetDetailsTicket1();
			GetDetailsTicket2();
			GetDetailsTicket3();
			GetDetailsTicket4();
			GetDetailsTicket5();
		}
		else if (GameManager.ActiveTickets.Count == 4)
		{
			Ticket10.interactable = false;
			Ticket9.interactable = false;
			Ticket8.interactable = false;
			Ticket7.interactable = false;
			Ticket6.interactable = false;
			Ticket5.interactable = false;
			GetDetailsTicket1();
			GetDetailsTicket2();
			GetDetailsTicket3();
			GetDetailsTicket4();
		}
		else if (GameManager.ActiveTickets.Count == 3)
		{
			Ticket10.interactable = false;
			Ticket9.interactable = false;
			Ticket8.interactable = false;
			Ticket7.interactable = false;
			Ticket6.interactable = false;
			Ticket5.interactable = false;
			Ticket4.interactable = false;
			GetDetailsTicket1();
			GetDetailsTicket2();
			GetDetailsTicket3();
		}
		else if (GameManager.ActiveTickets.Count == 2)
		{
			Ticket10.interactable = false;
			Ticket9.interactable = false;
			Ticket8.interactable = false;
			Ticket7.interactable = false;
			Ticket6.interactable = false;
			Ticket5.interactable = false;
			Ticket4.interactable = false;
			Ticket3.interactable = false;
			GetDetailsTicket1();
			GetDetailsTicket2();
		}
		else if (GameManager.ActiveTickets.Count == 1)
		{

			Ticket10.interactable = false;
			Ticket9.interactable = false;
			Ticket8.interactable = false;
			Ticket7.interactable = false;
			Ticket6.interactable = false;
			Ticket5.interactable = false;
			Ticket4.interactable = false;
			Ticket3.interactable = false;
			Ticket2.interactable = false;
			GetDetailsTicket1();

		}
		else if (GameManager.ActiveTickets.Count < 1)
		{
			// With no tickets, every slot button is disabled and no detail request is made.
			Ticket10.interactable = false;
			Ticket9.interactable = false;
			Ticket8.interactable = false;
			Ticket7.interactable = false;
			Ticket6.interactable = false;
			Ticket5.interactable = false;
			Ticket4.interactable = false;
			Ticket3.interactable = false;
			Ticket2.interactable = false;
			Ticket1.interactable = false;
		}
		else
		{
			// Count is ten or more here. Every slot is filled and no slot button is disabled.
			GetDetailsTicket1();
			GetDetailsTicket2();
			GetDetailsTicket3();
			GetDetailsTicket4();
			GetDetailsTicket5();
			GetDetailsTicket6();
			GetDetailsTicket7();
			GetDetailsTicket8();
			GetDetailsTicket9();
			GetDetailsTicket10();
		}


	}

	/// <summary>
	/// StartCoroutine runs GetSub1Details up to its first yield before returning. So the row's
	/// match, date, mode and cost texts are already set when the view button is enabled, even
	/// though the status arrives later.
	/// </summary>
	void GetDetailsTicket1()
	{
		StartCoroutine(GetSub1Details());
		View1Btn.interactable = true;
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 2.
	/// </summary>
	void GetDetailsTicket2()
	{
		StartCoroutine(GetSub2Details());
		View2Btn.interactable = true;
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 3.
	/// </summary>
	void GetDetailsTicket3()
	{
		StartCoroutine(GetSub3Details());
		View3Btn.interactable = true;
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 4.
	/// </summary>
	void GetDetailsTicket4()
	{
		StartCoroutine(GetSub4Details());
		View4Btn.interactable = true;
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 5, and it also empties the scratch lists once the
	/// coroutine reaches its yield.
	/// </summary>
	void GetDetailsTicket5()
	{
		StartCoroutine(GetSub5Details());
		View5Btn.interactable = true;
		// By this point GetSub5Details has already kept its ticket id and cell count in locals.
		// Clearing the lists here does not change what that coroutine reads after its download.
		ticketdetails.Clear();
		ticketsubdetails.Clear();
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 6. The coroutine's name carries an extra "b" but it
	/// follows the same pattern.
	/// </summary>
	void GetDetailsTicket6()
	{
		StartCoroutine(GetSub6bDetails());
		View6Btn.interactable = true;
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 7.
	/// </summary>
	void GetDetailsTicket7()
	{
		StartCoroutine(GetSub7Details());
		View7Btn.interactable = true;
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 8.
	/// </summary>
	void GetDetailsTicket8()
	{
		StartCoroutine(GetSub8Details());
		View8Btn.interactable = true;
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 9.
	/// </summary>
	void GetDetailsTicket9()
	{
		StartCoroutine(GetSub9Details());
		View9Btn.interactable = true;
	}
	/// <summary>
	/// Same as GetDetailsTicket1 for slot 10.
	/// </summary>
	void GetDetailsTicket10()
	{
		StartCoroutine(GetSub10Details());
		View10Btn.interactable = true;
	}

	/// <summary>
	/// Fills row 1 from ActiveTickets[0], then asks the server for the ticket's detail record and
	/// sets the row to "Complete" with an enabled claim button, or to "Active" with a disabled one.
	/// Before its yield it also writes savedgoldorcoins and savednocells into GameManager. When
	/// several slots load together, those fields end up holding the values of the last slot
	/// started.
	/// </summary>
	IEnumerator GetSub1Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		// The record is split into ticketdetails. The texts below read fields 1, 2, 3 and 7 from
		// it.
		string[] splittings = GameManager.ActiveTickets[0].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splittings.Length; i++)
		{
			ticketdetails.Add(splittings[i]);
		}
		Match1.text = ticketdetails[2];
		Date1Text.text = ticketdetails[7];
		// "ai" is shown as "fantasy" and "live" as "live". Any other mode leaves the "Mode"
		// placeholder set by defaulttexter.
		if (ticketdetails[3] == "ai")
		{
			Mode1.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode1.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		// The cell count is also kept in a local. Other slots' coroutines overwrite
		// GameManager.savednocells before this one resumes, so the check after the download must
		// use this local copy.
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost1.text = ticketdetails[1];

		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		// The id is kept in a local before the request, because ticketdetails is shared with the
		// other slots.
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		// Waits for the detail reply. Other coroutines may run and change the shared lists before
		// execution continues here.
		yield return download1;
		Debug.Log("Response for first ticket subdetails"+download1);

		string[] splitting =download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splitting.Length; x++)
		{
			ticketsubdetails.Add(splitting[x]);
		}
		Debug.Log("ticketsubdetails [22] for first ticket" + ticketsubdetails[22]);
		// The position of the completion flag depends on the cell count. For 12 cells the flag is
		// at index 22, and for 15 cells it is three places later at 25. Any other count leaves the
		// status placeholder and a disabled claim button.
		if (nocells == 12)
		{
			// Only the exact string "1" counts as complete and allows a claim.
			if (ticketsubdetails[22] == "1")
			{
				Claim1Btn.interactable = true;
				status1.text = "Complete";
			}
			else
			{
				Claim1Btn.interactable = false;
				status1.text = "Active";
			}

		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim1Btn.interactable = true;
				status1.text = "Complete";
			}
			else
			{
				Claim1Btn.interactable = false;
				status1.text = "Active";
			}

		}
		// Both lists are emptied so the next handler or slot starts from empty lists.
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}

	/// <summary>
	/// Same as GetSub1Details for row 2, reading ActiveTickets[1].
	/// </summary>
	IEnumerator GetSub2Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		// Zeroed, then set again from field 4 a few lines below, before the yield.
		GameManager.savednocells = 0;
		Debug.Log(GameManager.ActiveTickets[1]);
		string[] splittings = GameManager.ActiveTickets[1].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splittings.Length; i++)
		{
			ticketdetails.Add(splittings[i]);
			Debug.Log(ticketdetails[i]);
		}
		Match2.text = ticketdetails[2];
		Date2Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode2.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode2.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost2.text = ticketdetails[1];

		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		Debug.Log("download1.text"+ download1.text);
		string[] splitting = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splitting.Length; x++)
		{
			ticketsubdetails.Add(splitting[x]);
			Debug.Log(ticketsubdetails[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim2Btn.interactable = true;
				status2.text = "Complete";
			}
			else
			{
				Claim2Btn.interactable = false;
				status2.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim2Btn.interactable = true;
				status2.text = "Complete";
			}
			else
			{
				Claim2Btn.interactable = false;
				status2.text = "Active";
			}
			Debug.Log(ticketsubdetails[25] + "ticketsubdetails [25]");
		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}

	/// <summary>
	/// Same as GetSub1Details for row 3, reading ActiveTickets[2].
	/// </summary>
	IEnumerator GetSub3Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		string[] splittings = GameManager.ActiveTickets[2].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splittings.Length; i++)
		{
			ticketdetails.Add(splittings[i]);
		}
		Match3.text = ticketdetails[2];
		Date3Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode3.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode3.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost3.text = ticketdetails[1];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		string[] splitting = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splitting.Length; x++)
		{
			ticketsubdetails.Add(splitting[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim3Btn.interactable = true;
				status3.text = "Complete";
			}
			else
			{
				Claim3Btn.interactable = false;
				status3.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim3Btn.interactable = true;
				status3.text = "Complete";
			}
			else
			{
				Claim3Btn.interactable = false;
				status3.text = "Active";
			}
		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}

	/// <summary>
	/// Same as GetSub1Details for row 4, reading ActiveTickets[3].
	/// </summary>
	IEnumerator GetSub4Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		string[] splittings = GameManager.ActiveTickets[3].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splittings.Length; i++)
		{
			ticketdetails.Add(splittings[i]);
		}
		Match4.text = ticketdetails[2];
		Date4Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode4.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode4.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost4.text = ticketdetails[1];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		string[] splitting = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splitting.Length; x++)
		{
			ticketsubdetails.Add(splitting[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim4Btn.interactable = true;
				status4.text = "Complete";
			}
			else
			{
				Claim4Btn.interactable = false;

				status4.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim4Btn.interactable = true;
				status4.text = "Complete";
			}
			else
			{
				Claim4Btn.interactable = false;
				status4.text = "Active";
			}
		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}
	/// <summary>
	/// Same as GetSub1Details for row 5, reading ActiveTickets[4].
	/// </summary>
	IEnumerator GetSub5Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		string[] splittings = GameManager.ActiveTickets[4].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splittings.Length; i++)
		{
			ticketdetails.Add(splittings[i]);
		}
		Match5.text = ticketdetails[2];
		Date5Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode5.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode5.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost5.text = ticketdetails[1];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		string[] splitting = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splitting.Length; x++)
		{
			ticketsubdetails.Add(splitting[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim5Btn.interactable = true;
				status5.text = "Complete";
			}
			else
			{
				Claim5Btn.interactable = false;
				status5.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim5Btn.interactable = true;
				status5.text = "Complete";
			}
			else
			{
				Claim5Btn.interactable = false;
				status5.text = "Active";
			}
		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}

	/// <summary>
	/// Same as GetSub1Details for row 6, reading ActiveTickets[5].
	/// </summary>
	IEnumerator GetSub6bDetails()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		string[] splittings = GameManager.ActiveTickets[5].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splittings.Length; i++)
		{
			ticketdetails.Add(splittings[i]);
		}
		Match6.text = ticketdetails[2];
		Date6Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode6.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode6.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost6.text = ticketdetails[1];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		string[] splitting = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splitting.Length; x++)
		{
			ticketsubdetails.Add(splitting[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim6Btn.interactable = true;
				status6.text = "Complete";
			}
			else
			{
				Claim6Btn.interactable = false;
				status6.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim6Btn.interactable = true;
				status6.text = "Complete";
			}
			else
			{
				Claim6Btn.interactable = false;
				status6.text = "Active";
			}
		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}

	/// <summary>
	/// Same as GetSub1Details for row 7, reading ActiveTickets[6]. The GameManager fields are set
	/// before the row texts, but this still happens before the yield, so the result is the same.
	/// </summary>
	IEnumerator GetSub7Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		string[] splitting = GameManager.ActiveTickets[6].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splitting.Length; i++)
		{
			ticketdetails.Add(splitting[i]);
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Match7.text = ticketdetails[2];
		Date7Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode7.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode7.text = "live";
		}
		Cost7.text = ticketdetails[1];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;

		string[] splittings = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splittings.Length; x++)
		{
			ticketsubdetails.Add(splittings[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim7Btn.interactable = true;
				status7.text = "Complete";
			}
			else
			{
				Claim7Btn.interactable = false;
				status7.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim7Btn.interactable = true;
				status7.text = "Complete";
			}
			else
			{
				Claim7Btn.interactable = false;
				status7.text = "Active";
			}
		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}
	/// <summary>
	/// Same as GetSub1Details for row 8, reading ActiveTickets[7].
	/// </summary>
	IEnumerator GetSub8Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		string[] splitting = GameManager.ActiveTickets[7].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splitting.Length; i++)
		{
			ticketdetails.Add(splitting[i]);
		}

		Match8.text = ticketdetails[2];
		Date8Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode8.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode8.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost8.text = ticketdetails[1];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;

		string[] splittings = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splittings.Length; x++)
		{
			ticketsubdetails.Add(splittings[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim8Btn.interactable = true;
				status8.text = "Complete";
			}
			else
			{
				Claim8Btn.interactable = false;
				status8.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim8Btn.interactable = true;
				status8.text = "Complete";
			}
			else
			{
				Claim8Btn.interactable = false;
				status8.text = "Active";
			}
		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}
	/// <summary>
	/// Same as GetSub1Details for row 9, reading ActiveTickets[8].
	/// </summary>
	IEnumerator GetSub9Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		string[] splitting = GameManager.ActiveTickets[8].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splitting.Length; i++)
		{
			ticketdetails.Add(splitting[i]);
		}
		Match9.text = ticketdetails[2];
		Date9Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode9.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode9.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost9.text = ticketdetails[1];
		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		string[] splittings = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splittings.Length; x++)
		{
			ticketsubdetails.Add(splittings[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim9Btn.interactable = true;
				status9.text = "Complete";
			}
			else
			{
				Claim9Btn.interactable = false;
				status9.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim9Btn.interactable = true;
				status9.text = "Complete";
			}
			else
			{
				Claim9Btn.interactable = false;
				status9.text = "Active";
			}

		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}
	/// <summary>
	/// Same as GetSub1Details for row 10, reading ActiveTickets[9].
	/// </summary>
	IEnumerator GetSub10Details()
	{
		ticketsubdetails.Clear();
		ticketdetails.Clear();
		string[] splitting = GameManager.ActiveTickets[9].Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int i = 0; i < splitting.Length; i++)
		{
			ticketdetails.Add(splitting[i]);
		}
		Match10.text = ticketdetails[2];
		Date10Text.text = ticketdetails[7];
		if (ticketdetails[3] == "ai")
		{
			Mode10.text = "fantasy";
		}
		else if (ticketdetails[3] == "live")
		{
			Mode10.text = "live";
		}
		GameManager.savedgoldorcoins = ticketdetails[5];
		int nocells = GameManager.savednocells = int.Parse(ticketdetails[4]);
		Cost10.text = ticketdetails[1];

		string url2 = "http://game-server.example/admin/ticket/get_ticket_details";
		WWWForm form = new WWWForm();
		string ticketids = ticketdetails[0];
		form.AddField("ticketid", ticketids);
		WWW download1 = new WWW(url2,form);
		yield return download1;
		string[] splittings = download1.text.ToString().Split(new string[] { "@" }, System.StringSplitOptions.None);
		for (int x = 0; x < splittings.Length; x++)
		{
			ticketsubdetails.Add(splittings[x]);
		}
		if (nocells == 12)
		{
			if (ticketsubdetails[22] == "1")
			{
				Claim10Btn.interactable = true;
				status10.text = "Complete";
			}
			else
			{
				Claim10Btn.interactable = false;
				status10.text = "Active";
			}
		}
		else if (nocells == 15)
		{
			if (ticketsubdetails[25] == "1")
			{
				Claim10Btn.interactable = true;
				status10.text = "Complete";
			}
			else
			{
				Claim10Btn.interactable = false;
				status10.text = "Active";
			}
		}
		ticketsubdetails.Clear();
		ticketdetails.Clear();
	}

	/// <summary>
	/// Closes TicketView and reloads the ticket list. The reload means a ticket that was just
	/// claimed is dropped if the server no longer returns it as unclaimed.
	/// </summary>
	public void TicketViewCloser()
	{
		starter();
		// Resets the saved-ticket display before the panel is hidden.
		AutoGenerateCreateSavedTicket.textdefaulter();
		TicketView.gameObject.SetActive(false);

	}
	/// <summary>
	/// Leaves the ticket list. It resets the row labels and buttons, then returns to the main menu
	/// through the MainMenu component on the object named "MainCamera". It does not clear
	/// ActiveTickets. starter does that on the next load.
	/// </summary>
	public void Panelcloser()
	{
		defaulttexter();
		
	GameObject.Find("MainCamera").GetComponent<MainMenu>().home();
	
	}
	/// <summary>
	/// Sets every row text back to its placeholder word and disables all claim and view buttons.
	/// The date texts are not touched. A row is usable again only after GetDetailsTicketN enables
	/// its view button and the GetSub coroutine enables its claim button.
	/// </summary>
	void defaulttexter()
    {
		Match1.text ="Match";
		Match2.text = "Match";
		Match3.text = "Match";
		Match4.text = "Match";
		Match5.text = "Match";
		Match6.text = "Match";
		Match7.text = "Match";
		Match8.text = "Match";
		Match9.text = "Match";
		Match10.text = "Match";
		Cost1.text = "Cost";
		Cost2.text = "Cost";
		Cost3.text = "Cost";
		Cost4.text = "Cost";
		Cost5.text = "Cost";
		Cost6.text = "Cost";
		Cost7.text = "Cost";
		Cost8.text = "Cost";
		Cost9.text = "Cost";
		Cost10.text = "Cost";
		Mode1.text = "Mode";
		Mode2.text = "Mode";
		Mode3.text = "Mode";
		Mode4.text = "Mode";
		Mode5.text = "Mode";
		Mode6.text = "Mode";
		Mode7.text = "Mode";
		Mode8.text = "Mode";
		Mode9.text = "Mode";
		Mode10.text = "Mode";
		status1.text = "Status";
		status2.text = "Status";
		status3.text = "Status";
		status4.text = "Status";
		status5.text = "Status";
		status6.text = "Status";
		status7.text = "Status";
		status8.text = "Status";
		status9.text = "Status";
		status10.text = "Status";
		// Claim buttons start disabled. A GetSub coroutine enables one only when its ticket is
		// marked complete.
		Claim1Btn.interactable=false;
		Claim2Btn.interactable = false;
		Claim3Btn.interactable = false;
		Claim4Btn.interactable = false;
		Claim5Btn.interactable = false;
		Claim6Btn.interactable = false;
		Claim7Btn.interactable = false;
		Claim8Btn.interactable = false;
		Claim9Btn.interactable = false;
		Claim10Btn.interactable = false;
		// View buttons start disabled, and GetDetailsTicketN enables each one as its slot loads.
		View1Btn.interactable = false;
		View2Btn.interactable = false;
		View3Btn.interactable = false;
		View4Btn.interactable = false;
		View5Btn.interactable = false;
		View6Btn.interactable = false;
		View7Btn.interactable = false;
		View8Btn.interactable = false;
		View9Btn.interactable = false;
		View10Btn.interactable = false;
	}
}
