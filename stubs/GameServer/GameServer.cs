// Stand-in for the game's server: the paths of notes/server.md on 127.0.0.1, users, tickets and feeds in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class GameServer
{
    public class User
    {
        public string Username, Password, Mobile, Email, Age;
        public int Gold = 10000, TambolaCoins = 99, Streak, Rewards, TambolaPlayed, CricketPlayed;
        public bool Active;
    }

    public class Ticket
    {
        public int Id, Cells, Cost, StartingOver;
        public string Username, MatchId, MatchName, PurchaseType, GameMode, BattingTeam, Date;
        public string[] Positions;
        public bool Claimed, Deleted;
    }

    public int Port;
    public readonly Dictionary<string, User> Users = new Dictionary<string, User>();
    public readonly Dictionary<int, Ticket> Tickets = new Dictionary<int, Ticket>();
    public readonly List<Dictionary<string, string>> CashOutRequests = new List<Dictionary<string, string>>();
    public readonly Dictionary<string, string> Otps = new Dictionary<string, string>();       // last OTP per user
    public readonly Dictionary<string, string> PaytmOtps = new Dictionary<string, string>();  // transaction id -> OTP
    public readonly Dictionary<string, string[]> Feeds = new Dictionary<string, string[]>();  // match key -> T4 records
    public readonly Dictionary<string, int> FeedPos = new Dictionary<string, int>();          // feed key -> last record served
    readonly string dataDir;
    TcpListener listener;
    readonly Random random = new Random();
    int nextTicketId = 1;

    GameServer(string dataDir)
    {
        this.dataDir = dataDir;
        foreach (var file in Directory.GetFiles(Path.Combine(dataDir, "feeds"), "*.txt"))
            Feeds[Path.GetFileNameWithoutExtension(file)] = File.ReadAllLines(file).Where(l => l != "").ToArray();
    }

    public static GameServer Start(int port)
    {
        var server = new GameServer(Path.Combine(AppContext.BaseDirectory, "data"));
        server.listener = new TcpListener(IPAddress.Loopback, port);
        server.listener.Start();
        server.Port = ((IPEndPoint)server.listener.LocalEndpoint).Port;
        new Thread(server.Serve) { IsBackground = true }.Start();
        return server;
    }

    public void Stop()
    {
        listener.Stop();
    }

    // One request a connection, answered in order; the Host header is not read.
    void Serve()
    {
        while (true)
        {
            TcpClient client;
            try { client = listener.AcceptTcpClient(); }
            catch (Exception) { return; }
            using (client)
            {
                client.ReceiveTimeout = 5000;
                try { Handle(client.GetStream()); }
                catch (Exception e) { Console.WriteLine("bad request: " + e.Message); }
            }
        }
    }

    void Handle(NetworkStream stream)
    {
        string[] request = ReadLine(stream).Split(' ');
        int length = 0;
        for (string header; (header = ReadLine(stream)) != "";)
            if (header.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(header.Substring(15));
        var body = new byte[length];
        for (int read = 0, n; read < length; read += n)
            if ((n = stream.Read(body, read, length - read)) == 0) throw new IOException("body cut short");
        var fields = new Dictionary<string, string>();
        foreach (var pair in Encoding.UTF8.GetString(body).Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            var kv = pair.Split('=', 2);
            fields[Decode(kv[0])] = kv.Length > 1 ? Decode(kv[1]) : "";
        }
        string path = request[1].Split('?')[0].TrimStart('/'), reply;
        try { reply = Answer(path, fields); }
        catch (Exception e) { reply = ""; Console.WriteLine("error: " + e.Message); }
        Console.WriteLine(string.Join(" ", new[] { request[0], "/" + path }.Concat(fields.Select(f => f.Key + "=" + f.Value))) + " -> " + reply);
        var bytes = Encoding.UTF8.GetBytes(reply);
        var head = "HTTP/1.1 200 OK\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n";
        stream.Write(Encoding.ASCII.GetBytes(head));
        stream.Write(bytes);
    }

    static string ReadLine(Stream stream)
    {
        var line = new List<byte>();
        for (int b; (b = stream.ReadByte()) != '\n'; line.Add((byte)b))
            if (b < 0) throw new IOException("connection closed");
        return Encoding.ASCII.GetString(line.ToArray()).TrimEnd('\r');
    }

    static string Decode(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));

    static int Int(Dictionary<string, string> f, string name) =>
        f.TryGetValue(name, out var s) && int.TryParse(s, out int n) ? n : 0;

    static string Get(Dictionary<string, string> f, string name) => f.TryGetValue(name, out var s) ? s : "";

    // Balance calls know every name: an unknown one starts with the client's defaults.
    static readonly HashSet<string> BalancePaths = new HashSet<string> { "admin/results/update_user_data",
        "admin/results/purchase_ticket", "admin/results/cashout_request", "admin/results/refund_ticket_purchase_price",
        "admin/ticket/change_ticket_claim_status" };

    User UserOf(string name)
    {
        if (!Users.TryGetValue(name, out var user))
            Users[name] = user = new User { Username = name, Active = true };
        return user;
    }

    static string Balances(User u) =>
        string.Join("#", u.Gold, u.TambolaCoins, u.Streak, u.Rewards, u.TambolaPlayed, u.CricketPlayed);

    string Answer(string path, Dictionary<string, string> f)
    {
        if (path.StartsWith("admin/test/get_ai_ball_by_ball_score/") || path.StartsWith("admin/test/get_live_ball_by_ball_score/"))
            return NextBall(path.Substring(path.LastIndexOf('/') + 1));
        if (path.StartsWith("test/live_score/"))
            return LiveScore(path.Substring("test/live_score/".Length));
        string name = Get(f, "username1");
        User user = BalancePaths.Contains(path) ? UserOf(name) : Users.GetValueOrDefault(name);
        switch (path)
        {
            case "admin/Test/get_ai_matches": return MatchList("ai_matches.txt", 21, 19);
            case "admin/Test/get_live_matches":
            case "Test/get_live_matches": return MatchList("live_matches.txt", 12, 10);  // the tournament list reads [0] and [1]
            case "results/in_app_purchase_packages": return string.Join("$$$", ReadList("packages.txt"));

            case "admin/results/email_reg_check":
                return Users.TryGetValue(name, out var taken) && taken.Active ? "0" : "1";
            case "admin/results/get_registration":
            {
                if (name == "" || (Users.TryGetValue(name, out var old) && old.Active) || Get(f, "password1") != Get(f, "confirmpassword1"))
                    return "MisMatch";
                Users[name] = new User { Username = name, Password = Get(f, "password1"), Mobile = Get(f, "mobilenumber1"),
                    Email = Get(f, "email1"), Age = Get(f, "age1") };
                SendOtp(name);
                return "1";
            }
            case "admin/results/resend_otp":
                if (user == null) return "0";
                SendOtp(name);
                return "1";
            case "admin/results/otp_check":
            {
                if (!Otps.TryGetValue(name, out var otp) || otp != Get(f, "otpvalue")) return "MisMatch";
                user.Active = true;
                return string.Join("#", user.Username, user.Mobile, user.Age, user.Email, Balances(user));
            }

            case "admin/results/update_user_data":
                Credit(user, f);
                return Balances(user);
            case "admin/results/purchase_ticket":
            case "admin/results/cashout_request":
            {
                string type = Get(f, "type");
                int cost = Int(f, "tambolacost");
                int have = type == "gold" ? user.Gold : type == "coins" ? user.TambolaCoins : -1;
                if (have < 0 || cost < 0 || cost > have) return "mismatch";
                if (type == "gold") user.Gold -= cost; else user.TambolaCoins -= cost;
                return (have - cost).ToString();
            }
            case "admin/results/refund_ticket_purchase_price":
                if (Get(f, "type") == "gold") return (user.Gold += Int(f, "tambolacost")).ToString();
                return (user.TambolaCoins += Int(f, "tambolacost")).ToString();

            case "admin/ticket/purchase_ticket":
            {
                var t = new Ticket { Id = nextTicketId++, Username = Get(f, "username"), MatchId = Get(f, "matchid"),
                    MatchName = Get(f, "matchname"), PurchaseType = Get(f, "purchasetype"), Cells = Int(f, "tickettype"),
                    Cost = Int(f, "ticketcost"), GameMode = Get(f, "gamemode"), StartingOver = Int(f, "startingover"),
                    BattingTeam = Get(f, "battingteam"), Positions = Get(f, "positionlist").Split('@'),
                    Date = DateTime.Now.ToString("dd-MM-yyyy HH:mm") };
                Tickets[t.Id] = t;
                return t.Id.ToString();
            }
            case "admin/ticket/get_unclaimed_tickets":
            {
                var list = Tickets.Values.Where(t => t.Username == Get(f, "username") && !t.Claimed && !t.Deleted)
                    .Select(t => string.Join("@", t.Id, t.Cost, t.MatchName, t.GameMode, t.Cells, t.PurchaseType, t.MatchId, t.Date));
                return list.Any() ? string.Join("$$$", list) : "0";
            }
            case "admin/ticket/get_ticket_details":
            {
                if (!Tickets.TryGetValue(Int(f, "ticketid"), out var t)) return "0";
                bool done = Tally(t, out int[] tally);
                return string.Join("@", new[] { t.Id.ToString(), t.Username }.Concat(t.Positions)
                    .Concat(new object[] { t.MatchId, t.MatchName, t.PurchaseType, t.Cells, t.Cost, t.GameMode, t.StartingOver,
                        t.BattingTeam, done ? 1 : 0, t.Date }).Concat(tally.Cast<object>()));
            }
            case "admin/ticket/change_ticket_claim_status":
                if (Tickets.TryGetValue(Int(f, "ticketid"), out var claimed) && !claimed.Claimed)
                {
                    claimed.Claimed = true;
                    Credit(user, f);
                }
                return Balances(user);
            case "admin/ticket/delete_ticket":
            case "admin/ticket/delete_cancelled_ticket":
                if (!Tickets.TryGetValue(Int(f, "ticketid"), out var deleted)) return "0";
                deleted.Deleted = true;
                return "1";

            case "admin/results/finance_request":
                CashOutRequests.Add(f);
                return "1";
            case "admin/results/paytm_otp_step_one":
            {
                string id = "TXN" + random.Next(100000, 1000000), otp = random.Next(100000, 1000000).ToString();
                PaytmOtps[id] = otp;
                Console.WriteLine("Paytm OTP for " + name + " (" + Get(f, "mobilenumber") + "): " + otp);
                return id;
            }
            case "admin/results/paytm_otp_step_two":
                return PaytmOtps.TryGetValue(Get(f, "id"), out var sent) && sent == Get(f, "otp") ? "1" : "0";
            case "admin/payumoney/payu_store":
            case "admin/paytm/paytm_store":
                return "0";
            case "admin/rooms_results/track_user_behaviour":
                return "1";
        }
        Console.WriteLine("unknown path: " + path);
        return "";
    }

    void SendOtp(string name)
    {
        Otps[name] = random.Next(1000, 10000).ToString();
        Console.WriteLine("OTP for " + name + " (" + Users[name].Mobile + "): " + Otps[name]);
    }

    // Rewards and games played; a post with no rewards (the menu's reload) only reads the balances.
    static void Credit(User user, Dictionary<string, string> f)
    {
        user.Gold += Int(f, "goldreward");
        user.TambolaCoins += Int(f, "tambolareward");
        int rewards = Int(f, "noofrewards");
        if (rewards <= 0) return;
        user.Rewards += rewards;
        if (Get(f, "gametype") == "regular") user.TambolaPlayed++; else user.CricketPlayed++;
        user.Streak = Get(f, "winstatus") == "won" ? user.Streak + 1 : 0;
    }

    string[] ReadList(string file) => File.ReadAllLines(Path.Combine(dataDir, file)).Where(l => l != "").ToArray();

    // The match lists show each batting side's score and overs, and the feed's end status, as far as its feed has been served.
    string MatchList(string file, int sideA, int sideB)
    {
        return string.Join("$$$", ReadList(file).Select(line =>
        {
            var m = line.Split('@');
            if (!FeedPos.TryGetValue(m[0], out int pos)) return line;
            var b = Feeds[m[0]][pos].Split('@');
            int over = int.Parse(b[0]), side = b[2] == "a" ? sideA : sideB;
            m[side] = b[9] + "/" + b[10];
            m[side + 1] = over == 0 ? "0.0" : b[1] == "6" ? over + ".0" : (over - 1) + "." + b[1];
            if (b[11] == "completed" || b[11] == "stop") m[18] = b[11];
            return string.Join("@", m);
        }));
    }

    // Each request moves that feed on by one record and stays on the last one.
    string NextBall(string key)
    {
        if (!Feeds.TryGetValue(key, out var feed)) return "";
        int pos = FeedPos[key] = Math.Min(FeedPos.GetValueOrDefault(key, -1) + 1, feed.Length - 1);
        return feed[pos];
    }

    // The tournament screen follows a live match in the T5 layout, at its own pace.
    string LiveScore(string id)
    {
        if (!Feeds.ContainsKey(id)) return "";
        FeedPos["score:" + id] = Math.Min(FeedPos.GetValueOrDefault("score:" + id, -1) + 1, Feeds[id].Length - 1);
        var b = Feeds[id][FeedPos["score:" + id]].Split('@');
        string extra = b[8] == "wide" ? "wd" : b[8] == "noball" ? "nb" : b[8] == "legbye" ? "lb" : b[8] == "bye" ? "b" : "none";
        int runs = b[8] == "wide" || b[8] == "noball" ? int.Parse(b[5]) : int.Parse(b[3]) + int.Parse(b[4]);
        return string.Join("@", b[0], b[1], b[2], extra, runs, b[4], b[11], b[6], b[7], b[9], b[10]);
    }

    // Tallies of the ticket's three overs as DataGetter counts them, over the balls served so far; true once its block is over.
    bool Tally(Ticket t, out int[] n)
    {
        n = new int[9]; // zeros, ones, twos, fours, sixes, wides, legbyes, runs, wickets
        if (!Feeds.TryGetValue(t.MatchId, out var feed)) return false;
        string lastId = null;
        for (int i = 0; i <= FeedPos.GetValueOrDefault(t.MatchId, -1); i++)
        {
            var b = feed[i].Split('@');
            int over = int.Parse(b[0]);
            if (b[11] == "completed" || over > t.StartingOver + 2) return true;
            if (b[6] == lastId || over < t.StartingOver) { lastId = b[6]; continue; }
            lastId = b[6];
            if (b[7] != "none") n[8]++;
            int kind = Array.IndexOf(new[] { "0", "1", "2", "4", "6" }, b[4]);
            if (b[8] == "normal")
            {
                n[7] += int.Parse(b[4]);
                if (kind > 0 || (kind == 0 && b[7] == "none")) n[kind]++;
            }
            else if (b[8] == "wide")
            {
                n[7] += int.Parse(b[5]);
                n[5] += b[4] != "0" ? int.Parse(b[4]) + 1 : 1;
            }
            else if (b[8] == "noball")
            {
                n[7] += int.Parse(b[5]);
                if (kind > 0) n[kind]++;
            }
            else if (b[8] == "legbye" || b[8] == "bye")
            {
                n[7] += int.Parse(b[3]);
                if (b[8] == "legbye") n[6] += int.Parse(b[3]);
            }
            if (over == t.StartingOver + 2 && b[1] == "6" && b[8] != "wide" && b[8] != "noball") return true;
        }
        return false;
    }
}

static class Program
{
    public static void Main(string[] args)
    {
        var server = GameServer.Start(args.Length > 0 ? int.Parse(args[0]) : 8085);
        Console.WriteLine("Game server on http://127.0.0.1:" + server.Port + "/");
        Thread.Sleep(Timeout.Infinite);
    }
}
