using System;
using System.IO;
using UnityEngine;

// The start: loads the first scene as Unity would, then takes the user's taps as typed commands.
public static class Program
{
    public static void Main(string[] args)
    {
        Scenes.Register();
        Engine.LoadScene(Scenes.Names[0]);
        Engine.Step();
        TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        string line;
        while (!Commands.Quit && (line = input.ReadLine()) != null)
            Commands.Run(line);
    }
}
