using System;
using System.Collections.Generic;
using System.Net.Http;
using Xunit;

// The stand-in server's state rules that the jobs rest on, over HTTP as the game calls them.
public class ServerRulesTests : IDisposable
{
    readonly GameServer server = GameServer.Start(0);
    readonly HttpClient http = new HttpClient();

    public void Dispose()
    {
        http.Dispose();
        server.Stop();
    }

    string Get(string path) =>
        http.GetStringAsync("http://127.0.0.1:" + server.Port + "/" + path).Result;

    string Post(string path, params string[] fields)
    {
        var form = new Dictionary<string, string>();
        for (int i = 0; i < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
        var reply = http.PostAsync("http://127.0.0.1:" + server.Port + "/" + path, new FormUrlEncodedContent(form)).Result;
        return reply.Content.ReadAsStringAsync().Result;
    }

    string SaveTicket(string startingover) =>
        Post("admin/ticket/purchase_ticket", "username", "demoplayer", "matchid", "ai1", "matchname", "India vs Australia",
            "purchasetype", "gold", "tickettype", "12", "ticketcost", "500", "gamemode", "ai", "startingover", startingover,
            "battingteam", "a", "positionlist", "1@2@3@4@5@6@10@11@12@19@20@21");

    [Fact]
    public void PurchaseShortOfBalanceIsRefusedAndLeavesIt()
    {
        Assert.Equal("mismatch", Post("admin/results/purchase_ticket", "username1", "demoplayer", "type", "coins", "tambolacost", "100"));
        Assert.Equal(99, server.Users["demoplayer"].TambolaCoins);
    }

    [Fact]
    public void ClaimCreditsATicketOnce()
    {
        string id = SaveTicket("2");
        string[] claim = { "username1", "demoplayer", "goldreward", "300", "tambolareward", "0", "noofrewards", "1",
            "gametype", "ai", "winstatus", "won", "ticketid", id };
        Assert.Equal("10300#99#1#1#0#1", Post("admin/ticket/change_ticket_claim_status", claim));
        Assert.Equal("10300#99#1#1#0#1", Post("admin/ticket/change_ticket_claim_status", claim));
        Assert.Equal("0", Post("admin/ticket/get_unclaimed_tickets", "username", "demoplayer"));
    }

    [Fact]
    public void FeedMovesOneBallPerRequestToCompleted()
    {
        var balls = new List<string>();
        do balls.Add(Get("admin/test/get_ai_ball_by_ball_score/ai1"));
        while (!balls[^1].EndsWith("@completed") && balls.Count < 100);
        Assert.Equal(server.Feeds["ai1"], balls);
        for (int i = 1; i < balls.Count - 1; i++)
            Assert.NotEqual(balls[i - 1].Split('@')[6], balls[i].Split('@')[6]);
        Assert.Equal(balls[^1], Get("admin/test/get_ai_ball_by_ball_score/ai1"));
    }

    [Fact]
    public void TicketDetailsTallyItsThreeOversAndCompleteAtTheirEnd()
    {
        string id = SaveTicket("2");
        string[] details;
        string ball;
        do
        {
            details = Post("admin/ticket/get_ticket_details", "ticketid", id).Split('@');
            Assert.Equal("0", details[22]);
            ball = Get("admin/test/get_ai_ball_by_ball_score/ai1");
        } while (!ball.StartsWith("4@6@"));
        details = Post("admin/ticket/get_ticket_details", "ticketid", id).Split('@');
        Assert.Equal(33, details.Length);
        Assert.Equal("1@2@3@4@5@6@10@11@12@19@20@21", string.Join("@", details[2..14]));
        Assert.Equal("1", details[22]);
        // overs 2-4 of data/feeds/ai1.txt: zeros, ones, twos, fours, sixes, wides, legbyes, runs, wickets
        Assert.Equal("5@5@1@2@2@1@1@31@2", string.Join("@", details[24..33]));
    }
}
