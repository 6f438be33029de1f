/*
 * Runs whole map scenes and checks digging, pickup rewards, leaving a map, environment effects and
 * the in-map controls. Each test saves a SaveChar and starts a map. It then either moves the
 * player with joystick axis commands or calls GroundManager directly to register pickups. Nearest
 * and WalkTo work as a pair: Nearest picks a buried item that is still down and is not a mine, and
 * WalkTo steers the joystick to it for a time derived from the player's speed. Results are read
 * from UI text, Psm state and, in the exit test, the JSON stored under the save key.
 */
using System.Collections.Generic;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

public class MapTests : World
{
    static SaveInvCell Cell(ITEM_ID id, int count = 1) { return new SaveInvCell(id, count, 1); }

    /// <summary>
    /// A named character holding S_MDE_001 with life count 100, so one dig is expected to leave 99.
    /// </summary>
    static SaveChar WithDetector()
    {
        SaveChar cd = new SaveChar { chName = "Digger" };
        cd.chHandS.Add(new SaveInvCell(ITEM_ID.S_MDE_001, 1, 100));
        return cd;
    }

    /// <summary>
    /// Looked up on every access, so each use finds the Ground object of whichever scene is loaded
    /// at that moment.
    /// </summary>
    static GroundManager Ground { get { return GameHost.Find("/Ground").GetComponent<GroundManager>(); } }
    static PlayerOnLevelManager Player { get { return GameHost.Find("/Player").GetComponent<PlayerOnLevelManager>(); } }

    static BonusItem Nearest(Vector3 from)
    {
        // Skips items already dug up and B_MINE1 mines, then takes the closest by distance. First
        // throws if no such item remains.
        return GameHost.Find("/Ground").GetComponentsInChildren<BonusItem>().Where(b => !b.isUp && b.bonusID != BONUS_ID.B_MINE1)
            .OrderBy(b => Vector3.Distance(b.transform.position, from)).First();
    }

    /// <summary>Walks with the joystick straight to a point.</summary>
    static void WalkTo(Vector3 target)
    {
        // Height is zeroed so that only ground-plane distance sets both the direction and the walk
        // time.
        Vector3 d = target - Player.transform.position;
        d.y = 0;
        Vector3 dir = d.normalized;
        // Invariant culture keeps a decimal point in the axis values whatever the current locale.
        Run(string.Format(System.Globalization.CultureInfo.InvariantCulture, "axis {0} {1}", dir.x, dir.z));
        // Walk time is distance divided by ActorSpeedSerc times 100, less three frames, before the
        // axis is released. Example: 10 units at a scaled speed of 5 waits 2 seconds minus 3
        // FrameTime.
        float speed = Psm.actorPlayerState.ActorSpeedSerc() * 100;
        GameHost.Wait(d.magnitude / speed - 3 * Engine.FrameTime);
        Run("axis 0 0");
    }

    [Fact]
    public void WalkingToABuriedItemShowsTheRangeAndDiggingCountsItWithItsCoins()
    {
        Save(WithDetector());
        StartMap("Rome", "rome", 3);
        Assert.Contains("text=\"0/49\"", Run("show /Canvas/PanelLeft/Found"));
        // Before the walk, DigButton is not interactable. It is clicked only after the item is
        // reached and the Search range is shown.
        Assert.Contains("not interactable", Run("click /Canvas/PanelInputUI/DigButton"));
        BonusItem item = Nearest(Vector3.zero);
        WalkTo(item.transform.position);
        Assert.Contains("/Canvas/PanelCentr/Search/Range fill=", Run("show /Canvas/PanelCentr"));
        Run("click /Canvas/PanelInputUI/DigButton");
        Assert.True(item.isUp);
        // One dig costs the detector one life: saved at 100, read back as 99.
        Assert.Equal(99, Psm.GetInventoryCells(INVENTORY_T.INV_BODY_HANDDET, -1)[0].itemLifeCount);
        Assert.Contains("text=\"1/49\"", Run("show /Canvas/PanelLeft/Found"));
        // The Coins label must equal bCost of the dug bonus, the only pickup so far, and the
        // banner shows its localized name.
        int cost = FabricBonus.bonusInfoFromKey[item.bonusID].bCost;
        Assert.Contains("text=\"" + cost + "\"", Run("show /Canvas/PanelLeft/Coins"));
        Assert.Contains("text=\"" + LocalizManager.L_Str(FabricBonus.bonusInfoFromKey[item.bonusID].bNameKey) + "\"", Run("show /Canvas/PanelCentr/PickupBanner"));
    }

    [Fact]
    public void WithoutADetectorNothingIsFound()
    {
        Save(new SaveChar());
        StartMap("Rome", "rome", 3);
        BonusItem item = Nearest(Vector3.zero);
        WalkTo(item.transform.position);
        // With no detector, the Search panel never appears and digging stays disabled even when
        // standing on the item.
        Assert.DoesNotContain("Search", Run("show /Canvas/PanelCentr"));
        Assert.Contains("not interactable", Run("click /Canvas/PanelInputUI/DigButton"));
        Assert.False(item.isUp);
    }

    [Fact]
    public void TheMapsTotalRewardIsGivenOnceOnTheLastPickup()
    {
        Save(new SaveChar());
        StartMap("Rome", "rome");
        Assert.Equal(49, Ground.TotalBonus());
        BONUS_ID b = BONUS_ID.kNONE;
        List<ITEM_ID> totals = new List<ITEM_ID>();
        // The loop runs 50 times over indices 0..48, so index 0 is registered twice. The total
        // reward must arrive exactly once, on the 49th call (index 48), and the repeated pickup
        // must not grant it again.
        for (int i = 0; i <= 49; i++)
        {
            ITEM_ID total = ITEM_ID.S_NONE;
            Ground.registryFreePickUpItemForIndex(i % 49, ref b, ref total);
            totals.Add(total);
        }
        Assert.Equal(ITEM_ID.SB_GOLD_025, totals[48]);
        Assert.Single(totals, t => t != ITEM_ID.S_NONE);
        Assert.Equal(25, Psm.PlayerCoins);
    }

    [Fact]
    public void LuckScalesThePickupCoins()
    {
        SaveChar cd = new SaveChar();
        cd.chNeck.Add(Cell(ITEM_ID.S_NECK_002));
        Save(cd);
        StartMap("Rome", "rome", 5);
        // S_NECK_002 gives a positive luck. Each pickup's coins are truncated to an int
        // separately, as cost + cost * luck, and PickupCoins must equal their sum. Example: cost
        // 10 with luck 0.15 adds 11.
        float luck = Psm.actorPlayerState.GetLucky();
        Assert.True(luck > 0);
        BONUS_ID b = BONUS_ID.kNONE;
        ITEM_ID total = ITEM_ID.S_NONE;
        int sum = 0;
        for (int i = 0; i < 10; i++)
        {
            int cost = Ground.registryFreePickUpItemForIndex(i, ref b, ref total);
            sum += (int)(cost + cost * luck);
        }
        Assert.Equal(sum, Ground.PickupCoins());
    }

    [Fact]
    public void TheBorderOpensTheExitPanelAndExitKeepsCoinsAndStats()
    {
        SaveChar cd = WithDetector();
        cd.chCoins = 7;
        Save(cd);
        StartMap("Rome", "rome", 3);
        BonusItem item = Nearest(Vector3.zero);
        WalkTo(item.transform.position);
        Run("click /Canvas/PanelInputUI/DigButton");
        int coins = Ground.PickupCoins();
        // Walking on to z = 30 reaches the border, which opens the exit window after a short wait.
        // The window shows the one pickup and its coins.
        WalkTo(new Vector3(Player.transform.position.x, 0, 30));
        Run("wait 0.2");
        string window = Run("show /Canvas/PanelLevelOut/Window");
        Assert.Contains("Found text=\"1/49\"", window);
        Assert.Contains("Coins text=\"" + coins + "\"", window);
        Run("click /Canvas/PanelLevelOut/Window/CloseButton");
        Assert.DoesNotContain("Window", Run("show /Canvas/PanelLevelOut"));
        // Close hides the window. OnShowExitWindow reopens it directly so that Exit can be
        // clicked.
        Player.OnShowExitWindow();
        Run("click /Canvas/PanelLevelOut/Window/ExitButton");
        Run("wait 1");
        Assert.Equal("LevelSelect", Run("scene"));
        // Exit returns to LevelSelect and adds the map's pickup coins to the starting 7.
        Assert.Equal(7 + coins, Psm.PlayerCoins);

        // Parses the raw JSON under the save key, so the Rome record is checked as stored rather
        // than through Psm.
        SaveMap rome = JsonUtility.FromJson<SaveData>(PlayerPrefs.GetString("save")).cd.chMaps.Single(m => m.mapID == MAP_T.kROME);
        Assert.Equal(coins, rome.coinsFound);
        Assert.Equal(1, rome.pickups);
        Assert.True(rome.timeOnMap > 0);
    }

    [Fact]
    public void AmberBuriesMinesThatCountAsBonusesButNotTowardTheTotal()
    {
        Save(new SaveChar());
        StartMap("Amber", "amber");
        BonusItem[] buried = GameHost.Find("/Ground").GetComponentsInChildren<BonusItem>();
        // 49 B_MINE1 items are buried, yet TotalBonus still reports 49, so mines are kept out of
        // the total.
        Assert.Equal(49, buried.Count(b => b.bonusID == BONUS_ID.B_MINE1));
        Assert.Equal(49, Ground.TotalBonus());
        BONUS_ID b = BONUS_ID.kNONE;
        ITEM_ID total = ITEM_ID.S_NONE;
        // registryPickUpItemForIndex on index 0 yields a mine, which adds neither a bonus nor
        // coins.
        Ground.registryPickUpItemForIndex(0, ref b, ref total);
        Assert.Equal(BONUS_ID.B_MINE1, b);
        Assert.Equal(0, Ground.PickupBonus());
        Assert.Equal(0, Ground.PickupCoins());
    }

    [Fact]
    public void TheEnvironmentDrainsEnergyEachSecondAndFireWarmsAPlayerWithFireDefence()
    {
        SaveChar cd = new SaveChar();
        cd.chHead.Add(Cell(ITEM_ID.S_HEA_001));
        Save(cd);
        StartMap("Egypt", "egypt");
        float energy = 0, percent = 0;
        // After 5.1 seconds, five whole-second drains of 0.003 have run, leaving 0.985; the bar
        // text begins with 0.98.
        Run("wait 5.1");
        Psm.actorPlayerState.GetActroEnergy(ref energy, ref percent);
        Assert.Equal(1f - 5 * 0.003f, energy, 4);
        Assert.Contains("Energy fill=0.98", Run("show /Canvas/PanelLeft"));
        Assert.Contains("mTemp 0.36013", Psm.actorPlayerState.ToString());
    }

    [Fact]
    public void TheUseButtonUsesTheUseSlotAndTheCharacterPanelOpensAndCloses()
    {
        SaveChar cd = new SaveChar();
        cd.chHandU.Add(Cell(ITEM_ID.S_EAT_001, 3));
        cd.chPoket.Add(Cell(ITEM_ID.S_MDE_001));
        Save(cd);
        StartMap("Medieval", "medieval");
        Assert.Contains("Count text=\"3\"", Run("show /Canvas/PanelInputUI/UseButton"));
        // The Use button draws from the hand-use slot, and its count drops from 3 to 2.
        Run("click /Canvas/PanelInputUI/UseButton");
        Assert.Contains("Count text=\"2\"", Run("show /Canvas/PanelInputUI/UseButton"));

        Run("click /Canvas/PanelLeft/CharacterButton");
        Assert.Contains("/Canvas/PanelChar/Pocket/Cell0", Run("show /Canvas/PanelChar"));
        // A detector moved from pocket to body in the in-map panel shows on the player model once
        // the panel is closed.
        Run("click /Canvas/PanelChar/Pocket/Cell0");
        Run("click /Canvas/PanelChar/MoveLRButton");
        Run("click /Canvas/PanelChar/CharCloseButton");
        Assert.Null(GameHost.Find("/Canvas/PanelChar"));
        Assert.Contains("/Player/Body/Detector0", Run("show /Player/Body"));
    }

    [Fact]
    public void TogglingTheModeSwitchesHandsAndButtons()
    {
        Save(WithDetector());
        StartMap("Rome", "rome");
        // Rome starts in detector mode with DigButton. ModeButton swaps in the weapon and
        // AttackButton.
        Assert.Contains("DetectorInHand", Run("show /Player/Hands"));
        Assert.Contains("DigButton", Run("show /Canvas/PanelInputUI"));
        Run("click /Canvas/PanelInputUI/ModeButton");
        Assert.Contains("WeaponInHand", Run("show /Player/Hands"));
        Assert.DoesNotContain("DetectorInHand", Run("show /Player/Hands"));
        Assert.DoesNotContain("DigButton", Run("show /Canvas/PanelInputUI"));
        Assert.Contains("AttackButton", Run("show /Canvas/PanelInputUI"));
    }
}
