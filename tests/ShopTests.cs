/*
 * Tests for the level-select shop that work through the host's text commands. Each test writes a
 * save with a chosen coin count, starts in LevelSelect and opens the shop. It then clicks groups,
 * items and the buy button by path, and checks the text shown and the player state that
 * PlayerStateManager reports.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class ShopTests : World
{
    /// <summary>
    /// Path prefix for every lookup and click inside the shop panel.
    /// </summary>
    const string Shop = "/LevelSelectCanvas/ShopPanel";

    /// <summary>
    /// The save has to be written before the game starts so that the start loads this coin count.
    /// </summary>
    void OpenShopWith(int coins)
    {
        Save(new SaveChar { chCoins = coins });
        StartIn("LevelSelect");
        Run("click /LevelSelectCanvas/ShopButton");
    }

    [Fact]
    public void TheShopListsEveryGroupAndTheItemsOfAGroupWithNamesPricesAndStats()
    {
        OpenShopWith(0);
        // The shop shows one child under Groups for each entry in FabricShop.sGroupsData.
        Assert.Equal(FabricShop.sGroupsData.Count, Host.GameHost.Find(Shop + "/Groups").transform.childCount);
        Assert.Contains("text=\"100 coins\"", Run("show " + Shop + "/Items/ShopItem(Clone)#1/Name"));
        Assert.Contains("text=\"1 usd\"", Run("show " + Shop + "/Items/ShopItem(Clone)#1/Price"));
        // After the third group is selected, its first item is the metal detector, priced at 30
        // coins.
        Run("click " + Shop + "/Groups/ShopGroup(Clone)#3");
        string detector = Run("show " + Shop + "/Items/ShopItem(Clone)#1");
        Assert.Contains("text=\"metal detector\"", detector);
        Assert.Contains("text=\"30 coins\"", detector);
        Assert.Contains("Stats/Value0 text=", detector);
        // L_Str returns "ERROR" for a missing key, so this checks that no shop text is an
        // unresolved key.
        Assert.DoesNotContain("ERROR", Run("show " + Shop));
    }


    [Fact]
    public void BuyingForCoinsTakesThePriceKeepsTheItemInTheWarehouseAndShowsTheBanner()
    {
        OpenShopWith(100);
        Run("click " + Shop + "/Groups/ShopGroup(Clone)#3");
        // The buy button stays non-interactable until an item is selected.
        Assert.Contains("not interactable", Run("click " + Shop + "/BuyButton"));
        Run("click " + Shop + "/Items/ShopItem(Clone)#1");
        Run("click " + Shop + "/BuyButton");
        // 100 coins minus the 30-coin price leaves 70.
        Assert.Contains("coins: 70", Run("show " + Shop + "/Coins"));
        Assert.Contains("text=\"metal detector\"", Run("show /LevelSelectCanvas/PurchaseBanner"));

        // Restarting from the same data folder shows that the coins and the warehouse item were
        // saved, not just displayed.
        Start();
        Assert.Equal(70, Psm.PlayerCoins);
        Assert.Equal(ITEM_ID.S_MDE_001, Psm.GetInventoryCells(INVENTORY_T.INV_WAREHOUSE, -1)[0].itemType);
    }

    [Fact]
    public void WithTooFewCoinsNothingChanges()
    {
        OpenShopWith(100);
        Run("click " + Shop + "/Groups/ShopGroup(Clone)#3");
        // This item costs more than the 100 coins held, so buying must change neither the coins
        // nor the warehouse.
        Run("click " + Shop + "/Items/ShopItem(Clone)#3");
        Run("click " + Shop + "/BuyButton");
        Assert.Equal(100, Psm.PlayerCoins);
        Assert.Empty(Psm.GetInventoryCells(INVENTORY_T.INV_WAREHOUSE, -1));
    }

    [Fact]
    public void ARealMoneyItemIsGrantedOnlyWhenTheStoreAnswersPaid()
    {
        OpenShopWith(100);
        Run("click " + Shop + "/Groups/ShopGroup(Clone)#3");
        // Item 7 is bought with real money. While the store does not answer paid, the click grants
        // nothing and takes no coins.
        Run("click " + Shop + "/Items/ShopItem(Clone)#7");
        Run("click " + Shop + "/BuyButton");
        Assert.Equal(100, Psm.PlayerCoins);
        Assert.False(Psm.ItemIsPlayerOwner(ITEM_ID.S_MDE_007));

        StoreStandIn.AnswerPaidForTest(true);
        // The finally block sets the paid answer back to false even if the click throws, so the
        // next test starts with an unpaid store.
        try { Run("click " + Shop + "/BuyButton"); }
        finally { StoreStandIn.AnswerPaidForTest(false); }
        Assert.Equal(100, Psm.PlayerCoins);
        Assert.True(Psm.ItemIsPlayerOwner(ITEM_ID.S_MDE_007));
    }

    [Fact]
    public void APaidCoinPackAddsItsCoins()
    {
        OpenShopWith(5);
        StoreStandIn.AnswerPaidForTest(true);
        // The purchase is called directly, without the UI. The pack adds 300 coins (5 becomes 305)
        // and puts nothing in the warehouse.
        try { Psm.OnPurchaseShop(FabricShop.sPurchaseData[ITEM_ID.S_COI_002]); }
        finally { StoreStandIn.AnswerPaidForTest(false); }
        Assert.Equal(305, Psm.PlayerCoins);
        Assert.Empty(Psm.GetInventoryCells(INVENTORY_T.INV_WAREHOUSE, -1));
    }
}
