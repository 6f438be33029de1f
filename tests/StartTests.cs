/*
 * Tests for booting and global settings. They check that the game builds its managers under
 * GameInstance and how scenes flow from Intro. They also check that a saved "lang" preference is
 * applied or ignored, that pausing freezes game time, and that a network status maps to success or
 * failure.
 */
using System.Collections.Generic;
using System.IO;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StartTests : World
{
    [Fact]
    public void BootsWithSubsystemsAndIntroLeavesForPresentOnFirstRun()
    {
        // With no "tut" preference set, this counts as a first run, so Intro moves on to Present
        // after three seconds.
        Start();
        string screen = Run("show");
        foreach (string part in new[] { "UtiliteManager", "PlayerStateManager", "NetworkManager", "FakeServer", "LogManager", "AudioLoopManager", "SpawnFactory", "SimpleObjectPool" })
            Assert.Contains("/GameInstance/" + part, screen);
        Assert.Equal("Intro", Run("scene"));
        Run("wait 3");
        Assert.Equal("Present", Run("scene"));
        Assert.NotNull(GameInstanceManager.giInstance);
    }

    [Fact]
    public void PlayButtonLeadsToLevelSelectOnceTheTutorialIsDone()
    {
        // A "tut" value of 101 marks the tutorial as done; finishing the tutorial stores the same
        // value.
        PlayerPrefs.SetInt("tut", 101);
        Start();
        Assert.StartsWith("clicked", Run("click /IntroCanvas/PlayButton"));
        // After the click the scene change completes within 1.6 seconds.
        Run("wait 1.6");
        Assert.Equal("LevelSelect", Run("scene"));
    }

    [Fact]
    public void SavedLanguageIsAppliedAtStart()
    {
        PlayerPrefs.SetString("lang", "fr");
        Start();
        Assert.Equal("Acheter", LocalizManager.L_Str("buy"));

    }

    [Fact]
    public void AnUnknownSavedLanguageLeavesEnglish()
    {
        // "xx" matches no language table, so the English text stays.
        PlayerPrefs.SetString("lang", "xx");
        Start();
        Assert.Equal("Buy", LocalizManager.L_Str("buy"));
    }

    [Fact]
    public void LanguageSwitchKeepsTheLanguageOnAnUnknownCodeAndMissingKeysShowError()
    {
        Start();
        GameInstanceManager.giInstance.SetLang("fr");
        Assert.Equal("Acheter", LocalizManager.L_Str("buy"));
        // An unknown code keeps French and does not overwrite the saved "lang" preference.
        GameInstanceManager.giInstance.SetLang("zz");
        Assert.Equal("Acheter", LocalizManager.L_Str("buy"));
        Assert.Equal("fr", PlayerPrefs.GetString("lang"));
        Assert.Equal("ERROR", LocalizManager.L_Str("no such key"));
    }

    [Fact]
    public void PauseStopsGameTimeAndUnpauseRestartsIt()
    {
        Start();
        GameInstanceManager gi = GameInstanceManager.giInstance;
        // While paused, Time.time does not move and the scene stays on Intro.
        gi.Pause();
        float before = Time.time;
        Run("wait 1");
        Assert.Equal(before, Time.time);
        Assert.Equal("Intro", Run("scene"));
        gi.Unpause();
        Run("wait 1");
        // The check uses a margin just under a full second rather than an exact equality.
        Assert.True(Time.time >= before + 0.99f);
    }

    [Fact]
    public void StatusIsSuccessOnlyForPositiveStatuses()
    {
        // A static helper, so no game start is needed.
        Assert.True(CommonTypesUtil.StatusIsSuccess(ResponseStatus.Success));
        Assert.False(CommonTypesUtil.StatusIsSuccess(ResponseStatus.Timeout));
    }
}
