/*
 * Tests that drive the tutorial scene step by step and read the tutorial's private wave counter
 * through reflection. The full run presses each step button and gives movement, dig, attack and
 * use input. It checks that the wave rises from 2 to 6, that the game then reaches LevelSelect
 * with "tut" set to 101, and that a restart keeps the starter kit.
 */
using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

public class TutorialTests : World
{
    /// <summary>
    /// Looked up again on every access, so it always points at the Ground object of the current
    /// scene, even after a reload.
    /// </summary>
    static TutGroundManager Tut { get { return GameHost.Find("/Ground").GetComponent<TutGroundManager>(); } }
    /// <summary>
    /// Reads the non-public field waveIndex by name, so renaming that field breaks every test that
    /// uses Wave.
    /// </summary>
    static int Wave { get { return (int)typeof(TutGroundManager).GetField("waveIndex", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Tut); } }
    static PlayerOnLevelManager Player { get { return GameHost.Find("/Player").GetComponent<PlayerOnLevelManager>(); } }

    [Fact]
    public void AFirstRunGoesThroughTheTutorialsStepsToTheLevelSelectWithTheStarterKit()
    {
        Start();
        Run("wait 3");
        Run("click /PresentCanvas/NextButton");
        Run("wait 1");
        Assert.Equal("Tutorial", Run("scene"));
        // Holding a diagonal axis for 3.4 seconds walks the player onto the mark, which moves the
        // wave to 2.
        Run("click /Canvas/TutorialPanel/Steps/Move");
        Run("axis 0.707 0.707");
        Run("wait 3.4");
        Run("axis 0 0");
        Assert.Equal(2, Wave);
        Run("click /Canvas/TutorialPanel/Steps/Dig");
        // The Dig step equips the detector, which shows under the player's body as Detector0.
        Assert.Contains("Detector0", Run("show /Player/Body"));
        Run("click /Canvas/PanelInputUI/DigButton");
        Assert.Equal(3, Wave);
        Run("click /Canvas/TutorialPanel/Steps/Attack");
        Run("click /Canvas/PanelInputUI/ModeButton");
        // Puts the player at (9, 0, 9) before holding fire.
        Player.transform.position = new Vector3(9, 0, 9);
        Run("hold Fire1");
        // Polls at most 30 times half a second apart (15 seconds) and stops as soon as the wave
        // reaches 4.
        for (int i = 0; i < 30 && Wave < 4; i++) Run("wait 0.5");
        Run("release Fire1");
        Assert.Equal(5, Wave);
        Run("click /Canvas/TutorialPanel/Steps/Use");
        Run("click /Canvas/PanelInputUI/UseButton");
        Assert.Equal(6, Wave);
        Run("click /Canvas/TutorialPanel/Steps/End");
        Run("wait 1");
        Assert.Equal("LevelSelect", Run("scene"));
        Assert.Equal(101, PlayerPrefs.GetInt("tut"));

        // A restart keeps the starter items. Because "tut" is 101, it also stays on LevelSelect
        // instead of going to Present.
        Start();
        Assert.True(Psm.ItemIsPlayerOwner(ITEM_ID.ST_MDE_001));
        Assert.True(Psm.ItemIsPlayerOwner(ITEM_ID.ST_WEA_001));
        Run("wait 3");
        Assert.Equal("LevelSelect", Run("scene"));
    }

    [Fact]
    public void WavesOnlyMoveForward()
    {
        StartMap("Tutorial", "medieval");
        // After the win event the wave is 5, and the events from earlier steps that follow do not
        // lower it.
        Tut.EventPlayerWin();
        Tut.EventPlayerOnMark();
        Tut.EventPlayerPickUpItem();
        Assert.Equal(5, Wave);
    }

    [Fact]
    public void AGameOverBeforeTheLastWaveRestartsTheTutorial()
    {
        StartMap("Tutorial", "medieval");
        // Dying before the last wave makes End reload the tutorial: the wave is back at -1 and
        // "tut" is never written.
        Tut.EventPlayerDie();
        Run("click /Canvas/TutorialPanel/Steps/End");
        Run("wait 1");
        Assert.Equal("Tutorial", Run("scene"));
        Assert.Equal(-1, Wave);
        Assert.Equal(0, PlayerPrefs.GetInt("tut", 0));
    }

    [Fact]
    public void TheStarterKitIsGivenOnce()
    {
        StartMap("Tutorial", "medieval");
        // Pressing Dig and Use twice still leaves exactly one detector in hand and one item in the
        // use slot.
        Run("click /Canvas/TutorialPanel/Steps/Dig");
        Run("click /Canvas/TutorialPanel/Steps/Dig");
        Run("click /Canvas/TutorialPanel/Steps/Use");
        Run("click /Canvas/TutorialPanel/Steps/Use");
        Assert.Single(Psm.GetInventoryCells(INVENTORY_T.INV_BODY_HANDDET, -1));
        Assert.Single(Psm.GetInventoryCells(INVENTORY_T.INV_BODY_USE, -1));
    }
}
