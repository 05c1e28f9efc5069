/*
 * Drives a step-by-step registration form. Start locks every field except the username, and the
 * validators, wired to UI events, unlock later fields once input passes a length check, ending
 * with the submit button when the retyped password matches. The username is checked on the server
 * by usernamesender, which unlocks the mobile field. Submitting posts all fields and copies them
 * into shared GameManager fields. On an accepted reply it logs an analytics event and posts a
 * tracking event before swapping to the OTP panel. The back button posts a different tracking
 * event before returning to the login panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using Firebase.Analytics;

public class RegistrationScript : MonoBehaviour {

    public InputField usernameInputField, passwordInputField, confirmpasswordInputField, mobilenumberInputField, emailidInputField, ageInputField;
    public string username, password,confirmpassword, mobilenumber, email, age, answer;
    public GameObject OTPPanel,RegistrationPanel;
    public Button submitter;
    public GameObject LoginPanel;
    /// <summary>
    /// Set to true only in usernamesender and cleared nowhere in this class, so after one
    /// successful check usernamevalidator marks any later name of six or more characters as
    /// correct.
    /// </summary>
    public bool usernameverified;
    public GameObject UsernameCorrect, UsernameWrong,MobileCorrect,MobileWrong, EmailCorrect, EmailWrong, PasswordCorrect, PasswordWrong,RetypeCorrect,RetypeWrong;
    string login_url = "http://game-backend.example/admin/results/get_registration";
    string Regcheck_url = "http://game-backend.example/admin/results/email_reg_check";

    // Use this for initialization
    void Start()
    {

        // Unlock order from here: the server username check unlocks mobile, mobile unlocks email,
        // email unlocks age and password, password unlocks the retype field, and a matching retype
        // enables submit.
        passwordInputField.interactable = false;
        confirmpasswordInputField.interactable = false;
        mobilenumberInputField.interactable = false;
        ageInputField.interactable = false;
        emailidInputField.interactable = false;
        submitter.interactable = false;
    }
    void Update()
    {

    }
    public void RegisterButton()
    {
        StartCoroutine(RetrieveData());
    }
   
    IEnumerator RetrieveData()
    {
        // Reads every input field afresh instead of using the values saved by the validators, so
        // text edited after validation is what gets posted and stored.
        username = usernameInputField.text;
        password = passwordInputField.text;
        // The login copies are stored before the request is sent, so they hold the typed values
        // even when registration is rejected.
        GameManager.templogin = username;
        GameManager.temppass = password;
        confirmpassword = confirmpasswordInputField.text;
        mobilenumber = mobilenumberInputField.text;
        email = emailidInputField.text;
        age = ageInputField.text;
        GameManager.username = username;
        GameManager.mobilenumber = mobilenumber;
        GameManager.email = email;
        GameManager.age = age;
        WWWForm form = new WWWForm();
        form.AddField("username1", username);
        form.AddField("password1", password);
        form.AddField("confirmpassword1", confirmpassword);
        form.AddField("mobilenumber1", mobilenumber);
        form.AddField("email1", email);
        form.AddField("age1", age);
        WWW download = new WWW(login_url, form);
        // The coroutine pauses here until the request completes; the lines below run on a later
        // frame.
        yield return download;
        answer = download.text.ToString();
        // Proceeds only when there is no transport error and the reply is not exactly "MisMatch".
        // Otherwise nothing visible happens and the registration panel stays open.
        if (string.IsNullOrEmpty(download.error) && answer != "MisMatch")
        {
            FirebaseAnalytics.LogEvent("B0_otpstart_event", "otpstarted", username);
            StartCoroutine(CustomEventsSendOTP());
        }

    }
    public void usernamevalidator() {
        if (usernameInputField.text == string.Empty)
        {
            UsernameWrong.gameObject.SetActive(true);
            UsernameCorrect.gameObject.SetActive(false);

        }
        else if (usernameInputField.text.Length < 6)
        {
            UsernameWrong.gameObject.SetActive(true);
            UsernameCorrect.gameObject.SetActive(false);
        }
        else if (usernameverified) {
            UsernameCorrect.gameObject.SetActive(true);
            UsernameWrong.gameObject.SetActive(false);
            username = usernameInputField.text;
        }
    }
    public void usernamewebpusher() {
        StartCoroutine(usernamesender());
    }
    
    public void passwordvalidator()
    {
        if (passwordInputField.text == string.Empty)
        {
            PasswordWrong.gameObject.SetActive(true);
            PasswordCorrect.gameObject.SetActive(false);
        }
        else if (passwordInputField.text.Length < 6)
        {
            PasswordWrong.gameObject.SetActive(true);
            PasswordCorrect.gameObject.SetActive(false);
        }
        else
        {
            PasswordWrong.gameObject.SetActive(false);
            PasswordCorrect.gameObject.SetActive(true);
            password = passwordInputField.text;
            // A password of at least six characters unlocks the retype field.
            confirmpasswordInputField.interactable = true;
        }
    }
    public void confirmpasswordvalidator()
    {
        confirmpassword = confirmpasswordInputField.text;
        // Compares against the password stored by passwordvalidator, not the current field text. A
        // mismatch changes only the marks and leaves submitter in whatever state it already had.
        if (password == confirmpassword)
        {
            RetypeWrong.gameObject.SetActive(false);
            RetypeCorrect.gameObject.SetActive(true);
            submitter.interactable = true;
        }
        else
        {
            RetypeWrong.gameObject.SetActive(true);
            RetypeCorrect.gameObject.SetActive(false);
        }
    }
    public void mobilenumbervalidator()
    {
        if (mobilenumberInputField.text == string.Empty)
        {
            MobileWrong.gameObject.SetActive(true);
            MobileCorrect.gameObject.SetActive(false);
        }
        else if (mobilenumberInputField.text.Length < 10)
        {
            MobileWrong.gameObject.SetActive(true);
            MobileCorrect.gameObject.SetActive(false);
        }
        else
        {
            // Only length is checked: ten or more characters pass and unlock the email field.
            MobileWrong.gameObject.SetActive(false);
            MobileCorrect.gameObject.SetActive(true);
            mobilenumber = mobilenumberInputField.text;
            emailidInputField.interactable = true;
        }
    }
    public void emailvalidator() {
        if (emailidInputField.text == string.Empty)
        {
            EmailWrong.gameObject.SetActive(true);
            EmailCorrect.gameObject.SetActive(false);

        }
        else if (emailidInputField.text.Length < 8)
        {
            EmailWrong.gameObject.SetActive(true);
            EmailCorrect.gameObject.SetActive(false);
        }
        else
        {
            // Eight or more characters pass and unlock both the age and password fields.
            EmailWrong.gameObject.SetActive(false);
            EmailCorrect.gameObject.SetActive(true);
            email = emailidInputField.text;
            ageInputField.interactable = true;
            passwordInputField.interactable = true;
        }
    }
    public void agevalidator() {

        // Empty input, or input longer than two characters, is ignored without feedback. Input
        // such as "25" is stored and unlocks the password field, while "100" is left unsaved.
        if (ageInputField.text == string.Empty)
        {
            return;
        }
        else if (ageInputField.text.Length > 2)
        {
            return;
        }
        age=ageInputField.text;
        passwordInputField.interactable = true;
        
    }

    public void BackButtonFunction()
    {
        // Clears only the values held by this script; the input fields and the GameManager copies
        // keep their text.
        username = string.Empty;
        password = string.Empty;
        confirmpassword = string.Empty;
        mobilenumber = string.Empty;
        email = string.Empty;
        age = string.Empty;
        StartCoroutine(CustomEventsRegistrationBack());
    }

    IEnumerator usernamesender() {
        if (usernameInputField.text == string.Empty)
        {
            UsernameWrong.gameObject.SetActive(true);
            UsernameCorrect.gameObject.SetActive(false);

        }
        else
        {
            username = usernameInputField.text;
            WWWForm form = new WWWForm();
            form.AddField("username1", username);
            WWW download = new WWW(Regcheck_url, form);
            yield return download;
            answer = download.text.ToString();
            Debug.Log("regcheck answer"+ answer);
            // Any reply other than exactly "0" counts as verified and unlocks the mobile field. A
            // reply of "0" shows the wrong mark and logs that the name exists.
            if (answer != "0")
            {
                usernameverified = true;
                UsernameWrong.gameObject.SetActive(false);
                UsernameCorrect.gameObject.SetActive(true);
                mobilenumberInputField.interactable = true;
            }
            else
            {
                UsernameWrong.gameObject.SetActive(true);
                UsernameCorrect.gameObject.SetActive(false);
                Debug.Log("Username already exists");
            }

        }
    }
    IEnumerator CustomEventsRegistrationBack()
    {
        string CustomEvents_URL = "http://game-backend.example/admin/rooms_results/track_user_behaviour";
        string loginvalue = "registration";
        string logintype = "registrationback";
        WWWForm form = new WWWForm();
        form.AddField("package_name", GameManager.packagename);
        form.AddField("apk_type", GameManager.apktype);
        form.AddField("store", GameManager.store);
        form.AddField("platform", GameManager.platform);
        form.AddField("apk_version", GameManager.versionnumber);
        form.AddField("event", loginvalue);
        form.AddField("sub_event", logintype);
        WWW download = new WWW(CustomEvents_URL, form);
        yield return download;
        answer = download.text.ToString();
        // The panel swap waits for the tracking request to finish but does not depend on its reply
        // or error.
        RegistrationPanel.gameObject.SetActive(false);
        LoginPanel.gameObject.SetActive(true);
        Debug.Log(answer);
    }

    IEnumerator CustomEventsSendOTP()
    {
        string CustomEvents_URL = "http://game-backend.example/admin/rooms_results/track_user_behaviour";
        string loginvalue = "registration";
        string logintype = "sendotp";
        WWWForm form = new WWWForm();
        form.AddField("package_name", GameManager.packagename);
        form.AddField("apk_type", GameManager.apktype);
        form.AddField("store", GameManager.store);
        form.AddField("platform", GameManager.platform);
        form.AddField("apk_version", GameManager.versionnumber);
        form.AddField("user_name", GameManager.username);
        form.AddField("event", loginvalue);
        form.AddField("sub_event", logintype);
        WWW download = new WWW(CustomEvents_URL, form);
        yield return download;
        answer = download.text.ToString();
        // The OTP panel appears only after this tracking post completes, whatever it returns.
        RegistrationPanel.gameObject.SetActive(false);
        OTPPanel.gameObject.SetActive(true);
        Debug.Log(answer);
    }
}
