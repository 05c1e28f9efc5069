using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using UnityEngine;

// Runs the game as the player does: the stand-in server in-process, fresh statics, a scene, typed commands.
public static class Harness
{
    public static GameServer Server;

    public static void Start(string scene)
    {
        Server?.Stop();
        Server = GameServer.Start(0);
        Environment.SetEnvironmentVariable("GAME_SERVER", "http://127.0.0.1:" + Server.Port);
        Environment.SetEnvironmentVariable("GAME_DATA", Directory.CreateTempSubdirectory().FullName);
        Engine.Reset();
        // Statics survive scenes, as in Unity; a test starts from the values the game starts with.
        foreach (var t in typeof(GameManager).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters))
        {
            foreach (var f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
                f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            if (t.TypeInitializer != null)
                Rerun(t.TypeInitializer);
        }
        Scenes.Register();
        Engine.LoadScene(scene);
        Engine.Step();
    }

    // TypeInitializer.Invoke does nothing once the type is initialised on .NET 10; a direct call runs it again.
    static void Rerun(ConstructorInfo cctor)
    {
        var m = new DynamicMethod("rerun", null, null, cctor.DeclaringType, true);
        var il = m.GetILGenerator();
        il.Emit(OpCodes.Call, cctor);
        il.Emit(OpCodes.Ret);
        m.Invoke(null, null);
    }

    public static string Run(params string[] lines)
    {
        return string.Concat(lines.Select(Commands.Run));
    }
}
