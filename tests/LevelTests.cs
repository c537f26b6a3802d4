/*
 * Plays each level through to its end and checks what it printed. Standard input is redirected to
 * a script file named after the level, Program.Main runs that level, and the test then checks that
 * the expected fragments turn up, in order, among the lines collected in Host.Lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class LevelTests {
    [Theory]
    [InlineData("MainGame", "cat(Clone) plays walk", "t=3.80 level: load miniGame1", "load MainGame", "elevator plays up")]
    [InlineData("miniGame1", "t=0.06 sprite: hand plays in", "audio: hurtClip", "particles: stars emit", "load MainGame")]
    [InlineData("miniGame2", "t=3.12 renderer: background shown", "audio: dieClip", "star1 plays stars", "load MainGame")]
    [InlineData("miniGame3", "t=0.58 sprite: head plays wrong", "t=0.86 sprite: head plays right", "head plays right", "happyClip", "load MainGame")]
    [InlineData("miniGame4", "irregularHeartClip", "t=2.18 audio: normalHeartbeatClip", "t=3.14 particles: stars emit", "load MainGame")]
    [InlineData("miniGame5", "t=0.10 sprite: hand plays in", "t=0.22 sprite: hand plays in", "t=0.26 level: load MainGame")]
    [InlineData("miniGame6", "xray plays xray", "t=1.40 particles: stars emit", "load MainGame")]
    [InlineData("miniGame12", "t=2.14 sprite: thermometer plays measure", "audio: sizzling", "audio: drink", "load MainGame")]
    public void PlaysToTheEnd(string level, params string[] expected) {
        Host.Reset();
        // The script is opened by a relative path, so a file such as miniGame1.txt must be in the
        // test's working directory.
        Console.SetIn(File.OpenText(level + ".txt"));
        Program.Main(new[] { level });
        List<string> found = new List<string>();
        // Matching is an ordered subsequence search by substring: each line can satisfy only the
        // next unmatched fragment, and other lines are skipped. For example, with lines "b", "a",
        // "b" and fragments "a", "b", the first line matches nothing, the second matches "a" and
        // the third matches "b".
        foreach (string line in Host.Lines) if (found.Count < expected.Length && line.Contains(expected[found.Count])) found.Add(expected[found.Count]);
        // On failure, found holds only the fragments matched so far, so the assertion shows where
        // the output stopped following the expected order.
        Assert.Equal(expected, found);
    }
}
