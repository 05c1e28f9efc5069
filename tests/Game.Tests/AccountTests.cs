/*
 * Drives the sign-up, OTP, profile and logout screens with Harness.Run scripts of type, click,
 * wait and show commands. It then checks the current scene, GameManager fields, shown text, the
 * in-process server's user and OTP records, and the login file under persistentDataPath. Each test
 * starts a scene with Harness.Start. Some tests first change server state, such as seeding a user,
 * editing a balance or stopping the server, so that the screens meet that state.
 */
using System.IO;
using UnityEngine;
using Xunit;

// Account jobs: sign-up and OTP in StartingScene1, the profile and logout in NewScene, against the in-process server.
public class AccountTests
{
    /// <summary>
    /// The login file checked here is written after a completed sign-up, absent after a wrong OTP,
    /// and removed by logout.
    /// </summary>
    static string SaveFile { get { return Application.persistentDataPath + "/playerLogin.dat"; } }

    // Fills the sign-up form as a user does; returns what the OTP panel shows after RegisterButton.
    static string Register(string name)
    {
        // Each field is typed and then its own validator button is clicked before RegisterButton;
        // the 0.3 s wait lets the sign-up step finish before the OTP panel is read.
        Harness.Run("type RegistrationScript.usernameInputField " + name, "click RegistrationScript.usernamewebpusher",
            "type RegistrationScript.mobilenumberInputField 9876543210", "click RegistrationScript.mobilenumbervalidator",
            "type RegistrationScript.emailidInputField " + name + "@example.com", "click RegistrationScript.emailvalidator",
            "type RegistrationScript.ageInputField 25", "click RegistrationScript.agevalidator",
            "type RegistrationScript.passwordInputField secret12", "click RegistrationScript.passwordvalidator",
            "type RegistrationScript.confirmpasswordInputField secret12", "click RegistrationScript.confirmpasswordvalidator",
            "click RegistrationScript.RegisterButton", "wait 0.3");
        // The show output ends with the panel's state line, so callers test for "\nactive\n" or
        // "\ninactive\n" at the end.
        return Harness.Run("show OTPScript.OTPPanel");
    }

    [Fact]
    public void SignUpAndOtpEnterNewSceneWithTheUsersBalances()
    {
        Harness.Start("StartingScene1");
        Assert.EndsWith("\nactive\n", Register("newplayer1"));
        Assert.Equal("newplayer1@example.com", Harness.Server.Users["newplayer1"].Email);
        // The balance is changed on the server after sign-up, so the 4321 on the HUD later shows
        // it is fetched after the OTP step.
        Harness.Server.Users["newplayer1"].Gold = 4321;
        Harness.Run("type OTPScript.char1InputField " + Harness.Server.Otps["newplayer1"], "click OTPScript.RegisterButton", "wait 0.5");
        Assert.Equal("NewScene", Engine.CurrentScene);
        // The age of 25 typed into the form carries into GameManager.
        Assert.Equal("25", GameManager.age);
        Assert.EndsWith("\n4321\n", Harness.Run("show MainMenu.HUDGoldText"));
        Assert.Contains("\"username\":\"newplayer1\"", File.ReadAllText(SaveFile));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TakenUsernameShowsUsernameWrong()
    {
        Harness.Start("StartingScene1");
        // The user is seeded straight into the server's users, so the name check finds the name
        // taken.
        Harness.Server.Users["takenname"] = new GameServer.User { Username = "takenname", Active = true };
        Harness.Run("type RegistrationScript.usernameInputField takenname", "click RegistrationScript.usernamewebpusher");
        Assert.EndsWith("\nactive\n", Harness.Run("show RegistrationScript.UsernameWrong"));
        Assert.EndsWith("\ninactive\n", Harness.Run("show RegistrationScript.UsernameCorrect"));
    }

    [Fact]
    public void SignUpWithTheServerStoppedStaysOnTheForm()
    {
        Harness.Start("StartingScene1");
        Harness.Server.Stop();
        // With the server stopped, the sign-up gets no answer and the OTP panel stays inactive.
        Assert.EndsWith("\ninactive\n", Register("newplayer3"));
    }

    [Fact]
    public void WrongOtpShowsOtpWrongAndStays()
    {
        Harness.Start("StartingScene1");
        Register("newplayer2");
        Harness.Run("type OTPScript.char1InputField 12", "click OTPScript.RegisterButton", "wait 0.5");
        Assert.EndsWith("\nactive\n", Harness.Run("show OTPScript.OTPWrong"));
        Assert.Equal("StartingScene1", Engine.CurrentScene);
        // A wrong OTP leaves the account inactive and writes no login file.
        Assert.False(Harness.Server.Users["newplayer2"].Active);
        Assert.False(File.Exists(SaveFile));
    }

    [Fact]
    public void ProfileShowsTheAccountAndLogoutDeletesTheLoginAndReturnsToStart()
    {
        Harness.Start("NewScene");
        // Saving here gives logout a login file to remove, and it holds the email the profile
        // panel shows.
        GameManager.email = "demo@example.com";
        SaveAndLoad.Save();
        Harness.Run("click MainMenu.profile");
        Assert.EndsWith("\ndemo@example.com\n", Harness.Run("show ProfilePanel.EmailText"));
        Harness.Run("click ProfilePanel.LogoutButton", "wait 0.5");
        Assert.False(File.Exists(SaveFile));
        // The switch is delayed: the scene is still NewScene 0.5 s after the click and becomes
        // StartingScene1 within a further 0.6 s.
        Assert.Equal("NewScene", Engine.CurrentScene);
        Harness.Run("wait 0.6");
        Assert.Equal("StartingScene1", Engine.CurrentScene);
        Assert.Empty(Engine.Errors);
    }
}
