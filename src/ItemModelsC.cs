/*
 * Value types that hold an item's definition and a unique item's spawn rule, each filled in
 * through its constructor. Both constructors copy the lists passed to them.
 */
using System.Collections.Generic;
using UnityEngine;

public struct ItemModel {
    public ITEM_ID iID;
    public string iNameKey;
    public string iMemoKey;
    public string iPic;
    public int stackSize;

    public List<ExtSkillData> iExtSkills;
    public List<AttackData> iAttSkills;
    public List<DefendData> iDefSkills;
    public List<INVENTORY_T> iInvPosibl;

    public INVENTORY_T iApplayInvet;
    public bool destroyed;
    public int destroyStep;
    public int countForDestroy;
    public ItemModel(ITEM_ID i_id, string name, string memo, string pic, int stsize,
         List<ExtSkillData> exts, List<AttackData> atts, List<DefendData> defs,
         List<INVENTORY_T> cells, INVENTORY_T invApp, bool isDest = false, int destStep = 1, int countForDest = 1) {
             iID = i_id;
             iNameKey = name;
             iMemoKey = memo;
             iPic = pic;
             stackSize = stsize;
             // Each list is copied into a new List, so later edits to the caller's list don't
             // reach this item. A null argument throws ArgumentNullException. Copies of the struct
             // still share these list instances.
             iExtSkills = new List<ExtSkillData>(exts);
             iAttSkills = new List<AttackData>(atts);
             iDefSkills = new List<DefendData>(defs);
             iInvPosibl = new List<INVENTORY_T>(cells);
             iApplayInvet = invApp;
             destroyed = isDest;
             destroyStep = destStep;
             countForDestroy = countForDest;
    }
}
[System.Serializable]
public struct UniqItemSpanwModel {
    public ITEM_ID iID;
    public float percentSpawn;
    public List<ITEM_ID> itemsThenIgnoreSpawn;
    /// <summary>
    /// Same copy rule as ItemModel: a null ignore_list throws, and struct copies share the new
    /// list.
    /// </summary>
    public UniqItemSpanwModel(ITEM_ID i_ID, float percent, List<ITEM_ID> ignore_list) {
        iID = i_ID;
        percentSpawn = percent;
        itemsThenIgnoreSpawn = new List<ITEM_ID>(ignore_list);
    }
}
