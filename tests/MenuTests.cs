/*
 * Covers the menu scenes: present-screen settings, the level-select carousel, unlocking maps,
 * scene transitions, reported totals, unique-part sets, and the prize and shop panels. Tests drive
 * the UI by path with click, type, slide and drag commands, then read scene names, UI text and Psm
 * state. Settings, purchases and collections are checked again after Start or a new LevelSelect
 * load.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : World
{
    const string Ls = "/LevelSelectCanvas";

    [Fact]
    public void PresentSettingsKeepNameLanguageAndVolumesAndNextLeadsToTheTutorial()
    {
        Start();
        Run("wait 3");
        Assert.Equal("Present", Run("scene"));
        Run("click /PresentCanvas/SetupButton");
        Run("click /PresentCanvas/SetupPanel/NameButton");
        Run("type /PresentCanvas/SetupPanel/NameField Digger");
        // Choosing fr relocalizes the open panel at once, as the French title shows.
        Run("click /PresentCanvas/SetupPanel/Languages/fr");
        Assert.Contains("PARAMÈTRES", Run("show /PresentCanvas/SetupPanel/Title"));
        Run("slide /PresentCanvas/SetupPanel/MusicSlider -20");
        Run("slide /PresentCanvas/SetupPanel/SfxSlider -30");
        Assert.Equal(-20f, GameInstanceManager.giInstance.GetAudioManager().GetMusicVolume());
        Run("click /PresentCanvas/SetupPanel/CloseButton");
        Run("wait 1");
        Assert.Contains("/PresentCanvas/NextButton", Run("show"));
        Assert.DoesNotContain("SetupPanel", Run("show"));

        // English is switched back before restarting, so the French "buy" string after Start
        // proves the stored language was restored.
        LocalizManager.SwitchLang("en");
        Start();
        Assert.Equal("Digger", Psm.PlayerName);
        Assert.Equal("Acheter", LocalizManager.L_Str("buy"));
        Assert.Equal(-30f, GameInstanceManager.giInstance.GetAudioManager().GetSoundFxVolume());
        Run("wait 3");
        Run("click /PresentCanvas/NextButton");
        Run("wait 1");
        Assert.Equal("Tutorial", Run("scene"));
    }

    [Fact]
    public void LevelSelectShowsTheMapsInRewardOrderAndDraggingSelectsTheNearest()
    {
        StartIn("LevelSelect");
        string screen = Run("show " + Ls + "/Carousel");
        string[] order = { "medieval", "rome", "egypt", "westland", "amber" };
        int last = -1;
        foreach (string map in order)
        {
            // Each map's icon must appear later in the Carousel text than the previous one, which
            // fixes the listed order.
            int at = screen.IndexOf("/Carousel/" + map + "/Icon sprite=LevelIcons/");
            Assert.True(at > last, map);
            last = at;
        }
        Assert.Contains("Medieval Europe", Run("show " + Ls + "/MapInfo"));
        // A drag of -650 settles on the nearest map, Rome, after the 2-second wait. -700 also
        // lands on Rome, and -1400 lands on Egypt.
        Run("drag " + Ls + "/Carousel -650");
        Run("wait 2");
        Assert.Contains("Ancient Rome", Run("show " + Ls + "/MapInfo"));
        Assert.Contains("[button]", Run("show " + Ls + "/PlayButton"));
    }

    [Fact]
    public void ALockedMapShowsItsPriceAndUnlockPaysOnlyWithEnoughCoins()
    {
        Save(new SaveChar { chCoins = 150 });
        StartIn("LevelSelect");
        Run("drag " + Ls + "/Carousel -1400");
        Run("wait 2");
        // Egypt costs 200. With 150 coins, Unlock takes nothing and Play stays disabled; with 250
        // it charges 200, leaving 50, which survives Start.
        Assert.Contains("text=\"200\"", Run("show " + Ls + "/PriceButton"));
        Run("click " + Ls + "/UnlockButton");
        Assert.Equal(150, Psm.PlayerCoins);
        Assert.False(Psm.MapIsUnlock(MAP_T.kEGYPT));
        Assert.Contains("not interactable", Run("click " + Ls + "/PlayButton"));
        Assert.Equal("LevelSelect", Run("scene"));

        Save(new SaveChar { chCoins = 250 });
        StartIn("LevelSelect");
        Run("drag " + Ls + "/Carousel -1400");
        Run("wait 2");
        Run("click " + Ls + "/UnlockButton");
        Assert.Equal(50, Psm.PlayerCoins);
        Assert.DoesNotContain("PriceButton", Run("show " + Ls));

        Start();
        Assert.True(Psm.MapIsUnlock(MAP_T.kEGYPT));
        Assert.Equal(50, Psm.PlayerCoins);
    }

    [Fact]
    public void PlayOnRomeGoesThroughLoadingToTheMap()
    {
        StartIn("LevelSelect");
        Run("drag " + Ls + "/Carousel -700");
        Run("wait 2");
        Run("click " + Ls + "/PlayButton");
        // Play records rome at index 1 before the scene changes. The frame loop then keeps each
        // distinct scene name over 100 frames, expecting Loading between LevelSelect and Rome.
        Assert.Equal("rome", Psm.LastMapDisc);
        Assert.Equal(1, Psm.LastMapIndex);
        List<string> scenes = new List<string>();
        for (int frame = 0; frame < 100; frame++)
        {
            Host.GameHost.Frames(1);
            if (scenes.LastOrDefault() != Run("scene")) scenes.Add(Run("scene"));
        }
        Assert.Equal(new[] { "LevelSelect", "Loading", "Rome" }, scenes);
    }

    [Fact]
    public void LevelSelectReportsTotalsOverAllMapsAndHidesTheTutorialArrow()
    {
        SaveChar cd = new SaveChar();
        // The reported totals sum both records: 30 + 12 = 42 from the third SaveMap argument, 1
        // from deads, and 5 each from kills (2 + 3) and trash (4 + 1).
        cd.chMaps.Add(new SaveMap(MAP_T.kMEDIEVAL, 10, 30) { kills = 2, deads = 1, trash = 4 });
        cd.chMaps.Add(new SaveMap(MAP_T.kROME, 10, 12) { kills = 3, trash = 1 });
        Save(cd);
        Start();
        Psm.OnTutorialAir(true);
        // Clearing reported first means only the scores sent by this LevelSelect load are counted.
        Social.reported.Clear();
        UnityEngine.SceneManagement.SceneManager.Load("LevelSelect");
        Host.GameHost.Frames(2);
        Dictionary<string, long> boards = Social.reported.ToDictionary(p => p.Key, p => p.Value);
        Assert.Equal(42, boards["CgkIm_fov60YEAIQAg"]);
        Assert.Equal(5, boards["CgkIm_fov60YEAIQAw"]);
        Assert.Equal(1, boards["CgkIm_fov60YEAIQBQ"]);
        Assert.Equal(5, boards["CgkIm_fov60YEAIQBA"]);
        Assert.DoesNotContain("TutorialAir", Run("show /GameInstance"));
    }

    [Fact]
    public void AFullAmuletSetBecomesTheAmuletAndAPartialOneStays()
    {
        SaveChar cd = new SaveChar();
        // Four parts stay as parts. Adding SU_NECK_700P5 completes the set, and the next
        // LevelSelect load turns it into the amulet in the warehouse at countForDestroy life, with
        // no parts left.
        foreach (ITEM_ID part in FabricItems.collections[ITEM_ID.SU_NECK_700].Take(4)) cd.chUniqParts.Add(new SaveInvCell(part, 1, 1));
        Save(cd);
        StartIn("LevelSelect");
        Assert.False(Psm.ItemIsPlayerOwner(ITEM_ID.SU_NECK_700));
        Assert.Equal(4, Psm.GetInventoryCells(INVENTORY_T.INV_UNIQPARTS, -1).Count);

        cd.chUniqParts.Add(new SaveInvCell(ITEM_ID.SU_NECK_700P5, 1, 1));
        Save(cd);
        StartIn("LevelSelect");
        Assert.True(Psm.ItemIsPlayerOwner(ITEM_ID.SU_NECK_700));
        Assert.Empty(Psm.GetInventoryCells(INVENTORY_T.INV_UNIQPARTS, -1));
        Assert.Equal(FabricItems.itemInfoFromKey[ITEM_ID.SU_NECK_700].countForDestroy, Psm.GetInventoryCells(INVENTORY_T.INV_WAREHOUSE, -1)[0].itemLifeCount);
    }

    [Fact]
    public void ThePrizesPanelListsTheBonusesFoundOnTheMapsEachTimeItOpens()
    {
        StartMap("Rome", "rome", 3);
        GroundManager ground = Host.GameHost.Find("/Ground").GetComponent<GroundManager>();
        BONUS_ID b = BONUS_ID.kNONE;
        ITEM_ID total = ITEM_ID.S_NONE;
        // Pickups are registered until some bonus has been found twice, so one prize shows a
        // count. OnGameOver then leads back to LevelSelect.
        for (int i = 0; !Psm.PlayerBonus.Exists(sb => sb.bonusCount == 2); i++) ground.registryFreePickUpItemForIndex(i, ref b, ref total);
        Host.GameHost.Find("/Player").GetComponent<PlayerOnLevelManager>().OnGameOver();
        Run("wait 1");
        // The panel is opened, closed and opened again. The list must be rebuilt on each open
        // without duplicates, ending at entry #4.
        Run("click " + Ls + "/PrizeButton");
        Run("click " + Ls + "/PrizePanel/CloseButton");
        Run("click " + Ls + "/PrizeButton");
        string prizes = Run("show " + Ls + "/PrizePanel/Items");
        Assert.Contains("Prize(Clone)#1/Name text=\"Trash\"", prizes);
        Assert.Contains("Prize(Clone)#3/Name text=\"Spearhead\"", prizes);
        Assert.Contains("Prize(Clone)#3/Count text=\"x 2\"", prizes);
        Assert.Contains("Prize(Clone)#4/Icon sprite=BonusIcons/ROMEBracet", prizes);
        // A count line appears only for a bonus found more than once, so #4 has none.
        Assert.DoesNotContain("#4/Count", prizes);
        Assert.DoesNotContain("#5", prizes);
    }

    [Fact]
    public void PanelsOpenAndCloseAndNoPrizeIsListedBeforeAnyIsFound()
    {
        StartIn("LevelSelect");
        Run("click " + Ls + "/PrizeButton");
        Assert.DoesNotContain("Prize(Clone)", Run("show " + Ls + "/PrizePanel"));
        Run("click " + Ls + "/PrizePanel/CloseButton");
        Assert.DoesNotContain("PrizePanel", Run("show " + Ls));
        Run("click " + Ls + "/ShopButton");
        Assert.Contains("ShopPanel", Run("show " + Ls));
        Run("click " + Ls + "/ShopPanel/CloseButton");
        Assert.DoesNotContain("ShopPanel", Run("show " + Ls));
    }
}
