/*
 * Feeds typed lines to the example host and checks the state lines it prints and the scriptRFT it
 * returns. Each test builds a new script through Host.Run, while the SteamVR registry and
 * Application.dataPath are static and carry over between runs.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Valve.VR;
using Xunit;

/// <summary>Each test types its lines into the example host, as a user does.</summary>
public class ExperimentTests
{
    static (scriptRFT script, string[] lines) Run(string input, params string[] args)
    {
        StringWriter output = new StringWriter();
        scriptRFT script = Host.Run(args, new StringReader(input), output);
        // StringWriter ends each WriteLine with Environment.NewLine, so splitting on it gives one
        // entry per frame, plus "quit" if the run quits.
        return (script, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
    }

    const string Shown = "button=unlocked intro=off tutorial=off rod=on frame=on";

    [Fact]
    public void ParticipantEntryKeepsTheCodeOnceTheButtonIsUnlocked()
    {
        // The first click meets a locked button, which Frame skips, so lines[0] still shows level
        // -1 and the intro.
        var (script, lines) = Run("click\ntype P01\nclick\n");

        Assert.Equal("level=-1 button=locked intro=on tutorial=off rod=off frame=off rodZ=0.00 frameZ=0.00", lines[0]);
        Assert.Equal("P01", script.codeParticipant);
        Assert.False(script.sceneIntro.activeSelf);
        Assert.True(script.tutoriel.activeSelf);
        // A bare "type" puts the empty string in the field, and the code kept after clicking is
        // empty too.
        Assert.Equal("", Run("type\nclick\n").script.codeParticipant);
    }

    [Fact]
    public void TheFirstTriggerShowsTrialZeroAndTheNextScoresIt()
    {
        var (script, lines) = Run("type P01\nclick\nTrigger\nA\nTrigger\n");

        Assert.Equal("level=0 " + Shown + " rodZ=108.00 frameZ=27.00", lines[2]);
        Assert.Equal(1, script.levelActuel);
        Assert.Equal(19.3f, script.scores[0], 3);
        Assert.Equal(0, script.scores[1]);
    }

    [Fact]
    public void SpaceRunsTheTrialsFromTheKeyboard()
    {
        var (script, lines) = Run("type P01\nclick\nSpace\nP\nSpace\n");

        Assert.Equal("level=0 " + Shown + " rodZ=108.00 frameZ=27.00", lines[2]);
        Assert.Equal(1, script.levelActuel);
        Assert.Equal(16.7f, script.scores[0], 3);
    }

    [Fact]
    public void HeldDirectionsTurnBySpeedAndKeysBySteps()
    {
        // Left and Right turn opposite ways by speedRotation per held frame, so three Left and one
        // Right leave two steps: 108 + 2 × 0.015 = 108.03 on lines[4].
        var (script, lines) = Run("Space\nLeft\nLeft\nLeft\nRight\nA\nP\nP\n");

        Assert.EndsWith("rodZ=108.03 frameZ=27.00", lines[4]);
        Assert.Equal(106.73f, script.rod.transform.localEulerAngles.z, 3);
    }

    [Fact]
    public void LevelsCycleThroughTheFourPairings()
    {
        // The fifth Space repeats the first pairing, so the pairings cycle every four levels.
        // Transform wraps -27 into 0..360 as 333.
        var (_, lines) = Run("Space\nSpace\nSpace\nSpace\nSpace\n");

        Assert.Equal(new[] { "108.00 frameZ=27.00", "72.00 frameZ=333.00", "108.00 frameZ=333.00", "72.00 frameZ=27.00", "108.00 frameZ=27.00" },
            lines.Select(line => line.Substring(line.IndexOf("rodZ=") + 5)));
    }

    [Fact]
    public void UnsetValuesGetDefaultsAndSetOnesAreKept()
    {
        scriptRFT defaults = Run("Space\n").script;
        var (set, lines) = Run("Space\n", "speedRotation=0.5", "tiltRod1=20");

        Assert.Equal(new[] { 0.015f, 108, 72, 27, -27 },
            new[] { defaults.speedRotation, defaults.tiltFrame1, defaults.tiltFrame2, defaults.tiltRod1, defaults.tiltRod2 });
        Assert.Equal(0.5f, set.speedRotation);
        Assert.Equal(-27, set.tiltRod2);
        // tiltRod1=20 shows up as frameZ=20.00 on the first trial's line.
        Assert.EndsWith("frameZ=20.00", lines[0]);
    }

    [Fact]
    public void AFullRunAppendsOneResultsLineAndQuits()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        string dataPath = Application.dataPath;
        // dataPath is static, so it points at a temporary folder, where resultsRFT.csv lands, and
        // the finally block restores it.
        Application.dataPath = Path.Combine(folder, "Assets");
        try
        {
            // After the first Trigger shows trial 0, sixteen more score trials 0 to 15, matching
            // the sixteen scores in the pattern below.
            string input = "type P07\nclick\nTrigger\nA\n" + string.Concat(Enumerable.Repeat("Trigger\n", 16)) + "Space\n";
            var (script, lines) = Run(input);
            // Calling the quit script's trigger handler once more must add no results line: the
            // file holds exactly two, one for each Run.
            script.TriggerDown(script.Trigger, SteamVR_Input_Sources.Any);
            Run(input);

            Assert.Equal("quit", lines[^1]);
            Assert.StartsWith("level=16 button=unlocked intro=off tutorial=off rod=off frame=off", lines[^2]);
            string[] results = File.ReadAllLines(Path.Combine(folder, "resultsRFT.csv"));
            Assert.Equal(2, results.Length);
            Assert.All(results, line => Assert.Matches(@"^\d{4}(\.\d\d){5};P07;19[.,]30(;18[.,]00){15}$", line));
        }
        finally
        {
            Application.dataPath = dataPath;
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void EscapeQuitsAtOnce()
    {
        var (script, lines) = Run("Escape\nSpace\n");

        // The loop stops after the Escape frame's state line, so Space is never read and the level
        // stays -1.
        Assert.Equal("quit", lines[1]);
        Assert.Equal(2, lines.Length);
        Assert.Equal(-1, script.levelActuel);
    }
}
