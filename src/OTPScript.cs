/*
 * Checks a one-time code typed by the user against a game server. On a match, it loads the
 * returned profile into GameManager and moves on to the next scene. Start disables the resend
 * button for ten seconds. RegisterButton posts the code with the stored username and mobile
 * number. A valid reply has at least ten "#"-separated fields, which are copied into GameManager
 * before a tracking post whose completion hides the login panels and loads "NewScene". ResendOTP
 * asks for a new code, then posts a resend tracking event. The answer field is shared and
 * overwritten by every request.
 */
using Firebase;
using Firebase.Analytics;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

public class OTPScript : MonoBehaviour {
	public InputField char1InputField;
	public string char1,otpvalue,mobilenumber;
	public GameObject OTPPanel,LoginPanel,playbutton;
	private string answer,username;
	public GameObject RamdomImage1,RandomImage2;
	public GameObject OTPCorrect,OTPWrong;

	string login_url = "http://game-server.example/admin/results/otp_check";
	string resend_url = "http://game-server.example/admin/results/resend_otp";

	public Button ResendOTPButton;

	
	void Start () 
	{
		StartCoroutine (resendotptimer());
	}

	void Update ()
	{
		
	}

	/// <summary>
	/// Runs once from Start, so the button becomes clickable ten seconds after this component
	/// starts.
	/// </summary>
	IEnumerator resendotptimer () 
	{
		ResendOTPButton.interactable = false;

		yield return new WaitForSeconds(10.0f);

		ResendOTPButton.interactable = true;
	}
	
	public void RegisterButton()
	{
		StartCoroutine(RetrieveData());
		
	}
	
	IEnumerator RetrieveData ()
	{
		otpvalue = char1InputField.text;

		// An empty field skips the request entirely and shows the wrong-code indicator directly.
		if (otpvalue != string.Empty)
		{
			username = GameManager.username;
			mobilenumber = GameManager.mobilenumber;

			WWWForm form = new WWWForm ();
			form.AddField ("username1", username);
			form.AddField ("otpvalue", otpvalue);
			form.AddField ("mobilenumber", mobilenumber);
			
			WWW download1 = new WWW (login_url, form);
			yield return download1;
			
			answer = download1.text.ToString();
			// Success needs three things: no transport error, a reply other than "MisMatch", and
			// at least ten "#" fields so that a[0] to a[9] below all exist. For
			// "n#m#a#e#5#6#7#8#9#10", the split gives ten fields and gold becomes 5.
			if (string.IsNullOrEmpty(download1.error) && answer != "MisMatch" && answer.Split('#').Length >= 10) 
			{
				SaveAndLoad.Save ();

				// Analytics event with a fixed value of 1.
				FirebaseAnalytics.LogEvent("B0_verifiedotp_event", "correctotp", 1d);
				
				OTPCorrect.gameObject.SetActive(true);
				OTPWrong.gameObject.SetActive(false);

				string[] a = answer.Split('#');
				
				GameManager.username = a[0];
				GameManager.mobilenumber = a[1];
				GameManager.age = a[2];
				GameManager.email = a[3];
				// Fields 4 to 9 must be integers. int.Parse throws on anything else, which stops
				// the coroutine after Save and the correct-code display have already run.
				GameManager.gold = int.Parse(a[4]);
				GameManager.tambolacoins = int.Parse(a[5]);
				GameManager.streak = int.Parse(a[6]);
				GameManager.rewards = int.Parse(a[7]);
				GameManager.tambolaplayed = int.Parse(a[8]);
				GameManager.cricketplayed = int.Parse(a[9]);

				// The scene change happens inside this coroutine once its post returns, so the
				// profile must already be copied into GameManager above.
				StartCoroutine(CustomEventsSubmitOTP());
				
				Dictionary<string, string> registratinEventValues = new Dictionary<string, string>();
				// Sends the registration event with an empty value dictionary.
				AppsFlyer.trackRichEvent("af_complete_registration", registratinEventValues);

				Debug.Log("Ans:" + answer);
			}
			else
			{
				// On failure, the username is sent as the event's parameter value.
				FirebaseAnalytics.LogEvent("B0_wrongotp_event", "wrongotp", username);

				OTPCorrect.gameObject.SetActive(false);
				OTPWrong.gameObject.SetActive(true);
			}
		}
		else 
		{
			OTPCorrect.gameObject.SetActive(false);
			OTPWrong.gameObject.SetActive(true);
		}
		
	}
	
	public void ResendOTP()
	{
		StartCoroutine(ResendOTPRoutine());
	}
	
	IEnumerator ResendOTPRoutine()
	{
		FirebaseAnalytics.LogEvent("B0_resentotp_event", "resentotp", 1d);

		username = GameManager.username;
		mobilenumber = GameManager.mobilenumber;
		
		WWWForm form = new WWWForm ();
		form.AddField ("username1", username);
		form.AddField ("mobilenumber", mobilenumber);
		
		WWW download1 = new WWW (resend_url, form);
		yield return download1;
		
		// The tracking post starts only after the resend request completes, whatever its outcome.
		StartCoroutine(CustomEventsReSubmitOTP());
	}
	
	void DisplayScreens ()
	{
		
		// Integer Random.Range excludes its upper bound, so the value is 1 or 2. A value of 1
		// shows RandomImage2, and 2 shows RamdomImage1.
		int randomvalue = Random.Range (1, 3);
		
		if (randomvalue == 1) 
		{
			RandomImage2.gameObject.SetActive(true);
		} 
		else 
		{
			RamdomImage1.gameObject.SetActive(true);
		}
	}

	IEnumerator CustomEventsSubmitOTP ()
	{
		string CustomEvents_URL = "http://game-server.example/admin/rooms_results/track_user_behaviour";

		string loginvalue = "registration";
		string logintype = "success";
		
		WWWForm form = new WWWForm ();
		form.AddField ("package_name", GameManager.packagename);	
		form.AddField ("apk_type", GameManager.apktype);
		form.AddField ("store", GameManager.store);
		form.AddField ("platform", GameManager.platform);
		form.AddField ("apk_version", GameManager.versionnumber);
		
		form.AddField ("user_name", GameManager.username);	
		form.AddField ("event", loginvalue);	
		form.AddField ("sub_event", logintype);
		
		WWW download1 = new WWW (CustomEvents_URL, form);
		yield return download1;
		
		answer = download1.text.ToString();

		// The panels are hidden and the scene loaded after the tracking reply arrives, regardless
		// of its content or error.
		LoginPanel.gameObject.SetActive (false);
		OTPPanel.gameObject.SetActive (false);
		playbutton.gameObject.SetActive (false);
		
		DisplayScreens ();
		SceneManager.LoadScene("NewScene");
		Debug.Log(answer);
		
	}
	
	IEnumerator CustomEventsReSubmitOTP ()
	{
		string CustomEvents_URL = "http://game-server.example/admin/rooms_results/track_user_behaviour";

		string loginvalue = "registration";
		string logintype = "resendotp";
		
		WWWForm form = new WWWForm ();
		form.AddField ("package_name", GameManager.packagename);	
		form.AddField ("apk_type", GameManager.apktype);
		form.AddField ("store", GameManager.store);
		form.AddField ("platform", GameManager.platform);
		form.AddField ("apk_version", GameManager.versionnumber);
		
		form.AddField ("user_name", GameManager.username);	
		form.AddField ("event", loginvalue);	
		form.AddField ("sub_event", logintype);
		
		WWW download1 = new WWW (CustomEvents_URL, form);
		yield return download1;
		
		answer = download1.text.ToString();
		
		// Disables resend again after each resend. Within this class, only resendotptimer, which
		// Start launches once, makes the button interactable.
		ResendOTPButton.interactable = false;
		
		Debug.Log(answer);

	}
}
