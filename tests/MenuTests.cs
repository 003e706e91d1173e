/*
 * Runs Program.Main with scripted input lines and captured console output, then checks that output
 * and the values stored through the file-backed PlayerPrefs stub. The constructor wipes the stored
 * values so every test starts with none.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
public class MenuTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this wipe runs before each one.
    /// </summary>
    public MenuTests() => PlayerPrefs.DeleteAll();
    static string Run(string input)
    {
        // hasQuit is static and would otherwise carry over from an earlier run.
        Application.hasQuit = false;
        var output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        Program.Main();
        return output.ToString();
    }
    [Fact]
    public void OpeningPlaysMusicAndMarksComingFromMain()
    {
        AudioListener.pause = true;
        Assert.StartsWith("music plays", Run(""));
        Assert.False(AudioListener.pause);
        // The default of -1 tells a stored 0 apart from a missing key.
        Assert.Equal(0, PlayerPrefs.GetInt("PlayCount", -1));
        Assert.Equal(1, PlayerPrefs.GetInt("ComingFromMain"));
    }
    [Fact]
    public void LocksOpenUpToUnlockedLevels()
    {
        PlayerPrefs.SetInt("UnlockedLevels", 2);
        Assert.EndsWith("on Lock3\nLock1 hidden\nLock2 hidden\n", Run(""));
        PlayerPrefs.SetInt("UnlockedLevels", 4);
        Assert.DoesNotContain("UnlockNext", Run(""));
    }
    [Fact]
    public void ModeSelectShowsOnceWhenFlagged()
    {
        PlayerPrefs.SetInt("isModeSelect", 1);
        Assert.Contains("ModeSelect shown", Run(""));
        // Prefs persist between these two runs, so the second run stays silent only if the first
        // run cleared the flag.
        Assert.DoesNotContain("ModeSelect", Run(""));
    }
    [Theory]
    [InlineData("LoadLevel", "GamePlay", 3, 0)]
    [InlineData("onZombieScene", "GamePlay-ZombieV2", 1, 1)]
    public void PlayingFadesMusicThenLoadsScene(string click, string scene, int level, int zombieMode)
    {
        // The leading space makes the expected ending match the last output line, which must end
        // with this scene name.
        Assert.EndsWith(" " + scene + "\n", Run("setCurrentLevel 3\n" + click));
        Assert.Equal(level, PlayerPrefs.GetInt("Current_Level"));
        Assert.Equal(zombieMode, PlayerPrefs.GetInt("Zombie_Mode", -1));
    }
    [Theory]
    [InlineData("Escape")]
    [InlineData("OnQuit")]
    public void QuitEndsTheProgram(string line) => Assert.EndsWith("quit\n", Run(line + "\nOnFb"));
    [Fact]
    public void LinksOpenTheStudioPages() =>
        Assert.Matches("youtube.*\n.*fb.me.*\n.*play.google", Run("OnYoutube\nOnFb\nOnPlay"));
    [Fact]
    public void ResetDeletesEverySavedPref()
    {
        PlayerPrefs.SetInt("UnlockedLevels", 4);
        Run("OnDeleteAllPrefs");
        Assert.EndsWith("Lock2\nLock1 hidden\n", Run(""));
    }
}
