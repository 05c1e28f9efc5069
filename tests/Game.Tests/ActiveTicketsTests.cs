using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The active-tickets jobs: list the user's saved tickets, view one, claim a completed one.
// Tickets are on overs 1-3. ai1 is served to the end of over 3, with the tallies zeros 6, ones 5, twos 2, fours 2,
// sixes 1, wides 2, legbyes 1, runs 28, wickets 1; so of the cells only 2, 10, 13, 14, 16, 17, 18, 21 and 24 hit.
// ai2 is not served, so its tickets stay active.
public class ActiveTicketsTests
{
    const string Chowkah12 = "1@2@5@9@10@13@14@17@19@21@24@26"; // 7 hits, 4 of them in row 2
    const string Active15 = "1@2@3@4@5@10@11@12@13@14@19@20@21@22@23";

    static ActiveTickets List => Engine.FindAny("PanelActiveTickets").GetComponent<ActiveTickets>();
    static TicketValidator Result => Engine.FindAny("TicketViewScripts").GetComponent<TicketValidator>();
    static OverScript Over(int n) => Engine.FindAny("Over" + n).GetComponent<OverScript>();

    static void Open(params (string match, string mode, string cells, string currency, int cost)[] tickets)
    {
        Harness.Start("NewScene");
        foreach (var t in tickets)
        {
            int id = Harness.Server.Tickets.Count + 1;
            Harness.Server.Tickets[id] = new GameServer.Ticket { Id = id, Username = "demoplayer", MatchId = t.match,
                MatchName = t.match, GameMode = t.mode, Cells = t.cells.Split('@').Length, Positions = t.cells.Split('@'),
                PurchaseType = t.currency, Cost = t.cost, StartingOver = 1, BattingTeam = "a", Date = "10-01-2025" };
        }
        Harness.Server.FeedPos["ai1"] = 21;
        Harness.Run("click MainMenu.ActiveTicketsOpen", "wait 1");
    }

    [Fact]
    public void ListShowsEachTicketWithItsOwnStatus()
    {
        Open(("ai1", "ai", Chowkah12, "gold", 500), ("ai2", "live", Active15, "coins", 6));
        var l = List;
        Assert.Equal(new[] { "ai1", "fantasy", "500", "Complete", "ai2", "live", "6", "Active", "Status" },
            new[] { l.Match1.text, l.Mode1.text, l.Cost1.text, l.status1.text, l.Match2.text, l.Mode2.text, l.Cost2.text, l.status2.text, l.status3.text });
        Assert.True(l.Claim1Btn.interactable);
        Assert.False(l.Claim2Btn.interactable);
        Assert.Empty(Engine.Errors);
    }

    [Fact]
    public void ViewDrawsTheTicketAndCloseRefreshesTheList()
    {
        Open(("ai1", "ai", Chowkah12, "gold", 500));
        Harness.Run("click ActiveTickets.ButtonClicker1View", "wait 1");
        Assert.True(List.TicketView.activeSelf);
        Assert.Equal(new[] { "0-4", "0-6", "", "21-28", "29+" }, new[] { Over(11).Button1Text.text, Over(11).Button2Text.text,
            Over(11).Button3Text.text, Over(12).Button8Text.text, Over(13).Button8Text.text });
        Harness.Run("click ActiveTickets.TicketViewCloser", "wait 1");
        Assert.False(List.TicketView.activeSelf);
        Assert.Equal("", Over(11).Button2Text.text);
        Assert.Equal("Complete", List.status1.text);
    }

    // A second View, before the first was closed, opens the second ticket.
    [Fact]
    public void SecondViewOpensItsOwnTicket()
    {
        Open(("ai1", "ai", Chowkah12, "gold", 500), ("ai2", "live", Active15, "coins", 6));
        Harness.Run("click ActiveTickets.ButtonClicker1View", "click ActiveTickets.ButtonClicker2View", "wait 1");
        Assert.Equal(new[] { "2", "15", "ai2" }, new[] { GameManager.claimingticketid, GameManager.savednocells.ToString(), List.MatchNameText.text });
    }

    [Fact]
    public void ClaimGradesTheTicketAndCreditsThePrize()
    {
        Open(("ai2", "ai", Active15, "coins", 6), ("ai1", "ai", Chowkah12, "gold", 500));
        Harness.Run("click ActiveTickets.ButtonClicker2Claims", "wait 1");
        Assert.Equal(Color.green, Over(12).Button1.GetComponent<Image>().color);
        Assert.Equal(Color.red, Over(11).Button1.GetComponent<Image>().color);
        var r = Result;
        Assert.Equal(new[] { "4", "hits in a row", "500% Cashback", "2500" },
            new[] { r.HitsText.text, r.HeaderText.text, r.multipliertext.text, r.ResultText.text });
        Harness.Run("click TicketValidator.claimer", "wait 1");
        Assert.Equal("12500", r.BalanceText.text);
        Assert.Equal(12500, Harness.Server.Users["demoplayer"].Gold);
        Assert.True(Harness.Server.Tickets[2].Claimed);
        Assert.False(r.rewardsclaimbutton.interactable);
        Harness.Run("click TicketValidator.claimer", "wait 1");
        Assert.Equal(12500, Harness.Server.Users["demoplayer"].Gold);
        Assert.Empty(Engine.Errors);
    }

    // A viewed ticket is not graded: after a claim, View of another leaves the claim button off.
    [Fact]
    public void ViewedTicketIsNotClaimed()
    {
        Open(("ai1", "ai", Chowkah12, "coins", 6), ("ai2", "ai", Active15, "coins", 6));
        Harness.Run("click ActiveTickets.ButtonClicker1Claims", "wait 1", "click TicketValidator.claimer", "wait 1",
            "click ActiveTickets.TicketViewCloser", "wait 1", "click ActiveTickets.ButtonClicker1View", "wait 1");
        Assert.False(Result.rewardsclaimbutton.interactable);
    }

    // After a gold claim, a coins ticket shows only the coins icons, no old balance, and its own match as the title.
    [Fact]
    public void ResultShowsTheOpenedTicketOnly()
    {
        Open(("ai1", "ai", Chowkah12, "gold", 500), ("ai1", "ai", Chowkah12, "coins", 6), ("ai2", "live", Active15, "coins", 6));
        Harness.Run("click ActiveTickets.ButtonClicker1Claims", "wait 1", "click TicketValidator.claimer", "wait 1",
            "click ActiveTickets.TicketViewCloser", "wait 1", "click ActiveTickets.ButtonClicker1Claims", "wait 1");
        var r = Result;
        Assert.Equal(new[] { false, false, true, true, false, false }, new[] { r.ImageGoldIcon.gameObject.activeSelf,
            r.ImageGoldResultIcon.gameObject.activeSelf, r.ImageCoinIcon.gameObject.activeSelf, r.ImageCoinResultIcon.gameObject.activeSelf,
            r.BalanceGoldIcon.activeSelf, r.BalanceCoinIcon.activeSelf });
        Assert.Equal(new[] { "", "ai1" }, new[] { r.BalanceText.text, List.MatchNameText.text });
    }

    // The prize is the best award the hits earn, at the saved ticket's size, currency and cost.
    [Theory]
    [InlineData("2@10@21@1@3@4@5@6@7@8@9@11", "gold", "3", "0% Cashback", "0")]
    [InlineData("10@13@14@1@3@4@5@6@7@8@9@11", "coins", "3", "100% Cashback", "40")]
    [InlineData("2@10@13@14@16@17@18@21@24@1@3@4", "gold", "9", "15000% Cashback", "6000")]
    [InlineData("2@10@21@24@1@3@4@5@6@7@8@9@19@20@22", "coins", "4", "50% Cashback", "20")]
    [InlineData("2@10@13@14@16@17@18@21@1@3@4@5@6@7@8", "gold", "8", "400% Cashback", "160")]
    public void GradingOfSavedTickets(string cells, string currency, string hits, string multiplier, string prize)
    {
        Open(("ai1", "ai", cells, currency, 40));
        GameManager.noofcellsliveai = 12; // the size of the last ticket bought this session, which grading must not use
        Harness.Run("click ActiveTickets.ButtonClicker1Claims", "wait 1");
        var r = Result;
        Assert.Equal(new[] { hits, multiplier, prize, "40" }, new[] { r.HitsText.text, r.multipliertext.text, r.ResultText.text, r.CostText.text });
    }
}
