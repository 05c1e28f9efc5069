/*
 * Runs the cash-out screen. It shows the coin balance, switches between three payout forms (bank
 * wire, cheque and Paytm), checks the shared amount field, and posts each request as a form to a
 * remote server with Unity's WWW class. Each submit handler copies input text into private fields,
 * checks it, disables its button and starts a coroutine that reads those same fields. The Paytm
 * path needs a set order: sendOTP stores the server's reply in answer, VerifyOTP sends that reply
 * back with the code and enables submit on "1", and paytmtransfer sends it once more as id. After
 * a payout request is delivered, RetrieveData fetches the new balance and updates
 * GameManager.tambolacoins and the display.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FinancesScript : MonoBehaviour {

	/// <summary>
	/// Shows the balance copied from GameManager.tambolacoins; it is refreshed in OnEnable and
	/// again after RetrieveData parses a new balance.
	/// </summary>
	public Text WalletBalance;
	public GameObject WirePanel;
	public GameObject ChequePanel;
	public GameObject PaytmPanel;
	public GameObject PolicyPanel;
	public GameObject HistoryPanel;
	public Toggle WireToggle;
	public Toggle ChequeToggle;
	public Toggle PaytmToggle;
	public Toggle SavingAccount;
	public Toggle CurrentAccount;
	/// <summary>
	/// Read once when the component is created; OTPPusher re-reads GameManager.username, but until
	/// an OTP is sent the wire and cheque requests use this first value.
	/// </summary>
	string username = GameManager.username;
	/// <summary>
	/// Shared by all three payout paths; each submit handler overwrites it from amountinput, which
	/// all forms share, before checking it.
	/// </summary>
	string amount;
	string transfertype;
	string accountname;
	string bankname;
	string branchname;
	string accountnumber;
	/// <summary>
	/// Default used when neither account toggle has changed it; only the wire request sends this
	/// value.
	/// </summary>
	string accounttype = "Savings";
	string ifsccode;
	string mobilenumber;
	string address;
	string city;
	string pincode;
	string state;
	/// <summary>
	/// Holds the code typed into accountnameinputforpaytm; both VerifyOTPPusher and
	/// paytmsubmitbutton read it from that field.
	/// </summary>
	string otpvalue;
	public InputField accountnameinput;
	public InputField banknameinput;
	public InputField branchnameinput;
	public InputField accountnumberinput;
	public InputField ifsccodeinput;
	public InputField amountinput;
	public InputField accountnameforchequeinput;
	public InputField mobilenumberinput;
	public InputField addressinput;
	public InputField cityinput;
	public InputField pincodeinput;
	public InputField stateinput;
	public InputField accountnameinputforpaytm;
	public InputField mobilenumberinputforpaytm;
	public GameObject popuppanel;
	public Text displaytext;
	/// <summary>
	/// Shared reply slot: OTPPusher stores the step-one reply here, VerifyOTPPusher and
	/// paytmtransfer send it as "id", and RetrieveData later overwrites it with the new balance
	/// text.
	/// </summary>
	public string answer;
	/// <summary>
	/// Receives all three payout kinds; the transfertype field in each form tells them apart.
	/// </summary>
	string finance_url = "https://prizeapp.example/admin/results/finance_request";
	public string OTPStep1_url = "https://prizeapp.example/admin/results/paytm_otp_step_one";
	public string OTPStep2_url = "https://prizeapp.example/admin/results/paytm_otp_step_two";
	public Button SubmitButtonPaytm;
	public Button SendOTPButton;
	public Button ResendOTPButton;
	public Button VerifyOTPButton;
	public Text ErrorText;
	public GameObject ImageCorrect;
	public GameObject ImageWrong;
	public Button SubmitButtonWire;
	public Button SubmitButtonCheque;

	// Use this for initialization
	void Start () {
		// Hides every panel except the wire panel, which keeps the state it has in the scene.
		ChequePanel.gameObject.SetActive (false);
		PaytmPanel.gameObject.SetActive (false);
		PolicyPanel.gameObject.SetActive (false);
		HistoryPanel.gameObject.SetActive (false);
		// Paytm submit stays locked until VerifyOTPPusher gets "1"; resend and verify unlock once
		// sendOTP runs with a mobile number present.
		SubmitButtonPaytm.interactable = false;
		ResendOTPButton.interactable = false;
		VerifyOTPButton.interactable = false;
	}

	void OnEnable () {
		// Runs on every enable, so returning to this screen picks up balance changes made
		// elsewhere through GameManager.
		WalletBalance.text = GameManager.tambolacoins.ToString ();
	}

	// Update is called once per frame
	void Update () {

	}

	public void WirePanelOpen()
	{
		// Acts only when the toggle is on; opening one payout panel closes and unticks the other
		// two, so through these methods at most one payout panel is shown.
		if (WireToggle.isOn) {
			WirePanel.gameObject.SetActive (true);
			ChequePanelClose ();
			PaytmPanelClose ();
		}
	}

	public void WirePanelClose()
	{
		WirePanel.gameObject.SetActive(false);
		// Unticking here keeps the toggle in step with the hidden panel.
		WireToggle.isOn = false;
	}

	public void ChequePanelOpen()
	{
		if (ChequeToggle.isOn) {
			ChequePanel.gameObject.SetActive (true);
			WirePanelClose ();
			PaytmPanelClose ();
		}
	}

	public void ChequePanelClose()
	{
		ChequePanel.gameObject.SetActive(false);
		ChequeToggle.isOn = false;
	}

	public void PaytmPanelOpen()
	{
		if (PaytmToggle.isOn) {
			PaytmPanel.gameObject.SetActive (true);
			WirePanelClose ();
			ChequePanelClose ();
		}
	}

	public void PaytmPanelClose()
	{
		PaytmPanel.gameObject.SetActive(false);
		PaytmToggle.isOn = false;
	}

	/// <summary>
	/// The policy and history panels are separate overlays and never touch the payout toggles.
	/// </summary>
	public void PolicyPanelOpen()
	{
		PolicyPanel.gameObject.SetActive (true);
	}

	public void PolicyPanelClose()
	{
		PolicyPanel.gameObject.SetActive(false);
	}

	public void HistoryPanelOpen()
	{
		HistoryPanel.gameObject.SetActive(true);
	}

	public void HistoryPanelClose()
	{
		HistoryPanel.gameObject.SetActive(false);
	}

	public void wiresubmitbutton()
	{
		amount = amountinput.text.ToString();
		transfertype = "wire";
		accountname = accountnameinput.text.ToString();
		bankname = banknameinput.text.ToString();
		branchname = branchnameinput.text.ToString();
		accountnumber = accountnumberinput.text.ToString();
		ifsccode = ifsccodeinput.text.ToString ();
		int wireAmount;
		// Blank fields are checked first, so a form with a blank amount gets the all-fields
		// message rather than the amount one.
		if (amount == string.Empty || accountname == string.Empty || bankname == string.Empty || branchname == string.Empty || accountnumber == string.Empty || ifsccode == string.Empty)
		{
			StartCoroutine(ErrorAllFieldsDisplayer());
		}
		else if (!int.TryParse(amount, out wireAmount) || wireAmount > GameManager.tambolacoins || wireAmount >= 10000)
		{
			// Rejects text that is not an integer, is more than the balance, or is 10000 or more.
			// With a balance of 300, "400" and "12.5" land here, "30" passes on to the minimum
			// check, and "120" is sent.
			StartCoroutine(ErrorTextDisplayer());
		}
		else if (wireAmount < 50)
		{
			StartCoroutine(ErrorMinimumTextDisplayer());
		}
		else
		{
			// Disabled before the coroutine starts so a second tap cannot queue another request;
			// wiretransfer re-enables it only on a network error.
			SubmitButtonWire.interactable = false;
			StartCoroutine(wiretransfer());
		}
	}

	/// <summary>
	/// The savings and current toggles act as a radio pair: ticking one records its accounttype and
	/// unticks the other, while unticking leaves accounttype unchanged.
	/// </summary>
	public void SavingsOpen()
	{
		if (SavingAccount.isOn) {
			accounttype = "Savings";
			CurrentClose ();
		}
	}

	public void SavingsClose()
	{
		SavingAccount.isOn = false;
	}

	public void CurrentOpen()
	{
		if (CurrentAccount.isOn) {
			accounttype = "Current";
			SavingsClose ();
		}
	}

	public void CurrentClose()
	{
		CurrentAccount.isOn = false;
	}

	public void chequesubmitbutton()
	{
		amount = amountinput.text;
		transfertype = "cheque";
		accountname = accountnameforchequeinput.text;
		mobilenumber = mobilenumberinput.text;
		address = addressinput.text;
		city = cityinput.text;
		pincode = pincodeinput.text;
		state = stateinput.text;
		int chequeAmount;
		// Same three-stage check as wiresubmitbutton, applied to the cheque's postal fields.
		if (amount == string.Empty || accountname == string.Empty || mobilenumber == string.Empty || address == string.Empty || city == string.Empty || pincode == string.Empty || state == string.Empty)
		{
			StartCoroutine(ErrorAllFieldsDisplayer());
		}
		else if (!int.TryParse(amount, out chequeAmount) || chequeAmount > GameManager.tambolacoins || chequeAmount >= 10000)
		{
			StartCoroutine(ErrorTextDisplayer());
		}
		else if (chequeAmount < 50)
		{
			StartCoroutine(ErrorMinimumTextDisplayer());
		}
		else
		{
			// Locked for the same reason as the wire button; chequetransfer unlocks it only on a
			// network error.
			SubmitButtonCheque.interactable = false;
			StartCoroutine(chequetransfer());
		}
	}

	public void paytmsubmitbutton()
	{
		amount = amountinput.text;
		transfertype = "paytm";
		// Reads the code from the same input that VerifyOTPPusher reads.
		otpvalue = accountnameinputforpaytm.text;
		mobilenumber = mobilenumberinputforpaytm.text;
		int paytmAmount;
		// Only the amount rules are checked here; the button itself stays locked until
		// VerifyOTPPusher accepts an OTP.
		if (!int.TryParse(amount, out paytmAmount) || paytmAmount > GameManager.tambolacoins || paytmAmount >= 10000)
		{
			StartCoroutine(ErrorTextDisplayer());
		}
		else if (paytmAmount < 50)
		{
			StartCoroutine(ErrorMinimumTextDisplayer());
		}
		else
		{
			SubmitButtonPaytm.interactable = false;
			StartCoroutine(paytmtransfer());
		}
	}

	/// <summary>
	/// Posts the cash-out amount and reads back either "mismatch" or the new coin balance as
	/// integer text. On an integer it updates GameManager, the wallet text and the main menu
	/// scores. Any other reply makes int.Parse throw, which ends the coroutine before the balance
	/// is updated.
	/// </summary>
	IEnumerator RetrieveData()
	{
		string purchasetype = "coins";
		string cost_url = "https://prizeapp.example/admin/results/cashout_request";

		WWWForm form = new WWWForm ();
		form.AddField ("username1", username);
		form.AddField ("type", purchasetype);
		// Sends the amount field as last set by a submit handler.
		form.AddField ("tambolacost", amount);
		WWW download1 = new WWW (cost_url, form);
		yield return download1;
		answer = download1.text.ToString ();
		if (answer != "mismatch"){
		GameManager.tambolacoins = int.Parse (answer);
		WalletBalance.text = GameManager.tambolacoins.ToString ();
		// Needs an object named MainCamera that carries a MainMenu component for the scores to
		// reload.
		GameObject.Find ("MainCamera").GetComponent<MainMenu> ().ReloadScores();
		}
	}

	/// <summary>
	/// Posts the bank details, including accounttype from the account toggles, to finance_url.
	/// </summary>
	IEnumerator wiretransfer()
	{

		WWWForm form = new WWWForm ();
		form.AddField ("username1", username);
		form.AddField ("amount", amount);
		form.AddField ("transfertype", transfertype);
		form.AddField ("accountname", accountname);
		form.AddField ("bankname", bankname);
		form.AddField ("branchname", branchname);
		form.AddField ("accnumber", accountnumber);
		form.AddField ("acctype", accounttype);
		form.AddField("ifsccode", ifsccode);
		WWW download1 = new WWW (finance_url, form);
		yield return download1;
		// Only a transport error counts as failure; the reply body is not examined, so any
		// delivered response leads to the success popup.
		if (!string.IsNullOrEmpty(download1.error)) {
			SubmitButtonWire.interactable = true;
			popuppanel.gameObject.SetActive (true);
			displaytext.text = "Request could not be completed. Please try again.";
			yield break;
		}
		// Fire Event - cashoutwire
		Dictionary<string, string> cashoutwireEvent = new Dictionary<string, string>();
		cashoutwireEvent.Add("af_cashoutwire", "success");
		AppsFlyer.trackRichEvent("af_cashout_wiresuccess",cashoutwireEvent);
			Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cashout_wiresuccess", "wiretransfer", "wiretransfer");
		popuppanel.gameObject.SetActive (true);
		displaytext.text = "Your Prize will be credited in 72 Hours. Write to support@prizeapp.example for any Query";
		// RetrieveData runs as its own coroutine, so this one carries on to the analytics below
		// without waiting for the balance update.
		StartCoroutine (RetrieveData ());
			// Stays locked after success so the same form cannot be sent again.
			SubmitButtonWire.interactable = false;

			// Fire Event - cashoutwire submitted
			Dictionary<string, string> WireBtnEvent = new Dictionary<string, string>();
			WireBtnEvent.Add("af_cashoutwire", "submitted");
			AppsFlyer.trackRichEvent("af_cashoutwiresubmitted",WireBtnEvent);
			Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cashoutwiresubmitted", "wiresubmit", "wire");
	}

	/// <summary>
	/// Same flow as wiretransfer, sending the cheque's postal fields instead of bank details.
	/// </summary>
	IEnumerator chequetransfer()
	{
		
		WWWForm form = new WWWForm();
		form.AddField("username1", username);
		form.AddField("amount", amount);
		form.AddField("transfertype",transfertype);
		form.AddField("accountname", accountname);
		form.AddField("mobilenumber", mobilenumber);
		form.AddField("address", address);
		form.AddField("city", city);
		form.AddField("pincode", pincode);
		form.AddField("state", state);
		WWW download1 = new WWW(finance_url,form);
		yield return download1;
		if (!string.IsNullOrEmpty(download1.error)) {
			SubmitButtonCheque.interactable = true;
			popuppanel.gameObject.SetActive (true);
			displaytext.text = "Request could not be completed. Please try again.";
			yield break;
		}
		// Fire Event - cashoutcheque
		Dictionary<string, string> cashoutchequeEvent = new Dictionary<string, string>();
		cashoutchequeEvent.Add("af_cashoutcheque", "success");
		AppsFlyer.trackRichEvent("af_cashout_chequesuccess",cashoutchequeEvent);
			Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cashout_chequesuccess", "chequetransfer", "chequetransfer");
		popuppanel.gameObject.SetActive (true);
		displaytext.text = "Your Prize will be deposited in 72 Hours. Write to support@prizeapp.example for any Query";
		StartCoroutine (RetrieveData ());
        SubmitButtonCheque.interactable = false;

		// Fire Event - cashoutcheque submitted
		Dictionary<string, string> ChequeBtnEvent = new Dictionary<string, string>();
		ChequeBtnEvent.Add("af_cashoutcheque", "submitted");
		AppsFlyer.trackRichEvent("af_cashoutchequesubmitted",ChequeBtnEvent);
			Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cashoutchequesubmitted", "chequesubmit", "cheque");
}

	/// <summary>
	/// Sends the OTP with answer as its id; RetrieveData, which overwrites answer, starts only
	/// after this request is delivered.
	/// </summary>
	IEnumerator paytmtransfer()
	{
		transfertype = "paytm";
		WWWForm form = new WWWForm ();
		form.AddField ("otp", otpvalue);
		form.AddField ("id", answer);
		form.AddField ("transfertype", transfertype);
		form.AddField ("username1", username);
		form.AddField ("amount", amount);
		form.AddField ("mobilenumber", mobilenumber);
	
		WWW download1 = new WWW (finance_url, form);
		yield return download1;
	
		if (!string.IsNullOrEmpty(download1.error)) {
			SubmitButtonPaytm.interactable = true;
			popuppanel.gameObject.SetActive (true);
			displaytext.text = "Request could not be completed. Please try again.";
			yield break;
		}
		// Fire Event - cashoutpaytm success
		Dictionary<string, string> cashoutpaytmEvent = new Dictionary<string, string>();
		cashoutpaytmEvent.Add("af_cashoutpaytm", "success");
		AppsFlyer.trackRichEvent("af_cashout_paytmsuccess",cashoutpaytmEvent);
			Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cashout_paytmsuccess", "paytmtransfer", "paytmtransfer");
		popuppanel.gameObject.SetActive (true);
		displaytext.text = "Your Prize will be credited in 72 Hours. Write to support@prizeapp.example for any Query";
		// Clears the OTP tick and cross so the next attempt starts with neither shown.
		ImageWrong.gameObject.SetActive(false);
		ImageCorrect.gameObject.SetActive(false);
		StartCoroutine (RetrieveData ());
        SubmitButtonPaytm.interactable = false;

		// Fire Event - cashoutpaytm submitted
		Dictionary<string, string> PaytmBtnEvent = new Dictionary<string, string>();
		PaytmBtnEvent.Add("af_cashoutpaytm", "submitted");
		AppsFlyer.trackRichEvent("af_cashoutpaytmsubmitted",PaytmBtnEvent);
			Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cashoutpaytmsubmitted", "paytmsubmit", "paytm");
}


	/// <summary>
	/// StartCoroutine runs OTPPusher at once up to its first yield, so mobilenumber already holds
	/// the new input when it is checked below.
	/// </summary>
	public void sendOTP()
	{
		StartCoroutine (OTPPusher());
		if (mobilenumber != string.Empty) {
		SendOTPButton.interactable = false;
            ResendOTPButton.interactable = true;
            VerifyOTPButton.interactable = true;
		}
	}

	IEnumerator OTPPusher()
	{
		amount = amountinput.text;
		mobilenumber = mobilenumberinputforpaytm.text;
		username = GameManager.username;
		// Both the number and the amount must be non-empty; if either is blank, only the error
		// text appears and nothing is sent. The amount is not checked against the balance at this
		// step.
		if (mobilenumber != string.Empty && amount != string.Empty) {
			WWWForm form = new WWWForm ();
			form.AddField ("username1", username);
			form.AddField ("amount", amount);
			form.AddField ("mobilenumber", mobilenumber);
			WWW download1 = new WWW (OTPStep1_url, form);
			yield return download1;
			// Stored exactly as received; it becomes the id that VerifyOTPPusher and paytmtransfer
			// send.
			answer = download1.text.ToString ();
			Debug.Log (answer);

			// Fire Event - Paytmsendotp
			Dictionary<string, string> PaytmSendOTP = new Dictionary<string, string>();
			PaytmSendOTP.Add("af_paytmsendotp", "submitted");
			AppsFlyer.trackRichEvent("af_cashoutpaytmsendotp",PaytmSendOTP);
			Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cashoutpaytmsendotp", "paytmsendotp", "paytm");

		} else {
			StartCoroutine (ErrorMobileDisplayer ());
		}
	}

	public void VerifyOTP()
	{
		StartCoroutine (VerifyOTPPusher ());
	}

	/// <summary>
	/// Sends the code with the step-one id. Only a reply of exactly "1" counts as verified and
	/// enables submit and the tick; any other reply, including the empty text from a failed
	/// request, shows the cross.
	/// </summary>
	IEnumerator VerifyOTPPusher()
	{
		otpvalue = accountnameinputforpaytm.text;
		WWWForm form = new WWWForm ();
		form.AddField ("otp", otpvalue);
		form.AddField("id", answer);
		WWW download1 = new WWW (OTPStep2_url, form);
		yield return download1;
		if (download1.text.ToString () == "1") {
			SubmitButtonPaytm.interactable = true;
			ImageCorrect.gameObject.SetActive (true);

			// Verify OTP
			Dictionary<string, string> PaytmVerify = new Dictionary<string, string>();
			PaytmVerify.Add("af_paytmverifyotp", "submitted");
			AppsFlyer.trackRichEvent("af_cashoutpaytmverifyotp",PaytmVerify);
				Firebase.Analytics.FirebaseAnalytics.LogEvent("B0_cashoutpaytmverifyotp", "paytmverifyotp", "paytm");

		} else {
			ImageWrong.gameObject.SetActive (true);
		}
		Debug.Log (download1.text);
	}


	/// <summary>
	/// Each of the four error coroutines shows its message in the shared ErrorText for two seconds
	/// and then blanks it; when two overlap, the first to finish blanks the text for both.
	/// </summary>
	IEnumerator ErrorTextDisplayer()
	{
		ErrorText.text = "*Enter a valid amount";
		yield return new WaitForSeconds (2.0f);
		ErrorText.text = string.Empty;
	}

	IEnumerator ErrorMinimumTextDisplayer()
	{
		ErrorText.text = "*Enter minimum INR 50";
		yield return new WaitForSeconds (2.0f);
		ErrorText.text = string.Empty;
	}

	IEnumerator ErrorMobileDisplayer()
	{
		ErrorText.text = "*Enter a valid mobile number and amount";
		yield return new WaitForSeconds (2.0f);
		ErrorText.text = string.Empty;
	}

	IEnumerator ErrorAllFieldsDisplayer()
	{
		ErrorText.text = "*Enter all Fields";
		yield return new WaitForSeconds (2.0f);
		ErrorText.text = string.Empty;
	}

	/// <summary>
	/// Hides the result popup that the transfer coroutines open.
	/// </summary>
	public void PopupCloser()
	{
		popuppanel.gameObject.SetActive (false);
	}
}
