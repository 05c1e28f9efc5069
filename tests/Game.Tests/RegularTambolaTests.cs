using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The regular tambola from the player: buy, play, claim, computer players, full house; then the claim rules.
// Numbers are random: the tests read what was drawn and play on until the state they need comes.
public class RegularTambolaTests
{
    static readonly string[] Tickets = { "Canvas1/RanScript", "Canvas2/RanScript2", "Canvas3/RanScript3", "Canvas4/RanScript4" };

    // "Object/Script.field", read without running a frame.
    static object Get(string path)
    {
        string[] p = path.Split('/', '.');
        var c = Engine.FindAny(p[0]).GetComponents<MonoBehaviour>().First(x => x.GetType().Name == p[1]);
        return c.GetType().GetField(p[2], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
    }

    static bool Shown(string path) => ((Get(path) as Component)?.gameObject ?? (GameObject)Get(path)).activeSelf;
    static Color Colour(string button) => ((Button)Get(button)).GetComponent<Image>().color;
    static string Text(string path) => ((Text)Get(path)).text;
    static List<int> Called => (List<int>)Get("TimerNumber/TimerNumber.Numbersnew");
    static int Gold => Harness.Server.Users["demoplayer"].Gold;

    // Position (1-27) -> number, as ticket t shows it.
    static Dictionary<int, int> Ticket(int t) =>
        Enumerable.Range(1, 27).Where(p => Text(Tickets[t] + ".postext" + p) != "").ToDictionary(p => p, p => int.Parse(Text(Tickets[t] + ".postext" + p)));

    static bool Marked(int t, int p) => Colour(Tickets[t] + ".ButtonPos" + p) == Color.green;
    static int Marked(int t) => Ticket(t).Keys.Count(p => Marked(t, p));

    static void Start(int gold)
    {
        Harness.Start("StartingScene1");
        Harness.Server.Users["demoplayer"] = new GameServer.User { Username = "demoplayer", Gold = gold, Active = true };
        Harness.Run("scene NewScene", "wait 1");
    }

    static void Buy(string room, int tickets) =>
        Harness.Run("click MainMenu.Tambolaplay2Room" + room, "click MainMenu.Ticket" + tickets + "Button", "wait 1", "regular", "wait 0.5");

    static bool Over => (int)Get("TimerNumber/TimerNumber.num") >= 90;

    // Number by number the user taps each called number, then a power-up if one shows, until done(ticket)
    // holds (true) or the game is over (false).
    static bool Play(int tickets, Func<int, bool> done, bool powerups = true)
    {
        while (true)
        {
            Harness.Run("wait 5");
            for (int t = 0; t < tickets; t++)
            {
                foreach (int p in Ticket(t).Where(kv => Called.Contains(kv.Value) && !Marked(t, kv.Key)).Select(kv => kv.Key))
                {
                    Harness.Run("click " + Tickets[t] + ".pos" + p + "buttonclick");
                    if (Over || done(t))
                        return !Over;
                }
                if (powerups && Shown(Tickets[t] + ".powerupbutton"))
                    Harness.Run("click " + Tickets[t] + ".powerup");
                if (Over || done(t))
                    return !Over;
            }
        }
    }

    // Odd ball (eight marks): plays games until a ticket has eight marks while the claim is open (a computer player's odd
    // ball needs nine particular numbers of its own, so it is seldom first). Returns the ticket.
    static int EightMarks(int tickets)
    {
        for (int game = 0, t = -1; game < 10; game++)
        {
            Start(10000);
            Buy("1", tickets);
            if (Play(tickets, k => Marked(t = k) == 8 || !GameControl.Odd, powerups: false) && GameControl.Odd)
                return t;
        }
        throw new Exception("ten games without it");
    }

    [Fact]
    public void BuyTakesThePriceInGoldAndTooLittleGoldBuysNothing()
    {
        Start(1500);
        Buy("2", 2);
        Assert.Equal("2000", Text("TicketPanel/TicketPanelScript.Ticket2Text"));
        Assert.Equal(1500, Gold);
        Buy("2", 1);
        Assert.Equal(500, Gold);
        Assert.Equal(500, GameManager.gold);
    }

    [Fact]
    public void TicketsShowTheirNumbersAndCalledOnesMarkAndGivePowerUps()
    {
        Start(10000);
        Buy("1", 2);
        for (int t = 0; t < 2; t++)
        {
            var ticket = Ticket(t);
            Assert.Equal(new[] { 5, 5, 5 }, ticket.Keys.GroupBy(p => (p - 1) / 9).Select(g => g.Count()));
            Assert.All(ticket, kv => Assert.InRange(kv.Value, Math.Max(1, (kv.Key - 1) % 9 * 10), (kv.Key - 1) % 9 * 10 + (kv.Key % 9 == 0 ? 10 : 9)));
        }
        Harness.Run("wait 35");
        var called = Called;
        Assert.Equal(called.AsEnumerable().Reverse().Take(6).Select(n => n.ToString()),
            new[] { "CountText", "Text1", "Text2", "Text3", "Text4", "Text5" }.Select(f => Text("TimerNumber/TimerNumber." + f)));
        Assert.All(called, n => Assert.Equal(Color.green, ((GameObject[])Get("TimerNumber/TimerNumber.numbers"))[n - 1].GetComponent<Image>().color));

        // Ticket 2 (RanScript2): marks, the power-up button at the third, then the power-up.
        string s2 = Tickets[1];
        int uncalled = Ticket(1).First(kv => !Called.Contains(kv.Value)).Key;
        Harness.Run("click " + s2 + ".pos" + uncalled + "buttonclick");
        Assert.False(Marked(1, uncalled));
        Assert.False(Shown(s2 + ".powerupbutton"));
        Assert.True(Play(2, t => Marked(1) == 3, powerups: false));
        Assert.True(Shown(s2 + ".powerupbutton"));

        var before = Ticket(1).Keys.Where(p => Marked(1, p)).ToList();
        Harness.Run("click " + s2 + ".powerup");
        Assert.False(Shown(s2 + ".powerupbutton"));
        var gold = Enumerable.Range(1, 27).Where(p => (bool)Get(s2 + ".icon" + p + "exists")).ToList();
        var added = Ticket(1).Where(kv => Marked(1, kv.Key) && !before.Contains(kv.Key)).ToList();
        if (gold.Count == 1)
            Assert.True(Shown(s2 + ".icon" + gold[0] + "gold") && added.Count == 0 && !before.Contains(gold[0]));
        else
            Assert.True(gold.Count == 0 && added.Count == 1 && Called.Contains(added[0].Value));
    }

    [Fact]
    public void RightClaimPaysAndColoursItsButtonOnEveryTicket()
    {
        int t = EightMarks(2);
        Harness.Run("click " + Tickets[t] + ".claim12buttonclick");
        Assert.True(Shown(Tickets[t] + ".popuppanel12"));
        Harness.Run("click " + Tickets[t] + ".claim12popupclick");
        Assert.False(Shown(Tickets[t] + ".popuppanel12"));
        Assert.True(((AudioSource)Get(Tickets[t] + ".oddballsound")).isPlaying);
        Assert.Equal(Color.green, Colour(Tickets[t] + ".ButtonOddBall"));
        Assert.Equal(Color.red, Colour(Tickets[1 - t] + ".ButtonOddBall"));
        Assert.Equal(Get("Scores/Scores.OddScore"), Scores.oddscore);
        Assert.False(GameControl.Odd);
    }

    [Fact]
    public void ComputerPlayersClaimAndOnesFullHouseEndsTheGameAndSendsTheWinnings()
    {
        EightMarks(1);
        Harness.Run("click RanScript.claim12buttonclick", "click RanScript.claim12popupclick");
        Assert.False(Play(1, t => false, powerups: false));

        string[] ai = { "AIObject", "AIObject2", "AIObject3", "AIObject4", "AIObject5" };
        int winner = Array.FindIndex(ai, n => Shown(n + "/AI1.AIWining_Panel"));
        Assert.Equal("You Won", Text(ai[winner] + "/AI1.AIWon_Text"));
        Assert.True(((List<int>)Get("Scores/Scores.AIScores"))[winner] >= (int)Get("Scores/Scores.FullClaimScore"));
        Assert.Equal(Color.red, Colour("Canvas1/RanScript.ButtonFull"));
        Assert.Equal("You Earned   " + Scores.oddscore, Text(ai[winner] + "/AI1.AIWon2_Text"));
        Assert.Equal(9500 + Scores.oddscore, Gold);
        int calls = Called.Count;
        Harness.Run("wait 10");
        Assert.Equal(calls, Called.Count);
        Harness.Run("click " + ai[winner] + "/AI1.Okclick");
        Assert.False(Engine.FindAny("Canvas1").activeSelf);

        // The next game's totals start from 0: it sends only its own winnings.
        Buy("1", 1);
        Assert.Equal((0, 0), (Scores.oddscore, Scores.playerscore));
    }

    // The number power-up marks the first unmarked cell in the order 1, 27, 2, 26, ..., a corner: on each of four tickets it
    // is left untapped, so only a power-up used while its number is called marks it. That number is counted once, a gold
    // icon on it pays, and Four Corners is then right. A computer player's Four Corners can come first: another game.
    [Fact]
    public void NumberPowerUpOnACalledNumberCountsItOnceAndPaysItsGold()
    {
        for (int game = 0, t = -1; game < 30; game++)
        {
            Start(100000);
            Buy("1", 4);
            var w = Enumerable.Range(0, 4).Select(k => new[] { 1, 27, 2, 26, 3, 25, 4, 24, 5, 23 }.First(Ticket(k).ContainsKey)).ToArray();
            while (!Over && GameControl.Cornersallowed && (t = Enumerable.Range(0, 4).FirstOrDefault(k => Missing(5, k) == 0, -1)) < 0)
            {
                Harness.Run("wait 5");
                for (int k = 0; k < 4; k++)
                {
                    foreach (int p in Ticket(k).Where(kv => kv.Key != w[k] && Called.Contains(kv.Value) && !Marked(k, kv.Key)).Select(kv => kv.Key))
                        Harness.Run("click " + Tickets[k] + ".pos" + p + "buttonclick");
                    if (Shown(Tickets[k] + ".powerupbutton") && Called.Contains(Ticket(k)[w[k]]))
                        Harness.Run("click " + Tickets[k] + ".powerup");
                }
            }
            if (Over || !GameControl.Cornersallowed)
                continue;
            Assert.Equal(Called.Distinct(), Called);
            Assert.Equal(Scores.GoldPowerup * Enumerable.Range(0, 4).Sum(k => Ticket(k).Keys.Count(p => Marked(k, p) && (bool)Get(Tickets[k] + ".icon" + p + "exists"))), Scores.goldpowerscore);
            Harness.Run("click " + Tickets[t] + ".claim5buttonclick", "click " + Tickets[t] + ".claim5popupclick");
            Assert.False(Shown(Tickets[t] + ".boggyPanel"));
            Assert.Equal(Get("Scores/Scores.FourCornersClaimScore"), Scores.cornerscore);
            return;
        }
        throw new Exception("thirty games without it");
    }

    // The Early Five popup, opened while the claim is open and confirmed once a computer player took it, pays nothing.
    [Fact]
    public void ClaimTakenByAComputerPlayerMeanwhilePaysNothing()
    {
        Start(10000);
        Buy("1", 1);
        Harness.Run("click RanScript.claim4buttonclick");
        Assert.True(Play(1, k => Marked(k) >= 5 && !GameControl.Earlyallowed, powerups: false));
        Harness.Run("click RanScript.claim4popupclick");
        Assert.False(Shown("Canvas1/RanScript.popuppanel4") || Shown("Canvas1/RanScript.boggyPanel"));
        Assert.Equal((0, Color.red), (Scores.early5score, Colour("Canvas1/RanScript.ButtonEarly")));
    }

    // Each computer player draws its own layout, and takes Odd Ball (the first, third and fifth number of each of its rows)
    // once those nine of its own numbers are called.
    [Fact]
    public void ComputerPlayersDrawTheirOwnLayoutsAndClaimOddBallByTheirOwnNumbers()
    {
        Start(10000);
        Buy("1", 1);
        var ai = new[] { "AIObject", "AIObject2", "AIObject3", "AIObject4", "AIObject5" }
            .Select(n => Enumerable.Range(1, 27).Select(p => (int)Get(n + "/AI1.pos" + p + "val")).ToList()).ToList();
        var layouts = ai.Select(v => string.Concat(v.Select(n => n == 0 ? 0 : 1))).Append(string.Concat(Enumerable.Range(1, 27).Select(p => Ticket(0).ContainsKey(p) ? 1 : 0)));
        Assert.True(layouts.Distinct().Count() > 1);
        var odd = ai.Select(v => Enumerable.Range(0, 3).SelectMany(r => v.Skip(9 * r).Take(9).Where(n => n != 0).Where((n, i) => i % 2 == 0)).ToList()).ToList();
        while (!Over)
        {
            Assert.Equal(!odd.Any(o => o.All(Called.Contains)), GameControl.Odd);
            Harness.Run("wait 5");
        }
    }

    // Four tickets, with power-ups; a computer player can take the claim or end the game first, then another is bought.
    static int PlayGames(int claim, string open, Func<int, bool> oneShort, Func<int, bool> done)
    {
        Func<bool> isOpen = () => (bool)typeof(GameControl).GetField(open).GetValue(null);
        for (int game = 0, t = -1; game < 20; game++)
        {
            Start(100000);
            Buy("1", 4);
            if (!Play(4, k => oneShort(t = k) || !isOpen()) || !isOpen())
                continue;
            Harness.Run("click " + Tickets[t] + ".claim" + claim + "buttonclick", "click " + Tickets[t] + ".claim" + claim + "popupclick");
            Assert.True(Shown(Tickets[t] + ".boggyPanel"));
            ((GameObject)Get(Tickets[t] + ".boggyPanel")).SetActive(false);
            if (Play(4, k => done(t = k) || !isOpen()) && isOpen())
                return t;
        }
        throw new Exception("twenty games without it");
    }

    [Fact]
    public void UserFullHouseShowsTheWonPanelSendsTheWinningsAndOkGoesBack()
    {
        int t = PlayGames(6, "Fullallowed", k => Marked(k) == 14, k => Marked(k) == 15);
        Assert.Equal(0, Scores.fullscore);
        Harness.Run("click " + Tickets[t] + ".claim6buttonclick", "click " + Tickets[t] + ".claim6popupclick", "wait 0.5");
        Assert.True(Shown(Tickets[t] + ".Player" + (t == 0 ? "" : (t + 1).ToString()) + "WonPanel"));
        Assert.Equal("Full House Score 3000", Text(Tickets[t] + ".fullhousescoretext"));
        Assert.Equal("You have won " + Scores.playerscore, Text(Tickets[t] + ".totalscoretext"));
        Assert.Equal(98000 + Scores.playerscore, Gold);
        // Full House closes every claim: none opens after it.
        Harness.Run(Enumerable.Range(1, 12).Select(c => "click " + Tickets[t] + ".claim" + c + "buttonclick").ToArray());
        Assert.DoesNotContain(Enumerable.Range(1, 12), c => Shown(Tickets[t] + ".popuppanel" + c));
        Harness.Run("click RanScript.Okonclick");
        Assert.False(Engine.FindAny("Canvas1").activeSelf);
    }

    // Each claim is wrong one number short and right once its numbers are marked (full house: the test above).
    [Theory]
    [InlineData(1, "Firstrowallowed", "firstrowscore", "FirstRowClaimScores")]
    [InlineData(5, "Cornersallowed", "cornerscore", "FourCornersClaimScore")]
    [InlineData(4, "Earlyallowed", "early5score", "Early5ClaimScore")]
    public void ClaimIsWrongOneShortAndRightWhenMarked(int claim, string open, string total, string prize)
    {
        int t = PlayGames(claim, open, k => Missing(claim, k) == 1, k => Missing(claim, k) == 0);
        Harness.Run("click " + Tickets[t] + ".claim" + claim + "buttonclick", "click " + Tickets[t] + ".claim" + claim + "popupclick");
        Assert.False(Shown(Tickets[t] + ".boggyPanel"));
        Assert.Equal(Get("Scores/Scores." + prize), typeof(Scores).GetField(total).GetValue(null));
    }

    // Numbers of the claim still unmarked on ticket t: the top row; the first and last of the top and bottom rows; any five.
    static int Missing(int claim, int t)
    {
        var cells = Ticket(t).Keys.ToList();
        if (claim == 4)
            return Math.Max(0, 5 - cells.Count(p => Marked(t, p)));
        var top = cells.Where(p => p <= 9).ToList();
        var bottom = cells.Where(p => p >= 19).ToList();
        var need = claim == 1 ? top : new List<int> { top.First(), top.Last(), bottom.First(), bottom.Last() };
        return need.Count(p => !Marked(t, p));
    }
}
