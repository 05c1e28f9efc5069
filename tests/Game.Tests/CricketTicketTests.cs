/*
 * Plays the cricket tambola flow against the in-process server through Harness.Run scripts:
 * listing matches, buying 12- or 15-cell tickets with coins or gold, following tickets over their
 * overs, settling them, cancelling, and matches that stop. Results are read from the server's user
 * balances and ticket records and from text read back with show commands. Helpers map ticket cell
 * numbers to OverScript buttons and wait until a match feed reaches a given record. Grade skips
 * the feed entirely by setting a DataGetter's tallies by reflection, so the theories can check
 * cell bands and prize rules on fixed numbers. Most tests end by asserting Engine.Errors is empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The cricket ticket jobs as a user runs them on the stand-in's match data (data/feeds/ai1.txt: overs 1-6, then
// "completed"; ai2.txt: "stop" in over 3), then the grading rules.
public class CricketTicketTests
{
    /// <summary>
    /// Takes the second line of the show output, which holds the value, such as "active" or a
    /// label's text.
    /// </summary>
    static string Shown(string field) => Harness.Run("show " + field).Split('\n')[1];

    static GameServer.User Player => Harness.Server.Users["demoplayer"];

    /// <summary>
    /// The order matches DataGetter's tally fields as set in Grade and the tally arguments: index 0
    /// is zeros and index 8 is wickets.
    /// </summary>
    static readonly string[] Stats = { "zeros", "ones", "twos", "fours", "sixes", "wides", "legbyes", "runs", "wickets" };

    // The feed moves one ball a request; MatchGenerator asks every 4 s.
    static void WaitForBall(string match, int record)
    {
        // Polls in 1 s steps, up to 300 times, until the server's feed position for the match
        // reaches the record; a match not yet in FeedPos counts as -1.
        for (int i = 0; i < 300 && Harness.Server.FeedPos.GetValueOrDefault(match, -1) < record; i++)
            Harness.Run("wait 1");
        // A further 0.2 s passes after the record is reached, before the test reads the screen.
        Harness.Run("wait 0.2");
    }

    static void Pick(string buy, string icon = "IconClicker1")
    {
        Harness.Start("NewScene");
        // Opens the AI match list, taps a match icon (IconClicker1 is ai1, India vs Australia) and
        // presses a buy button; for example, "twelveticketpressergold" buys a 12-cell ticket with
        // gold.
        Harness.Run("click MainMenu.CricketTambola3", "wait 2", "click MatchIDGetter." + icon, "click OverRangeSelecter." + buy);
    }

    // Title, score lines, tappable, children shown (2, 3, flags).
    static string Icon(GameObject icon)
    {
        var t = icon.transform;
        // Children 4 and 5 are the two score lines and are read as text, so they are left out of
        // the list of active children; child 0 is the title.
        var shown = Enumerable.Range(1, 44).Where(i => i != 4 && i != 5 && t.GetChild(i).gameObject.activeSelf);
        // The result is, for example, "India vs Australia|India|Australia|True|1,2,3,18": the
        // title, both score lines, whether the button is interactable, and the active child
        // indices.
        return string.Join("|", t.GetChild(0).GetComponent<Text>().text, t.GetChild(4).GetComponent<Text>().text,
            t.GetChild(5).GetComponent<Text>().text, icon.GetComponent<Button>().interactable, string.Join(",", shown));
    }

    // Cell 1-27 of ticket 1-3: row (cell-1)/9 on Over1-3 / Over4-6 / Over7-9, column (cell-1)%9.
    static Button Cell(int ticket, int cell)
    {
        // For example, ticket 2, cell 14: row (14-1)/9 = 1, so the object is Over(3*2-2+1) =
        // Over5.
        var row = Engine.FindAny("Over" + (3 * ticket - 2 + (cell - 1) / 9)).GetComponent<OverScript>();
        // The column is (14-1)%9+1 = 5, so the field read is Button5 on that OverScript.
        return (Button)typeof(OverScript).GetField("Button" + ((cell - 1) % 9 + 1)).GetValue(row);
    }

    static void AssertGraded(int ticket, string layout)
    {
        // The layout must list cells in ascending order, because it is compared with the labelled
        // cells found by scanning 1 to 27.
        var cells = layout.Split(',').Select(int.Parse).ToList();
        // A cell counts as on the ticket exactly when its child Text is non-empty.
        Assert.Equal(cells, Enumerable.Range(1, 27).Where(c => Cell(ticket, c).GetComponentInChildren<Text>().text != ""));
        // Every ticket cell must be graded green (hit) or red (miss); no other colour passes.
        Assert.All(cells, c => Assert.Contains(Cell(ticket, c).GetComponent<Image>().color, new[] { Color.green, Color.red }));
    }

    [Fact]
    public void MatchListsShowTitlesScoresFlagsAndWhichCanBeTapped()
    {
        Harness.Start("NewScene");
        Harness.Run("click MainMenu.CricketTambola3", "wait 2");
        var ai = Engine.FindAny("GameObjectAIList").GetComponent<MatchIDGetter>();
        Assert.Equal("India vs Australia|India|Australia|True|1,2,3,18", Icon(ai.Icon1));
        Assert.Equal("Mumbai Indians vs Chennai Super Kings|Chennai Super Kings|Mumbai Indians|True|2,3,33,38", Icon(ai.Icon2));
        Assert.Equal("Kolkata Knight Riders vs Rajasthan Royals|Kolkata Knight Riders|Rajasthan Royals|False|2,3,32,43", Icon(ai.Icon3));

        Harness.Server.FeedPos["ai1"] = 25; // India 34/1 after 3.4 of 6 overs: too near the end to pick
        Harness.Run("wait 3");
        Assert.Equal("India vs Australia|India : 34/1(3.4)|Australia : Bowling|False|1,2,3,18", Icon(ai.Icon1));

        Harness.Run("click MainMenu.Ticket12and18live", "wait 2");
        var live = Engine.FindAny("GameObjectLiveList").GetComponent<MatchLiveIDGetter>();
        Assert.Equal("England vs Pakistan|England|Pakistan|True|2,3,9,24", Icon(live.Icon1));
        Assert.Equal("Sri Lanka vs New Zealand|Sri Lanka|New Zealand|False|2,3,14,23", Icon(live.Icon2));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TooFewCoinsShowTheNoCashPanelAndGoldBuysTheTicketAndOpensTheMatchWithItsFlags()
    {
        Harness.Start("NewScene");
        Player.TambolaCoins = 3;
        // ReloadScores runs after the server-side change, so the menu works from 3 coins when the
        // coin buy is tried.
        Harness.Run("click MainMenu.ReloadScores", "click MainMenu.CricketTambola3", "wait 2", "click MatchIDGetter.IconClicker1",
            "click OverRangeSelecter.twelveticketpresser");
        Assert.Equal("active", Shown("OverRangeSelecter.nocashpanel"));
        // The refused buy takes nothing: the coins stay at 3.
        Assert.Equal(3, Player.TambolaCoins);

        Harness.Run("click OverRangeSelecter.errorpanelcloser", "click OverRangeSelecter.fifteenticketpressergold", "wait 0.5");
        // 10000 - 800 for the 15-cell gold ticket gives 9200.
        Assert.Equal(9200, Player.Gold);
        Assert.Equal("9200", Shown("MainMenu.HUDGoldText"));
        Assert.Equal("India", Shown("MatchGenerator.TeamAText"));
        Harness.Run("click flagger.flagassigner");
        // Flags are the active objects whose names end in Left or Right, named with their parent
        // and sorted ordinally so the order is fixed.
        var flags = Engine.Objects.Where(o => o.activeSelf && Regex.IsMatch(o.name, "(Left|Right)$")).Select(o => o.transform.parent.name + "." + o.name);
        Assert.Equal("GameScriptsMatch.AustraliaRight GameScriptsMatch.IndiaLeft flagger.AustraliaRight flagger.IndiaLeft",
            string.Join(" ", flags.OrderBy(f => f, System.StringComparer.Ordinal)));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TicketIsMadeOnTheFirstBallFollowedForThreeOversAndSettledWithTheCreditedPrize()
    {
        Pick("twelveticketpressergold");
        Harness.Run("wait 1.5");
        var ticket = Harness.Server.Tickets[1];
        string layout = Shown("GameManager.AutoGenerateAllNumbers");
        // The ticket bought during over 1 is saved with StartingOver 2, so it covers overs 2-4,
        // and its positions equal the layout the client shows.
        Assert.Equal((12, 500, "ai", 2, layout), (ticket.Cells, ticket.Cost, ticket.GameMode, ticket.StartingOver, string.Join(",", ticket.Positions)));
        Assert.Equal("active", Shown("OverRangeSelecter.Ticket12Cheat"));

        WaitForBall("ai1", 27); // 4.0 overs ends overs 2-4
        Assert.Equal("40/2", Shown("MatchGenerator.ScoreText"));
        Assert.Equal("inactive", Shown("DataGetter.Ticket12Cheat"));
        Harness.Run("click HUDMenu.clicker");
        Assert.Equal("5 5 1 2 2 1 1 31 2", string.Join(" ", Stats.Select(s => Shown("DataGetter." + s + "text"))));
        AssertGraded(1, layout);
        int prize = int.Parse(Shown("DataGetter.ResultText"));
        Assert.True(ticket.Claimed && ticket.Deleted);
        // 9500 is 10000 minus the 500 for a 12-cell gold ticket; the prize shown must be credited
        // on top.
        Assert.Equal(9500 + prize, Player.Gold);
        Assert.Equal(Player.Gold.ToString(), Shown("DataGetter.BalanceText"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TicketsTwoAndThreeAreBoughtLaterSettledApartAndRefusedNearTheEnd()
    {
        Pick("twelveticketpresser");
        WaitForBall("ai1", 8); // over 2: ticket 2 takes overs 3-5
        Harness.Run("click TicketScriptAI.AddTicket1", "click TicketScriptAI.BuyRepeat");
        WaitForBall("ai1", 14); // over 3: ticket 3 takes overs 4-6
        Harness.Run("click TicketScriptAI.AddTicket2", "click TicketScriptAI.BuyRepeat2");
        // 84 is 99 - 3 * 5: three 12-cell coin tickets at 5 coins each, matching the cancel test,
        // where one purchase takes 99 to 94.
        Assert.Equal(84, Player.TambolaCoins);
        WaitForBall("ai1", 22); // over 4 of 6
        Harness.Run("click TicketScriptAI.BuyRepeat2");
        // A buy during over 4 of the 6-over match is refused.
        Assert.Equal("You are not allowed to buy tickets now", Shown("TicketScriptAI.ErrorText2"));

        WaitForBall("ai1", 40);
        // The three tickets start on overs 2, 3 and 4, one over after each purchase.
        Assert.Equal(new[] { 2, 3, 4 }, Harness.Server.Tickets.Values.Select(t => t.StartingOver));
        Assert.All(Harness.Server.Tickets.Values, t => Assert.True(t.Claimed));
        AssertGraded(2, Shown("GameManager.AutoGenerateAllNumbers2"));
        AssertGraded(3, Shown("GameManager.AutoGenerateAllNumbers3"));
        int prizes = new[] { "DataGetter", "DataGetter2", "DataGetter3" }.Sum(d => int.Parse(Shown(d + ".ResultText")));
        // All three prizes are added to the 84 coins left after the purchases.
        Assert.Equal(84 + prizes, Player.TambolaCoins);
        Assert.Equal(Player.TambolaCoins.ToString(), Shown("DataGetter3.BalanceText"));

        Harness.Run("click TicketScriptAI.PlayAnimTicket3to2");
        Assert.Equal("Ticket 2 Completed|3", Shown("TicketScriptAI.TicketStatusText") + "|" + Shown("DataGetter.Over1Text"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void CancellingFromTheMatchOrTheCheatSheetRefundsAndDeletesTheTicket()
    {
        Pick("fifteenticketpressergold");
        WaitForBall("ai1", 8);
        Harness.Run("click TicketScriptAI.AddTicket1", "click TicketScriptAI.BuyRepeat");
        WaitForBall("ai1", 9);
        Assert.Equal(8400, Player.Gold);
        Harness.Run("click MatchGenerator.CancelTicket", "wait 2");
        // The two 15-cell gold tickets took 10000 down to 8400; cancelling from the match deletes
        // both and refunds the full 1600.
        Assert.Equal((10000, true, true), (Player.Gold, Harness.Server.Tickets[1].Deleted, Harness.Server.Tickets[2].Deleted));
        Assert.Equal("10000", Shown("MainMenu.HUDGoldText"));

        Harness.Run("click MatchIDGetter.IconClicker1", "click OverRangeSelecter.twelveticketpresser", "wait 2");
        Assert.Equal(94, Player.TambolaCoins);
        Harness.Run("click MatchGenerator.CancelTicketCheatSheet", "wait 0.5");
        // Cancelling from the cheat sheet refunds the 5 coins, so 94 returns to 99.
        Assert.Equal((99, true), (Player.TambolaCoins, Harness.Server.Tickets[3].Deleted));
        Assert.Equal("99", Shown("MainMenu.HUDCoinsText"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AStoppedMatchRefundsEveryTicketBoughtAndShowsTheStoppedPanel()
    {
        Pick("twelveticketpressergold", "IconClicker2");
        WaitForBall("ai2", 8);
        Harness.Run("click TicketScriptAI.BuyRepeat");
        Assert.Equal(9200, Player.Gold);
        WaitForBall("ai2", 17);
        Assert.Equal(10000, Player.Gold);
        Assert.Equal("10000", Shown("MainMenu.HUDGoldText"));
        Assert.Equal("active", Shown("DataGetter.MatchStoppedPanel"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void AStopAfterASettledTicketRefundsAndDeletesOnlyTheOpenOne()
    {
        Pick("twelveticketpressergold");
        WaitForBall("ai1", 8);
        Harness.Run("click TicketScriptAI.AddTicket1", "click TicketScriptAI.BuyRepeat");
        WaitForBall("ai1", 27); // ticket 1 settles; ticket 2 (overs 3-5) is open
        int prize = int.Parse(Shown("DataGetter.ResultText"));
        // Record 28 is overwritten with a line ending in "stop", so the match stops right after
        // ticket 1 settles.
        Harness.Server.Feeds["ai1"][28] = "5@1@a@0@0@0@28@none@normal@40@2@stop";
        WaitForBall("ai1", 28);
        // Ticket 1 keeps its prize and ticket 2's 500 is refunded: 10000 - 500 - 500 + 500 +
        // prize.
        Assert.Equal((9500 + prize, true), (Player.Gold, Harness.Server.Tickets[2].Deleted));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void OpeningTheMenuKeepsTheMatchAndBackToModesStartsTheNextTicketAfresh()
    {
        Pick("twelveticketpressergold");
        WaitForBall("ai1", 8);
        Harness.Run("click MainMenu.HomeButtonPress", "click MainMenu.HomeCloseButtonPress", "click TicketScriptAI.AddTicket1", "click TicketScriptAI.BuyRepeat");
        WaitForBall("ai1", 27); // ticket 1 settled
        Assert.Equal("ai", Harness.Server.Tickets[2].GameMode);
        Harness.Run("click MainMenu.GoBacktoModes", "wait 1", "click MainMenu.CricketTambola3", "wait 2", "click MatchIDGetter.IconClicker2",
            "click OverRangeSelecter.twelveticketpressergold");
        WaitForBall("ai2", 2);
        // After GoBacktoModes, the next purchase is a fresh AI ticket on ai2, not tied to the
        // earlier ai1 tickets.
        Assert.Equal(("ai2", "ai"), (Harness.Server.Tickets[3].MatchId, Harness.Server.Tickets[3].GameMode));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TicketTwosOversShowInTheMatchMenu()
    {
        Pick("twelveticketpresser");
        WaitForBall("ai1", 8);
        Harness.Run("click TicketScriptAI.AddTicket1", "click TicketScriptAI.BuyRepeat");
        WaitForBall("ai1", 9);
        Assert.Equal("3 4 5", string.Join(" ", new[] { 1, 2, 3 }.Select(i => Shown("DataGetter.Over" + i + "MenuText"))));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void APurchaseTheServerRefusesLeavesTheBuyButtonsUsableAndShowsTheNoCashPanel()
    {
        Harness.Start("NewScene");
        Harness.Run("click MainMenu.CricketTambola3", "wait 2", "click MatchIDGetter.IconClicker1");
        Player.Gold = 100; // spent elsewhere since the menu read 10000
        Harness.Run("click OverRangeSelecter.twelveticketpressergold", "wait 0.5");
        Assert.Equal("active", Shown("OverRangeSelecter.nocashpanel"));
        // Show output for a button begins with its interactable state, so the buy button is still
        // usable after the refusal.
        Assert.StartsWith("interactable True", Shown("OverRangeSelecter.Coins12Button"));
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void TheMatchListPollsOnceEveryThreeSecondsAfterBackAndReentry()
    {
        Harness.Start("NewScene");
        Harness.Run("click MainMenu.CricketTambola3", "wait 2", "click MainMenu.CricketTambola2", "click MainMenu.CricketTambola3", "wait 2");
        // Over 6 s, exactly two get_ai_matches requests must appear, so backing out and
        // re-entering does not leave a second poller running.
        Assert.Equal(2, Regex.Matches(Harness.Run("wait 6"), "get_ai_matches").Count);
        Assert.Empty(Engine.Errors);
    }

    // Ticket 1 on the cells given (only labelled cells count), graded as at the end of its overs on the tallies given.
    static DataGetter Grade(string buy, int[] layout, params int[] tally)
    {
        Pick(buy);
        // The layout is added to AutoGenerateAllNumbers before assigner is called, so the ticket
        // is labelled from these cells.
        GameManager.AutoGenerateAllNumbers.AddRange(layout);
        AutoGenerateCreateTicket.assigner();
        var grader = Engine.FindAny("GameScriptsMatch").GetComponent<DataGetter>();
        // Sets the nine public tally fields in Stats order; for example, the tally
        // 0,0,0,0,1,1,2,21,2 gives sixes 1, wides 1, legbyes 2, runs 21 and wickets 2.
        for (int i = 0; i < 9; i++)
            typeof(DataGetter).GetField(Stats[i]).SetValue(grader, tally[i]);
        GameManager.GameActive = true;
        GameManager.claimingticketid = "0";
        // GameCompleted grades the ticket at once on these tallies, without waiting for any feed.
        Harness.Run("click DataGetter.GameCompleted");
        return grader;
    }

    [Theory]
    [InlineData(1, "0-4", 0, 4, true)]
    [InlineData(1, "0-4", 0, 5, false)]
    [InlineData(10, "5-6", 0, 6, true)]
    [InlineData(19, "7+", 0, 6, false)]
    [InlineData(13, "2", 3, 3, false)]
    [InlineData(17, "21-28", 7, 28, true)]
    [InlineData(8, "0-20", 7, 21, false)]
    [InlineData(18, "1", 8, 1, true)]
    public void ACellIsLabelledWithItsRowsBandAndHitOnlyWhenTheCountIsInIt(int cell, string label, int stat, int count, bool hit)
    {
        // Only the tally under test is non-zero; for example, stat 7 (runs) at 28 hits cell 17,
        // labelled "21-28", while runs of 21 miss cell 8, labelled "0-20".
        var tally = new int[9];
        tally[stat] = count;
        Grade("twelveticketpressergold", new[] { cell }, tally);
        Assert.Equal(label, Cell(1, cell).GetComponentInChildren<Text>().text);
        Assert.Equal(hit ? Color.green : Color.red, Cell(1, cell).GetComponent<Image>().color);
    }

    // On these tallies the hits are cells 1-4 (row 1), 14, 15, 17 (row 2) and 25, 27 (row 3); cell 5 misses.
    // Prices: 12 cells 500 gold, 15 cells 800 gold.
    [Theory]
    [InlineData(12, "1,2,14,5", "0% Cashback 0")]
    [InlineData(12, "1,2,14,25", "50% Cashback 250")]        // 4 hits
    [InlineData(12, "1,2,3,14", "100% Cashback 500")]        // 3 in a row beats 4 hits
    [InlineData(12, "1,2,14,15,25", "20% Cashback 100")]     // 5 hits
    [InlineData(15, "1,2,14,15,25", "40% Cashback 320")]
    [InlineData(12, "1,2,14,15,17,25,27", "200% Cashback 1000")]  // 7 hits beat 3 in a row
    [InlineData(12, "1,2,3,4,14,15,25", "500% Cashback 2500")]    // 4 in a row beats 7 hits
    [InlineData(12, "1,2,3,4,14,15,17,25", "1500% Cashback 7500")] // 8 hits beat 4 in a row
    [InlineData(15, "1,2,3,4,14,15,17,25,27", "2000% Cashback 16000")]
    public void ThePrizeIsTheBestOfTheHitsAndRowsByTicketSize(int cells, string layout, string prize)
    {
        // The prize is the percentage times the ticket price, for example 2000% of 800 = 16000 and
        // 50% of 500 = 250.
        var grader = Grade(cells == 12 ? "twelveticketpressergold" : "fifteenticketpressergold",
            layout.Split(',').Select(int.Parse).ToArray(), 0, 0, 0, 0, 1, 1, 2, 21, 2);
        Assert.Equal(prize, grader.multipliertext.text + " " + grader.ResultText.text);
    }
}
