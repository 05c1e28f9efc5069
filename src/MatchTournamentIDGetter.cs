/*
 * Downloads a list of live matches from a score server and turns each match into a button under
 * IconPanel. It then wires up to the first ten buttons so that a click stores a live-score address
 * in GameManager, turns on tournament mode and opens the run-selection panel. The reply is split
 * on "$$$" into Matches, and each match is split on "@" into MatchDetails. Field 1 of a match is
 * the button label, and field 0 is appended to the live-score address. WaitForRequest runs the
 * whole sequence once, started from Start, and MatchDetails is a single shared buffer that every
 * split overwrites.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MatchTournamentIDGetter : MonoBehaviour
{
	/// <summary>
	/// Address of the live-match list. It is fetched once, with a plain GET, from the coroutine
	/// that Start launches.
	/// </summary>
	string url = "http://scores-server.example/Test/get_live_matches";
	
	string webdata;
	
	/// <summary>
	/// Holds one entry per "$$$"-separated segment of the reply, in reply order. Index i lines up
	/// with IconsList[i] and with the listener set up by IconClicker(i+1).
	/// </summary>
	List<string> Matches = new List<string>();
	/// <summary>
	/// Holds the "@"-separated fields of whichever match was split last. Each MatchDetailSplitter
	/// call clears and refills it, so any reader must split the index it needs just before reading.
	/// </summary>
	List<string> MatchDetails = new List<string>();
	/// <summary>
	/// Flag k ends up true exactly when at least k matches arrived. Each flag decides whether the
	/// matching IconClicker runs and attaches a listener to IconsList[k-1].
	/// </summary>
	bool Icon1Active, Icon2Active, Icon3Active, Icon4Active, Icon5Active, Icon6Active, Icon7Active, Icon8Active, Icon9Active, Icon10Active;

	/// <summary>
	/// Instantiated icons, kept in the same order as Matches.
	/// </summary>
	List<GameObject> IconsList = new List<GameObject>();
	
	/// <summary>
	/// Inspector references: the panel shown once a match is chosen, the icon prefab cloned once
	/// per match, and the container the clones are parented to.
	/// </summary>
	public GameObject Selectnoofrunsspanel,Icon,IconPanel;
	
	void Start () {
		// Hidden first, so it only appears after a match icon is clicked.
		Selectnoofrunsspanel.gameObject.SetActive(false);
		StartCoroutine(WaitForRequest());
	}

	void Update ()
	{
		
	}
	
	/// <summary>
	/// Waits for the download, then runs the steps in a fixed order. MatchSplitter must fill
	/// Matches before IconActivator counts it and IconCreator builds icons, and IconCreator must
	/// fill IconsList before any IconClicker indexes into it.
	/// </summary>
	IEnumerator WaitForRequest()
	{
		WWW www = new WWW(url);
		yield return www;
		
		webdata = www.text.ToString();
		MatchSplitter();
		IconActivator();
		IconCreator();
		
		// Each flag guards its listener setup, so IconsList is only indexed where an icon exists.
		// With three matches, only IconClicker1 to IconClicker3 run.
		if (Icon1Active == true) {
			IconClicker1();
		}
		
		if (Icon2Active == true) {
			IconClicker2 ();
		}
		if (Icon3Active == true) {
			IconClicker3 ();
		}
		if (Icon4Active == true) {
			IconClicker4 ();
		}
		if (Icon5Active == true) {
			IconClicker5 ();
		}
		if (Icon6Active == true) {
			IconClicker6();
		}
		if (Icon7Active == true) {
			IconClicker7();
		}
		if (Icon8Active == true) {
			IconClicker8();
		}
		if (Icon9Active == true) {
			IconClicker9();
		}
		if (Icon10Active == true) {
			IconClicker10();
		}

	}
	
	/// <summary>
	/// Appends every "$$$"-separated segment without clearing Matches first. Empty segments are
	/// kept because StringSplitOptions.None is used, so "a$$$$$$b" yields three entries with an
	/// empty middle one.
	/// </summary>
	void MatchSplitter ()
	{
		string [] x = webdata.Split (new string[] {"$$$"}, System.StringSplitOptions.None);
		
		for (int i = 0; i < x.Length; i++)
		{
			Matches.Add (x[i]);
		}
		Debug.Log(Matches.Count);
	}
	
	/// <summary>
	/// Splits Matches[i] on "@" into MatchDetails, so "p@q" leaves the buffer as ["p","q"]. i must
	/// be a valid index into Matches.
	/// </summary>
	void MatchDetailSplitter (int i)
	{
		// Cleared first so that fields from the previous, possibly longer, split never linger at
		// higher indexes.
		MatchDetails.Clear();
		string [] x = Matches [i].Split (new string[] {"@"}, System.StringSplitOptions.None);
		
		for (int j = 0; j < x.Length; j++)
		{
			MatchDetails.Add(x[j]);
		}
	}
	
	
	/// <summary>
	/// Sets flag k to true when Matches.Count is at least k, capped at ten. For example, four
	/// matches set Icon1Active to Icon4Active and clear the other six. A count of zero matches no
	/// branch, so the flags keep their current values.
	/// </summary>
	void IconActivator () 
	{
		if (Matches.Count == 1) 
		{
			Icon1Active = true;
			Icon2Active = false;
			Icon3Active = false;
			Icon4Active = false;
			Icon5Active = false;
			Icon6Active = false;
			Icon7Active = false;
			Icon8Active = false;
			Icon9Active = false;
			Icon10Active = false;
		} 
		else if (Matches.Count == 2)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = false;
			Icon4Active = false;
			Icon5Active = false;
			Icon6Active = false;
			Icon7Active = false;
			Icon8Active = false;
			Icon9Active = false;
			Icon10Active = false;
		} 
		else if (Matches.Count == 3)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = true;
			Icon4Active = false;
			Icon5Active = false;
			Icon6Active = false;
			Icon7Active = false;
			Icon8Active = false;
			Icon9Active = false;
			Icon10Active = false;
		} 
		else if (Matches.Count == 4)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = true;
			Icon4Active = true;
			Icon5Active = false;
			Icon6Active = false;
			Icon7Active = false;
			Icon8Active = false;
			Icon9Active = false;
			Icon10Active = false;
		} 
		else if (Matches.Count == 5)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = true;
			Icon4Active = true;
			Icon5Active = true;
			Icon6Active = false;
			Icon7Active = false;
			Icon8Active = false;
			Icon9Active = false;
			Icon10Active = false;
		} 
		else if (Matches.Count == 6)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = true;
			Icon4Active = true;
			Icon5Active = true;
			Icon6Active = true;
			Icon7Active = false;
			Icon8Active = false;
			Icon9Active = false;
			Icon10Active = false;
		} 
		else if (Matches.Count == 7)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = true;
			Icon4Active = true;
			Icon5Active = true;
			Icon6Active = true;
			Icon7Active = true;
			Icon8Active = false;
			Icon9Active = false;
			Icon10Active = false;
		} 
		else if (Matches.Count == 8)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = true;
			Icon4Active = true;
			Icon5Active = true;
			Icon6Active = true;
			Icon7Active = true;
			Icon8Active = true;
			Icon9Active = false;
			Icon10Active = false;
		} 
		else if (Matches.Count == 9)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = true;
			Icon4Active = true;
			Icon5Active = true;
			Icon6Active = true;
			Icon7Active = true;
			Icon8Active = true;
			Icon9Active = true;
			Icon10Active = false;
		} 
		else if (Matches.Count >= 10)
		{
			Icon1Active = true;
			Icon2Active = true;
			Icon3Active = true;
			Icon4Active = true;
			Icon5Active = true;
			Icon6Active = true;
			Icon7Active = true;
			Icon8Active = true;
			Icon9Active = true;
			Icon10Active = true;
		} 
		
	}
	/// <summary>
	/// Creates one icon per match, labels it with field 1 of that match and records it in
	/// IconsList. Every match segment therefore needs at least one "@" for MatchDetails[1] to
	/// exist.
	/// </summary>
	void IconCreator () {
		for (int i = 0; i < Matches.Count; i++) {
			GameObject Resulticon = Instantiate(Icon);
			// Passing false keeps the prefab's local position, rotation and scale relative to
			// IconPanel instead of preserving its world placement.
			Resulticon.transform.SetParent(IconPanel.transform, false);
			MatchDetailSplitter(i);
			// Writes to the first Text component found on the icon or its children.
			Resulticon.GetComponentInChildren<Text>().text = MatchDetails[1];
			IconsList.Add(Resulticon);
		}
		Debug.Log(IconsList.Count);
	}
	/// <summary>
	/// Attaches the click handler for the first icon. IconClicker2 to IconClicker10 repeat this
	/// pattern for indexes 1 to 9.
	/// </summary>
	void IconClicker1 () {
		IconsList [0].GetComponent<Button>().onClick.AddListener(delegate{
			// Re-splits here because MatchDetails still holds the last match split by IconCreator.
			// Without this step, every icon would use field 0 of the last match.
			MatchDetailSplitter(0);
			// Field 0 of the chosen match completes the live-score address. For a match "p@q", the
			// suffix is "p".
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			// Reveals the panel that Start hid.
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker2 () {
		IconsList [1].GetComponent<Button>().onClick.AddListener(delegate{
			MatchDetailSplitter(1);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker3 () {
		IconsList [2].GetComponent<Button>().onClick.AddListener(delegate{
			MatchDetailSplitter(2);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker4 () {
		IconsList [3].GetComponent<Button>().onClick.AddListener(delegate{
			MatchDetailSplitter(3);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker5 () {
		IconsList [4].GetComponent<Button>().onClick.AddListener(delegate{
			MatchDetailSplitter(4);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker6 () {
		IconsList [5].GetComponent<Button>().onClick.AddListener(delegate{
			MatchDetailSplitter(5);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker7 () {
		IconsList [6].GetComponent<Button>().onClick.AddListener(delegate{
			MatchDetailSplitter(6);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker8 () {
		IconsList [7].GetComponent<Button>().onClick.AddListener(delegate{
			MatchDetailSplitter(7);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker9 () {
		IconsList [8].GetComponent<Button>().onClick.AddListener(delegate{
			MatchDetailSplitter(8);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}
	
	void IconClicker10 () {
		IconsList [9].GetComponent<Button>().onClick.AddListener(delegate{
			// Tenth and last listener. It uses index 9 in both IconsList and Matches.
			MatchDetailSplitter(9);
			GameManager.AIURL = "http://scores-server.example/test/live_score/" + MatchDetails [0];
			GameManager.tournamentmode = true;
			Selectnoofrunsspanel.gameObject.SetActive(true);
			return;
		});
	}




}
