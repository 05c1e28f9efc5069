using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The over-prediction screens: picks on the five over rows, the two range editors, the tournament list,
// following the picked match to its graded result, and the simulated overs.
public class OverPredictionTests
{
    static OverScript Row(int over) => Engine.FindAny("Over" + over).GetComponent<OverScript>();

    static Color Box(int over, int col) =>
        ((Button)typeof(OverScript).GetField("Button" + col).GetValue(Row(over))).GetComponent<Image>().color;

    static string Label(int over, int col) => ((Text)typeof(OverScript).GetField("Button" + col + "Text").GetValue(Row(over))).text;

    [Fact]
    public void PickTogglesABoxWithinTheColumnLimitAndOpensTheEditor()
    {
        Harness.Start("NewScene");
        Harness.Run("wait 2", "press Icon(Clone) 1", "click Over1/OverScript1.Button2Click");
        Assert.Equal(Color.yellow, Box(1, 2));
        Assert.True(Engine.FindAny("TournamentRangerPanel").activeSelf);
        Assert.Equal(new[] { 1 }, GameManager.SelectedButtons1);

        // Two picks fill column 2: a third row's box there no longer toggles and the editor stays shut.
        Harness.Run("click TournamentRanger.OkClicker", "click Over2/OverScript1.Button2Click", "click TournamentRanger.OkClicker",
            "click Over3/OverScript1.Button2Click");
        Assert.Equal(Color.white, Box(3, 2));
        Assert.False(Engine.FindAny("TournamentRangerPanel").activeSelf);
        Assert.Empty(GameManager.SelectedButtons3);
        Assert.Empty(Engine.Errors);
    }

    // Each ladder, stepped past both of its ends; OK writes the label on the box and in Over<n>Values, and closes the editor.
    [Theory]
    [InlineData(false, 1, 1, "Decrement", "0-1", "0-1")]
    [InlineData(false, 1, 1, "Increment", ">7", ">7")]
    [InlineData(false, 2, 4, "Decrement", "0-1", "0-1")]
    [InlineData(false, 2, 4, "Increment", "6", "6")]
    [InlineData(false, 3, 9, "Decrement", "0-5", "0-5")]
    [InlineData(false, 3, 9, "Increment", "16-20", "16-20")]
    [InlineData(false, 4, 5, "Increment", "6", "6")]
    [InlineData(false, 5, 1, "Increment", ">7", ">7")]
    [InlineData(true, 4, 3, "Decrement", "1", "<1")]
    [InlineData(true, 4, 3, "Increment", "4", ">4")]
    [InlineData(true, 5, 9, "Decrement", "5", "<5")]
    [InlineData(true, 5, 9, "Increment", "20", ">20")]
    public void EditorsStopAtTheEndsOfTheirLadders(bool tournament, int over, int col, string step, string shown, string label)
    {
        Harness.Start("NewScene");
        string editor = tournament ? "TournamentRanger" : "IncrementDecrement";
        // Home resets the picks and reloads the screen first, as between two games.
        Harness.Run("click MainMenu.home", "wait 2", tournament ? "press Icon(Clone) 1" : "", "click Over" + over + "/OverScript1.Button" + col + "Click",
            tournament ? "" : "on Ranger");
        Harness.Run(Enumerable.Repeat("click " + editor + "." + step + "Clicker", 4).ToArray());
        var panel = Engine.FindAny(tournament ? "TournamentRangerPanel" : "Ranger");
        Assert.Equal(shown, (tournament ? panel.GetComponent<TournamentRanger>().Displayer : panel.GetComponent<IncrementDecrement>().Displayer).text);
        Harness.Run("click " + editor + ".OkClicker");
        Assert.Equal(label, Label(over, col));
        Assert.Equal(label, new[] { GameManager.Over1Values, GameManager.Over2Values, GameManager.Over3Values,
            GameManager.Over4Values, GameManager.Over5Values }[over - 1][col - 1]);
        Assert.False(panel.activeSelf);
        Assert.Empty(Engine.Errors);
    }

    // Each opening of the tournament editor starts from the picked cell's own ladder: a runs cell after a wickets cell.
    [Fact]
    public void TheTournamentEditorOpensOnThePickedCellsRanges()
    {
        Harness.Start("NewScene");
        Harness.Run("wait 2", "press Icon(Clone) 1", "click Over1/OverScript1.Button2Click", "click TournamentRanger.DecrementClicker",
            "click TournamentRanger.OkClicker", "click Over1/OverScript1.Button9Click");
        var ranger = Engine.FindAny("TournamentRangerPanel").GetComponent<TournamentRanger>();
        Assert.Equal(new[] { "<5", GameManager.defaultrunstourrange, ">15" },
            new[] { ranger.Displayerless.text, ranger.Displayer.text, ranger.Displayergreat.text });
        Harness.Run("click TournamentRanger.OkClicker");
        Assert.Equal("0", Label(1, 9));
        Assert.Empty(Engine.Errors);
    }

    // An un-pick closes the editor and takes back the stored pick; submit waits for nine picked cells; home ends tournament mode.
    [Fact]
    public void AnUnpickTakesBackItsCellAndSubmitWaitsForTheFullCount()
    {
        Harness.Start("NewScene");
        Harness.Run("wait 2", "click MainMenu.CricketTambolaTicket9", "press Icon(Clone) 1", "click Over2/OverScript1.Button3Click",
            "click TournamentRanger.OkClicker", "click Over2/OverScript1.Button3Click");
        Assert.False(Engine.FindAny("TournamentRangerPanel").activeSelf);
        Assert.Equal("", Label(2, 3));
        Assert.Null(GameManager.Over2Values[2]);
        Assert.Equal(0, GameManager.row2limitnumbers + GameManager.column3limitnumbers);
        foreach (string cell in new[] { "2/3", "1/1", "1/2", "1/4", "3/5", "3/6", "4/7", "4/8", "5/9" })
        {
            Assert.False(Engine.FindAny("submitter").activeSelf);
            Harness.Run("click Over" + cell[0] + "/OverScript1.Button" + cell[2] + "Click", "click TournamentRanger.OkClicker");
        }
        Assert.True(Engine.FindAny("submitter").activeSelf);

        Harness.Run("click MainMenu.home", "wait 2", "click Over1/OverScript1.Button2Click");
        Assert.False(Engine.FindAny("TournamentRangerPanel").activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TournamentListShowsTheLiveMatchesAndATapPicksOne()
    {
        Harness.Start("NewScene");
        Harness.Run("wait 2");
        Assert.Equal(2, Engine.Objects.Count(o => o.name == "Icon(Clone)" && o.activeInHierarchy));
        Harness.Run("press Icon(Clone) 2");
        Assert.EndsWith("/test/live_score/live2", GameManager.AIURL);
        Assert.True(GameManager.tournamentmode);
        Assert.EndsWith("\nactive\n", Harness.Run("show MatchTournamentIDGetter.Selectnoofrunsspanel").Replace("\r", ""));
    }

    [Fact]
    public void SubmittedPicksAreGradedAtTheEndOfTheirOvers()
    {
        Harness.Start("NewScene");
        Harness.Run("wait 2", "click MainMenu.CricketTambolaTicket9", "press Icon(Clone) 1");
        foreach (string cell in new[] { "1/6", "4/1", "4/2", "4/3", "4/4", "5/1", "5/2", "5/3" })
        {
            Assert.False(Engine.FindAny("submitter").activeSelf);
            Harness.Run("click Over" + cell[0] + "/OverScript1.Button" + cell[2] + "Click", "click TournamentRanger.OkClicker");
        }
        // Every pick above keeps the "0" it opens with; the last one steps down to "1".
        Harness.Run("click Over1/OverScript1.Button5Click", "click TournamentRanger.DecrementClicker", "click TournamentRanger.numberbutton",
            "click TournamentRanger.OkClicker");
        Assert.True(Engine.FindAny("submitter").activeSelf);

        // Submitted before the first ball: the ticket's overs are the feed's overs 1-5, one ball a poll every 5 s.
        // Over 1 holds one four (column 5) and no six (column 6): "1" and "0" are right, as soon as over 1 ends.
        Harness.Run("click ButtonTicketCreated.tickettourcreated", "wait 120");
        Assert.False(Engine.FindAny("submitter").activeSelf);
        Assert.Equal(Color.green, Box(1, 5));
        Assert.Equal(Color.green, Box(1, 6));
        Assert.Equal(Color.yellow, Box(4, 1));
        // Over 4 has no wicket, over 5 one; the fifth over ends the session.
        Harness.Run("wait 40");
        Assert.Equal(Color.green, Box(4, 1));
        Assert.Equal(Color.red, Box(5, 1));
        Assert.True(Engine.FindAny("Rewardspanel2").activeSelf);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ASessionSubmittedNearTheMatchEndCountsFromItsOverAndFinishes()
    {
        Harness.Start("NewScene");
        Harness.Server.FeedPos["score:live1"] = 28; // the next ball is 4.3: the ticket starts at over 6, the match's last
        // The follower is shown before the match is picked; it follows the match picked when the ticket is submitted.
        Harness.Run("wait 2", "click MainMenu.CricketTambolaTicket9", "press Icon(Clone) 1");
        foreach (string cell in new[] { "1/1", "1/2", "1/3", "1/4", "1/5", "1/6", "2/7", "2/8", "2/9" })
            Harness.Run("click Over" + cell[0] + "/OverScript1.Button" + cell[2] + "Click", "click TournamentRanger.OkClicker");

        Harness.Run("click ButtonTicketCreated.tickettourcreated", "wait 60");
        Assert.True(Engine.FindAny("Rewardspanel2").activeSelf);
        // Over 6 has no wicket and no six (the wicket and six of over 5 are not counted), and one dot ball: "0" is wrong.
        Assert.Equal(Color.green, Box(1, 1));
        Assert.Equal(Color.green, Box(1, 6));
        Assert.Equal(Color.red, Box(1, 2));
        Assert.Equal(Color.yellow, Box(2, 7));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void SimulatedOversColourThePickedBoxesOverByOver()
    {
        Harness.Start("NewScene");
        Harness.Run("click Over1/OverScript1.Button1Click", "click Over1/OverScript1.Button9Click", "click Over2/OverScript1.Button3Click",
            "on TimerNumberCricket");
        var cricket = Engine.FindAny("TimerNumberCricket").GetComponent<TimerNumberCricket>();
        for (int i = 0; i < 40 && TimerNumberCricket.overs == 0; i++)
            Harness.Run("wait 5");
        // After the first over the score shows that over alone: wickets (column 1) and runs (column 9) are green when any came.
        string[] score = cricket.ScoreText.text.Trim().Split('/');
        Assert.Equal(score[1] == "0" ? Color.red : Color.green, Box(1, 1));
        Assert.Equal(score[0] == "0" ? Color.red : Color.green, Box(1, 9));
        Assert.Equal(Color.white, Box(1, 2));
        Assert.Equal(Color.yellow, Box(2, 3));

        Harness.Run("wait 300");
        Assert.NotEqual(Color.yellow, Box(2, 3));
        // Play stops after the fifth over (or ten wickets).
        string end = cricket.OversText.text;
        Harness.Run("wait 30");
        Assert.Equal(end, cricket.OversText.text);
        Assert.True(end == " 5.0" || int.Parse(cricket.ScoreText.text.Split('/')[1]) >= 10);
        Assert.Empty(Engine.Errors);
    }
}
