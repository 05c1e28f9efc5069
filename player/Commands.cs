/*
 * Runs one typed command against the live scene. Parse resolves every name through reflection
 * before anything runs, turning slips into Oops, and returns a closure that Run hands to
 * Engine.Call. Run then steps one frame whether or not a command ran. A Tee on Console.Out
 * captures everything printed in the meantime, including the game's own output. Field and Script
 * accept "Script.member" or "Object/Script.member" and take the first matching component; the Quit
 * flag ends Program's read loop.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

// The user's taps and keys, one command a line (see README).
public static class Commands
{
    /// <summary>
    /// Lets Field reach private and static fields as well as public instance ones.
    /// </summary>
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    public static bool Quit;

    // Runs one line, then one frame; returns what it printed (also written to standard output as it happens).
    public static string Run(string line)
    {
        // Swapped in before anything prints and restored in finally, so a command that throws
        // still leaves the console as it was.
        var tee = new Tee(Console.Out);
        Console.SetOut(tee);
        try
        {
            Console.WriteLine("> " + line);
            Action act = null;
            // Only slips are caught here: Oops, a bad number (FormatException) or an argument
            // Convert.ChangeType cannot convert (InvalidCastException); any other exception leaves
            // Run. An empty line gives w[0] == "" and so no action.
            try { act = Parse(line.Trim().Split(' ')); }
            catch (Exception e) when (e is Oops || e is FormatException || e is InvalidCastException) { Console.WriteLine("error: " + e.Message); }
            if (act != null)
                Engine.Call(() =>
                {
                    // Reflection wraps a method's exception in TargetInvocationException;
                    // rethrowing the inner one keeps its own type and stack trace.
                    try { act(); }
                    catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                });
            Engine.Step();
        }
        finally { Console.SetOut(tee.Inner); }
        return tee.Text.ToString();
    }

    // Checks the names first (a slip prints "error: ..."), then gives the action to run as a tap.
    static Action Parse(string[] w)
    {
        // For example, "type Form.name Ann Lee" gives arg "Form.name" and rest "Ann Lee"; a lone
        // command word leaves arg as "".
        string arg = w.Length > 1 ? w[1] : "";
        string rest = string.Join(" ", w.Skip(2));
        object owner;
        switch (w[0])
        {
            case "": return null;
            case "click": return Click(arg, rest);
            case "press":
                // A dotted name holding a Toggle flips it; any other dotted value must be a
                // Button.
                if (arg.Contains('.') && Field(arg, out owner).GetValue(owner) is Toggle tg) return () => tg.isOn = !tg.isOn;
                // "press Name [n]": the Button on the n-th active object of that name (a clone such as "Icon(Clone)").
                var b = (arg.Contains('.') ? Field(arg, out owner).GetValue(owner) : Engine.Objects.Where(o => o.name == arg && o.activeInHierarchy)
                    .ElementAtOrDefault(rest == "" ? 0 : int.Parse(rest) - 1)?.GetComponent<Button>()) as Button ?? throw new Oops(arg + " is not a Button");
                // Invokes the listeners directly, so a button whose interactable is off still
                // fires.
                return () => b.onClick.Invoke();
            case "type":
                var ui = Field(arg, out owner).GetValue(owner);
                if (ui is InputField i) return () => i.text = rest;
                if (ui is Text t) return () => t.text = rest;
                throw new Oops(arg + " is not a Text or InputField");
            case "on": case "off":
                var go = Engine.FindAny(arg) ?? throw new Oops("no object " + arg);
                return () => go.SetActive(w[0] == "on");
            case "wait":
                float s = float.Parse(arg);
                return () => Engine.Advance(s);
            case "show":
                var f = Field(arg, out owner);
                // The field is read when the action runs, not at parse time.
                return () => Console.WriteLine(Show(f.GetValue(owner)));
            case "scene":
                if (!Scenes.Names.Contains(arg)) throw new Oops("no scene " + arg);
                return () => Engine.LoadScene(arg);
            case "regular": return Scenes.Regular;
            // Sets the flag at once and returns no action, but Run still steps one frame.
            case "quit": Quit = true; return null;
            default: throw new Oops("unknown command " + w[0]);
        }
    }

    // click Script.Method [arg]: a public method of the scene's component of that script (or Object/Script.Method).
    static Action Click(string name, string arg)
    {
        // With no dot, dot is -1, so the script part is "" (which no script matches) and the
        // method part is the whole name.
        int dot = name.LastIndexOf('.');
        object c = Script(name.Substring(0, Math.Max(dot, 0)));
        // Overloads are told apart only by having zero or one parameter.
        var m = c.GetType().GetMethods().FirstOrDefault(x => x.Name == name.Substring(dot + 1) && x.GetParameters().Length == (arg == "" ? 0 : 1))
            ?? throw new Oops("no method " + name);
        var args = m.GetParameters().Select(p => Convert.ChangeType(arg, p.ParameterType)).ToArray();
        return () => m.Invoke(m.IsStatic ? null : c, args);
    }

    static FieldInfo Field(string name, out object owner)
    {
        int dot = name.LastIndexOf('.');
        string script = name.Substring(0, Math.Max(dot, 0));
        // The type is found by the simple name of the part after the last '/', in the game's
        // assembly.
        Type t = script == "" ? throw new Oops("no script in " + name) : typeof(GameManager).Assembly.GetType(script.Split('/').Last());
        var f = t?.GetField(name.Substring(dot + 1), Any);
        // A static field needs no scene object; for any other field the component must exist, or
        // Script throws.
        owner = f != null && f.IsStatic ? null : Script(script);
        // Falls back to the component's runtime type when the named type has no such field.
        return (f ?? owner.GetType().GetField(name.Substring(dot + 1), Any)) ?? throw new Oops("no field " + name);
    }

    // The first component of that script type in the scene; "Object/Script" picks the object.
    static MonoBehaviour Script(string name)
    {
        string[] p = name.Split('/');
        // Matches the exact runtime type name, not a base class, and takes the first match in
        // Engine.Objects order.
        return Engine.Objects.Where(o => p.Length == 1 || o.name == p[0]).SelectMany(o => o.GetComponents<MonoBehaviour>())
            .FirstOrDefault(c => c.GetType().Name == p.Last()) ?? throw new Oops("no script " + name + " in " + Engine.CurrentScene);
    }

    static string Show(object v)
    {
        // string is tested before IEnumerable, or it would print as its characters joined by
        // commas; a List<int> {3, 7} prints "3,7".
        switch (v)
        {
            case Text t: return t.text;
            case InputField i: return i.text;
            case Toggle t: return t.isOn.ToString();
            case Button b: return "interactable " + b.interactable + ", " + b.GetComponent<Image>()?.color + (b.gameObject.activeSelf ? "" : ", inactive");
            case GameObject g: return g.activeSelf ? "active" : "inactive";
            case string s: return s;
            case IEnumerable e: return string.Join(",", e.Cast<object>().Select(Show));
            default: return v?.ToString() ?? "null";
        }
    }

    // A user slip: printed as "error: ..." and not counted as a game error.
    class Oops : Exception { public Oops(string m) : base(m) { } }

    /// <summary>
    /// TextWriter's other overloads fall back to these two, so both copies get every character.
    /// </summary>
    class Tee : TextWriter
    {
        public readonly TextWriter Inner;
        public readonly StringBuilder Text = new StringBuilder();
        public Tee(TextWriter inner) { Inner = inner; }
        public override Encoding Encoding { get { return Inner.Encoding; } }
        public override void Write(char c) { Inner.Write(c); Text.Append(c); }
        public override void Write(string s) { Inner.Write(s); Text.Append(s); }
    }
}
