/*
 * Simulates a computer opponent in a number-calling ticket game. On Start it builds a three-row,
 * nine-column ticket from row layouts supplied by a PositionGenerators component, and each CheckAI
 * call compares that ticket with the drawn numbers to find which prize patterns are complete.
 * Claim state is shared with the rest of the game through static GameControl flags, so a pattern
 * claimed here is closed for every other reader of those flags. A claim turns the matching buttons
 * red on up to four canvases, adds the prize to this object's slot in Scores.AIScores, plays a
 * sound and raises a popup that Popup later clears. A full house ends the round, fills the result
 * panel, posts the player's total to a web endpoint and copies the reply into GameManager.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The ticket and all counters belong to the instance, but the claim flags are static on
/// GameControl. gameObject.name is the only link between an instance and its slot in
/// Scores.AIScores, found through TimerNumber.Objects by the score pushers.
/// </summary>
class AI1: MonoBehaviour {

	/// <summary>
	/// AIWining_Panel is the end-of-round panel: Start hides it, the full-house branch of CheckAI
	/// shows it, and Okclick hides it again before changing scene.
	/// </summary>
	public GameObject AIWining_Panel,StartPanel;
	/// <summary>
	/// Animator whose "popup" bool is set true on every claim and set back to false by Popup after
	/// an Invoke delay.
	/// </summary>
	public Animator anim;
	/// <summary>
	/// AI receives each claim announcement and is overwritten by the next claim. AIWon_Text through
	/// AIWon5_Text and Player_Text are written only in the full-house branch of CheckAI.
	/// </summary>
	public Text AI,AIWon_Text,AIWon2_Text,AIWon3_Text,AIWon4_Text,AIWon5_Text,Player_Text;

	/// <summary>
	/// pos1val to pos9val hold row one, columns 1 to 9; pos10val to pos18val hold row two; pos19val
	/// to pos27val hold row three. A cell keeps 0 when its row has no number in that column. The
	/// corner walk in claim5checker depends on this 0 to find the outermost filled cell.
	/// </summary>
	private int temprand = 0,tempn=0,posrand1 = 0,posrand2 = 0,posrand3 = 0,posrand4 = 0,posrand5 = 0,posrand6 = 0,posrand7 = 0,posrand8 = 0,posrand9 = 0,posrand10 = 0,posrand11 = 0,posrand12 = 0,posrand13 = 0,posrand14 = 0,posrand15 = 0, pos1val = 0, pos2val = 0,pos3val = 0,pos4val = 0,pos5val = 0, pos6val = 0,pos7val = 0, pos8val = 0,pos9val = 0,pos10val = 0,pos11val = 0,pos12val = 0,pos13val = 0,pos14val = 0,pos15val = 0, pos16val = 0,pos17val = 0, pos18val = 0,pos19val = 0,pos20val = 0,pos21val = 0,pos22val = 0,pos23val = 0,pos24val = 0,pos25val = 0, pos26val = 0, pos27val = 0;
	/// <summary>
	/// Counters filled by the checker methods. The checkers only add to them and never reset them,
	/// so CheckAI zeroes each one after use. rowcheck, rowcheck2 and rowcheck3 count drawn cells
	/// per row, earlycheck counts drawn cells on the whole ticket, corners counts drawn corner
	/// cells, and odds counts drawn cells of the odd-ball pattern.
	/// </summary>
	public int rowcheck = 0,rowcheck2 = 0,rowcheck3 = 0,earlycheck=0,corners=0,odds=0;
	/// <summary>
	/// Raw reply text of the score post, kept so it can be split into its numeric fields.
	/// </summary>
	private string answer;
	/// <summary>
	/// ColumnList1 to ColumnList9 collect the numbers already placed in each column across all
	/// three rows, so a column randomizer can reject a repeat. ColumnList1 covers 1–9, ColumnList2
	/// covers 10–19, and so on up to ColumnList9, which covers 80–90.
	/// </summary>
	List<int> ColumnList1 = new List<int>();
	List<int> ColumnList2 = new List<int>();
	List<int> ColumnList3 = new List<int>();
	List<int> ColumnList4 = new List<int>();
	List<int> ColumnList5 = new List<int>();
	List<int> ColumnList6 = new List<int>();
	List<int> ColumnList7 = new List<int>();
	List<int> ColumnList8 = new List<int>();
	List<int> ColumnList9 = new List<int>();
	/// <summary>
	/// Copies of the generator's row layouts. Each holds the column numbers (1–9) that carry a
	/// number in that row, read at indexes 0 to 4. The odd-ball checkers read only indexes 0, 2 and
	/// 4 and branch on them as ascending values.
	/// </summary>
	List<int> FirstRowPositions, SecondRowPositions, ThirdRowPositions;
	/// <summary>
	/// Assigned in Awake from this object's AudioSource components, by their component order.
	/// </summary>
	private AudioSource toprowsound,middletowsound,bottomrowsound,cornerssound,early5sound,fullhousesound,jaldi7sound,jaldi10sound,oddballsound,twinssound;
	/// <summary>
	/// Endpoint that sendscoretoweb posts the result form to. Its reply is read as integers
	/// separated by '#'.
	/// </summary>
	string response_url = "http://game-scores.example/admin/results/update_user_data";

	// Use this for initialization
	void Awake () {
		// This GameObject needs at least ten AudioSource components, or the indexing below throws
		// IndexOutOfRangeException. The component order in the inspector decides which clip plays
		// for which claim.
		AudioSource[] AS = this.GetComponents<AudioSource>();
		toprowsound = AS[0];
		middletowsound = AS[1];
		bottomrowsound = AS[2];
		cornerssound = AS[3];
		early5sound = AS[4];
		fullhousesound = AS[5];
		jaldi7sound = AS[6];
		jaldi10sound = AS[7];
		oddballsound = AS[8];
		twinssound = AS[9];
	}
	/// <summary>
	/// Hides the result panel and reopens the claim flags before building the ticket. The flags are
	/// static, so whichever instance runs Start reopens them for the whole game. GameControl.Odd is
	/// not set here, so its starting value comes from elsewhere.
	/// </summary>
	void Start () {
		// Hidden at start so the panel appears only after a full house sets it active.
		AIWining_Panel.gameObject.SetActive (false);
		AIWon_Text.gameObject.SetActive (false);
		GameControl.Firstrowallowed = true;
		GameControl.Secondrowallowed = true;
		GameControl.Thirdrowallowed = true;
		GameControl.Earlyallowed = true;
		GameControl.Cornersallowed = true;
		GameControl.Fullallowed = true;
		GameControl.Jaldi7 = true;
		GameControl.Jaldi10 = true;
		GameControl.Twins1 = true;
		GameControl.Twins2 = true;
		GameControl.Twins3 = true;

		// The ticket must exist before CheckAI runs. Until then every pos value is 0 and the
		// checkers can match only a drawn 0.
		createticket1 ();
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// The two steps run in a fixed order: the generator must publish its row layouts before
	/// assigningfunc reads them.
	/// </summary>
	void createticket1()
	{
		// Fills the generator's lists and this ticket's copies, which assigningfunc and the
		// odd-ball checkers depend on.
		randompositiongenerator ();
        //To generate random ticket
		assigningfunc ();
	}
/// <summary>
/// Asks the shared PositionGenerator object for a fresh layout through posrand1generate, then
/// copies its three row lists with new List&lt;int&gt;(...). Later changes to the generator's own
/// lists therefore do not alter this ticket's layout as seen by the odd-ball checkers.
/// </summary>
void randompositiongenerator()
	{
        //To get ticket from the position generator
		GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().posrand1generate ();
		// GameObject.Find returns null when no object is named "PositionGenerator", and the
		// GetComponent call then throws NullReferenceException. The same holds for every Find
		// below.
		FirstRowPositions = new List<int> (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions);
		SecondRowPositions = new List<int> (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions);
		ThirdRowPositions = new List<int> (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions);
	}
/// <summary>
/// For each of the five slots in each row, reads which column that slot names and draws a number
/// for that row's cell in that column. Rows are filled interleaved: slot i of row one, then of row
/// two, then of row three, then slot i+1. All three rows share one list per column, so a column
/// used by several rows never repeats a number. Reads the generator's lists directly, not the
/// copies, and needs at least five entries in each. Example: FirstRowPositions[0] = 3 makes
/// thirdcolumnrandomizer1 set pos3val to a number from 20 to 29, which is then added to
/// ColumnList3.
/// </summary>
void assigningfunc()
	{
        //Assigning each number with range in each column
		for (var i = 0; i < 5; i++) {
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 1) {
				// The return value is discarded, because the randomizer's result lives in pos1val.
				// Recording it in ColumnList1 makes later draws for column 1 avoid it in every
				// row.
				firstcolumnrandomizer1 ();
				ColumnList1.Add (pos1val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 2) {
				secondcolumnrandomizer1 ();
				ColumnList2.Add (pos2val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 3) {
				thirdcolumnrandomizer1 ();
				ColumnList3.Add (pos3val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 4) {
				fourthcolumnrandomizer1 ();
				ColumnList4.Add (pos4val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 5) {
				fifthcolumnrandomizer1 ();
				ColumnList5.Add (pos5val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 6) {
				sixthcolumnrandomizer1 ();
				ColumnList6.Add (pos6val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 7) {
				seventhcolumnrandomizer1 ();
				ColumnList7.Add (pos7val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 8) {
				eighthcolumnrandomizer1 ();
				ColumnList8.Add (pos8val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().FirstRowPositions [i] == 9) {
				ninthcolumnrandomizer1 ();
				ColumnList9.Add (pos9val);
			}
			// Row two writes column c into pos(9+c)val, so column 1 goes to pos10val. It still
			// shares the column lists with row one, so its numbers avoid row one's numbers in the
			// same column.
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 1) {
				firstcolumnrandomizer2 ();
				ColumnList1.Add (pos10val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 2) {
				secondcolumnrandomizer2();
				ColumnList2.Add (pos11val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 3) {
				thirdcolumnrandomizer2 ();
				ColumnList3.Add (pos12val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 4) {
				fourthcolumnrandomizer2 ();
				ColumnList4.Add (pos13val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 5) {
				fifthcolumnrandomizer2 ();
				ColumnList5.Add (pos14val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 6) {
				sixthcolumnrandomizer2 ();
				ColumnList6.Add (pos15val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 7) {
				seventhcolumnrandomizer2 ();
				ColumnList7.Add (pos16val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 8) {
				eighthcolumnrandomizer2 ();
				ColumnList8.Add (pos17val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().SecondRowPositions [i] == 9) {
				ninthcolumnrandomizer2 ();
				ColumnList9.Add (pos18val);
			}
			// Row three writes column c into pos(18+c)val, so column 1 goes to pos19val. It checks
			// against numbers placed by both earlier rows.
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 1) {
				firstcolumnrandomizer3 ();
				ColumnList1.Add (pos19val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 2) {
				secondcolumnrandomizer3 ();
				ColumnList2.Add (pos20val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 3) {
				thirdcolumnrandomizer3 ();
				ColumnList3.Add (pos21val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 4) {
				fourthcolumnrandomizer3 ();
				ColumnList4.Add (pos22val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 5) {
				fifthcolumnrandomizer3 ();
				ColumnList5.Add (pos23val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 6) {
				sixthcolumnrandomizer3 ();
				ColumnList6.Add (pos24val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 7) {
				seventhcolumnrandomizer3 ();
				ColumnList7.Add (pos25val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 8) {
				eighthcolumnrandomizer3 ();
				ColumnList8.Add (pos26val);
			}
			if (GameObject.Find ("PositionGenerator").GetComponent <PositionGenerators> ().ThirdRowPositions [i] == 9) {
				ninthcolumnrandomizer3 ();
				ColumnList9.Add (pos27val);
			}
		}
	}
/// <summary>
/// Draws pos1val with Random.Range(1, 10). For integers the upper bound is exclusive, so the result
/// is 1 to 9. If the value is already in ColumnList1, the method recurses for a fresh draw. The
/// recursion depth is random and can end only while some value in the range is missing from the
/// list. The field holds the result that callers use.
/// </summary>
int firstcolumnrandomizer1()
	{
		pos1val = Random.Range (1, 10);
		for (int i = 0; i < ColumnList1.Count; i++) {
			if (pos1val == ColumnList1 [i]) {
				return firstcolumnrandomizer1 ();
			}
		}
		return pos1val;
	}
/// <summary>
/// Same scheme as firstcolumnrandomizer1 for row two's column-1 cell, writing pos10val and checking
/// the shared ColumnList1.
/// </summary>
int firstcolumnrandomizer2()
	{
		pos10val = Random.Range (1, 10);
		for (int i = 0; i < ColumnList1.Count; i++) {
			if (pos10val == ColumnList1 [i]) {
				return firstcolumnrandomizer2 ();
			}
		}
		return pos10val;
	}
/// <summary>
/// Row three's column-1 cell, pos19val, drawn from 1 to 9 and checked against the numbers rows one
/// and two placed in ColumnList1.
/// </summary>
int firstcolumnrandomizer3()
	{
		pos19val = Random.Range (1, 10);
		for (int i = 0; i < ColumnList1.Count; i++) {
			if (pos19val == ColumnList1 [i]) {
				return firstcolumnrandomizer3 ();
			}
		}
		return pos19val;
	}
/// <summary>
/// Column 2 uses Random.Range(10, 20), giving 10 to 19. This method and the two below write
/// pos2val, pos11val and pos20val and share ColumnList2.
/// </summary>
int secondcolumnrandomizer1()
	{
		pos2val = Random.Range (10, 20);
		for (int i = 0; i < ColumnList2.Count; i++) {
			if (pos2val == ColumnList2 [i]) {
				return secondcolumnrandomizer1 ();
			}
		}
		return pos2val;
	}
int secondcolumnrandomizer2()
	{
		pos11val = Random.Range (10, 20);
		for (int i = 0; i < ColumnList2.Count; i++) {
			if (pos11val == ColumnList2 [i]) {
				return secondcolumnrandomizer2 ();
			}
		}
		return pos11val;
	}
int secondcolumnrandomizer3()
	{
		pos20val = Random.Range (10, 20);
		for (int i = 0; i < ColumnList2.Count; i++) {
			if (pos20val == ColumnList2 [i]) {
				return secondcolumnrandomizer3 ();
			}
		}
		return pos20val;
	}
/// <summary>
/// Column 3 draws 20 to 29 for pos3val, pos12val and pos21val, checked against ColumnList3.
/// </summary>
int thirdcolumnrandomizer1()
	{
		pos3val = Random.Range (20, 30);
		for (int i = 0; i < ColumnList3.Count; i++) {
			if (pos3val == ColumnList3 [i]) {
				return thirdcolumnrandomizer1 ();
			}
		}
		return pos3val;
	}
int thirdcolumnrandomizer2()
	{
		pos12val = Random.Range (20, 30);
		for (int i = 0; i < ColumnList3.Count; i++) {
			if (pos12val == ColumnList3 [i]) {
				return thirdcolumnrandomizer2 ();
			}
		}
		return pos12val;
	}
int thirdcolumnrandomizer3()
	{
		pos21val = Random.Range (20, 30);
		for (int i = 0; i < ColumnList3.Count; i++) {
			if (pos21val == ColumnList3 [i]) {
				return thirdcolumnrandomizer3 ();
			}
		}
		return pos21val;
	}
/// <summary>
/// Column 4 draws 30 to 39 for pos4val, pos13val and pos22val, checked against ColumnList4.
/// </summary>
int fourthcolumnrandomizer1()
	{
		pos4val = Random.Range (30, 40);
		for (int i = 0; i < ColumnList4.Count; i++) {
			if (pos4val == ColumnList4 [i]) {
				return fourthcolumnrandomizer1 ();
			}
		}
		return pos4val;
	}
int fourthcolumnrandomizer2()
	{
		pos13val = Random.Range (30, 40);
		for (int i = 0; i < ColumnList4.Count; i++) {
			if (pos13val == ColumnList4 [i]) {
				return fourthcolumnrandomizer2 ();
			}
		}
		return pos13val;
	}
int fourthcolumnrandomizer3()
	{
		pos22val = Random.Range (30, 40);
		for (int i = 0; i < ColumnList4.Count; i++) {
			if (pos22val == ColumnList4 [i]) {
				return fourthcolumnrandomizer3 ();
			}
		}
		return pos22val;
	}
/// <summary>
/// Column 5 draws 40 to 49 for pos5val, pos14val and pos23val, checked against ColumnList5.
/// </summary>
int fifthcolumnrandomizer1()
	{
		pos5val = Random.Range (40, 50);
		for (int i = 0; i <  ColumnList5.Count; i++) {
			if (pos5val == ColumnList5 [i]) {
				return fifthcolumnrandomizer1 ();
			}
		}
		return pos5val;
	}
int fifthcolumnrandomizer2()
	{
		pos14val = Random.Range (40, 50);
		for (int i = 0; i <  ColumnList5.Count; i++) {
			if (pos14val == ColumnList5 [i]) {
				return fifthcolumnrandomizer2 ();
			}
		}
		return pos14val;
	}
int fifthcolumnrandomizer3()
	{
		pos23val = Random.Range (40, 50);
		for (int i = 0; i <  ColumnList5.Count; i++) {
			if (pos23val == ColumnList5 [i]) {
				return fifthcolumnrandomizer3 ();
			}
		}
		return pos23val;
	}
/// <summary>
/// Column 6 draws 50 to 59 for pos6val, pos15val and pos24val, checked against ColumnList6.
/// </summary>
int sixthcolumnrandomizer1()
	{
		pos6val = Random.Range (50, 60);
		for (int i = 0; i <  ColumnList6.Count; i++) {
			if (pos6val == ColumnList6 [i]) {
				return sixthcolumnrandomizer1 ();
			}
		}
		return pos6val;
	}
int sixthcolumnrandomizer2()
	{
		pos15val = Random.Range (50, 60);
		for (int i = 0; i <  ColumnList6.Count; i++) {
			if (pos15val == ColumnList6 [i]) {
				return sixthcolumnrandomizer2 ();
			}
		}
		return pos15val;
	}
int sixthcolumnrandomizer3()
	{
		pos24val = Random.Range (50, 60);
		for (int i = 0; i <  ColumnList6.Count; i++) {
			if (pos24val == ColumnList6 [i]) {
				return sixthcolumnrandomizer3 ();
			}
		}
		return pos24val;
	}
/// <summary>
/// Column 7 draws 60 to 69 for pos7val, pos16val and pos25val, checked against ColumnList7.
/// </summary>
int seventhcolumnrandomizer1()
	{
		pos7val = Random.Range (60, 70);
		for (int i = 0; i < ColumnList7.Count; i++) {
			if (pos7val == ColumnList7 [i]) {
				return seventhcolumnrandomizer1 ();
			}
		}
		return pos7val;
	}
int seventhcolumnrandomizer2()
	{
		pos16val = Random.Range (60, 70);
		for (int i = 0; i < ColumnList7.Count; i++) {
			if (pos16val == ColumnList7 [i]) {
				return seventhcolumnrandomizer2 ();
			}
		}
		return pos16val;
	}
int seventhcolumnrandomizer3()
	{
		pos25val = Random.Range (60, 70);
		for (int i = 0; i < ColumnList7.Count; i++) {
			if (pos25val == ColumnList7 [i]) {
				return seventhcolumnrandomizer3 ();
			}
		}
		return pos25val;
	}
/// <summary>
/// Column 8 draws 70 to 79 for pos8val, pos17val and pos26val, checked against ColumnList8.
/// </summary>
int eighthcolumnrandomizer1()
	{
		pos8val = Random.Range (70, 80);
		for (int i = 0; i <  ColumnList8.Count; i++) {
			if (pos8val == ColumnList8 [i]) {
				return eighthcolumnrandomizer1 ();
			}
		}
		return pos8val;
	}
int eighthcolumnrandomizer2()
	{
		pos17val = Random.Range (70, 80);
		for (int i = 0; i <  ColumnList8.Count; i++) {
			if (pos17val == ColumnList8 [i]) {
				return eighthcolumnrandomizer2 ();
			}
		}
		return pos17val;
	}
int eighthcolumnrandomizer3()
	{
		pos26val = Random.Range (70, 80);
		for (int i = 0; i <  ColumnList8.Count; i++) {
			if (pos26val == ColumnList8 [i]) {
				return eighthcolumnrandomizer3 ();
			}
		}
		return pos26val;
	}
/// <summary>
/// Column 9 uses Random.Range(80, 91), giving 80 to 90. That is eleven possible values instead of
/// ten, because the exclusive upper bound is 91. pos18val and pos27val below use the same range and
/// ColumnList9.
/// </summary>
int ninthcolumnrandomizer1()
	{
		pos9val = Random.Range (80, 91);
		for (int i = 0; i <  ColumnList9.Count; i++) {
			if (pos9val == ColumnList9 [i]) {
				return ninthcolumnrandomizer1 ();
			}
		}
		return pos9val;
	}
int ninthcolumnrandomizer2()
	{
		pos18val = Random.Range (80, 91);
		for (int i = 0; i <  ColumnList9.Count; i++) {
			if (pos18val == ColumnList9 [i]) {
				return ninthcolumnrandomizer2 ();
			}
		}
		return pos18val;
	}
int ninthcolumnrandomizer3()
	{
		pos27val = Random.Range (80, 91);
		for (int i = 0; i <  ColumnList9.Count; i++) {
			if (pos27val == ColumnList9 [i]) {
				return ninthcolumnrandomizer3 ();
			}
		}
		return pos27val;
	}
/// <summary>
/// For every entry of TimerNumber.Numbersnew, adds one to rowcheck for each row-one cell equal to
/// it. Empty cells hold 0 and count only if 0 is in the list. The method adds to whatever rowcheck
/// already holds, so two calls without a reset double the count. Example: row one holds 4, 15, 37,
/// 62 and 88, and 4, 37 and 88 have been drawn, so rowcheck ends at 3.
/// </summary>
public void claim1checker()
	{
        //Claim1 checker
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew.Count; i++) {
			if (pos1val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
			if (pos2val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
			if (pos3val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
			if (pos4val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
			if (pos5val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
			if (pos6val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
			if (pos7val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
			if (pos8val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
			if (pos9val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck = rowcheck + 1;
			}
		}
	}
/// <summary>
/// Same counting as claim1checker for row two, pos10val to pos18val, accumulating into rowcheck2.
/// </summary>
public void claim2checker()
	{
        //Claim2 checker
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew.Count; i++) {
			if (pos10val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
			if (pos11val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
			if (pos12val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
			if (pos13val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
			if (pos14val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
			if (pos15val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
			if (pos16val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
			if (pos17val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
			if (pos18val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck2 = rowcheck2 + 1;
			}
		}
	}
/// <summary>
/// Same counting for row three, pos19val to pos27val, accumulating into rowcheck3.
/// </summary>
public void claim3checker()
	{
        //Claim3 checker
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew.Count; i++) {
			if (pos19val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
			if (pos20val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
			if (pos21val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
			if (pos22val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
			if (pos23val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
			if (pos24val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
			if (pos25val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
			if (pos26val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
			if (pos27val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				rowcheck3 = rowcheck3 + 1;
			}
		}
	}
/// <summary>
/// Counts matches over all 27 cells into earlycheck. Only 15 cells carry numbers, so drawn numbers
/// can lift it to at most 15. The returned value equals the field, and CheckAI ignores the return
/// and reads earlycheck directly. One count serves four prizes: early five at 5 or more, Jaldi 7 at
/// 7 or more, Jaldi 10 at 10 or more, and full house at exactly 15. Each caller zeroes earlycheck
/// afterwards.
/// </summary>
public int claim4checker()
	{
        //Claim4 checker
		for (var i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew.Count; i++) {
			if (pos1val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos2val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos3val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos4val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos5val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos6val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos7val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos8val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos9val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos10val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos11val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos12val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos13val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos14val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos15val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos16val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos17val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos18val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos19val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos20val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos21val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos22val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos23val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos24val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos25val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos26val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
			if (pos27val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				earlycheck++;
			}
		}
		return earlycheck;
	}
/// <summary>
/// For each drawn number, tests one corner at each end of rows one and three. The left corner is
/// found by walking pos1val, pos2val and so on past zeros; the right corner by walking pos9val
/// downward. Given five distinct columns per row, column 5 is always filled whenever the walk
/// reaches it, because empty columns 1–4 force the five numbers into columns 5–9. Example: row one
/// filled in columns 2, 4, 5, 7 and 8 gives corners pos2val and pos8val. corners reaches 4 once all
/// four chosen cells are drawn.
/// </summary>
public void claim5checker()
	{
        //Claim5 checker
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent<TimerNumber> ().Numbersnew.Count; i++) {
			if (pos1val == 0) {
				if (pos2val == 0) {
					if (pos3val == 0) {
						if (pos4val == 0) {
							if (pos5val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
								corners = corners + 1;
							}
						} else if (pos4val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
							corners = corners + 1;
						}
					} else if (pos3val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
						corners = corners + 1;
					}
				} else if (pos2val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
					corners = corners + 1;
				}
			} else if (pos1val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				corners = corners + 1;
			}
			// Right end of row one: pos9val, falling back through pos8val, pos7val and pos6val to
			// pos5val while each is 0.
			if (pos9val == 0) {
				if (pos8val == 0) {
					if (pos7val == 0) {
						if (pos6val == 0) {
							if (pos5val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
								corners = corners + 1;
							}
						} else if (pos6val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
							corners = corners + 1;
						}
					} else if (pos7val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
						corners = corners + 1;
					}
				} else if (pos8val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
					corners = corners + 1;
				}
			} else if (pos9val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				corners = corners + 1;
			}
			// Left end of row three, using pos19val to pos23val in the same order as the row-one
			// walk.
			if (pos19val == 0) {
				if (pos20val == 0) {
					if (pos21val == 0) {
						if (pos22val == 0) {
							if (pos23val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
								corners = corners + 1;
							}
						} else if (pos22val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
							corners = corners + 1;
						}
					} else if (pos21val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
						corners = corners + 1;
					}
				} else if (pos20val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
					corners = corners + 1;
				}
			} else if (pos19val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				corners = corners + 1;
			}
			// Right end of row three: pos27val, falling back through pos26val, pos25val and
			// pos24val to pos23val.
			if (pos27val == 0) {
				if (pos26val == 0) {
					if (pos25val == 0) {
						if (pos24val == 0) {
							if (pos23val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
								corners = corners + 1;
							}
						} else if (pos24val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
							corners = corners + 1;
						}
					} else if (pos25val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
						corners = corners + 1;
					}
				} else if (pos26val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
					corners = corners + 1;
				}
			} else if (pos27val == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Numbersnew [i]) {
				corners = corners + 1;
			}
		}
	}
/// <summary>
/// Odd-ball pattern for row one. Takes the cells at the row's first, third and fifth filled slots
/// (FirstRowPositions[0], [2] and [4]) and passes each value to positionverifier, which adds to
/// odds. The branches cover ascending layouts only, and a layout that matches no branch adds fewer
/// than three checks. Example: layout [2, 3, 5, 7, 9] verifies pos2val, then pos5val for index 2,
/// then pos9val for index 4.
/// </summary>
public void claim121checker()
	{
        //Claim121 checker
		if (FirstRowPositions [0] == 5) {
			if (FirstRowPositions [2] == 7 && FirstRowPositions [4] == 9) {
				positionverifier (pos5val);
				positionverifier (pos7val);
				positionverifier (pos9val);

			}

		} else if (FirstRowPositions [0] == 4) {
			positionverifier (pos4val);
			if (FirstRowPositions [2] == 6) {
				positionverifier (pos6val);
				if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 7) {
				positionverifier (pos7val);
				if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			}

		} else if (FirstRowPositions [0] == 3) {
			positionverifier (pos3val);
			if (FirstRowPositions [2] == 5) {
				positionverifier (pos5val);
				if (FirstRowPositions [4] == 7) {
					positionverifier (pos7val);
				} else if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 6) {
				positionverifier (pos6val);
				if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 7) {
				positionverifier (pos7val);
				if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			}

		} else if (FirstRowPositions [0] == 2) {
			positionverifier (pos2val);
			if (FirstRowPositions [2] == 4) {
				positionverifier (pos4val);
				if (FirstRowPositions [4] == 6) {
					positionverifier (pos6val);
				} else if (FirstRowPositions [4] == 7) {
					positionverifier (pos7val);
				} else if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 5) {
				positionverifier (pos5val);
				if (FirstRowPositions [4] == 7) {
					positionverifier (pos7val);
				} else if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 6) {
				positionverifier (pos6val);
				if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 7) {
				positionverifier (pos7val);
				if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			}

		} else if (FirstRowPositions [0] == 1) {
			positionverifier (pos1val);
			if (FirstRowPositions [2] == 3) {
				positionverifier (pos3val);
				if (FirstRowPositions [4] == 5) {
					positionverifier (pos5val);
				} else if (FirstRowPositions [4] == 6) {
					positionverifier (pos6val);
				} else if (FirstRowPositions [4] == 7) {
					positionverifier (pos7val);
				} else if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 4) {
				positionverifier (pos4val);
				if (FirstRowPositions [4] == 6) {
					positionverifier (pos6val);
				} else if (FirstRowPositions [4] == 7) {
					positionverifier (pos7val);
				} else if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 5) {
				positionverifier (pos5val);
				if (FirstRowPositions [4] == 7) {
					positionverifier (pos7val);
				} else if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 6) {
				positionverifier (pos6val);
				if (FirstRowPositions [4] == 8) {
					positionverifier (pos8val);
				} else if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			} else if (FirstRowPositions [2] == 7) {
				positionverifier (pos7val);
				if (FirstRowPositions [4] == 9) {
					positionverifier (pos9val);
				}
			}
		}
	}
/// <summary>
/// Odd-ball pattern for row two, with the same branch layout as claim121checker. Column c maps to
/// pos(9+c)val, so for example column 4 is checked through pos13val.
/// </summary>
public void claim122checker()
	{
        //Claim122 checker
		if (SecondRowPositions [0] == 5) {
			if (SecondRowPositions [2] == 7 && SecondRowPositions [4] == 9) {
				positionverifier (pos14val);
				positionverifier (pos16val);
				positionverifier (pos18val);

			}

		} else if (SecondRowPositions [0] == 4) {
			positionverifier (pos13val);
			if (SecondRowPositions [2] == 6) {
				positionverifier (pos15val);
				if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 7) {
				positionverifier (pos16val);
				if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			}

		} else if (SecondRowPositions [0] == 3) {
			positionverifier (pos12val);
			if (SecondRowPositions [2] == 5) {
				positionverifier (pos14val);
				if (SecondRowPositions [4] == 7) {
					positionverifier (pos16val);
				} else if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 6) {
				positionverifier (pos15val);
				if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 7) {
				positionverifier (pos16val);
				if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			}

		} else if (SecondRowPositions [0] == 2) {
			positionverifier (pos11val);
			if (SecondRowPositions [2] == 4) {
				positionverifier (pos13val);
				if (SecondRowPositions [4] == 6) {
					positionverifier (pos15val);
				} else if (SecondRowPositions [4] == 7) {
					positionverifier (pos16val);
				} else if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 5) {
				positionverifier (pos14val);
				if (SecondRowPositions [4] == 7) {
					positionverifier (pos16val);
				} else if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 6) {
				positionverifier (pos15val);
				if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 7) {
				positionverifier (pos16val);
				if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			}

		} else if (SecondRowPositions [0] == 1) {
			positionverifier (pos10val);
			if (SecondRowPositions [2] == 3) {
				positionverifier (pos12val);
				if (SecondRowPositions [4] == 5) {
					positionverifier (pos14val);
				} else if (SecondRowPositions [4] == 6) {
					positionverifier (pos15val);
				} else if (SecondRowPositions [4] == 7) {
					positionverifier (pos16val);
				} else if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 4) {
				positionverifier (pos13val);
				if (SecondRowPositions [4] == 6) {
					positionverifier (pos15val);
				} else if (SecondRowPositions [4] == 7) {
					positionverifier (pos16val);
				} else if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 5) {
				positionverifier (pos14val);
				if (SecondRowPositions [4] == 7) {
					positionverifier (pos16val);
				} else if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 6) {
				positionverifier (pos15val);
				if (SecondRowPositions [4] == 8) {
					positionverifier (pos17val);
				} else if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			} else if (SecondRowPositions [2] == 7) {
				positionverifier (pos16val);
				if (SecondRowPositions [4] == 9) {
					positionverifier (pos18val);
				}
			}
		}
	}
/// <summary>
/// Odd-ball pattern for row three. Column c maps to pos(18+c)val, so for example column 5 is
/// checked through pos23val. Its matches add to the same odds total as rows one and two.
/// </summary>
public void claim123checker()
	{
        //Claim123 checker
		if (ThirdRowPositions [0] == 5) {
			if (ThirdRowPositions [2] == 7 && ThirdRowPositions [4] == 9) {
				positionverifier (pos23val);
				positionverifier (pos25val);
				positionverifier (pos27val);

			}

		} else if (ThirdRowPositions [0] == 4) {
			positionverifier (pos22val);
			if (ThirdRowPositions [2] == 6) {
				positionverifier (pos24val);
				if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 7) {
				positionverifier (pos25val);
				if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			}

		} else if (ThirdRowPositions [0] == 3) {
			positionverifier (pos21val);
			if (ThirdRowPositions [2] == 5) {
				positionverifier (pos23val);
				if (ThirdRowPositions [4] == 7) {
					positionverifier (pos25val);
				} else if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 6) {
				positionverifier (pos24val);
				if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 7) {
				positionverifier (pos25val);
				if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			}

		} else if (ThirdRowPositions [0] == 2) {
			positionverifier (pos20val);
			if (ThirdRowPositions [2] == 4) {
				positionverifier (pos22val);
				if (ThirdRowPositions [4] == 6) {
					positionverifier (pos24val);
				} else if (ThirdRowPositions [4] == 7) {
					positionverifier (pos25val);
				} else if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 5) {
				positionverifier (pos23val);
				if (ThirdRowPositions [4] == 7) {
					positionverifier (pos25val);
				} else if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 6) {
				positionverifier (pos24val);
				if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 7) {
				positionverifier (pos25val);
				if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			}

		} else if (ThirdRowPositions [0] == 1) {
			positionverifier (pos19val);
			if (ThirdRowPositions [2] == 3) {
				positionverifier (pos21val);
				if (ThirdRowPositions [4] == 5) {
					positionverifier (pos23val);
				} else if (ThirdRowPositions [4] == 6) {
					positionverifier (pos24val);
				} else if (ThirdRowPositions [4] == 7) {
					positionverifier (pos25val);
				} else if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 4) {
				positionverifier (pos22val);
				if (ThirdRowPositions [4] == 6) {
					positionverifier (pos24val);
				} else if (ThirdRowPositions [4] == 7) {
					positionverifier (pos25val);
				} else if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 5) {
				positionverifier (pos23val);
				if (ThirdRowPositions [4] == 7) {
					positionverifier (pos25val);
				} else if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 6) {
				positionverifier (pos24val);
				if (ThirdRowPositions [4] == 8) {
					positionverifier (pos26val);
				} else if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			} else if (ThirdRowPositions [2] == 7) {
				positionverifier (pos25val);
				if (ThirdRowPositions [4] == 9) {
					positionverifier (pos27val);
				}
			}
		}
	}
/// <summary>
/// Adds one to odds for each entry of GameControl.Numbersnew equal to x. It reads the static
/// GameControl list, while the other checkers read TimerNumber's Numbersnew. An empty cell's 0
/// matches only if 0 is in that list.
/// </summary>
public void positionverifier(int x)
	{
        //Position verifier
		for (int i = 0; i < GameControl.Numbersnew.Count; i++) {
			if (x == GameControl.Numbersnew [i]) {
				odds = odds + 1;
			}
		}
	}
	/// <summary>
	/// Runs each open claim in a fixed order: rows one to three, early five, full house, four
	/// corners, Jaldi 7, Jaldi 10, the three twins pairs, then odd ball. Each block runs only while
	/// its static flag is true. It recounts from the current draw and zeroes its counters
	/// afterwards, because the checkers add to them. A successful block closes its flag, so later
	/// calls skip it. When several blocks succeed in one call, their texts and popups overwrite
	/// each other in this order.
	/// </summary>
	public void CheckAI()
	{
		if (GameControl.Firstrowallowed == true) {
			claim1checker ();
			// Exactly 5 means every filled cell of row one has been drawn, one match per cell.
			if (rowcheck == 5) {
				anim.SetBool ("popup", true);
				// Popup clears the animator flag after five seconds. Each further claim sets the
				// flag again and schedules another Invoke.
				Invoke ("Popup", 5f);
				Debug.Log ("AI First Row Claimed" + gameObject.name);
				AI.text = "Arjun claimed First Row";
				toprowsound.Play ();
				// noofticks sets how many canvases are marked: 1 marks Canvas1, 2 adds Canvas2,
				// and so on up to Canvas4. Any other value marks none. Each named canvas must
				// exist and carry its matching RanScript component.
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonFirstRow.GetComponent<Image> ().color = Color.red;
				}
				// Closing the static flag stops this instance and every other reader of
				// GameControl from claiming row one again this round.
				GameControl.Firstrowallowed = false;
				FirstRowScorePusher ();

			}
			// The reset sits outside the success branch, so the next call recounts from zero
			// whether or not the claim fired.
			rowcheck = 0;
		}
		if (GameControl.Secondrowallowed == true) {
			claim2checker ();
			if (rowcheck2 == 5) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				Debug.Log ("AI Second Row Claimed" + gameObject.name);
				AI.text = "Arjun claimed Second Row";
				middletowsound.Play ();
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonSecondRow.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Secondrowallowed = false;
				SecondRowScorePusher ();
			}
			rowcheck2 = 0;
		}
		if (GameControl.Thirdrowallowed == true) {
			claim3checker ();
			// Same rule as the first row: exactly five drawn cells in row three.
			if (rowcheck3 == 5) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				Debug.Log ("AI Third Row Claimed" + gameObject.name);
				AI.text = "Arjun claimed Third Row";
				bottomrowsound.Play ();
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonThirdRow.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Thirdrowallowed = false;
				ThirdRowScorePusher ();
			}
			rowcheck3 = 0;
		}
		if (GameControl.Earlyallowed == true) {
			claim4checker();
			// Uses >= rather than ==, so the claim still fires if the count has already passed
			// five by the time this check runs.
			if (earlycheck >= 5) {
				anim.SetBool ("popup", true);
				early5sound.Play();
				// This popup stays up six seconds, one longer than the other claims.
				Invoke ("Popup", 6f);
				Debug.Log ("AI Early Five" + gameObject.name);
				// Random.Range(1, 5) returns 1 to 4, so exactly one of the four branches always
				// sets the announcement text.
				int rand = Random.Range (1, 5);
				if (rand == 1) {
					AI.text = "Arjun claimed Early Five";
				} else if (rand == 2) {
					AI.text = "Kavya claimed Early Five";
				} else if (rand == 3) {
					AI.text = "Imran claimed Early Five";
				} else if (rand == 4) {
					AI.text = "Rohan claimed Early Five";
				}
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonEarly.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Earlyallowed = false;
				Early5ScorePusher();
			}
			earlycheck = 0;
		}
		if (GameControl.Fullallowed == true) {
			// Recounts with the same shared counter that early five used; it was zeroed after that
			// block, so this count starts clean.
			claim4checker();
			// Exactly 15: every filled cell on the ticket has been drawn.
			if (earlycheck == 15) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				fullhousesound.Play ();
				Debug.Log ("ITS A FULL HOUSE");
				int x = Random.Range (1, 5);
				if (x == 1) {
					AI.text = "Arjun claimed Full House";
				} else if (x == 2) {
					AI.text = "Kavya claimed Full House";
				} else if (x == 3) {
					AI.text = "Imran claimed Full House";
				} else if (x == 4) {
					AI.text = "Rohan claimed Full House";
				}
				GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().num = 90;
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonFull.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonFull.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonFull.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonFull.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonFull.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonFull.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonFull.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonFull.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonFull.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonFull.GetComponent<Image> ().color = Color.red;
				}
				Debug.Log (gameObject.name + "Won the game");
				AIWining_Panel.gameObject.SetActive (true);
				// A second, independent draw chooses the winner's name, so it need not match the
				// name in the full-house claim text set just above.
				x = Random.Range (1, 5);
				if (x == 1) {
					AI.text = "Arjun Won the game";
				} else if (x == 2) {
					AI.text = "Kavya Won the game";
				} else if (x == 3) {
					AI.text = "Imran Won the game";
				} else if (x == 4) {
					AI.text = "Rohan Won the game";
				}
				AIWon_Text.gameObject.SetActive (true);
				// The chained assignment closes all twelve flags, including Odd, so every later
				// block in this call and in later calls is skipped.
				GameControl.Firstrowallowed = GameControl.Secondrowallowed = GameControl.Thirdrowallowed = GameControl.Earlyallowed = GameControl.Cornersallowed = GameControl.Fullallowed = GameControl.Odd = GameControl.Jaldi7 = GameControl.Jaldi10 = GameControl.Twins1 = GameControl.Twins2 = GameControl.Twins3 = false;
				// The prize is added before the totals are read below, so the logged AIScores
				// already include the full-house prize.
				FullScorePusher ();

				// Reads AIScores[0] to [4], so the array needs at least five entries. Only entries
				// 2 to 4 are written to the result texts.
				Debug.Log (GameObject.Find ("Scores").GetComponent <Scores> ().AIScores [0] + "Total Scoreai1");
				Debug.Log (GameObject.Find ("Scores").GetComponent <Scores> ().AIScores [1] + "Total Scoreai2");
				Debug.Log (GameObject.Find ("Scores").GetComponent <Scores> ().AIScores [2] + "Total Scoreai3");
				AIWon3_Text.text = GameObject.Find ("Scores").GetComponent <Scores> ().AIScores [2] + "Player3 Score";
				Debug.Log (GameObject.Find ("Scores").GetComponent <Scores> ().AIScores [3] + "Total Scoreai4");
				AIWon4_Text.text = GameObject.Find ("Scores").GetComponent <Scores> ().AIScores [3] + "Player4 Score";
				Debug.Log (GameObject.Find ("Scores").GetComponent <Scores> ().AIScores [4] + "Total Scoreai5");
				AIWon5_Text.text =	GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[4] + "Player5 Score";
				// Adds up the thirteen static claim scores. A nonzero total takes the "You Won"
				// branch and lists each claim's share.
				Scores.playerscore = Scores.firstrowscore+ Scores.secondrowscore + Scores.thirdrowscore + Scores.early5score + Scores.cornerscore + Scores.fullscore +Scores.jaldi7score +Scores.jaldi10score +Scores.twins1score +Scores.twins2score +Scores.twins3score + Scores.oddscore + Scores.goldpowerscore; 
				if (Scores.playerscore != 0) {
					AIWon_Text.text = "You Won";
					AIWon2_Text.text = "You Earned   " + Scores.playerscore.ToString ();
					Player_Text.text = "First Row Claim" + Scores.firstrowscore.ToString () + " - Second Row Claim" + Scores.secondrowscore.ToString () + " - Third Row Claim" + Scores.thirdrowscore.ToString () + " - Early5 Claim" + Scores.early5score.ToString () + " - Four Corners Claim" + Scores.cornerscore.ToString () + " - Full House Claim" + Scores.fullscore.ToString () + " - Jaldi7 Claim" + Scores.jaldi7score.ToString () + " - Jaldi10 Claim" + Scores.jaldi10score.ToString () + " - Twins1 Claim" + Scores.twins1score.ToString () + " - Twins2 Claim" + Scores.twins2score.ToString () + " - Twins3 Claim" + Scores.twins3score.ToString () + " - Odds Claim" + Scores.oddscore.ToString() + " - Bonus Claim" + Scores.goldpowerscore.ToString();
				} else {
					AIWon_Text.text = "Sorry! you did not win in this round";
					AIWon2_Text.text = "Play again and win prizes";
				}
				// The coroutine runs on this MonoBehaviour. If Okclick loads a new scene before
				// the reply arrives, this object is destroyed and GameManager is not updated.
				StartCoroutine (sendscoretoweb ());

			}
			// Zeroed even after a full house, keeping the shared counter clean for the Jaldi
			// blocks that follow.
			earlycheck = 0;
		}
		// Corners are checked only while the full house is still open. Once the full-house block
		// has fired, this block is skipped, even within the same call.
		if (GameControl.Cornersallowed == true && GameControl.Fullallowed == true) {
			claim5checker ();
			// All four corner cells picked by claim5checker must be drawn, so corners equals 4.
			if (corners == 4) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				cornerssound.Play ();
				Debug.Log ("AI 4 Corners" + gameObject.name);
				int y = Random.Range (1, 5);
				if (y == 1) {
					AI.text = "Arjun claimed Four Corners";
				} else if (y == 2) {
					AI.text = "Kavya claimed Four Corners";
				} else if (y == 3) {
					AI.text = "Imran claimed Four Corners";
				} else if (y == 4) {
					AI.text = "Rohan claimed Four Corners";
				}
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonCorners.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Cornersallowed = false;
				FourCornerScorePusher();
			}
			corners = 0;
		}
		if (GameControl.Jaldi7 == true) {
			claim4checker ();
			// Fires once seven or more ticket cells have been drawn. The >= keeps the claim valid
			// if the count has already gone past seven.
			if (earlycheck >= 7) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				jaldi7sound.Play ();
				int x = Random.Range (1, 5);
				if (x == 1) {
					AI.text = "Arjun claimed Jaldi 7";
				} else if (x == 2) {
					AI.text = "Kavya claimed Jaldi 7";
				} else if (x == 3) {
					AI.text = "Imran claimed Jaldi 7";
				} else if (x == 4) {
					AI.text = "Rohan claimed Jaldi 7";
				}
				Debug.Log ("true");
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonJaldi7.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Jaldi7 = false;
				Jaldi7Pusher();
			}
			earlycheck = 0;
		}
		if (GameControl.Jaldi10 == true) {
			claim4checker ();
			// Fires once ten or more ticket cells have been drawn, with the same >= reasoning as
			// Jaldi 7.
			if (earlycheck >= 10) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				jaldi10sound.Play ();
				int x = Random.Range (1, 5);
				if (x == 1) {
					AI.text = "Arjun claimed Jaldi 10";
				} else if (x == 2) {
					AI.text = "Kavya claimed Jaldi 10";
				} else if (x == 3) {
					AI.text = "Imran claimed Jaldi 10";
				} else if (x == 4) {
					AI.text = "Rohan claimed Jaldi 10";
				}
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonJaldi10.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Jaldi10 = false;
				Jaldi10Pusher();
			}
			earlycheck = 0;
		}
		// Twins pairs row one with row two, so it needs both row counters. Both are zeroed
		// afterwards so the next block starts from zero.
		if (GameControl.Twins1 == true) {
			claim1checker ();
			claim2checker ();
			// Both rows must be complete, so each counter must equal 5.
			if ((rowcheck == 5) && (rowcheck2 == 5)) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				twinssound.Play ();
				Debug.Log ("Claimed Twins1");
				int x = Random.Range (1, 5);
				if (x == 1) {
					AI.text = "Arjun claimed Twins1";
				} else if (x == 2) {
					AI.text = "Kavya claimed Twins1";
				} else if (x == 3) {
					AI.text = "Imran claimed Twins1";
				} else if (x == 4) {
					AI.text = "Rohan claimed Twins1";
				}
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonTwins1.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Twins1 = false;
				Twins1Pusher();
			}
			rowcheck = 0;
			rowcheck2 = 0;
		}
		// Twins2 pairs rows two and three and needs both rowcheck2 and rowcheck3 at 5.
		if (GameControl.Twins2 == true) {
			claim2checker ();
			claim3checker ();
			if ((rowcheck3 == 5) && (rowcheck2 == 5)) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				twinssound.Play ();
				Debug.Log ("Claimed Twins2");
				int x = Random.Range (1, 5);
				if (x == 1) {
					AI.text = "Arjun claimed Twins2";
				} else if (x == 2) {
					AI.text = "Kavya claimed Twins2";
				} else if (x == 3) {
					AI.text = "Imran claimed Twins2";
				} else if (x == 4) {
					AI.text = "Rohan claimed Twins2";
				}
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonTwins2.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Twins2 = false;
				Twins2Pusher();
			}
			rowcheck2 = 0;
			rowcheck3 = 0;
		}
		// Twins3 pairs rows one and three and zeroes both of their counters afterwards.
		if (GameControl.Twins3 == true) {
			claim1checker ();
			claim3checker ();
			if ((rowcheck == 5) && (rowcheck3 == 5)) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				twinssound.Play ();
				Debug.Log ("Claimed Twins3");
				int x = Random.Range (1, 5);
				if (x == 1) {
					AI.text = "Arjun claimed Twins 3";
				} else if (x == 2) {
					AI.text = "Kavya claimed Twins 3";
				} else if (x == 3) {
					AI.text = "Imran claimed Twins 3";
				} else if (x == 4) {
					AI.text = "Rohan claimed Twins3";
				}
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonTwins3.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Twins3 = false;
				Twins3Pusher();
			}
			rowcheck = 0;
			rowcheck3 = 0;
		}
		// Each of the three row checkers verifies three cells, so odds reaches 9 only when all
		// nine odd-ball cells have been drawn.
		if (GameControl.Odd == true) {
			claim121checker ();
			claim122checker ();
			claim123checker ();
			if (odds == 9) {
				anim.SetBool ("popup", true);
				Invoke ("Popup", 5f);
				oddballsound.Play ();
				int x = Random.Range (1, 5);
				if (x == 1) {
					AI.text = "Arjun claimed Odd Ball";
				} else if (x == 2) {
					AI.text = "Kavya claimed Odd Ball";
				} else if (x == 3) {
					AI.text = "Imran claimed Odd Ball";
				} else if (x == 4) {
					AI.text = "Rohan claimed Odd Ball";
				}
				if (GameControl.control.noofticks == 1) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 2) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 3) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
				} else if (GameControl.control.noofticks == 4) {
					GameObject.Find ("Canvas1").GetComponent <RanScript> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas2").GetComponent <RanScript2> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas3").GetComponent <RanScript3> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
					GameObject.Find ("Canvas4").GetComponent <RanScript4> ().ButtonOddBall.GetComponent<Image> ().color = Color.red;
				}
				GameControl.Odd = false;
				OddPusher ();
			}
			rowcheck = 0;
			rowcheck2 = 0;
			// odds is zeroed so the next call recounts all three rows from nothing.
			odds = 0;
		}

	}
	/// <summary>
	/// Walks TimerNumber.Objects and, at each index whose name equals this GameObject's name, adds
	/// FirstRowClaimScores to Scores.AIScores at that index. AIScores must be at least as long as
	/// any matching index. No match adds nothing, and a repeated name adds the prize once per
	/// match. Example: this object's name sits at index 2 and the prize is 100, so AIScores[2]
	/// rises by 100.
	/// </summary>
	public void FirstRowScorePusher()
	{
        //For first row claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().FirstRowClaimScores;
			} 
		}
	}
	/// <summary>
	/// Same name-to-index lookup as FirstRowScorePusher, adding SecondRowClaimScore.
	/// </summary>
	public void SecondRowScorePusher()
	{
        //For second row claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().SecondRowClaimScore;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding ThirdRowClaimScore to this object's slot.
	/// </summary>
	public void ThirdRowScorePusher()
	{
        //For third row claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().ThirdRowClaimScore;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding FourCornersClaimScore.
	/// </summary>
	public void FourCornerScorePusher()
	{
        //For four corner claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().FourCornersClaimScore;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding Early5ClaimScore.
	/// </summary>
	public void Early5ScorePusher()
	{
        //For early five claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().Early5ClaimScore;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding FullClaimScore. It runs before CheckAI logs and displays the totals.
	/// </summary>
	public void FullScorePusher()
	{
        //For full claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().FullClaimScore;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding Jaldi7Score.
	/// </summary>
	public void Jaldi7Pusher()
	{
        //For jaldi7 claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent<Scores>().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().Jaldi7Score;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding Jaldi10Score.
	/// </summary>
	public void Jaldi10Pusher()
	{
        //For jaldi10 claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().Jaldi10Score;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding Twins1Score.
	/// </summary>
	public void Twins1Pusher()
	{
        //For twins1 claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent<Scores>().AIScores[i] +=  GameObject.Find ("Scores").GetComponent <Scores> ().Twins1Score;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding Twins2Score.
	/// </summary>
	public void Twins2Pusher()
	{
        //For twins2 claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent <Scores> ().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().Twins2Score;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding Twins3Score.
	/// </summary>
	public void Twins3Pusher()
	{
        //For Twins3 claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent<Scores>().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().Twins3Score;
			}
		}
	}
	/// <summary>
	/// Same lookup, adding OddScore.
	/// </summary>
	public void OddPusher()
	{
        //For Odd Ball claim score pushing
		for (int i = 0; i < GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects.Count; i++) {
			if ((gameObject.name) == GameObject.Find ("TimerNumber").GetComponent <TimerNumber> ().Objects [i]) {
				GameObject.Find ("Scores").GetComponent<Scores>().AIScores[i] += GameObject.Find ("Scores").GetComponent <Scores> ().OddScore;
			}
		}
	}
	/// <summary>
	/// Reached only through Invoke("Popup", ...) by name. Renaming the method breaks those
	/// string-based calls without a compile error.
	/// </summary>
	public void Popup()
	{
		anim.SetBool ("popup", false);
	}
	/// <summary>
	/// Hides the result panel, then loads "NewScene" by name, so that scene must be in the build
	/// settings. A single-mode load destroys this object and any coroutine still running on it.
	/// </summary>
	public void Okclick()
	{
		AIWining_Panel.gameObject.SetActive (false);
		SceneManager.LoadScene ("NewScene");
	}

	/// <summary>
	/// Posts six form fields, waits for the request, splits the reply on '#', and parses the first
	/// six parts into GameManager's gold, tambolacoins, streak, rewards, tambolaplayed and
	/// cricketplayed. int.Parse throws FormatException on non-numeric text, and fewer than six
	/// parts throws IndexOutOfRangeException. Either error ends the coroutine with GameManager only
	/// partly updated. Example: the reply "120#5#3#2#10#4" sets gold to 120 and cricketplayed to 4.
	/// </summary>
	private IEnumerator sendscoretoweb() {

		string username = GameManager.username;
		string tambolacoinsearned = "0";
		// The player's own round total from CheckAI is sent as the gold reward. The other values
		// below are fixed strings.
		string goldearned = Scores.playerscore.ToString();
		string noofrewards = "1";
		string gametype = "regular";
		string winstatus = "won";
		//add form fields
		WWWForm form = new WWWForm();

		form.AddField("username1",username);
		form.AddField("goldreward",goldearned);
		form.AddField("tambolareward",tambolacoinsearned);
		form.AddField("noofrewards",noofrewards);
		form.AddField("gametype",gametype);
		form.AddField("winstatus", winstatus);

		// Yielding the WWW object suspends the coroutine until the request finishes, so the
		// parsing below runs in a later frame.
		WWW download1 = new WWW(response_url, form);
		yield return download1;
		answer = download1.text.ToString();
		// StringSplitOptions.None keeps empty parts, so positions stay aligned. For example,
		// "5##3" gives three parts with an empty middle one, which int.Parse rejects.
		string[] splitting =  answer.Split(new string[] {"#"}, System.StringSplitOptions.None);


		// Parts are read by position: part 0 is gold, part 1 is tambolacoins, and so on through
		// part 5. Reordering the reply fields changes which GameManager value each number lands
		// in.
		GameManager.gold = int.Parse(splitting [0]);
		GameManager.tambolacoins = int.Parse (splitting [1]);
		GameManager.streak = int.Parse (splitting [2]);
		GameManager.rewards = int.Parse (splitting [3]);
		GameManager.tambolaplayed = int.Parse (splitting [4]);
		GameManager.cricketplayed = int.Parse (splitting [5]);

	}
}
