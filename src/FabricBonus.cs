/*
 * Holds fixed per-map bonus tables and hands them out: which bonus ids a map's list contains,
 * which environment attacks a map has, and a BonusModel for each bonus id. All tables are static
 * dictionaries built once by the static field initializers, so every caller shares the same
 * instances. GetShufleBonusForMap copies a map's 49-entry seed list and returns it in random
 * order. A caller can look each returned id up in bonusInfoFromKey, which has an entry for every
 * id that any seed list contains. GetMapEnvAttackForSecond returns a map's attack list straight
 * from its table.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Has no instance members and is used only through its static members. Its four tables are filled
/// by field initializers before any static field is first read.
/// </summary>
public class FabricBonus
{
    /// <summary>
    /// Keyed by only five maps; kAMBERMINE, kEMPTY and kTUTORIAL have no entry, so indexing with
    /// them throws KeyNotFoundException while TryGetValue returns false. The field is public and
    /// mutable, so a change made by any caller is seen by every later lookup.
    /// </summary>
    public static Dictionary<MAP_T, ITEM_ID> mapsBonusTotalType = new Dictionary<MAP_T, ITEM_ID>()
    {
        {MAP_T.kMEDIEVAL, ITEM_ID.SB_GOLD_040},
        {MAP_T.kROME, ITEM_ID.SB_GOLD_025},
        {MAP_T.kEGYPT, ITEM_ID.SB_GOLD_030},
        {MAP_T.kWESTLAND, ITEM_ID.SB_GOLD_050},
        {MAP_T.kAMBER, ITEM_ID.SB_GOLD_100}
    };

    /// <summary>
    /// One list per map, read only through GetMapEnvAttackForSecond. kTUTORIAL maps to an empty
    /// list, while kAMBERMINE and kEMPTY have no key at all.
    /// </summary>
    protected static Dictionary<MAP_T, List<AttackData>> EnvAttackForSecondForMapId = initEnvAttackForSecond();

    /// <summary>
    /// Seed lists that GetShufleBonusForMap copies before shuffling; nothing in this class modifies
    /// them, so every call starts from the same ids.
    /// </summary>
    protected static Dictionary<MAP_T, List<BONUS_ID>> bonusArrayForMapId = initBonusSeed();

    /// <summary>
    /// Public and mutable like mapsBonusTotalType, so entries replaced by a caller change what
    /// every later lookup returns.
    /// </summary>
    public static Dictionary<BONUS_ID, BonusModel> bonusInfoFromKey = InitBonusArray();

    public static List<AttackData> GetMapEnvAttackForSecond(MAP_T t)
    {
        // Returns the stored list itself, not a copy, so a caller that adds or removes attacks
        // changes the result of every later call for that map. A map without a key throws
        // KeyNotFoundException.
        return EnvAttackForSecondForMapId[t];
    }

    /// <summary>
    /// Returns a new list holding each occurrence of the map's seed exactly once, in an order drawn
    /// with UnityEngine.Random; an id listed several times in the seed, such as B_MDA9 eight times
    /// for kMEDIEVAL, appears that many times in the result. A map without a seed throws
    /// KeyNotFoundException.
    /// </summary>
    public static List<BONUS_ID> GetShufleBonusForMap(MAP_T t)
    {
        // The copy is required because the loop below removes items; shuffling the stored list
        // directly would empty the shared seed, and every later call for that map would return an
        // empty list.
        List<BONUS_ID> _seedList = new List<BONUS_ID>(bonusArrayForMapId[t]);
        List<BONUS_ID> _rndBonusArr = new List<BONUS_ID>();

        // Runs once per seed entry, so 49 iterations for a full list; an empty seed returns an
        // empty list without drawing any random number.
        while (_seedList.Count > 0)
        {
            // Range(int, int) excludes its upper bound, so the index always lies in 0 to Count - 1
            // and every remaining item is equally likely, which makes every ordering equally
            // likely. Trace with seed [A, B, C]: a draw of 1 takes B and leaves [A, C], a draw of
            // 0 takes A and leaves [C], then C; the result is [B, A, C].
            int rndIndex = UnityEngine.Random.Range(0, _seedList.Count);
            _rndBonusArr.Add(_seedList[rndIndex]);
            // RemoveAt shifts the later items down by one, so a full 49-entry seed costs at most
            // 48 + 47 + ... + 0 = 1,176 element moves per call.
            _seedList.RemoveAt(rndIndex);
        }

        // The result is a fresh list owned by the caller, so editing it leaves the seed untouched.
        return _rndBonusArr;
    }

    /// <summary>
    /// Builds the table for EnvAttackForSecondForMapId. Each map that has attacks gets a single
    /// AttackData with an ATTACK_T and a second argument that differs by map: 0.00001f for
    /// kMEDIEVAL and kROME, 0.00003f for kEGYPT and kAMBER, 0.00005f for kWESTLAND. The last two
    /// arguments are 1f for every map. kTUTORIAL gets an empty list, so a lookup for it succeeds
    /// and returns no attacks.
    /// </summary>
    protected static Dictionary<MAP_T, List<AttackData>> initEnvAttackForSecond()
    {
        // The collection initializer calls Add for each pair, so a repeated map key throws
        // ArgumentException during static initialization, and every later use of the class then
        // fails with TypeInitializationException.
        return new Dictionary<MAP_T, List<AttackData>>()
		{
			{MAP_T.kMEDIEVAL, new List<AttackData>()
				{new AttackData(ATTACK_T.ATT_COLD, 0.00001f, 1f, 1f)}},

			{MAP_T.kROME, new List<AttackData>()
				{new AttackData(ATTACK_T.ATT_FIRE, 0.00001f, 1f, 1f)}},

			{MAP_T.kEGYPT, new List<AttackData>()
				{new AttackData(ATTACK_T.ATT_FIRE, 0.00003f, 1f, 1f)}},

			{MAP_T.kWESTLAND, new List<AttackData>()
				{new AttackData(ATTACK_T.ATT_FIRE, 0.00005f, 1f, 1f)}},

			{MAP_T.kAMBER, new List<AttackData>()
				{new AttackData(ATTACK_T.ATT_COLD, 0.00003f, 1f, 1f)}},

			{MAP_T.kTUTORIAL, new List<AttackData>()},
		};
    }

    /// <summary>
    /// Builds each map's seed list, which must hold 49 ids; how often an id is listed is how many
    /// of it the shuffled list carries. For example kMEDIEVAL lists B_MDA2 to B_MDA5 five times
    /// each, B_MDA9 eight times, B_MDA7 and B_MDA8 four times each, B_TRASH seven times and B_EMPTY
    /// six times: 20 + 8 + 8 + 7 + 6 = 49.
    /// </summary>
    protected static Dictionary<MAP_T, List<BONUS_ID>> initBonusSeed()
    {
        // As with the attack table, a repeated map key here throws during static initialization.
        // kAMBERMINE lists only B_MINE1, and kEMPTY and kTUTORIAL list only B_EMPTY, so shuffling
        // them yields 49 copies of a single id.
        Dictionary<MAP_T, List<BONUS_ID>> dict = new Dictionary<MAP_T, List<BONUS_ID>>() {
			{ MAP_T.kMEDIEVAL, new List<BONUS_ID>() {
				BONUS_ID.B_MDA2, BONUS_ID.B_MDA3, BONUS_ID.B_MDA4, BONUS_ID.B_MDA5,
				BONUS_ID.B_MDA2, BONUS_ID.B_MDA2, BONUS_ID.B_MDA2, BONUS_ID.B_MDA2,
				BONUS_ID.B_MDA3, BONUS_ID.B_MDA3, BONUS_ID.B_MDA3, BONUS_ID.B_MDA3,
				BONUS_ID.B_MDA4, BONUS_ID.B_MDA4, BONUS_ID.B_MDA4, BONUS_ID.B_MDA4,
				BONUS_ID.B_MDA5, BONUS_ID.B_MDA5, BONUS_ID.B_MDA5, BONUS_ID.B_MDA5,
				BONUS_ID.B_MDA9, BONUS_ID.B_MDA9, BONUS_ID.B_MDA9, BONUS_ID.B_MDA9,
				BONUS_ID.B_MDA7, BONUS_ID.B_MDA7, BONUS_ID.B_MDA7, BONUS_ID.B_MDA7,
				BONUS_ID.B_MDA8, BONUS_ID.B_MDA8, BONUS_ID.B_MDA8, BONUS_ID.B_MDA8,
				BONUS_ID.B_MDA9, BONUS_ID.B_MDA9, BONUS_ID.B_MDA9, BONUS_ID.B_MDA9,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY
				} },

			{ MAP_T.kROME, new List<BONUS_ID>() {
				BONUS_ID.B_ROM1, BONUS_ID.B_ROM1, BONUS_ID.B_ROM1, BONUS_ID.B_ROM2,
				BONUS_ID.B_ROM2, BONUS_ID.B_ROM2, BONUS_ID.B_ROM1, BONUS_ID.B_ROM2,
				BONUS_ID.B_ROM4, BONUS_ID.B_ROM4, BONUS_ID.B_ROM4, BONUS_ID.B_ROM4,
				BONUS_ID.B_ROM5, BONUS_ID.B_ROM5, BONUS_ID.B_ROM5, BONUS_ID.B_ROM6,
				BONUS_ID.B_ROM6, BONUS_ID.B_ROM6, BONUS_ID.B_ROM7, BONUS_ID.B_ROM7,
				BONUS_ID.B_ROM7, BONUS_ID.B_ROM8, BONUS_ID.B_ROM8, BONUS_ID.B_ROM8,
				BONUS_ID.B_ROM9, BONUS_ID.B_ROM9, BONUS_ID.B_ROM9, BONUS_ID.B_ROM10,
				BONUS_ID.B_ROM10, BONUS_ID.B_ROM10, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_TRASH, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY
				} },

			{ MAP_T.kEGYPT, new List<BONUS_ID>() {
				BONUS_ID.B_EGP1, BONUS_ID.B_EGP1, BONUS_ID.B_EGP1, BONUS_ID.B_EGP1,
				BONUS_ID.B_EGP2, BONUS_ID.B_EGP2, BONUS_ID.B_EGP2, BONUS_ID.B_EGP2,
				BONUS_ID.B_EGP3, BONUS_ID.B_EGP3, BONUS_ID.B_EGP3, BONUS_ID.B_EGP3,
				BONUS_ID.B_EGP4, BONUS_ID.B_EGP4, BONUS_ID.B_EGP4, BONUS_ID.B_EGP4,
				BONUS_ID.B_EGP5, BONUS_ID.B_EGP5, BONUS_ID.B_EGP5, BONUS_ID.B_EGP5,
				BONUS_ID.B_EGP6, BONUS_ID.B_EGP6, BONUS_ID.B_EGP6, BONUS_ID.B_EGP6,
				BONUS_ID.B_EGP7, BONUS_ID.B_EGP7, BONUS_ID.B_EGP7, BONUS_ID.B_EGP7,
				BONUS_ID.B_EGP8, BONUS_ID.B_EGP8, BONUS_ID.B_EGP8, BONUS_ID.B_EGP8,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH
				} },

			{ MAP_T.kWESTLAND, new List<BONUS_ID>() {
				BONUS_ID.B_WST1, BONUS_ID.B_WST1, BONUS_ID.B_WST1, BONUS_ID.B_WST1,
				BONUS_ID.B_WST2, BONUS_ID.B_WST2, BONUS_ID.B_WST2, BONUS_ID.B_WST2,
				BONUS_ID.B_WST3, BONUS_ID.B_WST3, BONUS_ID.B_WST3, BONUS_ID.B_WST3,
				BONUS_ID.B_WST4, BONUS_ID.B_WST4, BONUS_ID.B_WST4, BONUS_ID.B_WST4,
				BONUS_ID.B_WST4, BONUS_ID.B_WST4, BONUS_ID.B_WST3, BONUS_ID.B_WST3,
				BONUS_ID.B_WST6, BONUS_ID.B_WST6, BONUS_ID.B_WST6, BONUS_ID.B_WST6,
				BONUS_ID.B_WST7, BONUS_ID.B_WST7, BONUS_ID.B_WST7, BONUS_ID.B_WST7,
				BONUS_ID.B_WST8, BONUS_ID.B_WST8, BONUS_ID.B_WST8, BONUS_ID.B_WST8,
				BONUS_ID.B_WST9, BONUS_ID.B_WST9, BONUS_ID.B_WST9, BONUS_ID.B_WST9,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY
				} },

			{ MAP_T.kAMBER, new List<BONUS_ID>() {
				BONUS_ID.B_AMB1, BONUS_ID.B_AMB1, BONUS_ID.B_AMB1, BONUS_ID.B_EMPTY,
				BONUS_ID.B_AMB2, BONUS_ID.B_AMB2, BONUS_ID.B_AMB2, BONUS_ID.B_EMPTY,
				BONUS_ID.B_AMB3, BONUS_ID.B_AMB3, BONUS_ID.B_AMB3, BONUS_ID.B_EMPTY,
				BONUS_ID.B_AMB4, BONUS_ID.B_AMB4, BONUS_ID.B_AMB4, BONUS_ID.B_EMPTY,
				BONUS_ID.B_AMB5, BONUS_ID.B_AMB5, BONUS_ID.B_AMB5, BONUS_ID.B_EMPTY,
				BONUS_ID.B_AMB6, BONUS_ID.B_AMB6, BONUS_ID.B_AMB6, BONUS_ID.B_EMPTY,
				BONUS_ID.B_AMB7, BONUS_ID.B_AMB7, BONUS_ID.B_AMB7, BONUS_ID.B_EMPTY,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_EMPTY,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_EMPTY,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_TRASH, BONUS_ID.B_TRASH, BONUS_ID.B_TRASH,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY
				} },

			{ MAP_T.kAMBERMINE, new List<BONUS_ID>() {
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1, BONUS_ID.B_MINE1,
				BONUS_ID.B_MINE1
				} },

			{ MAP_T.kEMPTY, new List<BONUS_ID>() {
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY
				} },

			{ MAP_T.kTUTORIAL, new List<BONUS_ID>()
				{
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY, BONUS_ID.B_EMPTY,
				BONUS_ID.B_EMPTY
				} },
		};

        // Checks each list after the whole table is built, in the dictionary's enumeration order.
        foreach (KeyValuePair<MAP_T, List<BONUS_ID>> valueMap in dict)
        {
            // A wrong count is only reported; the dictionary is still returned, so a short or long
            // list still reaches GetShufleBonusForMap and yields a shuffled list of that length.
            if (valueMap.Value.Count != 49)
            {
                // Writes a Unity error log naming the map and continues with the next map; no
                // exception is raised.
                Debug.LogError("Error count for " + valueMap.Key.ToString());
            }
        }

        return dict;
    }

    /// <summary>
    /// Builds the table for bonusInfoFromKey. Each BonusModel repeats its own key as its first
    /// argument, so a copied line needs both ids changed together. Some ids share their text and
    /// asset name: B_MDA1 and B_MDA2, B_ROM1 and B_WST2, and B_MDA6 and B_MDA9, which differ only
    /// in their number, 4 and 10.
    /// </summary>
    protected static Dictionary<BONUS_ID, BonusModel> InitBonusArray()
    {
        // Every id used in the seed lists above has a key here, so looking up any id from
        // GetShufleBonusForMap finds a model. A repeated key throws during static initialization.
        // The numbers given to B_TOTALMAP1 to B_TOTALMAP5, namely 40, 25, 30, 50 and 100, follow
        // the same order and values as the ITEM_ID suffixes in mapsBonusTotalType.
        Dictionary<BONUS_ID, BonusModel> dict = new Dictionary<BONUS_ID, BonusModel>() {
			{ BONUS_ID.B_EMPTY, new BonusModel(BONUS_ID.B_EMPTY, 0, "empty", string.Empty, string.Empty)},
        { BONUS_ID.B_TRASH, new BonusModel(BONUS_ID.B_TRASH, 0, "trash", string.Empty, "TrashEmpty") },


		{ BONUS_ID.B_AMB1, new BonusModel(BONUS_ID.B_AMB1, 10, "amber nugget 10", string.Empty, "AmberBonus001") },
        { BONUS_ID.B_AMB2, new BonusModel(BONUS_ID.B_AMB2, 15, "amber nugget 15", string.Empty, "AmberBonus002") },
        { BONUS_ID.B_AMB3, new BonusModel(BONUS_ID.B_AMB3, 20, "amber nugget 20", string.Empty, "AmberBonus003") },
        { BONUS_ID.B_AMB4, new BonusModel(BONUS_ID.B_AMB4, 25, "amber nugget 25", string.Empty, "AmberBonus004") },
        { BONUS_ID.B_AMB5, new BonusModel(BONUS_ID.B_AMB5, 30, "amber nugget 30", string.Empty, "AmberBonus005") },
        { BONUS_ID.B_AMB6, new BonusModel(BONUS_ID.B_AMB6, 35, "amber nugget 35", string.Empty, "AmberBonus006") },
        { BONUS_ID.B_AMB7, new BonusModel(BONUS_ID.B_AMB7, 40, "amber nugget 40", string.Empty, "AmberBonus007") },


		{ BONUS_ID.B_EGP1, new BonusModel(BONUS_ID.B_EGP1, 3, "dish", string.Empty, "EgyptPlate") }, //EgyptPlate
		{ BONUS_ID.B_EGP2, new BonusModel(BONUS_ID.B_EGP2, 3, "coin", string.Empty, "EgyptCoin") },
		{ BONUS_ID.B_EGP3, new BonusModel(BONUS_ID.B_EGP3, 5, "silver coin", string.Empty, "EgyptSilverCoin") }, //Silver
		{ BONUS_ID.B_EGP4, new BonusModel(BONUS_ID.B_EGP4, 5, "scepter", string.Empty, "EgyptSciptr") },//EgyptSciptr
		{ BONUS_ID.B_EGP5, new BonusModel(BONUS_ID.B_EGP5, 10, "bangle", string.Empty, "EgyptBracelet") },//EgyptBracelet
		{ BONUS_ID.B_EGP6, new BonusModel(BONUS_ID.B_EGP6, 10, "golden coin", string.Empty, "EgyptGoldCoin") }, //Gold
		{ BONUS_ID.B_EGP7, new BonusModel(BONUS_ID.B_EGP7, 15, "golden cup", string.Empty, "EgyptGoldCup") },//EgyptGoldCup
		{ BONUS_ID.B_EGP8, new BonusModel(BONUS_ID.B_EGP8, 15, "coronet", string.Empty, "EgyptHoop") },


		{ BONUS_ID.B_MDA1, new BonusModel(BONUS_ID.B_MDA1, 2, "crockery", string.Empty,"MiddleAgePlate") }, //Middle Age Plate
		{ BONUS_ID.B_MDA2, new BonusModel(BONUS_ID.B_MDA2, 2, "crockery", string.Empty,"MiddleAgePlate") }, //Middle Age Plate
		{ BONUS_ID.B_MDA3, new BonusModel(BONUS_ID.B_MDA3, 2, "crucifix", string.Empty,"MiddleAgeCross") }, //Middle Age Cross
		{ BONUS_ID.B_MDA4, new BonusModel(BONUS_ID.B_MDA4, 2, "padlock", string.Empty,"MiddleAgeLock") }, //Middle Age Lock
		{ BONUS_ID.B_MDA5, new BonusModel(BONUS_ID.B_MDA5, 2, "horseshoe bonus", string.Empty,"MiddleAgeHorse") }, //Middle Age Horse
		{ BONUS_ID.B_MDA6, new BonusModel(BONUS_ID.B_MDA6, 4, "signet ring", string.Empty,"MiddleAgeSilverRing") }, //Middle Age SilverRing
		{ BONUS_ID.B_MDA7, new BonusModel(BONUS_ID.B_MDA7, 4, "armour fragments", string.Empty,"MiddleAgeArmor") },
		{ BONUS_ID.B_MDA8, new BonusModel(BONUS_ID.B_MDA8, 4, "middlecoin", string.Empty,"MiddleCoin") },
		{ BONUS_ID.B_MDA9, new BonusModel(BONUS_ID.B_MDA9, 10, "signet ring", string.Empty,"MiddleAgeSilverRing") }, //Middle Age SilverRing


		{ BONUS_ID.B_ROM1, new BonusModel(BONUS_ID.B_ROM1, 2, "arrowheads", string.Empty, "WILDWESTArrow") }, //Rome Arrow from wild west
		{ BONUS_ID.B_ROM2, new BonusModel(BONUS_ID.B_ROM2, 2, "dish", string.Empty,"ROMEPlate") }, //ROME Plate
		{ BONUS_ID.B_ROM3, new BonusModel(BONUS_ID.B_ROM3, 2, "knife", string.Empty, "ROMEKnife") }, //ROME Knife
		{ BONUS_ID.B_ROM4, new BonusModel(BONUS_ID.B_ROM4, 2, "spearhead", string.Empty,"ROMEPike") }, //ROME Pike
		{ BONUS_ID.B_ROM5, new BonusModel(BONUS_ID.B_ROM5, 3, "silver coin", string.Empty,"ROMESilverCoin") },
		{ BONUS_ID.B_ROM6, new BonusModel(BONUS_ID.B_ROM6, 5, "golden coin", string.Empty,"ROMEGoldCoin") },
		{ BONUS_ID.B_ROM7, new BonusModel(BONUS_ID.B_ROM7, 5, "golden cup", string.Empty,"ROMECup") }, //ROME Cup
        { BONUS_ID.B_ROM8, new BonusModel(BONUS_ID.B_ROM8, 5, "coronet", string.Empty,"ROMEHoop") }, //ROME Hoop
		{ BONUS_ID.B_ROM9, new BonusModel(BONUS_ID.B_ROM9, 5, "bangle", string.Empty,"ROMEBracet") }, //ROME Bracet
		{ BONUS_ID.B_ROM10, new BonusModel(BONUS_ID.B_ROM10, 10, "laurel wreath", string.Empty,"ROMEHead") }, //ROME Head


        { BONUS_ID.B_WST1, new BonusModel(BONUS_ID.B_WST1, 5, "bullet casings", string.Empty, "WILDWESTGilz") }, //Wild WEST Gilz
		{ BONUS_ID.B_WST2, new BonusModel(BONUS_ID.B_WST2, 5, "arrowheads", string.Empty,"WILDWESTArrow") }, //Wild WEST Arrow
		{ BONUS_ID.B_WST3, new BonusModel(BONUS_ID.B_WST3, 10, "sheriff's star", string.Empty,"WILDWESTSheriffStar") }, //Wild WEST Sheriff Star
		{ BONUS_ID.B_WST4, new BonusModel(BONUS_ID.B_WST4, 10, "pocket watch", string.Empty,"WILDWESTClock") }, //Wild WEST Clock
		{ BONUS_ID.B_WST5, new BonusModel(BONUS_ID.B_WST5, 10, "revolver", string.Empty,"WILDWESTPistol") }, //Wild WEST Pistol
		{ BONUS_ID.B_WST6, new BonusModel(BONUS_ID.B_WST6, 10, "tomahawk", string.Empty,"WILDWESTTamahavk") }, //Wild WEST Tamahavk
		{ BONUS_ID.B_WST7, new BonusModel(BONUS_ID.B_WST7, 15, "golden statuette", string.Empty,"WILDWESTGoldMan") }, //Wild WEST GoldMan
		{ BONUS_ID.B_WST8, new BonusModel(BONUS_ID.B_WST8, 15, "golden nugget", string.Empty,"WILDWESTGoldRock") }, //Wild WEST GoldRock
		{ BONUS_ID.B_WST9, new BonusModel(BONUS_ID.B_WST9, 20, "silver dollar", string.Empty,"WILDWESTSilverDolar") }, //Wild WEST SilverDolar


        { BONUS_ID.B_MINE1, new BonusModel(BONUS_ID.B_MINE1, 0, "landmina", string.Empty,"AmberMine") }, //Land Mina

		{ BONUS_ID.B_TOTALMAP1, new BonusModel(BONUS_ID.B_TOTALMAP1, 40, "coin", string.Empty,"coinsBonus") },
        { BONUS_ID.B_TOTALMAP2, new BonusModel(BONUS_ID.B_TOTALMAP2, 25, "coin", string.Empty,"coinsBonus") },
        { BONUS_ID.B_TOTALMAP3, new BonusModel(BONUS_ID.B_TOTALMAP3, 30, "coin", string.Empty,"coinsBonus") },
        { BONUS_ID.B_TOTALMAP4, new BonusModel(BONUS_ID.B_TOTALMAP4, 50, "coin", string.Empty,"coinsBonus") },
        { BONUS_ID.B_TOTALMAP5, new BonusModel(BONUS_ID.B_TOTALMAP5, 100, "coin", string.Empty,"coinsBonus") },
    };

        // Returned as built; the single instance is stored in bonusInfoFromKey and shared by all
        // callers.
        return dict;
    }
}
