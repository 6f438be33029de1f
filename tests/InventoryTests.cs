/*
 * Drives the level-select character panel and Psm's inventory calls through a simulated scene.
 * Each test saves a SaveChar, opens the panel, issues click and show commands, then checks both
 * the rendered text and the stored inventory cells. Moves follow a select-then-button pattern:
 * clicking a cell selects it, then MoveLRButton or MoveUDButton moves the selected item between
 * body, pocket, bag and warehouse. Which button applies depends on which side is showing:
 * ShowWarehouseButton or ShowBodyButton. Where Start is called again, the cells are read
 * afterwards to confirm the move still holds.
 */
using System.Collections.Generic;
using Xunit;

public class InventoryTests : World
{
    /// <summary>
    /// Root path of the character panel; every show and click path in this class is built on it.
    /// </summary>
    const string Panel = "/LevelSelectCanvas/CharacterPanel";

    /// <summary>
    /// Builds one cell of the given item and count. The third argument is always 1 here; MapTests
    /// shows that value becoming itemLifeCount.
    /// </summary>
    static SaveInvCell Cell(ITEM_ID id, int count = 1) { return new SaveInvCell(id, count, 1); }

    /// <summary>
    /// Overwrites chCoins with 40 on the caller's SaveChar before saving, so any coin value set
    /// earlier is lost. The first test checks this 40 on the Coins label.
    /// </summary>
    void OpenPanel(SaveChar cd)
    {
        cd.chCoins = 40;
        Save(cd);
        StartIn("LevelSelect");
        Run("click /LevelSelectCanvas/CharacterButton");
    }

    /// <summary>
    /// Reads the current cells of one inventory. bag stays -1 for every inventory except INV_BAG,
    /// where it selects the bag index.
    /// </summary>
    static List<SaveInvCell> Cells(INVENTORY_T t, int bag = -1) { return Psm.GetInventoryCells(t, bag); }

    [Fact]
    public void ThePanelShowsNameCoinsSlotsPocketAndWarehouse()
    {
        SaveChar cd = new SaveChar { chName = "Digger" };
        cd.chHandS.Add(Cell(ITEM_ID.S_MDE_001));
        cd.chPoket.Add(Cell(ITEM_ID.S_EAT_001, 3));
        cd.chWarehouse.Add(Cell(ITEM_ID.S_WEA_002));
        OpenPanel(cd);
        Assert.Contains("text=\"Digger\"", Run("show " + Panel + "/Body/PlayerName"));
        Assert.Contains("coins: 40", Run("show " + Panel + "/Coins"));
        Assert.Contains("sprite=ShopIcons/mdetector01", Run("show " + Panel + "/Body/Detector"));
        Assert.Contains("text=\"3\"", Run("show " + Panel + "/Pocket/Cell0"));
        // Value4 reads 2.2 with S_MDE_001 in hand. The starter-kit test expects 2.3 after
        // S_MDE_002 and S_WEA_002 are equipped, so the figure depends on the worn items.
        Assert.Contains("text=\"2.2\"", Run("show " + Panel + "/Body/ActorStats/Value4"));
        Run("click " + Panel + "/ShowWarehouseButton");
        // S_WEA_002 is listed in the warehouse under the label "knife".
        Assert.Contains("text=\"knife\"", Run("show " + Panel + "/Warehouse"));
    }

    [Fact]
    public void EquippingFromTheWarehouseThroughThePocketChangesTheStatsAndIsKept()
    {
        SaveChar cd = new SaveChar();
        cd.chWarehouse.Add(Cell(ITEM_ID.S_WEA_002));
        OpenPanel(cd);
        Run("click " + Panel + "/ShowWarehouseButton");
        // With the warehouse side showing, MoveLRButton moves the selected warehouse cell into the
        // pocket. After ShowBodyButton, the same button moves a pocket cell onto the body.
        Run("click " + Panel + "/Warehouse/Items/WarehouseCell(Clone)");
        Run("click " + Panel + "/MoveLRButton");
        Assert.Equal(ITEM_ID.S_WEA_002, Cells(INVENTORY_T.INV_POKET)[0].itemType);
        Run("click " + Panel + "/ShowBodyButton");
        // Only a change is asserted, not a value, so this copy of the stat text is kept for
        // comparison.
        string before = Run("show " + Panel + "/Body/ActorStats/Value5");
        Run("click " + Panel + "/Pocket/Cell0");
        Run("click " + Panel + "/MoveLRButton");
        Assert.Contains("sprite=ShopIcons/weapon01", Run("show " + Panel + "/Body/Weapon"));
        Assert.NotEqual(before, Run("show " + Panel + "/Body/ActorStats/Value5"));

        // After the reload, the weapon must still be in the hand slot and the warehouse must be
        // empty.
        Start();
        Assert.Equal(ITEM_ID.S_WEA_002, Cells(INVENTORY_T.INV_BODY_HANDWEAP)[0].itemType);
        Assert.Empty(Cells(INVENTORY_T.INV_WAREHOUSE));
    }

    [Fact]
    public void AnItemThatFitsNoBodySlotIsRefused()
    {
        SaveChar cd = new SaveChar();
        cd.chPoket.Add(Cell(ITEM_ID.S_BAG_001));
        OpenPanel(cd);
        Run("click " + Panel + "/Pocket/Cell0");
        Run("click " + Panel + "/MoveLRButton");
        Assert.Equal(ITEM_ID.S_BAG_001, Cells(INVENTORY_T.INV_POKET)[0].itemType);
        // OnExchangeInvCell takes source inventory and index, then target inventory and index. It
        // returns false for a bag into the head slot, matching the refused click above.
        Assert.False(Psm.OnExchangeInvCell(INVENTORY_T.INV_POKET, 0, INVENTORY_T.INV_BODY_HEAD, 0, -1, -1));
    }

    [Fact]
    public void AWornItemSwapsWithTheOneComingIn()
    {
        SaveChar cd = new SaveChar();
        cd.chHandS.Add(Cell(ITEM_ID.S_MDE_001));
        cd.chPoket.Add(Cell(ITEM_ID.S_MDE_002));
        OpenPanel(cd);
        Run("click " + Panel + "/Pocket/Cell0");
        Run("click " + Panel + "/MoveLRButton");
        // Equipping into an occupied slot exchanges the items rather than failing. The new
        // detector takes the hand slot and the old one takes its pocket cell.
        Assert.Equal(ITEM_ID.S_MDE_002, Cells(INVENTORY_T.INV_BODY_HANDDET)[0].itemType);
        Assert.Equal(ITEM_ID.S_MDE_001, Cells(INVENTORY_T.INV_POKET)[0].itemType);
    }

    [Fact]
    public void ABoughtDetectorAndWeaponReplaceTheStarterKit()
    {
        SaveChar cd = new SaveChar();
        cd.chHandS.Add(Cell(ITEM_ID.ST_MDE_001));
        cd.chHandW.Add(Cell(ITEM_ID.ST_WEA_001));
        cd.chPoket.Add(Cell(ITEM_ID.S_MDE_002));
        cd.chPoket.Add(Cell(ITEM_ID.S_WEA_002));
        OpenPanel(cd);
        Run("click " + Panel + "/Pocket/Cell0");
        Run("click " + Panel + "/MoveLRButton");
        // Cell0 is clicked again because the pocket ends empty. Unlike the S_MDE_001 in the
        // previous test, the ST_ starter items are not swapped back into the pocket, so the weapon
        // is at index 0 for the second move.
        Run("click " + Panel + "/Pocket/Cell0");
        Run("click " + Panel + "/MoveLRButton");
        Assert.Equal(ITEM_ID.S_MDE_002, Cells(INVENTORY_T.INV_BODY_HANDDET)[0].itemType);
        Assert.Equal(ITEM_ID.S_WEA_002, Cells(INVENTORY_T.INV_BODY_HANDWEAP)[0].itemType);
        Assert.Empty(Cells(INVENTORY_T.INV_POKET));
        Assert.Contains("text=\"2.3\"", Run("show " + Panel + "/Body/ActorStats/Value4"));
    }

    [Fact]
    public void AFullPocketSendsTheItemToTheOpenBagAndTheBagMovesUpAndDown()
    {
        // chMaxLenPoket of 2, with two items already there, leaves the pocket full. The warehouse
        // item therefore lands in bag 0.
        SaveChar cd = new SaveChar { chMaxLenPoket = 2 };
        cd.chPoket.Add(Cell(ITEM_ID.S_BAG_001));
        cd.chPoket.Add(Cell(ITEM_ID.S_NECK_001));
        cd.chWarehouse.Add(Cell(ITEM_ID.S_HEA_001));
        OpenPanel(cd);
        // Clicking the bag cell opens it. PlayerBagIndex becomes 0 and the bag has 5 cells, so
        // Cell5, the sixth, is shown but not interactable.
        Run("click " + Panel + "/Pocket/Cell0");
        Assert.Equal(0, Psm.PlayerBagIndex);
        Assert.Equal(5, Psm.GetBagMaxCells(0));
        Assert.Contains("not interactable", Run("show " + Panel + "/Bag/Cell5"));

        Run("click " + Panel + "/ShowWarehouseButton");
        Run("click " + Panel + "/Warehouse/Items/WarehouseCell(Clone)");
        Run("click " + Panel + "/MoveLRButton");
        Assert.Equal(ITEM_ID.S_HEA_001, Cells(INVENTORY_T.INV_BAG, 0)[0].itemType);
        Assert.Equal(2, Cells(INVENTORY_T.INV_POKET).Count);

        Run("click " + Panel + "/ShowBodyButton");
        Run("click " + Panel + "/Pocket/Cell1");
        // MoveUDButton works in both directions between the pocket and the open bag. The necklace
        // going down makes the bag hold 2 items. S_HEA_001 coming back up takes pocket index 1,
        // the slot the necklace left.
        Run("click " + Panel + "/MoveUDButton");
        Assert.Equal(2, Cells(INVENTORY_T.INV_BAG, 0).Count);
        Run("click " + Panel + "/Bag/Cell0");
        Run("click " + Panel + "/MoveUDButton");
        Assert.Equal(ITEM_ID.S_HEA_001, Cells(INVENTORY_T.INV_POKET)[1].itemType);
    }

    [Fact]
    public void MovingTheOpenBagToTheWarehouseClosesItButOnlyWhenEmpty()
    {
        SaveChar cd = new SaveChar();
        cd.chPoket.Add(Cell(ITEM_ID.S_BAG_001));
        cd.chPoket.Add(Cell(ITEM_ID.S_HEA_001));
        OpenPanel(cd);
        // S_HEA_001 is first put into the opened bag, so the bag is not empty when the move to the
        // warehouse is tried. The bag therefore stays at pocket index 0.
        Run("click " + Panel + "/Pocket/Cell0");
        Run("click " + Panel + "/Pocket/Cell1");
        Run("click " + Panel + "/MoveUDButton");
        Run("click " + Panel + "/ShowWarehouseButton");
        Run("click " + Panel + "/Pocket/Cell0");
        Run("click " + Panel + "/MoveLRButton");
        Assert.Equal(ITEM_ID.S_BAG_001, Cells(INVENTORY_T.INV_POKET)[0].itemType);

        // Once S_HEA_001 is back in the pocket, the bag is empty. Sending it to the warehouse then
        // succeeds and closes it, leaving PlayerBagIndex at -1.
        Run("click " + Panel + "/Bag/Cell0");
        Run("click " + Panel + "/MoveUDButton");
        Run("click " + Panel + "/Pocket/Cell0");
        Run("click " + Panel + "/MoveLRButton");
        Assert.Equal(-1, Psm.PlayerBagIndex);
        Assert.Equal(ITEM_ID.S_BAG_001, Cells(INVENTORY_T.INV_WAREHOUSE)[0].itemType);
    }

    [Fact]
    public void StacksJoinUpToTheStackSize()
    {
        SaveChar cd = new SaveChar();
        cd.chPoket.Add(Cell(ITEM_ID.S_EAT_001, 15));
        cd.chWarehouse.Add(Cell(ITEM_ID.S_EAT_001, 8));
        OpenPanel(cd);
        // Target index -1 lets the stack join existing pocket cells. 15 + 8 = 23 is over the stack
        // size of 20, so the pocket cell fills to 20, the remaining 3 open a new cell, and the
        // warehouse empties.
        Assert.True(Psm.OnExchangeInvCell(INVENTORY_T.INV_WAREHOUSE, 0, INVENTORY_T.INV_POKET, -1, -1, -1));
        Assert.Equal(new[] { 20, 3 }, Cells(INVENTORY_T.INV_POKET).ConvertAll(c => c.countItems));
        Assert.Empty(Cells(INVENTORY_T.INV_WAREHOUSE));
    }

    /// <summary>
    /// Returns the first value written by GetActroHealth and discards the percentage.
    /// </summary>
    static float Health()
    {
        float health = 0, percent = 0;
        Psm.actorPlayerState.GetActroHealth(ref health, ref percent);
        return health;
    }

    [Fact]
    public void UsingAHealRaisesHealthUpToItsMaximumAndTakesOneFromTheStack()
    {
        SaveChar cd = new SaveChar();
        cd.chPoket.Add(Cell(ITEM_ID.S_EAT_001, 2));
        cd.chPoket.Add(Cell(ITEM_ID.S_WEA_002));
        OpenPanel(cd);
        // At full health a heal is still consumed. The call returns true, health stays at 1, and
        // the stack drops from 2 to 1.
        Assert.True(Psm.IfCanUseToAplay(INVENTORY_T.INV_POKET, 0, -1));
        Assert.Equal(1f, Health(), 3);
        Assert.Equal(1, Cells(INVENTORY_T.INV_POKET)[0].countItems);

        int lost = 0;
        // After 0.5 physical damage, the last heal brings health to 0.6 and empties its cell, so
        // the weapon shifts to index 0. The weapon cannot be used: the call returns false and the
        // pocket keeps its one cell.
        Psm.actorPlayerState.Demage(new List<AttackData> { new AttackData(ATTACK_T.ATT_PHIS, 0.5f, 1, 1) }, ref lost);
        Assert.True(Psm.IfCanUseToAplay(INVENTORY_T.INV_POKET, 0, -1));
        Assert.Equal(0.6f, Health(), 3);
        Assert.Equal(ITEM_ID.S_WEA_002, Cells(INVENTORY_T.INV_POKET)[0].itemType);
        Assert.False(Psm.IfCanUseToAplay(INVENTORY_T.INV_POKET, 0, -1));
        Assert.Single(Cells(INVENTORY_T.INV_POKET));
    }

    [Fact]
    public void ItemIsPlayerOwnerFindsAnItemInABag()
    {
        SaveChar cd = new SaveChar();
        cd.chPoket.Add(Cell(ITEM_ID.S_BAG_001));
        // The bag item sits in the pocket while its contents are stored in chBags.
        // ItemIsPlayerOwner finds S_NECK_002 there and reports false for an item held nowhere.
        SaveBag bag = new SaveBag(5);
        bag.bagCells.Add(Cell(ITEM_ID.S_NECK_002));
        cd.chBags.Add(bag);
        OpenPanel(cd);
        Assert.True(Psm.ItemIsPlayerOwner(ITEM_ID.S_NECK_002));
        Assert.False(Psm.ItemIsPlayerOwner(ITEM_ID.S_NECK_003));
    }
}
