/*
 * Drives Main through Scene frames, one key name per frame, and checks the shown text and colours.
 * xUnit makes a new MainTests instance for each test, so each test starts with a fresh Scene and
 * an empty kinds set. Answer parses each problem, checks its factors and records which operator it
 * used.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MainTests
{
    private readonly Scene scene = new Scene();
    private readonly HashSet<string> kinds = new HashSet<string>();

    // Checks that the problem has factors 1 to 12, notes its kind and returns its answer.
    private int Answer(string problem)
    {
        Assert.Matches(@"^\d+ [x÷] \d+ = $", problem);
        string[] parts = problem.Split(' ');
        kinds.Add(parts[1]);
        int left = int.Parse(parts[0]), b = int.Parse(parts[2]);
        bool times = parts[1] == "x";
        // For division the left number is the product, so a is recovered as left / b. For example,
        // "42 ÷ 6 = " gives a = 7, and the next assert checks that 7 × 6 = 42, so an inexact
        // quotient fails.
        int a = times ? left : left / b;
        Assert.True((times || left == a * b) && a is >= 1 and <= 12 && b is >= 1 and <= 12, problem);
        return times ? a * b : a;
    }

    [Fact]
    public void APressRevealsTheAnswerAndTheNextDrawsANewProblem()
    {
        for (int i = 0; i < 100; i++)
        {
            string problem = scene.mathsText.text;
            int answer = Answer(problem);
            scene.Frame(i % 2 == 0 ? "Space" : "mouse0");
            // An empty line and an unknown key name press nothing, so the revealed text must come
            // through these frames unchanged.
            scene.Frame("");
            scene.Frame("x");
            Assert.Equal(problem + answer, scene.mathsText.text);
            scene.Frame(i % 2 == 0 ? "MOUSE0" : " space ");
        }
        // Across 100 problems, both x and ÷ must have appeared.
        Assert.Equal(2, kinds.Count);
    }

    [Fact]
    public void LSwitchesToDarkAndBack()
    {
        string problem = scene.mathsText.text;
        scene.Frame("L");
        Assert.Equal((Color.white, Color.black), (scene.mathsText.color, scene.cam.backgroundColor));
        scene.Frame("l");
        Assert.Equal((Color.black, Color.white), (scene.mathsText.color, scene.cam.backgroundColor));
        Assert.Equal(problem, scene.mathsText.text);
    }

    [Fact]
    public void WithAnswersOffEveryPressDrawsAndAOnRevealsAgain()
    {
        scene.Frame("A");
        for (int i = 0; i < 25; i++)
        {
            scene.Frame("Space");
            Answer(scene.mathsText.text);
        }
        scene.Frame("a");
        string problem = scene.mathsText.text;
        scene.Frame("Space");
        Assert.Equal(problem + Answer(problem), scene.mathsText.text);
    }
}
