using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's state and save. The character (SaveData) is loaded from PlayerPrefs when the
/// persistent game object wakes and saved back whenever it changes.
/// </summary>
public class PlayerStateManager : MonoBehaviour
{
    const string kSaveKey = "save";

    private SaveData saveData = new SaveData(new SaveChar());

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
