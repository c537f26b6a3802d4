using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Starts the named level and plays the commands on standard input, one a line: touch X Y,
/// release, wait S, level NAME, show, and # comments.
/// </summary>
public static class Program {
    public static void Main(string[] args) {
        Host.LevelLoader = Scenes.Load;
        Host.LoadLevel(args.Length > 0 ? args[0] : "MainGame");
        string line;
        while ((line = Console.ReadLine()) != null) {
            string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0 || w[0].StartsWith("#")) continue;
            Func<int, float> num = i => float.Parse(w[i], CultureInfo.InvariantCulture);
            switch (w[0]) {
                case "touch": Host.Touch(num(1), num(2)); break;
                case "release": Host.Release(); break;
                case "wait": Host.Run(num(1)); break;
                case "level": Host.LoadLevel(w[1]); break;
                case "show": Host.Show(); break;
                default: Console.WriteLine("unknown command: " + line); break;
            }
        }
    }
}
