using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts a level afresh, as the example does.</summary>
public static class Play {
    public static void Start(string level) {
        Host.Reset();
        Host.LevelLoader = Scenes.Load;
        Host.LoadLevel(level);
    }

    public static bool Printed(string text) {
        return Host.Lines.Exists(l => l.Contains(text));
    }
}
