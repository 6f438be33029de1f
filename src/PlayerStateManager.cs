using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// The player's state and save. The character (SaveData) is loaded from PlayerPrefs when the
/// persistent game object wakes and saved back whenever it changes.
/// </summary>
public class PlayerStateManager : MonoBehaviour
{
    const string kSaveKey = "save";

    /// <summary>
    /// Maps by index, in the order of their total rewards in FabricBonus: medieval, rome, egypt,
    /// westland, amber. Each map's description key is also its localization key, and its type name
    /// is its key in Predefine.mSceneNameForKey.
    /// </summary>
    static List<MAP_T> mapTypes = new List<MAP_T>(FabricBonus.mapsBonusTotalType.Keys);
    static List<string> mapDescs = new List<string>() { "medieval", "rome", "egypt", "wildwest", "amber" };

    /// <summary>
    /// Leaderboard ids (their names are in LocalizManager) for the totals over all maps.
    /// </summary>
    const string kBoardCoins = "CgkIm_fov60YEAIQAg";
    const string kBoardKills = "CgkIm_fov60YEAIQAw";
    const string kBoardDeads = "CgkIm_fov60YEAIQBQ";
    const string kBoardTrash = "CgkIm_fov60YEAIQBA";

    private SaveData saveData = new SaveData(new SaveChar());

    [SerializeField]
    private GameObject tutorialAir;

    public ActorState actorPlayerState = new ActorState();

    public delegate void PlayerPurchase(ITEM_ID iID);
    public event PlayerPurchase OnPlayerPurchase;

    public delegate void PlayerChangeInventory();
    public event PlayerChangeInventory OnPlayerChangeInventory;

    /// <summary>
    /// The map last chosen in the level select, for the loading screen and the map; the first map
    /// until one is chosen.
    /// </summary>
    public string LastMapDisc { get; set; } = mapDescs[0];
    public int LastMapIndex { get; set; }

    public string PlayerName
    {
        get { return saveData.cd.chName; }
        set { saveData.cd.chName = value; SaveData(); }
    }

    public int PlayerCoins
    {
        get { return saveData.cd.chCoins; }
    }

    /// <summary>
    /// The open bag, -1 for none.
    /// </summary>
    public int PlayerBagIndex
    {
        get { return saveData.cd.chActiveBagIndex; }
        set { saveData.cd.chActiveBagIndex = value; SaveData(); }
    }

    void Awake()
    {
        LoadData();
    }

    void LoadData()
    {
        string json = PlayerPrefs.GetString(kSaveKey, string.Empty);
        if (!string.IsNullOrEmpty(json))
        {
            saveData = JsonUtility.FromJson<SaveData>(json);
        }
    }

    void SaveData()
    {
        PlayerPrefs.SetString(kSaveKey, JsonUtility.ToJson(saveData));
    }

    /// <summary>
    /// Buys a shop item: an in-game one for coins (nothing changes with too few), a real-money one
    /// through the store, granted only when the store answers paid.
    /// </summary>
    public void OnPurchaseShop(shopPriceModel md)
    {
        if (md.exPurch)
        {
            StoreStandIn.InitiatePurchase(md.iID.ToString(), id => GrantPurchase(md.iID),
                (id, reason) => Debug.Log("Purchase of " + id + " failed: " + reason));
            return;
        }
        int price = (int)md.sCost;
        if (saveData.cd.chCoins < price)
        {
            return;
        }
        saveData.cd.chCoins -= price;
        GrantPurchase(md.iID);
    }

    /// <summary>
    /// A coin pack adds its coins (its EXT_MCOINS value is hundreds of coins); anything else goes
    /// to the warehouse.
    /// </summary>
    void GrantPurchase(ITEM_ID iID)
    {
        ItemModel im = FabricItems.itemInfoFromKey[iID];
        int coinsSkill = im.iExtSkills.FindIndex(e => e.mType == EXTSKILL_T.EXT_MCOINS);
        if (coinsSkill >= 0)
        {
            saveData.cd.chCoins += Mathf.RoundToInt(im.iExtSkills[coinsSkill].mVal * 100);
        }
        else
        {
            saveData.cd.chWarehouse.Add(new SaveInvCell(iID, 1, im.countForDestroy));
        }
        SaveData();
        if (OnPlayerPurchase != null)
        {
            OnPlayerPurchase(iID);
        }
    }

    /// <summary>
    /// The bonuses found on the maps, in the order first found, for the prize list.
    /// </summary>
    public List<SaveBonus> PlayerBonus
    {
        get { return saveData.cd.chBonus; }
    }

    /// <summary>
    /// Counts a bonus found on a map, for the prize list.
    /// </summary>
    public void AddBonusItem(BONUS_ID bID)
    {
        SaveBonus sb = saveData.cd.chBonus.Find(b => b.bonusID == bID);
        if (sb == null)
        {
            saveData.cd.chBonus.Add(new SaveBonus(bID, 1));
        }
        else
        {
            sb.bonusCount += 1;
        }
        SaveData();
    }

    /// <summary>
    /// Gives the map's total reward (a coin pack) and returns it; S_NONE for a map without one.
    /// </summary>
    public ITEM_ID AddBonusTotalPickUp(MAP_T mapType)
    {
        ITEM_ID reward;
        if (!FabricBonus.mapsBonusTotalType.TryGetValue(mapType, out reward))
        {
            return ITEM_ID.S_NONE;
        }
        GrantPurchase(reward);
        return reward;
    }

    /// <summary>
    /// A unique item found on a map: parts of a collection go with the unique parts, anything
    /// else to the warehouse.
    /// </summary>
    public void AddUniqItem(ITEM_ID iID)
    {
        ItemModel im = FabricItems.itemInfoFromKey[iID];
        List<SaveInvCell> keep = im.iInvPosibl.Contains(INVENTORY_T.INV_UNIQPARTS) ? saveData.cd.chUniqParts : saveData.cd.chWarehouse;
        keep.Add(new SaveInvCell(iID, 1, im.countForDestroy));
        SaveData();
    }

    /// <summary>
    /// A starter-kit item, worn in its body slot; nothing when the player already has it.
    /// </summary>
    public void AddStarterItem(ITEM_ID iID)
    {
        if (ItemIsPlayerOwner(iID))
        {
            return;
        }
        ItemModel im = FabricItems.itemInfoFromKey[iID];
        GetInventoryCells(im.iApplayInvet, -1).Insert(0, new SaveInvCell(iID, 1, im.countForDestroy));
        ChangedInventory();
    }

    /// <summary>
    /// Ends a run on a map: its coins become the player's and its figures add to the map's stats.
    /// </summary>
    public void AddMapStats(MAP_T mapType, int time, int coins, int pickups, int trash, int kills, int deads)
    {
        SaveMap sm = GetSaveMap(mapType);
        sm.timeOnMap += time;
        sm.coinsFound += coins;
        sm.pickups += pickups;
        sm.trash += trash;
        sm.kills += kills;
        sm.deads += deads;
        saveData.cd.chCoins += coins;
        saveData.cd.chInGameTime += time;
        SaveData();
    }

    /// <summary>
    /// Shows or hides the tutorial's pointing arrow.
    /// </summary>
    public void OnTutorialAir(bool show)
    {
        if (tutorialAir != null)
        {
            tutorialAir.SetActive(show);
        }
    }

    public int getMapIndexForType(MAP_T mapType)
    {
        return mapTypes.IndexOf(mapType);
    }

    public MAP_T getMapTypeForIndex(int index)
    {
        return (index >= 0 && index < mapTypes.Count) ? mapTypes[index] : MAP_T.kEMPTY;
    }

    public string getMapDescForIndex(int index)
    {
        return (index >= 0 && index < mapDescs.Count) ? mapDescs[index] : string.Empty;
    }

    public string getSceneNameForForMapIndex(int index)
    {
        return getMapTypeForIndex(index).ToString();
    }

    /// <summary>
    /// The map's stats, made on first use.
    /// </summary>
    SaveMap GetSaveMap(MAP_T mapType)
    {
        SaveMap sm = saveData.cd.chMaps.Find(m => m.mapID == mapType);
        if (sm == null)
        {
            sm = new SaveMap(mapType, 0, 0, !FabricShop.priceUnlockMaps.ContainsKey(mapType));
            saveData.cd.chMaps.Add(sm);
        }
        return sm;
    }

    /// <summary>
    /// Maps without a price are always open; the others once they are bought.
    /// </summary>
    public bool MapIsUnlock(MAP_T mapType)
    {
        if (!FabricShop.priceUnlockMaps.ContainsKey(mapType))
        {
            return true;
        }
        SaveMap sm = saveData.cd.chMaps.Find(m => m.mapID == mapType);
        return sm != null && sm.unlMap;
    }

    /// <summary>
    /// Pays the map's price from the coins; with too few coins nothing changes.
    /// </summary>
    public bool UnlockMap(MAP_T mapType)
    {
        if (MapIsUnlock(mapType))
        {
            return true;
        }
        int price = FabricShop.priceUnlockMaps[mapType];
        if (saveData.cd.chCoins < price)
        {
            return false;
        }
        saveData.cd.chCoins -= price;
        GetSaveMap(mapType).unlMap = true;
        SaveData();
        return true;
    }

    /// <summary>
    /// Every list the player keeps items in: pocket, bags, body slots, warehouse and unique parts.
    /// </summary>
    IEnumerable<List<SaveInvCell>> AllInventoryLists()
    {
        SaveChar cd = saveData.cd;
        foreach (List<SaveInvCell> l in new List<SaveInvCell>[] { cd.chPoket, cd.chHead, cd.chNeck, cd.chBody, cd.chLeg, cd.chFoot, cd.chHandW, cd.chHandS, cd.chHandU, cd.chWarehouse, cd.chUniqParts })
        {
            yield return l;
        }
        foreach (SaveBag bag in cd.chBags)
        {
            yield return bag.bagCells;
        }
    }

    public bool ItemIsPlayerOwner(ITEM_ID iID)
    {
        foreach (List<SaveInvCell> cells in AllInventoryLists())
        {
            if (cells.Exists(c => c.itemType == iID))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A full set of a collection's parts becomes the finished item, kept in the warehouse.
    /// </summary>
    public void TestColectionAsFull()
    {
        List<SaveInvCell> parts = saveData.cd.chUniqParts;
        foreach (KeyValuePair<ITEM_ID, List<ITEM_ID>> col in FabricItems.collections)
        {
            if (col.Value.TrueForAll(part => parts.Exists(c => c.itemType == part)))
            {
                parts.RemoveAll(c => col.Value.Contains(c.itemType));
                saveData.cd.chWarehouse.Add(new SaveInvCell(col.Key, 1, FabricItems.itemInfoFromKey[col.Key].countForDestroy));
                SaveData();
            }
        }
    }

    /// <summary>
    /// Reports the totals over all maps (coins found, kills, deaths, trash) to the leaderboards.
    /// </summary>
    public void ReportAllScoreToSocial()
    {
        long coins = 0, kills = 0, deads = 0, trash = 0;
        foreach (SaveMap sm in saveData.cd.chMaps)
        {
            coins += sm.coinsFound;
            kills += sm.kills;
            deads += sm.deads;
            trash += sm.trash;
        }
        Social.ReportScore(coins, kBoardCoins, success => { });
        Social.ReportScore(kills, kBoardKills, success => { });
        Social.ReportScore(deads, kBoardDeads, success => { });
        Social.ReportScore(trash, kBoardTrash, success => { });
    }

    /// <summary>
    /// The cells kept under an inventory type; bagIndex picks the bag for INV_BAG. Null for a type
    /// that keeps nothing, or a bag that does not exist.
    /// </summary>
    public List<SaveInvCell> GetInventoryCells(INVENTORY_T invType, int bagIndex)
    {
        SaveChar cd = saveData.cd;
        switch (invType)
        {
            case INVENTORY_T.INV_POKET: return cd.chPoket;
            case INVENTORY_T.INV_BAG: return (bagIndex >= 0 && bagIndex < cd.chBags.Count) ? cd.chBags[bagIndex].bagCells : new List<SaveInvCell>();
            case INVENTORY_T.INV_WAREHOUSE: return cd.chWarehouse;
            case INVENTORY_T.INV_UNIQPARTS: return cd.chUniqParts;
            case INVENTORY_T.INV_BODY_HEAD: return cd.chHead;
            case INVENTORY_T.INV_BODY_NECK: return cd.chNeck;
            case INVENTORY_T.INV_BODY_UP: return cd.chBody;
            case INVENTORY_T.INV_BODY_DOWN: return cd.chLeg;
            case INVENTORY_T.INV_BODY_FOOT: return cd.chFoot;
            case INVENTORY_T.INV_BODY_HANDWEAP: return cd.chHandW;
            case INVENTORY_T.INV_BODY_HANDDET: return cd.chHandS;
            case INVENTORY_T.INV_BODY_USE: return cd.chHandU;
        }
        return null;
    }

    /// <summary>
    /// Copies the cell at index into cell; false when there is none.
    /// </summary>
    public bool GetInventoryCell(INVENTORY_T invType, int index, int bagIndex, ref SaveInvCell cell)
    {
        List<SaveInvCell> cells = GetInventoryCells(invType, bagIndex);
        if (cells == null || index < 0 || index >= cells.Count)
        {
            return false;
        }
        cell.Clone(cells[index]);
        return true;
    }

    /// <summary>
    /// How many cells a list may hold: the pocket and body slots their saved sizes, a bag its own,
    /// the warehouse any number.
    /// </summary>
    int GetInventoryMaxCells(INVENTORY_T invType, int bagIndex)
    {
        SaveChar cd = saveData.cd;
        switch (invType)
        {
            case INVENTORY_T.INV_POKET: return cd.chMaxLenPoket;
            case INVENTORY_T.INV_BAG: return GetBagMaxCells(bagIndex);
            case INVENTORY_T.INV_BODY_HEAD: return cd.chMaxLenHead;
            case INVENTORY_T.INV_BODY_NECK: return cd.chMaxLenNeck;
            case INVENTORY_T.INV_BODY_UP: return cd.chMaxLenBody;
            case INVENTORY_T.INV_BODY_DOWN: return cd.chMaxLenLeg;
            case INVENTORY_T.INV_BODY_FOOT: return cd.chMaxLenFoot;
            case INVENTORY_T.INV_BODY_HANDWEAP: return cd.chMaxLenHandW;
            case INVENTORY_T.INV_BODY_HANDDET: return cd.chMaxLenHandS;
            case INVENTORY_T.INV_BODY_USE: return cd.chMaxLenHandU;
        }
        return int.MaxValue;
    }

    public int GetBagMaxCells(int bagIndex)
    {
        return (bagIndex >= 0 && bagIndex < saveData.cd.chBags.Count) ? saveData.cd.chBags[bagIndex].bagMaxCells : 0;
    }

    static bool IsBag(ITEM_ID iID)
    {
        ItemModel im;
        return FabricItems.itemInfoFromKey.TryGetValue(iID, out im) && im.iExtSkills.Exists(e => e.mType == EXTSKILL_T.EXT_BSIZE);
    }

    /// <summary>
    /// Bags are the bag items in the pocket, in pocket order: the k-th one is chBags[k], made
    /// with its size (EXT_BSIZE in hundreds of cells) when first needed. -1 for anything else.
    /// </summary>
    public int GetBagIndexIfItemTypeIsBag(INVENTORY_T invType, int index)
    {
        List<SaveInvCell> poket = saveData.cd.chPoket;
        if (invType != INVENTORY_T.INV_POKET || index < 0 || index >= poket.Count || !IsBag(poket[index].itemType))
        {
            return -1;
        }
        List<SaveInvCell> bagItems = poket.FindAll(c => IsBag(c.itemType));
        int bagIndex = bagItems.IndexOf(poket[index]);
        while (saveData.cd.chBags.Count <= bagIndex)
        {
            ItemModel bag = FabricItems.itemInfoFromKey[bagItems[saveData.cd.chBags.Count].itemType];
            saveData.cd.chBags.Add(new SaveBag(Mathf.RoundToInt(bag.iExtSkills.Find(e => e.mType == EXTSKILL_T.EXT_BSIZE).mVal * 100)));
        }
        return bagIndex;
    }

    /// <summary>
    /// The body slot the item in the cell is worn in; false when it is worn nowhere.
    /// </summary>
    public bool GetInventoryTypeAsItemIsBody(INVENTORY_T invType, int index, int bagIndex, ref INVENTORY_T invBody)
    {
        SaveInvCell cell = new SaveInvCell();
        ItemModel im;
        if (!GetInventoryCell(invType, index, bagIndex, ref cell) || !FabricItems.itemInfoFromKey.TryGetValue(cell.itemType, out im)
            || im.iApplayInvet < INVENTORY_T.INV_BODY_HEAD)
        {
            return false;
        }
        invBody = im.iApplayInvet;
        return true;
    }

    /// <summary>
    /// Moves a cell to another list, where its item may be kept. It joins stacks of the same item
    /// up to the stack size, then takes a free cell; a full body slot swaps with the source. A bag
    /// leaves the pocket only empty. False when nothing moved.
    /// </summary>
    public bool OnExchangeInvCell(INVENTORY_T fromType, int fromIndex, INVENTORY_T toType, int toIndex, int fromBag, int toBag)
    {
        List<SaveInvCell> from = GetInventoryCells(fromType, fromBag);
        List<SaveInvCell> to = GetInventoryCells(toType, toBag);
        ItemModel im;
        if (from == null || to == null || from == to || fromIndex < 0 || fromIndex >= from.Count
            || !FabricItems.itemInfoFromKey.TryGetValue(from[fromIndex].itemType, out im) || !im.iInvPosibl.Contains(toType))
        {
            return false;
        }
        SaveInvCell cell = from[fromIndex];
        int bagIndex = GetBagIndexIfItemTypeIsBag(fromType, fromIndex);
        if (bagIndex >= 0 && saveData.cd.chBags[bagIndex].bagCells.Count > 0)
        {
            return false;
        }

        bool moved = false;
        foreach (SaveInvCell stack in to.FindAll(c => c.itemType == cell.itemType && c.countItems < im.stackSize))
        {
            int add = Mathf.Min(im.stackSize - stack.countItems, cell.countItems);
            stack.countItems += add;
            cell.countItems -= add;
            moved = true;
        }
        if (cell.countItems > 0 && to.Count < GetInventoryMaxCells(toType, toBag))
        {
            to.Add(cell);
            from.RemoveAt(fromIndex);
            moved = true;
        }
        else if (cell.countItems > 0 && toType >= INVENTORY_T.INV_BODY_HEAD && to.Count > 0)
        {
            // A worn item that may be kept only in its body slot (the starter kit) is dropped.
            ItemModel worn;
            if (!FabricItems.itemInfoFromKey.TryGetValue(to[0].itemType, out worn) || IsBag(to[0].itemType))
            {
                return moved;
            }
            if (worn.iInvPosibl.Contains(fromType))
            {
                from[fromIndex] = to[0];
            }
            else if (worn.iInvPosibl.TrueForAll(t => t == toType))
            {
                from.RemoveAt(fromIndex);
            }
            else
            {
                return moved;
            }
            to[0] = cell;
            moved = true;
        }
        else if (cell.countItems <= 0)
        {
            from.RemoveAt(fromIndex);
        }
        if (moved)
        {
            if (bagIndex >= 0 && !from.Contains(cell))
            {
                saveData.cd.chBags.RemoveAt(bagIndex);
            }
            ChangedInventory();
        }
        return moved;
    }

    /// <summary>
    /// Wears the item in a body slot by its catalogue step, when it is one that wears; true when
    /// its life is gone and it has left the slot.
    /// </summary>
    public bool WearInventoryItem(INVENTORY_T slot)
    {
        List<SaveInvCell> cells = GetInventoryCells(slot, -1);
        ItemModel im;
        if (cells.Count == 0 || !FabricItems.itemInfoFromKey.TryGetValue(cells[0].itemType, out im) || !im.destroyed)
        {
            return false;
        }
        cells[0].itemLifeCount -= im.destroyStep;
        if (cells[0].itemLifeCount > 0)
        {
            SaveData();
            return false;
        }
        cells.RemoveAt(0);
        ChangedInventory();
        return true;
    }

    /// <summary>
    /// Uses one of a consumable (an item applied in the use slot): its skills go to the player's
    /// state and the stack shrinks by one. False for anything else.
    /// </summary>
    public bool IfCanUseToAplay(INVENTORY_T invType, int index, int bagIndex)
    {
        List<SaveInvCell> cells = GetInventoryCells(invType, bagIndex);
        ItemModel im;
        if (cells == null || index < 0 || index >= cells.Count || !FabricItems.itemInfoFromKey.TryGetValue(cells[index].itemType, out im)
            || im.iApplayInvet != INVENTORY_T.INV_BODY_USE)
        {
            return false;
        }
        actorPlayerState.UpdateSkillFromList(im.iExtSkills);
        cells[index].countItems -= 1;
        if (cells[index].countItems <= 0)
        {
            cells.RemoveAt(index);
        }
        ChangedInventory();
        return true;
    }

    /// <summary>
    /// After any change of the kept items: the equipment's stats, the save, and the listeners.
    /// </summary>
    void ChangedInventory()
    {
        actorPlayerState.RecalcActorStats(false, true);
        SaveData();
        if (OnPlayerChangeInventory != null)
        {
            OnPlayerChangeInventory();
        }
    }

    /// <summary>
    /// Takes in the player, server and game parts of a server response; only the log keeps them.
    /// </summary>
    public void UpdateData(Dictionary<string, object> plDic, Dictionary<string, object> srvDic, Dictionary<string, object> gmeDic)
    {
        Debug.Log("Server data: player " + plDic.Count + ", server " + srvDic.Count + ", game " + gmeDic.Count + " values");
    }
}
