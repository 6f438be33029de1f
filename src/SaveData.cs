/*
 * Defines the serializable save model for one character. SaveData wraps a version number and a
 * SaveChar, which holds name, coins, play time, container capacities, and lists of maps, bonuses,
 * inventory cells and bags. SaveChar also carries a SaveSkills block of stats, defence and attack
 * values. Copying goes through Clone: SaveData delegates to SaveChar, which copies scalars, fills
 * its SaveSkills in place and rebuilds each list from the source. SaveSkills also keeps static
 * tables mapping skill kinds to UI icon names.
 */
using System;
using System.Collections.Generic;

#region  --save

[Serializable]
public class SaveData
{
    public int ver = 1;
    public SaveChar cd = new SaveChar();

    /// <summary>
    /// There is no parameterless constructor, so a SaveData is built from an existing SaveChar. The
    /// SaveChar is copied rather than shared.
    /// </summary>
    public SaveData(SaveChar otherSaveChar){
        cd = new SaveChar(otherSaveChar);
    }

    /// <summary>
    /// Copies only the character into the existing cd; ver keeps its current value.
    /// </summary>
    public void Clone(SaveData other){
        cd.Clone(other.cd);
    }
}

[Serializable]
public class SaveChar
{
    public string chName = "Player";
    public int chCoins = 0;
    public int chInGameTime = 0;
    public int chActiveBagIndex = -1;
    public INVENTORY_T  chActiveBagCellFromIntType;
    public int chActiveBagCellFromIntIndex = -1;
    public SaveSkills chSkills = new SaveSkills();

    /// <summary>
    /// Pocket and each equipment list pair with one of these capacities. Clone copies them along
    /// with the lists.
    /// </summary>
    public int chMaxLenPoket = 20;
    public int chMaxLenHead = 1;
    public int chMaxLenNeck = 1;
    public int chMaxLenBody = 1;
    public int chMaxLenLeg = 1;
    public int chMaxLenFoot = 1;
    public int chMaxLenHandW = 1;
    public int chMaxLenHandS = 1;
    public int chMaxLenHandU = 1;

    /// <summary>
    /// chBags has no capacity field here, since each SaveBag carries its own bagMaxCells.
    /// </summary>
    public List<SaveMap> chMaps = new List<SaveMap>();
    public List<SaveBonus> chBonus = new List<SaveBonus>();
    
    public List<SaveInvCell> chPoket = new List<SaveInvCell>();
    public List<SaveBag> chBags = new List<SaveBag>();

    public List<SaveInvCell> chHead = new List<SaveInvCell>();
    public List<SaveInvCell> chNeck = new List<SaveInvCell>();
    public List<SaveInvCell> chBody = new List<SaveInvCell>();
    public List<SaveInvCell> chLeg  = new List<SaveInvCell>();
    public List<SaveInvCell> chFoot = new List<SaveInvCell>();
    public List<SaveInvCell> chHandW = new List<SaveInvCell>();
    public List<SaveInvCell> chHandS = new List<SaveInvCell>();
    public List<SaveInvCell> chHandU = new List<SaveInvCell>();

    public List<SaveInvCell> chWarehouse = new List<SaveInvCell>();
    public List<SaveInvCell> chUniqParts = new List<SaveInvCell>();

    /// <summary>
    /// Leaves every field at its declared default: an empty character with default skills.
    /// </summary>
    public SaveChar(){}

    /// <summary>
    /// Field initializers run before Clone, so chSkills and every list already exist when Clone
    /// fills or clears them.
    /// </summary>
    public SaveChar(SaveChar other){
        Clone(other);
    }
    
    /// <summary>
    /// Scalars are copied directly and chSkills is filled in place. Each list is replaced by a new
    /// list holding the same element objects, so adding or removing entries is independent, but the
    /// SaveMap, SaveBonus, SaveBag and SaveInvCell objects are shared with other. A null source
    /// list clears this list instead. other and other.chSkills must not be null.
    /// </summary>
    public void Clone(SaveChar other){
        this.chName = other.chName;
        this.chCoins = other.chCoins;
        this.chInGameTime = other.chInGameTime;
        this.chActiveBagIndex = other.chActiveBagIndex;
        this.chActiveBagCellFromIntType = other.chActiveBagCellFromIntType;
        this.chActiveBagCellFromIntIndex = other.chActiveBagCellFromIntIndex;

        this.chMaxLenPoket = other.chMaxLenPoket;
        this.chMaxLenHead = other.chMaxLenHead;
        this.chMaxLenNeck = other.chMaxLenNeck;
        this.chMaxLenBody = other.chMaxLenBody;
        this.chMaxLenLeg = other.chMaxLenLeg;
        this.chMaxLenFoot = other.chMaxLenFoot;
        this.chMaxLenHandS = other.chMaxLenHandS;
        this.chMaxLenHandW = other.chMaxLenHandW;
        this.chMaxLenHandU = other.chMaxLenHandU;

        this.chSkills.Clone(other.chSkills);

        if(other.chMaps != null)this.chMaps = new List<SaveMap>(other.chMaps);
        else this.chMaps.Clear();
        if(other.chBonus != null)this.chBonus = new List<SaveBonus>(other.chBonus);
        else this.chBonus.Clear();
        if (other.chPoket != null) this.chPoket = new List<SaveInvCell>(other.chPoket);
        else this.chPoket.Clear();
        if (other.chBags != null) this.chBags = new List<SaveBag>(other.chBags);
        else this.chBags.Clear();
       
        if (other.chHead != null) this.chHead = new List<SaveInvCell>(other.chHead);
        else this.chHead.Clear();
        if (other.chNeck != null) this.chNeck = new List<SaveInvCell>(other.chNeck);
        else this.chNeck.Clear();
        if (other.chBody != null) this.chBody = new List<SaveInvCell>(other.chBody);
        else this.chBody.Clear();
        if (other.chLeg  != null) this.chLeg  = new List<SaveInvCell>(other.chLeg);
        else this.chLeg.Clear();
        if (other.chFoot != null) this.chFoot = new List<SaveInvCell>(other.chFoot);
        else this.chFoot.Clear();
        if (other.chHandS != null) this.chHandS = new List<SaveInvCell>(other.chHandS);
        else this.chHandS.Clear();
        if (other.chHandW != null) this.chHandW = new List<SaveInvCell>(other.chHandW);
        else this.chHandW.Clear();
        if (other.chHandU != null) this.chHandU = new List<SaveInvCell>(other.chHandU);
        else this.chHandU.Clear();

        if (other.chWarehouse != null) this.chWarehouse = new List<SaveInvCell>(other.chWarehouse);
        else this.chWarehouse.Clear();
        if (other.chUniqParts != null) this.chUniqParts = new List<SaveInvCell>(other.chUniqParts);
        else this.chUniqParts.Clear();

    }

}

/// <summary>
/// Created only with both values. Clone overwrites both fields from another bonus.
/// </summary>
[Serializable]
public class SaveBonus
{
    public BONUS_ID bonusID;
    public int bonusCount;
    public SaveBonus(BONUS_ID i, int c)
    {
        bonusID = i; bonusCount = c;
    }
    
    public void Clone(SaveBonus other)
    {
        this.bonusID = other.bonusID;
        this.bonusCount = other.bonusCount;
    }
}

[Serializable]
public class SaveBag
{
    public int bagMaxCells = 5;
    public List<SaveInvCell> bagCells = new List<SaveInvCell>();

    /// <summary>
    /// Starts with no cells, with count as the capacity.
    /// </summary>
    public SaveBag(int count) {
        bagCells = new List<SaveInvCell>();
        this.bagMaxCells = count;
    }

    public SaveBag(SaveBag other){
        Clone(other);
    }

    /// <summary>
    /// Follows the SaveChar rule: bagCells becomes a new list sharing the source cell objects, or
    /// is cleared when the source list is null.
    /// </summary>
    public void Clone(SaveBag other){
        this.bagMaxCells = other.bagMaxCells;
        if(other.bagCells != null)
            this.bagCells = new List<SaveInvCell>(other.bagCells);
        else this.bagCells.Clear();
    }

}

[Serializable]
public class SaveInvCell
{
    /// <summary>
    /// A default cell is one S_NONE item with a life count of 1.
    /// </summary>
    public int countItems = 1;
    public ITEM_ID itemType = ITEM_ID.S_NONE;
    public int itemLifeCount = 1;

    public  SaveInvCell(){}

    /// <summary>
    /// Arguments are item type, count and life count, in that order.
    /// </summary>
    public SaveInvCell(ITEM_ID i, int c, int l) {
        itemType = i;
        countItems = c;
        itemLifeCount = l;
    }
    public void Clone(SaveInvCell other) {
        this.itemType = other.itemType;
        this.countItems = other.countItems;
        this.itemLifeCount = other.itemLifeCount;
    }

    /// <summary>
    /// Each field is prefixed by two spaces, so a default cell prints as "  id:S_NONE  c:1  l:1".
    /// </summary>
    public override string ToString()
    {
        string o = string.Empty;
        o += "  " + "id:" + this.itemType.ToString();
        o += "  " + "c:" + this.countItems.ToString();
        o += "  " + "l:" + this.itemLifeCount.ToString();
        return o;
    }
}

[Serializable]
public class SaveMap
{
    public MAP_T mapID = MAP_T.kEMPTY;
    public int coinsFound = 0;
    public int timeOnMap = 0;
    public int kills = 0, deads = 0, pickups = 0, unarmed = 0, trash = 0;
    public bool unlMap = true;
    /// <summary>
    /// Counters always start at zero. Only map ID, time, coins and unlock flag come from the
    /// caller; coins default to 0 and the map is unlocked unless u is false.
    /// </summary>
    public SaveMap(MAP_T i, int t, int c = 0, bool u = true)
    {
        this.mapID = i;
        this.timeOnMap = t;
        this.unlMap = u;
        this.coinsFound = c;
        this.kills = 0;
        this.deads = 0;
        this.pickups = 0;
        this.unarmed = 0;
        this.trash = 0;
    }
    /// <summary>
    /// Copies every field, counters included, unlike the constructor, which resets them.
    /// </summary>
    public void Clone(SaveMap other)
    {
        mapID = other.mapID;
        timeOnMap = other.timeOnMap;
        unlMap = other.unlMap;
        coinsFound = other.coinsFound;
        kills = other.kills;
        deads = other.deads;
        pickups = other.pickups;
        unarmed = other.unarmed;
        trash = other.trash;
    }
}

/// <summary>
/// This is a value type, like DefendData and AttackData below, so copies made by assignment, lists
/// or these copy constructors are independent of the original.
/// </summary>
[Serializable]
public struct ExtSkillData
{
    public EXTSKILL_T mType;
    public float mVal;
    public ExtSkillData(EXTSKILL_T dtype, float val) { mType = dtype; mVal = val; }
    public ExtSkillData(ExtSkillData other){  mType = other.mType; mVal = other.mVal;}

}
[Serializable]
public struct DefendData
{
    public DEFEND_T dType;
    public float dVal;
    public DefendData(DEFEND_T dtype, float val) { dType = dtype; dVal = val; }
    public DefendData(DefendData other)
    {
        dType = other.dType;
        dVal = other.dVal;
    }
}
[Serializable]
public struct AttackData
{
    public ATTACK_T aType;
    public float aPower;
    public float aDist;
    public float aReload;
    public AttackData(ATTACK_T atype, float apower, float adist, float areload){ this.aType = atype; this.aPower = apower; this.aDist = adist; this.aReload = areload; }
    public AttackData(AttackData other)
    {
        this.aType = other.aType; this.aPower = other.aPower; this.aDist = other.aDist; this.aReload = other.aReload;
    }
}

[Serializable]
public class SaveSkills
{
    /// <summary>
    /// mSearchDist has no initializer and starts at 0; the others take the listed defaults.
    /// </summary>
    public float mHealth = 100, mEnergy = 100, mSpeed = 2, mElecPower = 10, mLookDist = -1, mSearchDist, mLucky = 1.0f, mTemp = 36f;
    /// <summary>
    /// The default defence has seven entries, one for each DEFEND_T used here. Every new SaveSkills
    /// gets its own copy of this list.
    /// </summary>
    public List<DefendData> mDefendDatas = new List<DefendData>() {
                                     new DefendData(DEFEND_T.DEF_PHIS, 100),
                                     new DefendData(DEFEND_T.DEF_WEAPON, 100),
                                     new DefendData(DEFEND_T.DEF_MYST, 100),
                                     new DefendData(DEFEND_T.DEF_FIRE, 10),
                                     new DefendData(DEFEND_T.DEF_COLD, 10),
                                     new DefendData(DEFEND_T.DEF_POISON, 0),
                                     new DefendData(DEFEND_T.DEF_RAD, 0)
    };

    public List<AttackData> mAttackDatas = new List<AttackData>() {
                                     new AttackData(ATTACK_T.ATT_PHIS, 100, 1f, 2)
    };

    /// <summary>
    /// These lookups are static, so all instances share them and they are not stored with a saved
    /// instance. The three speed kinds use the same icon.
    /// </summary>
    public static  Dictionary<EXTSKILL_T, string> extSkToIconName = new Dictionary<EXTSKILL_T, string>()
    {
        { EXTSKILL_T.EXT_HEAL, "ui_icon_heal" },
        { EXTSKILL_T.EXT_ENERGY, "ui_icon_energy" },
        { EXTSKILL_T.EXT_MYST, "ui_icon_myst" },
        { EXTSKILL_T.EXT_FIRE, "ui_icon_fire" },
        { EXTSKILL_T.EXT_COLD, "ui_icon_cold" },
        { EXTSKILL_T.EXT_POISON, "ui_icon_pois" },
        { EXTSKILL_T.EXT_RAD, "ui_icon_rad" },
        { EXTSKILL_T.EXT_SPEED, "ui_icon_speed" },
        { EXTSKILL_T.EXT_SPEEDS, "ui_icon_speed" },
        { EXTSKILL_T.EXT_SPEEDW, "ui_icon_speed" },
        { EXTSKILL_T.EXT_LUCKY, "ui_icon_lucky" },
        { EXTSKILL_T.EXT_EPOWER, "ui_icon_epow" },
        { EXTSKILL_T.EXT_SDIST, "ui_icon_sdist" },
        { EXTSKILL_T.EXT_MCOINS, "ui_icon_mcoin" },
        { EXTSKILL_T.EXT_BSIZE, "ui_icon_bagsize" }
    };

    public static Dictionary<ATTACK_T, string> attSkToIconName = new Dictionary<ATTACK_T, string>() {
        {ATTACK_T.ATT_PHIS, "ui_icon_phis"},
        {ATTACK_T.ATT_WEAPON, "ui_icon_weap" },
        { ATTACK_T.ATT_MYST, "ui_icon_myst" },
        { ATTACK_T.ATT_FIRE, "ui_icon_fire" },
        { ATTACK_T.ATT_COLD, "ui_icon_cold" },
        { ATTACK_T.ATT_POISON, "ui_icon_pois" },
        { ATTACK_T.ATT_RAD, "ui_icon_rad" },
    };
    public static Dictionary<DEFEND_T, string> defSkToIconName = new Dictionary<DEFEND_T, string>() {
        {DEFEND_T.DEF_PHIS, "ui_icon_phis" },
        { DEFEND_T.DEF_WEAPON, "ui_icon_weap" },
        { DEFEND_T.DEF_MYST, "ui_icon_myst" },
        { DEFEND_T.DEF_FIRE, "ui_icon_fire" },
        { DEFEND_T.DEF_COLD, "ui_icon_cold" },
        { DEFEND_T.DEF_POISON, "ui_icon_pois" },
        { DEFEND_T.DEF_RAD, "ui_icon_rad" }
    };


    public SaveSkills() { }

    /// <summary>
    /// Stats are copied and both lists are rebuilt. Their elements are structs, so the result
    /// shares nothing with other. A null list in other makes the List constructor throw.
    /// </summary>
    public void Clone(SaveSkills other)
    {
        this.mHealth = other.mHealth;
        this.mEnergy = other.mEnergy;
        this.mSpeed = other.mSpeed;
        this.mLookDist = other.mLookDist;
        this.mSearchDist = other.mSearchDist;
        this.mLucky = other.mLucky;
        this.mElecPower = other.mElecPower;
        this.mTemp = other.mTemp;

        this.mAttackDatas = new List<AttackData>(other.mAttackDatas);
        this.mDefendDatas = new List<DefendData>(other.mDefendDatas);
    }
}
#endregion
