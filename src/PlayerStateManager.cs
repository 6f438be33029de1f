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

    /// <summary>
    /// The map last chosen in the level select, for the loading screen and the map.
    /// </summary>
    public string LastMapDisc { get; set; }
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
        if (!FabricItems.itemInfoFromKey.ContainsKey(md.iID))
        {
            return;
        }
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
        if (im.iExtSkills.Exists(e => e.mType == EXTSKILL_T.EXT_MCOINS))
        {
            saveData.cd.chCoins += Mathf.RoundToInt(im.iExtSkills.Find(e => e.mType == EXTSKILL_T.EXT_MCOINS).mVal * 100);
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
                saveData.cd.chWarehouse.Add(new SaveInvCell(col.Key, 1, 1));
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
            case INVENTORY_T.INV_BAG: return (bagIndex >= 0 && bagIndex < cd.chBags.Count) ? cd.chBags[bagIndex].bagCells : null;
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
    /// Takes in the player, server and game parts of a server response; only the log keeps them.
    /// </summary>
    public void UpdateData(Dictionary<string, object> plDic, Dictionary<string, object> srvDic, Dictionary<string, object> gmeDic)
    {
        Debug.Log("Server data: player " + plDic.Count + ", server " + srvDic.Count + ", game " + gmeDic.Count + " values");
    }
}
