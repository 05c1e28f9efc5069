using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

// The scenes' data: the objects of notes/scenes.md with their scripts, and a blank object for every
// reference field the scene would have filled.
public static class Scenes
{
    static readonly Assembly game = typeof(GameManager).Assembly;
    static Dictionary<string, GameObject> named;
    static List<Component> comps;

    // Used only through statics, or prefab parts: no scene object of their own.
    static readonly string[] notInScene = { "GameManager", "SaveAndLoad", "AllResetter", "ButtonClicker", "NumberCreator",
        "AutoGenerateNumberCreator", "AutoGenerateRandomScript", "AutoGenerateRandomScript2", "AutoGenerateCreateTicket",
        "AutoGenerateCreateTicket2", "AutoGenerateCreateTicket3", "AutoGenerateCreateSavedTicket", "GPGSIds", "CreateOver",
        "AutoGenerateRangeAssigner", "InfoButtonScript", "InfoButtonScript2", "Scores", "RegistrationScript", "OTPScript", "StartingScene" };

    // Fields the scene points at another scene object (inferred from their use).
    static readonly Dictionary<string, string> shared = new Dictionary<string, string> {
        { "ActiveTicketsPanel", "PanelActiveTickets" }, { "TicketView", "TicketViewScripts" },
        { "rewardsclaimbutton", "PanelActiveTickets/ClaimButton" }, { "Profilepanel", "ProfilePanel" },
        { "FinancesPanel", "FinancesScript" },
        { "ClaimPanelforAI", "ClaimInfoAI" }, { "submitterbutton", "submitter" },
        // The purchase shows ticket 1's waiting panel and cheat sheet, which DataGetter hides once its overs start.
        { "OverRangeSelecter.helppanel", "GameScriptsMatch/helppanel" }, { "OverRangeSelecter.Ticket12Cheat", "GameScriptsMatch/Ticket12Cheat" },
        { "OverRangeSelecter.Ticket15Cheat", "GameScriptsMatch/Ticket15Cheat" },
        // The store's icons go into the sub-panels MainMenu's tabs switch.
        { "StorePanel.IconPanel", "MainCamera/StoreAllSubsPanel" }, { "StorePanel.GoldPanel", "MainCamera/StoreGoldSubsPanel" },
        { "StorePanel.CoinsPanel", "MainCamera/StoreCoinsSubsPanel" } };

    // Blank panels, pages, marks and bubbles that the scene shows only when a button or an event (a purchase, too few
    // coins, a stopped match, a claim) opens them, and the team flags.
    static readonly Regex hidden = new Regex(@"^(NoInternetConnection|PaymentOptions|RefreshButton|popuppanel\d*|LanguagePanel|Screen([2-9]|10)|\w+BubbleOut|helppanel|nocashpanel|MatchStoppedPanel|Ticket1[25]Cheat|\w+(Left|Right)|\w*(Correct|Wrong|Screen|Image[12])|powerupbutton|boggyPanel|CloseBackPanelAI)$");

    // The regular tambola, in the order its Starts need; Regular() shows it after MainMenu.Ticket*Button.
    static readonly string[] regular = { "ColumnList", "PositionGenerator=PositionGenerators", "PositionGenerator2",
        "PositionGenerator3", "PositionGenerator4", "ValueGenerator", "ValueGenerator2", "ValueGenerator3", "ValueGenerator4",
        "TimerNumber=TimerNumber AudioSource*180", "Canvas1=RanScript AudioSource*10", "Canvas2=RanScript2 AudioSource*10",
        "Canvas3=RanScript3 AudioSource*10", "Canvas4=RanScript4 AudioSource*10", "AIObject=AI1 AudioSource*10",
        "AIObject2=AI1 AudioSource*10", "AIObject3=AI1 AudioSource*10", "AIObject4=AI1 AudioSource*10",
        "AIObject5=AI1 AudioSource*10", "ClaimInfoRTScript", "ClaimsScript" };

    public static readonly string[] Names = { "StartingScene1", "NewScene" };

    public static void Register()
    {
        Engine.RegisterScene(Names[0], StartingScene1);
        Engine.RegisterScene(Names[1], NewScene);
    }

    // OTPScript sits on the OTP panel, so its resend timer starts when the panel opens (inferred).
    static void StartingScene1()
    {
        Build("RegistrationScript", "-OTPPanel=OTPScript", "StartingScene");
    }

    static void NewScene()
    {
        var spec = new List<string> { "GameControl" };
        spec.AddRange(regular.Select(n => "-" + n));
        spec.AddRange(new[] { "MainCamera=MainMenu ControllingCameraAspectScript Camera",
            "GameObjectAIList=MatchIDGetter", "GameObjectLiveList=MatchLiveIDGetter", "GameObjectTicket=OverRangeSelecter",
            "GameScriptsMatch=MatchGenerator DataGetter DataGetter2 DataGetter3 TicketScriptAI AutoGenerateScript AudioSource*3",
            "GameScripts=LiveMatchGenerator TournamentMatchGenerator", "TicketPanel=TicketPanelScript",
            "VolumeSetting=VolumeSetting AudioSource", "-PanelActiveTickets=ActiveTickets", "-TicketViewScripts=TicketValidator",
            "-FinancesScript", "BGAnimation=BGAnimation SpriteRenderer", "-Ranger=IncrementDecrement", "-TournamentRangerPanel=TournamentRanger", "-submitter=Button", "-Trial", "-TimerNumberCricket" });
        foreach (int i in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 11, 12, 13 })
            spec.Add("Over" + i + "=OverScript" + (i <= 5 ? " OverScript1" : ""));
        var placed = new HashSet<string>(spec.SelectMany(s => s.TrimStart('-').Split('=').Last().Split(' ')).Concat(notInScene));
        spec.AddRange(game.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !placed.Contains(t.Name))
            .Select(t => t.Name).OrderBy(n => n, StringComparer.Ordinal));
        Build(spec.ToArray());
    }

    // Each spec is "[-]Name[=Type Type*count ...]": '-' starts it inactive; no '=' means one script named like the object.
    static void Build(params string[] spec)
    {
        named = new Dictionary<string, GameObject>();
        comps = new List<Component>();
        foreach (string s in spec)
        {
            string[] p = s.TrimStart('-').Split('=');
            var go = named[p[0]] = new GameObject(p[0]);
            go.SetActive(s[0] != '-');
            foreach (string t in p.Last().Split(' '))
            {
                string[] n = t.Split('*');
                for (int k = 0; k < (n.Length > 1 ? int.Parse(n[1]) : 1); k++)
                    Add(go, game.GetType(n[0]) ?? typeof(Camera).Assembly.GetType("UnityEngine." + n[0]) ?? typeof(Button).Assembly.GetType("UnityEngine.UI." + n[0], true));
            }
        }
        for (int i = 0; i < comps.Count; i++)
            if (comps[i].GetType().Assembly == game)
                Fill(comps[i]);
    }

    // Every still-null public or [SerializeField] reference field gets a blank object named after the field.
    static void Fill(Component c)
    {
        var fields = c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .Where(f => (f.IsPublic || f.IsDefined(typeof(SerializeField))) && f.GetValue(c) == null)
            .OrderBy(f => f.FieldType == typeof(Button) ? 0 : 1);
        // Tickets 2 and 3 show their results on panels of their own, which TicketScriptAI switches between.
        var owner = c is DataGetter2 || c is DataGetter3 ? Child(c.gameObject, c.GetType().Name) : c.gameObject;
        foreach (var f in fields)
        {
            Type t = f.FieldType;
            if (t.IsArray && typeof(UnityEngine.Object).IsAssignableFrom(t.GetElementType()))
            {
                var a = Array.CreateInstance(t.GetElementType(), f.Name == "numbers" ? 90 : 1);
                for (int i = 0; i < a.Length; i++)
                    a.SetValue(Blank(c.gameObject, f.Name + (i + 1), t.GetElementType(), true), i);
                f.SetValue(c, a);
            }
            else if (typeof(UnityEngine.Object).IsAssignableFrom(t))
                f.SetValue(c, Wired(c, f.Name, t) ?? Blank(owner, f.Name, t));
        }
    }

    // The references notes/scenes.md lists as shared.
    static UnityEngine.Object Wired(Component c, string field, Type t)
    {
        var m = Regex.Match(field, @"^Button([1-3])([1-9])$");
        if (c.GetType().Name.StartsWith("DataGetter") && m.Success)
        {
            // DataGetter's Button11..39 are the buttons of Over1-3, DataGetter2's of Over4-6, DataGetter3's of Over7-9.
            int k = c.GetType().Name == "DataGetter" ? 0 : c.GetType().Name[10] - '1';
            return Blank(named["Over" + (3 * k + m.Groups[1].Value[0] - '0')], "Button" + m.Groups[2].Value, t);
        }
        if (t == typeof(GameObject) && Regex.IsMatch(field, @"Icon\d*$"))
            return Icon(c.gameObject, field);
        if (field == "buttonPrefab")
        {
            var b = (Button)Blank(c.gameObject, field, typeof(Button));
            Add(b.gameObject, game.GetType("InfoButtonScript2"));
            return b.gameObject;
        }
        if (!shared.TryGetValue(c.GetType().Name + "." + field, out string to) && !shared.TryGetValue(field, out to))
            return null;
        string[] p = to.Split('/');
        return p.Length > 1 ? Blank(named[p[0]], p[1], t) : named[p[0]];
    }

    // A match or store icon: a Button on the root and 45 children; children 0, 2, 4 and 5 hold a Text.
    static GameObject Icon(GameObject owner, string name)
    {
        var go = Child(owner, name);
        Add(go, typeof(Button));
        Add(go, typeof(Image));
        for (int i = 0; i < 45; i++)
        {
            var ch = Child(go, name + "_" + i);
            if (i == 0 || i == 2 || i == 4 || i == 5)
                Add(ch, typeof(Text));
        }
        return go;
    }

    // An existing scene object or child of that name with that component, else a new child of the owner.
    static UnityEngine.Object Blank(GameObject owner, string name, Type t, bool image = false)
    {
        if (!typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject))
        {
            var o = (UnityEngine.Object)Activator.CreateInstance(t, true);
            o.name = name;
            return o;
        }
        if (t.Assembly == game && comps.FirstOrDefault(t.IsInstanceOfType) is Component sc)
            return sc;
        var go = named.TryGetValue(name, out var n) && Has(n, t) ? n : Under(owner, name, t);
        if (go == null)
        {
            go = Child(owner, name);
            go.SetActive(!hidden.IsMatch(name));
            if (t == typeof(Button))
            {
                Add(go, t);
                Add(Child(go, name + "Text"), typeof(Text));
            }
            if (t == typeof(Button) || image)
                Add(go, typeof(Image));
            if (typeof(Component).IsAssignableFrom(t) && t != typeof(Transform) && !Has(go, t))
                Add(go, t);
        }
        return t == typeof(GameObject) ? go : t == typeof(Transform) ? go.transform : comps.First(x => x.gameObject == go && t.IsInstanceOfType(x));
    }

    static bool Has(GameObject go, Type t)
    {
        return t == typeof(GameObject) || t == typeof(Transform) || comps.Any(x => x.gameObject == go && t.IsInstanceOfType(x));
    }

    static GameObject Under(GameObject root, string name, Type t)
    {
        for (int i = 0; i < root.transform.childCount; i++)
        {
            var ch = root.transform.GetChild(i).gameObject;
            var found = ch.name == name && Has(ch, t) ? ch : Under(ch, name, t);
            if (found != null)
                return found;
        }
        return null;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    static Component Add(GameObject go, Type t)
    {
        var c = go.AddComponent(t);
        comps.Add(c);
        return c;
    }

    // What MainMenu.Ticket*Button's scene wiring shows: the regular tambola for GameControl.control.noofticks tickets.
    // Scores is created now, as its prizes are computed from the price just paid.
    public static void Regular()
    {
        if (GameObject.Find("Scores") == null)
            new GameObject("Scores").AddComponent<Scores>();
        foreach (string n in regular.Select(s => s.Split('=')[0]))
            if (!n.StartsWith("Canvas") || n[6] - '0' <= GameControl.control.noofticks)
                Engine.FindAny(n).SetActive(true);
    }
}
