/*
 * Checks the range labels that AutoGenerateRangeAssigner sets for each row, the saving of a second
 * AI ticket with the ids the server gives, and the layout of ticket 3 for 12 and 15 cells.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The rules that are new code in the missing classes: the range labels, the saved ticket's id, ticket 3's layout.
public class MissingClassesTests
{
    // The bands DataGetter/2/3 and TicketValidator grade on rows 1, 2 and 3 of each column.
    static readonly string[][] Bands = {
        new[] { "dots", "0-4", "5-6", "7+" }, new[] { "ones", "0-6", "7-8", "9+" }, new[] { "twos", "0", "1", "2+" },
        new[] { "fours", "0-1", "2", "3+" }, new[] { "sixes", "0", "1", "2+" }, new[] { "dnts", "0", "1", "2+" },
        new[] { "extras", "0", "1", "2+" }, new[] { "runs", "0-20", "21-28", "29+" }, new[] { "wickets", "0", "1", "2+" } };

    /// <summary>
    /// Gives 27 cases, 9 categories with 3 rows each; for example ("runs", 2, "21-28").
    /// </summary>
    public static IEnumerable<object[]> Rows() =>
        from b in Bands from row in new[] { 1, 2, 3 } select new object[] { b[0], row, b[row] };

    [Theory]
    [MemberData(nameof(Rows))]
    public void EachRowGetsTheLabelItsGraderScores(string category, int row, string label)
    {
        GameManager.rowstatus = row;
        // The method is found by name (category + "randomizer") and called with no arguments, so
        // it reads the row from the static set just above; this test does not call Harness.Start.
        typeof(AutoGenerateRangeAssigner).GetMethod(category + "randomizer").Invoke(null, null);
        Assert.Equal(label, typeof(GameManager).GetField(category + "range").GetValue(null));
    }

    [Fact]
    public void ASecondTicketIsSavedOnItsFirstBallAndKeepsTheServersId()
    {
        Harness.Start("NewScene");
        Harness.Run("click MainMenu.CricketTambola3", "wait 2", "click MatchIDGetter.IconClicker1",
            "click OverRangeSelecter.fifteenticketpresser", "wait 3", "click TicketScriptAI.BuyRepeat", "wait 8");
        // Ordering by server id puts the first ticket first.
        var saved = Harness.Server.Tickets.Values.OrderBy(t => t.Id).ToList();
        Assert.Equal(2, saved.Count);
        Assert.Equal(saved[0].Id.ToString(), GameManager.claimingticketid);
        Assert.Equal(saved[1].Id.ToString(), GameManager.claimingticketid2);
        Assert.Equal(GameManager.AutoGenerateAllNumbers2.Select(n => n.ToString()), saved[1].Positions);
        Assert.Equal(("ai", 15, GameManager.noofstartingover2), (saved[1].GameMode, saved[1].Cells, saved[1].StartingOver));
        Assert.Empty(Engine.Errors);
    }

    [Theory]
    [InlineData(12)]
    [InlineData(15)]
    public void TicketThreeHasALayoutOfTheTicketSize(int cells)
    {
        Harness.Start("NewScene");
        GameManager.noofcellsliveai = cells;
        GameManager.MatchID = GameManager.MatchName = "ai1";
        GameManager.goldorcoins = "coins";
        Harness.Run("click AutoGenerateScript.ticketsaver3", "wait 1");
        var layout = GameManager.AutoGenerateAllNumbers3;
        // Every cell number is distinct.
        Assert.Equal(cells, layout.Distinct().Count());
        // A number's row is (c - 1) / 9, so 1-9 fall in row 0 and 19-27 in row 2; with 15 cells
        // each row holds 5.
        Assert.All(Enumerable.Range(0, 3), row => Assert.Equal(cells / 3, layout.Count(c => (c - 1) / 9 == row)));
        Assert.Empty(GameManager.AutoGenerateAllNumbers2);
        // The only ticket saved on the server holds the same layout.
        Assert.Equal(layout.Select(n => n.ToString()), Harness.Server.Tickets.Values.Single().Positions);
    }
}
