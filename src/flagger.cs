/*
 * Shows flag images for the two teams of the current match. flagassigner reads the team A and team
 * B names from the MatchGenerator on the object named GameScriptsMatch and switches on the
 * matching left and right Image. Each side is a chain of exact, case-sensitive string comparisons
 * over eleven national names and eight franchise names, so the first match wins and a name outside
 * the list shows nothing on that side. Images are only switched on here, never off, and Start and
 * Update do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class flagger : MonoBehaviour {

/// <summary>
/// Left images belong to team A and are picked by LoadingscreenTeamA.text; each must be assigned in
/// the Inspector, or activating it throws.
/// </summary>
public Image AfghanistanLeft;
	public Image AustraliaLeft;
	public Image BangladeshLeft;
	public Image EnglandLeft;
    public Image IndiaLeft;
    public Image IrelandLeft;
    public Image NewzealandLeft;
    public Image PakistanLeft;
    public Image SrilankaLeft;
    public Image WestindiesLeft;
    public Image ZimbabweLeft;
	/// <summary>
	/// Right images mirror the left set and are chosen from LoadingscreenTeamB.text.
	/// </summary>
	public Image AfghanistanRight;
	public Image AustraliaRight;
	public Image BangladeshRight;
	public Image EnglandRight;
	public Image IndiaRight;
	public Image IrelandRight;
	public Image NewzealandRight;
	public Image PakistanRight;
	public Image SrilankaRight;
	public Image WestindiesRight;
	public Image ZimbabweRight;

	/// <summary>
	/// The franchise images are tested after the national ones in the same chain, on both sides.
	/// </summary>
	public Image BangaloreLeft;
	public Image ChennaiLeft;
	public Image DelhiLeft;
	public Image KolkataLeft;
	public Image MumbaiLeft;
	public Image PunjabLeft;
	public Image RajasthanLeft;
	public Image HyderabadLeft;
	public Image BangaloreRight;
	public Image ChennaiRight;
	public Image DelhiRight;
	public Image KolkataRight;
	public Image MumbaiRight;
	public Image PunjabRight;
	public Image RajasthanRight;
	public Image HyderabadRight;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Must be called after MatchGenerator has filled both loading-screen team texts; if called
	/// earlier, the comparisons see whatever text is there and may show no flag.
	/// </summary>
	public void flagassigner()
	{

		// GameObject.Find and GetComponent run again for every comparison; a missing
		// GameScriptsMatch object or MatchGenerator throws at the first test, before any flag is
		// shown.
		if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Afghanistan")
		{
			// Team A "Afghanistan" shows only AfghanistanLeft; the else-if chain stops at the
			// first match, so at most one left flag is switched on per call.
			AfghanistanLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Australia")
		{
			AustraliaLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Bangladesh")
		{
			BangladeshLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "England")
		{
			EnglandLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "India")
		{
			IndiaLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Ireland")
		{
			IrelandLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "New Zealand")
		{
			// Names with spaces must match exactly, spaces and capitals included; "NewZealand" or
			// "new zealand" matches nothing.
			NewzealandLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Pakistan")
		{
			PakistanLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Sri Lanka")
		{
			SrilankaLeft.gameObject.SetActive(true);
		}
		
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "West Indies")
		{
			WestindiesLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Zimbabwe")
		{
			ZimbabweLeft.gameObject.SetActive(true);
		}

		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Royal Challengers Bangalore")
		{
			// Franchise names are matched in full; a city name on its own does not select a flag.
			BangaloreLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Chennai Super Kings")
		{
			ChennaiLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Delhi Dare Devils")
		{
			DelhiLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Kolkata Knight Riders")
		{
			KolkataLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Mumbai Indians")
		{
			MumbaiLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Kings XI Punjab")
		{
			PunjabLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Rajasthan Royals")
		{
			RajasthanLeft.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamA.text == "Sunrisers Hyderabad")
		{
			// If team A matches none of the nineteen names, no left image is switched on and
			// control falls through to the team B chain.
			HyderabadLeft.gameObject.SetActive(true);
		}



		// Team B is checked by a separate chain, so a match on the left does not stop the right
		// flag; the same name on both sides shows both its Left and Right images.
		if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Afghanistan")
		{
			AfghanistanRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Australia")
		{
			AustraliaRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Bangladesh")
		{
			BangladeshRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "England")
		{
			EnglandRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "India")
		{
			IndiaRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Ireland")
		{
			IrelandRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "New Zealand")
		{
			NewzealandRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Pakistan")
		{
			PakistanRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Sri Lanka")
		{
			SrilankaRight.gameObject.SetActive(true);
		}

		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "West Indies")
		{
			WestindiesRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Zimbabwe")
		{
			ZimbabweRight.gameObject.SetActive(true);
		}


		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Royal Challengers Bangalore")
		{
			BangaloreRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Chennai Super Kings")
		{
			ChennaiRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Delhi Dare Devils")
		{
			DelhiRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Kolkata Knight Riders")
		{
			KolkataRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Mumbai Indians")
		{
			MumbaiRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Kings XI Punjab")
		{
			PunjabRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Rajasthan Royals")
		{
			RajasthanRight.gameObject.SetActive(true);
		}
		else if (GameObject.Find("GameScriptsMatch").GetComponent<MatchGenerator>().LoadingscreenTeamB.text == "Sunrisers Hyderabad")
		{
			// Calling again after a team change switches on the new flags but leaves earlier ones
			// active, since nothing here turns images off.
			HyderabadRight.gameObject.SetActive(true);
		}
	
}
}
