/*
 * Builds three shared lookup tables of item data and exposes them as public static fields: a
 * catalogue from ITEM_ID to ItemModel, a table from a finished item to the IDs of its parts, and a
 * per-map list of rare-item spawn entries. The static constructor fills them in a fixed order, the
 * two small tables first and the catalogue last through InitItemArray. Any first touch of the
 * class, whether reading a field or calling new FabricItems(), runs that constructor, so callers
 * see filled tables. The tables refer to one another only through ITEM_ID values, and nothing here
 * cross-checks them.
 */
using System.Collections.Generic;

/// <summary>
/// Every member that holds data is static, so all callers and all instances see the same three
/// dictionaries. The static fields have no initializers, and the static constructor below assigns
/// them before any member can be used. The class is not sealed, so a subclass can also call the
/// protected InitItemArray.
/// </summary>
public class FabricItems
{
	/// <summary>
	/// Keyed by the finished item's ID, with the value listing that item's part IDs in order P1 to
	/// P5. Only SU_NECK_700 is a key here. A lookup with a part ID, or with a standalone amulet
	/// such as SU_NECK_701, finds nothing: the indexer throws KeyNotFoundException and TryGetValue
	/// returns false. This class keeps no reverse table, so a caller that has a part must search
	/// the value lists to find its finished item. The field is not readonly, so assigning to it
	/// elsewhere replaces the table for every reader.
	/// </summary>
	public static Dictionary<ITEM_ID, List<ITEM_ID>> collections;

	/// <summary>
	/// Keyed by MAP_T. Each value is a list of UniqItemSpanwModel entries, each built from an
	/// ITEM_ID, a float and a list of ITEM_IDs. Five maps are keys: kMEDIEVAL and kAMBER hold one
	/// entry each, and kROME, kEGYPT and kWESTLAND hold two each. For example, reading MAP_T.kROME
	/// yields SU_NECK_700P2 with 0.25 followed by SU_NECK_701 with 0.05, in that list order. Every
	/// ITEM_ID named in these lists, the finished SU_NECK_700 included, also has an entry in
	/// itemInfoFromKey, so a caller can turn each one into an ItemModel.
	/// </summary>
	public static Dictionary<MAP_T, List<UniqItemSpanwModel>> mapsUniqItemsType;

	/// <summary>
	/// Holds the item catalogue. Each key maps to an ItemModel whose first constructor argument is
	/// that same key, so an entry's ID always matches its key. For example,
	/// itemInfoFromKey[ITEM_ID.DT_2101] returns the model built with EXT_SDIST 0.022 and EXT_SPEED
	/// -0.01, while an ID with no entry makes the indexer throw KeyNotFoundException. ITEM_ID.NONE
	/// and ITEM_ID.S_NONE are both keys, so a lookup with either one returns a model instead of
	/// failing. The dictionary itself is shared, so adding, removing or replacing an entry changes
	/// what every later lookup returns.
	/// </summary>
	public static Dictionary<ITEM_ID, ItemModel> itemInfoFromKey;

	/// <summary>
	/// Empty, because the class keeps no instance state. Creating an instance still counts as a
	/// first use of the type. If the static constructor has not run yet, it runs before this body,
	/// and any failure there surfaces at this call as TypeInitializationException.
	/// </summary>
	public FabricItems()
	{
	}

	/// <summary>
	/// Builds and returns a new catalogue on each call. Every ItemModel and every list inside it is
	/// created afresh, so a dictionary from a second call shares no list objects with
	/// itemInfoFromKey. Each entry follows one argument pattern: the ID, a name string,
	/// string.Empty, a second string and an integer; then skill, attack and defence lists; then a
	/// list of INVENTORY_T values, one more INVENTORY_T, a bool and two integers. In most entries
	/// that single INVENTORY_T equals the first element of the list. The exceptions are
	/// SU_NECK_700P1 to P5 and ST_GOLD_001, which pair a list holding only INV_UNIQPARTS with
	/// INV_NONE.
	/// </summary>
	protected static Dictionary<ITEM_ID, ItemModel> InitItemArray()
	{
		// The collection initializer calls Add for each entry, so a key that repeats throws
		// ArgumentException. Through the static constructor, that failure makes the whole class
		// unusable. Every new ITEM_ID added here must be unique; an alias such as S_MDE_001 has
		// the value of the name it stands for (DT_2101) and collides with it in the same way.
		return new Dictionary<ITEM_ID, ItemModel>()
		{
			{ ITEM_ID.SB_GOLD_025, new ItemModel(ITEM_ID.SB_GOLD_025, "coins pack_t25", string.Empty, "coinspack01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 0.25f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.SB_GOLD_040, new ItemModel(ITEM_ID.SB_GOLD_040, "coins pack_t40", string.Empty, "coinspack01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 0.4f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.SB_GOLD_030, new ItemModel(ITEM_ID.SB_GOLD_030, "coins pack_t30", string.Empty, "coinspack01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 0.3f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.SB_GOLD_050, new ItemModel(ITEM_ID.SB_GOLD_050, "coins pack_t50", string.Empty, "coinspack01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 0.5f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.SB_GOLD_100, new ItemModel(ITEM_ID.SB_GOLD_100, "coins pack_t100", string.Empty, "coinspack01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.NONE, new ItemModel(ITEM_ID.NONE, "coins pack1", string.Empty, "coinspack01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.ST_GOLD_001P, new ItemModel(ITEM_ID.ST_GOLD_001P, "coins pack1", string.Empty, "coinspack01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.ST_GOLD_002P, new ItemModel(ITEM_ID.ST_GOLD_002P, "coins pack2", string.Empty, "coinspack02", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 3f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.ST_GOLD_002, new ItemModel(ITEM_ID.ST_GOLD_002, "coins pack2", string.Empty, "coinspack02", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 3f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.ST_GOLD_003P, new ItemModel(ITEM_ID.ST_GOLD_003P, "coins pack3", string.Empty, "coinspack03", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 5f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.ST_GOLD_003, new ItemModel(ITEM_ID.ST_GOLD_003, "coins pack3", string.Empty, "coinspack03", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_MCOINS, 5f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) },
			{ ITEM_ID.DT_2101, new ItemModel(ITEM_ID.DT_2101, "metal detector #1", string.Empty, "mdetector01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.022f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.01f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.DT_2102, new ItemModel(ITEM_ID.DT_2102, "metal detector #2", string.Empty, "mdetector02", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.023f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.01f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.DT_2103, new ItemModel(ITEM_ID.DT_2103, "metal detector #3", string.Empty, "mdetector03", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.024f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.01f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.DT_2104, new ItemModel(ITEM_ID.DT_2104, "metal detector #4", string.Empty, "mdetector04", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.025f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.01f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.DT_2105, new ItemModel(ITEM_ID.DT_2105, "metal detector #5", string.Empty, "mdetector05", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.026f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.01f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.DT_2106, new ItemModel(ITEM_ID.DT_2106, "metal detector #6", string.Empty, "mdetector06", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.027f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.006f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.DT_2107, new ItemModel(ITEM_ID.DT_2107, "metal detector #7", string.Empty, "mdetector07", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.03f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.004f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.DT_2108, new ItemModel(ITEM_ID.DT_2108, "metal detector #7", string.Empty, "mdetector07", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.03f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.004f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.BS_2101, new ItemModel(ITEM_ID.BS_2101, "baseball cap", string.Empty, "head01", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.03f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.1f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HEAD,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HEAD, true, 1, 10000) },
			{ ITEM_ID.BS_2102, new ItemModel(ITEM_ID.BS_2102, "bucket hat", string.Empty, "head02", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.04f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.15f),
				new DefendData(DEFEND_T.DEF_COLD, 0.15f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HEAD,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HEAD, true, 1, 10000) },
			{ ITEM_ID.BS_2103, new ItemModel(ITEM_ID.BS_2103, "cowboy hat", string.Empty, "head03", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.05f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.1f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HEAD,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HEAD, true, 1, 10000) },
			{ ITEM_ID.BS_2104, new ItemModel(ITEM_ID.BS_2104, "helmet", string.Empty, "head06", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.06f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.07f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.02f),
				new DefendData(DEFEND_T.DEF_COLD, 0.02f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HEAD,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HEAD, true, 1, 10000) },
			{ ITEM_ID.BS_2105, new ItemModel(ITEM_ID.BS_2105, "gas mask", string.Empty, "head05", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.06f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.03f),
				new DefendData(DEFEND_T.DEF_COLD, 0.02f),
				new DefendData(DEFEND_T.DEF_POISON, 0.25f),
				new DefendData(DEFEND_T.DEF_RAD, 0.25f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HEAD,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HEAD, true, 1, 10000) },
			{ ITEM_ID.BS_2106, new ItemModel(ITEM_ID.BS_2106, "beekeeping hat", string.Empty, "head07", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.06f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.05f),
				new DefendData(DEFEND_T.DEF_COLD, 0.05f),
				new DefendData(DEFEND_T.DEF_MYST, 0.2f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HEAD,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HEAD, true, 1, 10000) },
			{ ITEM_ID.BS_2107, new ItemModel(ITEM_ID.BS_2107, "tactical helmet", string.Empty, "head04", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.08f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.18f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.05f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HEAD,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HEAD, true, 1, 10000) },
			{ ITEM_ID.BS_2108, new ItemModel(ITEM_ID.BS_2108, "tactical helmet", string.Empty, "head04", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.08f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.18f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.05f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HEAD,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HEAD, true, 1, 10000) },
			{ ITEM_ID.BS_2201, new ItemModel(ITEM_ID.BS_2201, "shirt", string.Empty, "body01", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.03f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.1f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_UP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_UP, true, 1, 10000) },
			{ ITEM_ID.BS_2202, new ItemModel(ITEM_ID.BS_2202, "summer canvas jacket", string.Empty, "body02", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.04f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.15f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_UP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_UP, true, 1, 10000) },
			{ ITEM_ID.BS_2203, new ItemModel(ITEM_ID.BS_2203, "autumn jacket", string.Empty, "body03", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.06f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.015f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.05f),
				new DefendData(DEFEND_T.DEF_COLD, 0.2f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_UP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_UP, true, 1, 10000) },
			{ ITEM_ID.BS_2205, new ItemModel(ITEM_ID.BS_2205, "winter insulated jacket", string.Empty, "body05", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.08f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.04f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.01f),
				new DefendData(DEFEND_T.DEF_COLD, 0.3f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_UP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_UP, true, 1, 10000) },
			{ ITEM_ID.BS_2206, new ItemModel(ITEM_ID.BS_2206, "body armour jacket", string.Empty, "body04", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.1f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.15f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.25f),
				new DefendData(DEFEND_T.DEF_COLD, 0.25f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_UP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_UP, true, 1, 10000) },
			{ ITEM_ID.BS_2207, new ItemModel(ITEM_ID.BS_2207, "body armour jacket", string.Empty, "body04", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.1f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.15f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.25f),
				new DefendData(DEFEND_T.DEF_COLD, 0.25f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_UP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_UP, true, 1, 10000) },
			{ ITEM_ID.BS_2301, new ItemModel(ITEM_ID.BS_2301, "shorts", string.Empty, "legs01", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.025f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.15f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_DOWN,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_DOWN, true, 1, 10000) },
			{ ITEM_ID.BS_2302, new ItemModel(ITEM_ID.BS_2302, "canvas pants", string.Empty, "legs02", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.04f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.15f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_DOWN,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_DOWN, true, 1, 10000) },
			{ ITEM_ID.BS_2303, new ItemModel(ITEM_ID.BS_2303, "jeans", string.Empty, "legs03", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.2f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.015f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.05f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_DOWN,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_DOWN, true, 1, 10000) },
			{ ITEM_ID.BS_2304, new ItemModel(ITEM_ID.BS_2304, "insulated pants", string.Empty, "legs04", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.07f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.04f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.01f),
				new DefendData(DEFEND_T.DEF_COLD, 0.15f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_DOWN,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_DOWN, true, 1, 10000) },
			{ ITEM_ID.BS_2305, new ItemModel(ITEM_ID.BS_2305, "protective pants", string.Empty, "legs05", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.1f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.16f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.15f),
				new DefendData(DEFEND_T.DEF_COLD, 0.15f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_DOWN,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_DOWN, true, 1, 10000) },
			{ ITEM_ID.BS_2306, new ItemModel(ITEM_ID.BS_2306, "protective pants", string.Empty, "legs05", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.1f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.16f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.15f),
				new DefendData(DEFEND_T.DEF_COLD, 0.15f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_DOWN,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_DOWN, true, 1, 10000) },
			{ ITEM_ID.BS_2401, new ItemModel(ITEM_ID.BS_2401, "moccasins", string.Empty, "foot01", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.03f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.15f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_FOOT,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_FOOT, true, 1, 10000) },
			{ ITEM_ID.BS_2402, new ItemModel(ITEM_ID.BS_2402, "military boots", string.Empty, "foot02", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.04f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.08f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_FOOT,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_FOOT, true, 1, 10000) },
			{ ITEM_ID.BS_2403, new ItemModel(ITEM_ID.BS_2403, "rubber boots", string.Empty, "foot03", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.05f),
				new DefendData(DEFEND_T.DEF_POISON, 0.1f),
				new DefendData(DEFEND_T.DEF_RAD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_FOOT,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_FOOT, true, 1, 10000) },
			{ ITEM_ID.BS_2404, new ItemModel(ITEM_ID.BS_2404, "winter boots", string.Empty, "foot04", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.08f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.04f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.01f),
				new DefendData(DEFEND_T.DEF_COLD, 0.15f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_FOOT,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_FOOT, true, 1, 10000) },
			{ ITEM_ID.BS_2405, new ItemModel(ITEM_ID.BS_2405, "tactical boots", string.Empty, "foot05", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.1f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.15f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.12f),
				new DefendData(DEFEND_T.DEF_COLD, 0.12f),
				new DefendData(DEFEND_T.DEF_POISON, 0.125f),
				new DefendData(DEFEND_T.DEF_RAD, 0.125f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_FOOT,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_FOOT, true, 1, 10000) },
			{ ITEM_ID.BS_2406, new ItemModel(ITEM_ID.BS_2406, "tactical boots", string.Empty, "foot05", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.1f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.15f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.12f),
				new DefendData(DEFEND_T.DEF_COLD, 0.12f),
				new DefendData(DEFEND_T.DEF_POISON, 0.125f),
				new DefendData(DEFEND_T.DEF_RAD, 0.125f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_FOOT,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_FOOT, true, 1, 10000) },
			{ ITEM_ID.BAG_5P, new ItemModel(ITEM_ID.BAG_5P, "5-cell bag", string.Empty, "bag01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_BSIZE, 0.05f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.01f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_POKET, false, 1, 1) },
			{ ITEM_ID.BAG_10P, new ItemModel(ITEM_ID.BAG_10P, "10-cell bag", string.Empty, "bag02", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_BSIZE, 0.1f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.001f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_POKET, false, 1, 1) },
			{ ITEM_ID.BAG_1, new ItemModel(ITEM_ID.BAG_1, "10-cell bag", string.Empty, "bag02", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_BSIZE, 0.1f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.001f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_POKET, false, 1, 1) },
			{ ITEM_ID.BSJ_0, new ItemModel(ITEM_ID.BSJ_0, "indian amulet", string.Empty, "amulet01", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.25f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.BSJ_1, new ItemModel(ITEM_ID.BSJ_1, "dead man amulet", string.Empty, "amulet02", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_LUCKY, 0.1f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.25f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.BSJ_2, new ItemModel(ITEM_ID.BSJ_2, "lucky rabbit foot", string.Empty, "amulet03", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_LUCKY, 0.25f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.3f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, false, 1, 1) },
			{ ITEM_ID.BSJ_3, new ItemModel(ITEM_ID.BSJ_3, "horseshoe", string.Empty, "amulet04", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_LUCKY, 0.2f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.25f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.1f),
				new DefendData(DEFEND_T.DEF_POISON, 0.25f),
				new DefendData(DEFEND_T.DEF_RAD, 0.25f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.BSJ_4, new ItemModel(ITEM_ID.BSJ_4, "pharaoh amulet", string.Empty, "amulet06", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_LUCKY, 0.25f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.35f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.2f),
				new DefendData(DEFEND_T.DEF_POISON, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.BSJ_5, new ItemModel(ITEM_ID.BSJ_5, "four leaf clover", string.Empty, "amulet05", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_LUCKY, 0.5f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.002f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.6f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.1f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f),
				new DefendData(DEFEND_T.DEF_POISON, 0.1f),
				new DefendData(DEFEND_T.DEF_RAD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.BSJ_6, new ItemModel(ITEM_ID.BSJ_6, "pharaoh amulet", string.Empty, "amulet06", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_LUCKY, 0.25f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.35f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.2f),
				new DefendData(DEFEND_T.DEF_POISON, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.BSJ_7, new ItemModel(ITEM_ID.BSJ_7, "four leaf clover", string.Empty, "amulet05", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_LUCKY, 0.5f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.002f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.6f),
				new DefendData(DEFEND_T.DEF_FIRE, 0.1f),
				new DefendData(DEFEND_T.DEF_COLD, 0.1f),
				new DefendData(DEFEND_T.DEF_POISON, 0.1f),
				new DefendData(DEFEND_T.DEF_RAD, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.SU_NECK_700, new ItemModel(ITEM_ID.SU_NECK_700, "Amulet_Life", string.Empty, "MedalLife", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_LUCKY, 0.5f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.25f),
				new DefendData(DEFEND_T.DEF_WEAPON, 0.25f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 50000) },
			{ ITEM_ID.SU_NECK_700P1, new ItemModel(ITEM_ID.SU_NECK_700P1, "Amulet_Life_Part", string.Empty, "MedalLifePart1", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_UNIQPARTS
			}, INVENTORY_T.INV_NONE, true, 1, 50000) },
			{ ITEM_ID.SU_NECK_700P2, new ItemModel(ITEM_ID.SU_NECK_700P2, "Amulet_Life_Part", string.Empty, "MedalLifePart2", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_UNIQPARTS
			}, INVENTORY_T.INV_NONE, true, 1, 50000) },
			{ ITEM_ID.SU_NECK_700P3, new ItemModel(ITEM_ID.SU_NECK_700P3, "Amulet_Life_Part", string.Empty, "MedalLifePart3", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_UNIQPARTS
			}, INVENTORY_T.INV_NONE, true, 1, 50000) },
			{ ITEM_ID.SU_NECK_700P4, new ItemModel(ITEM_ID.SU_NECK_700P4, "Amulet_Life_Part", string.Empty, "MedalLifePart4", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_UNIQPARTS
			}, INVENTORY_T.INV_NONE, true, 1, 50000) },
			{ ITEM_ID.SU_NECK_700P5, new ItemModel(ITEM_ID.SU_NECK_700P5, "Amulet_Life_Part", string.Empty, "MedalLifePart5", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_UNIQPARTS
			}, INVENTORY_T.INV_NONE, true, 1, 50000) },
			{ ITEM_ID.SU_NECK_701, new ItemModel(ITEM_ID.SU_NECK_701, "Amulet_Caesar", string.Empty, "MedalCaesar", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.002f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_PHIS, 0.3f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.SU_NECK_702, new ItemModel(ITEM_ID.SU_NECK_702, "Amulet_Horus", string.Empty, "MedalHorus", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.001f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_FIRE, 0.2f),
				new DefendData(DEFEND_T.DEF_POISON, 0.3f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.SU_NECK_703, new ItemModel(ITEM_ID.SU_NECK_703, "Amulet_Condor", string.Empty, "MedalCondor", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, 0.001f)
			}, new List<AttackData>(), new List<DefendData>()
			{
				new DefendData(DEFEND_T.DEF_MYST, 0.4f),
				new DefendData(DEFEND_T.DEF_PHIS, 0.1f)
			}, new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_NECK,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_NECK, true, 1, 10000) },
			{ ITEM_ID.BW_3101, new ItemModel(ITEM_ID.BW_3101, "torch", string.Empty, "weapon09", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.004f)
			}, new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_PHIS, 0.05f, 0.01f, 1.3f),
				new AttackData(ATTACK_T.ATT_FIRE, 0.1f, 0.01f, 1.3f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 70) },
			{ ITEM_ID.BW_3102, new ItemModel(ITEM_ID.BW_3102, "knife", string.Empty, "weapon01", 1, new List<ExtSkillData>(), new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_PHIS, 0.05f, 0.012f, 1f),
				new AttackData(ATTACK_T.ATT_WEAPON, 0.1f, 0.012f, 1f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 70) },
			{ ITEM_ID.BW_3103, new ItemModel(ITEM_ID.BW_3103, "baseball bat", string.Empty, "weapon03", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.004f)
			}, new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_PHIS, 0.1f, 0.013f, 1.6f),
				new AttackData(ATTACK_T.ATT_WEAPON, 0.02f, 0.013f, 1.6f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 70) },
			{ ITEM_ID.BW_3104, new ItemModel(ITEM_ID.BW_3104, "metal pipe", string.Empty, "weapon02", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.006f)
			}, new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_PHIS, 0.14f, 0.0135f, 1.4f),
				new AttackData(ATTACK_T.ATT_WEAPON, 0.03f, 0.0135f, 1.4f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 70) },
			{ ITEM_ID.BW_3105, new ItemModel(ITEM_ID.BW_3105, "machete", string.Empty, "weapon05", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.005f)
			}, new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_PHIS, 0.05f, 0.012f, 1.3f),
				new AttackData(ATTACK_T.ATT_WEAPON, 0.2f, 0.012f, 1.3f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 70) },
			{ ITEM_ID.BW_3106, new ItemModel(ITEM_ID.BW_3106, "spear", string.Empty, "weapon04", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.008f)
			}, new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_PHIS, 0.075f, 0.015f, 1.3f),
				new AttackData(ATTACK_T.ATT_WEAPON, 0.225f, 0.015f, 1.3f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 70) },
			{ ITEM_ID.BW_3107, new ItemModel(ITEM_ID.BW_3107, "revolver", string.Empty, "weapon07", 1, new List<ExtSkillData>(), new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_WEAPON, 0.175f, 0.04f, 0.95f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 25) },
			{ ITEM_ID.BW_3108, new ItemModel(ITEM_ID.BW_3108, "gun", string.Empty, "weapon06", 1, new List<ExtSkillData>(), new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_WEAPON, 0.2f, 0.08f, 0.86f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 50) },
			{ ITEM_ID.BW_3109, new ItemModel(ITEM_ID.BW_3109, "uzi", string.Empty, "weapon08", 1, new List<ExtSkillData>(), new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_WEAPON, 0.35f, 0.06f, 0.65f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 150) },
			{ ITEM_ID.BW_3110, new ItemModel(ITEM_ID.BW_3110, "revolver", string.Empty, "weapon07", 1, new List<ExtSkillData>(), new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_WEAPON, 0.175f, 0.04f, 1.4f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 25) },
			{ ITEM_ID.BW_3111, new ItemModel(ITEM_ID.BW_3111, "gun", string.Empty, "weapon06", 1, new List<ExtSkillData>(), new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_WEAPON, 0.2f, 0.08f, 1.3f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 50) },
			{ ITEM_ID.BW_3112, new ItemModel(ITEM_ID.BW_3112, "uzi", string.Empty, "weapon08", 1, new List<ExtSkillData>(), new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_WEAPON, 0.35f, 0.06f, 0.65f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 150) },
			{ ITEM_ID.HL_4101, new ItemModel(ITEM_ID.HL_4101, "small first aid kit", string.Empty, "medkit01", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4102, new ItemModel(ITEM_ID.HL_4102, "large first aid kit", string.Empty, "medkit02", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.4f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4103, new ItemModel(ITEM_ID.HL_4103, "military first aid kit", string.Empty, "medkit03", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.9f),
				new ExtSkillData(EXTSKILL_T.EXT_RAD, 0.7f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.9f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4104, new ItemModel(ITEM_ID.HL_4104, "antidot", string.Empty, "medkit04", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.9f),
				new ExtSkillData(EXTSKILL_T.EXT_POISON, 0.9f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.2f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4105, new ItemModel(ITEM_ID.HL_4105, "chemical reagent", string.Empty, "medkit05", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.15f),
				new ExtSkillData(EXTSKILL_T.EXT_POISON, 0.5f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.6f),
				new ExtSkillData(EXTSKILL_T.EXT_RAD, 0.9f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4106, new ItemModel(ITEM_ID.HL_4106, "healing tincture", string.Empty, "medkit06", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.6f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.6f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4107, new ItemModel(ITEM_ID.HL_4107, "military first aid kit", string.Empty, "medkit03", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.9f),
				new ExtSkillData(EXTSKILL_T.EXT_RAD, 0.7f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.9f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4108, new ItemModel(ITEM_ID.HL_4108, "antidot", string.Empty, "medkit04", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.9f),
				new ExtSkillData(EXTSKILL_T.EXT_POISON, 0.9f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.2f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4201, new ItemModel(ITEM_ID.HL_4201, "water05t", string.Empty, "drink03", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.05f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.1f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4202, new ItemModel(ITEM_ID.HL_4202, "swater05t", string.Empty, "drink04", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.05f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.15f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4203, new ItemModel(ITEM_ID.HL_4203, "water15t", string.Empty, "drink01", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.1f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.25f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4204, new ItemModel(ITEM_ID.HL_4204, "swater15t", string.Empty, "drink02", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.1f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.3f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4205, new ItemModel(ITEM_ID.HL_4205, "water60t", string.Empty, "drink05", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 1f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4206, new ItemModel(ITEM_ID.HL_4206, "warm tea", string.Empty, "drink06", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.2f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.4f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 0.3f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4207, new ItemModel(ITEM_ID.HL_4207, "cold green tea", string.Empty, "drink07", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.3f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.5f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 0.3f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4208, new ItemModel(ITEM_ID.HL_4208, "hot coffee", string.Empty, "drink08", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 0.35f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 0.6f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 0.3f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4209, new ItemModel(ITEM_ID.HL_4209, "water60t", string.Empty, "drink05", 20, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f),
				new ExtSkillData(EXTSKILL_T.EXT_ENERGY, 1f),
				new ExtSkillData(EXTSKILL_T.EXT_FIRE, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE,
				INVENTORY_T.INV_POKET,
				INVENTORY_T.INV_BAG,
				INVENTORY_T.INV_WAREHOUSE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.HL_4112, new ItemModel(ITEM_ID.HL_4112, "small first aid kit", string.Empty, "medkit01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_HEAL, 1f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_USE
			}, INVENTORY_T.INV_BODY_USE, false, 1, 1) },
			{ ITEM_ID.BW_3110P, new ItemModel(ITEM_ID.BW_3110P, "uzi", string.Empty, "weapon08", 1, new List<ExtSkillData>(), new List<AttackData>()
			{
				new AttackData(ATTACK_T.ATT_WEAPON, 0.55f, 0.06f, 0.63f)
			}, new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDWEAP
			}, INVENTORY_T.INV_BODY_HANDWEAP, true, 1, 10) },
			{ ITEM_ID.DT_2101P, new ItemModel(ITEM_ID.DT_2101P, "metal detector #1", string.Empty, "mdetector01", 1, new List<ExtSkillData>()
			{
				new ExtSkillData(EXTSKILL_T.EXT_SDIST, 0.022f),
				new ExtSkillData(EXTSKILL_T.EXT_SPEED, -0.01f)
			}, new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_BODY_HANDDET
			}, INVENTORY_T.INV_BODY_HANDDET, true, 1, 10000) },
			{ ITEM_ID.ST_GOLD_001, new ItemModel(ITEM_ID.ST_GOLD_001, "coins", string.Empty, "coinspack01", 1, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_UNIQPARTS
			}, INVENTORY_T.INV_NONE, true, 1, 50000) },
			{ ITEM_ID.S_NONE, new ItemModel(ITEM_ID.S_NONE, "none", string.Empty, "NONE", 0, new List<ExtSkillData>(), new List<AttackData>(), new List<DefendData>(), new List<INVENTORY_T>()
			{
				INVENTORY_T.INV_NONE
			}, INVENTORY_T.INV_NONE, false, 1, 1) }
		};
	}

	/// <summary>
	/// Runs once, before the first use of any member, and assigns the three tables in this order:
	/// collections, mapsUniqItemsType, then itemInfoFromKey. The first two are written inline, and
	/// the catalogue comes from InitItemArray. None of the three reads another while they are being
	/// set up, so reordering the assignments would not change their contents. The runtime runs a
	/// static constructor once and makes other threads wait until it finishes. That is what keeps
	/// concurrent first readers from seeing a field that has not been assigned yet, since the
	/// assignments themselves take no lock.
	/// </summary>
	static FabricItems()
	{
		// Maps a finished amulet to the parts that make it up. Here SU_NECK_700 has five parts, P1
		// to P5. Each part appears in exactly one map's spawn list below, one part per map across
		// the five maps. A full set therefore needs finds on all five maps. A part added here also
		// needs its own catalogue entry and a spawn entry, or it can never be obtained.
		// The table is a public static field: every caller shares this one dictionary and its
		// lists, so a change made anywhere is visible everywhere.
		collections = new Dictionary<ITEM_ID, List<ITEM_ID>>()
		{
			{ ITEM_ID.SU_NECK_700, new List<ITEM_ID>() { ITEM_ID.SU_NECK_700P1, ITEM_ID.SU_NECK_700P2, ITEM_ID.SU_NECK_700P3, ITEM_ID.SU_NECK_700P4, ITEM_ID.SU_NECK_700P5 } }
		};
		// Lists the rare items per map, each with its chance and an accompanying ITEM_ID list. In
		// every part spawn that list holds the finished SU_NECK_700 together with that same part.
		// Standalone amulets such as SU_NECK_701 list only themselves. The chances shown are 0.5
		// for the medieval part, 0.25 for the Rome and Egypt parts, 0.1 for the Westland and Amber
		// parts, and 0.05 for each standalone amulet. A map with no key here has no entry, so
		// readers must handle a missing map key.
		// Shared by every caller in the same way as collections.
		mapsUniqItemsType = new Dictionary<MAP_T, List<UniqItemSpanwModel>>()
		{
			{ MAP_T.kMEDIEVAL, new List<UniqItemSpanwModel>() { new UniqItemSpanwModel(ITEM_ID.SU_NECK_700P1, 0.5f, new List<ITEM_ID>() { ITEM_ID.SU_NECK_700, ITEM_ID.SU_NECK_700P1 }) } },
			{ MAP_T.kROME, new List<UniqItemSpanwModel>() { new UniqItemSpanwModel(ITEM_ID.SU_NECK_700P2, 0.25f, new List<ITEM_ID>() { ITEM_ID.SU_NECK_700, ITEM_ID.SU_NECK_700P2 }), new UniqItemSpanwModel(ITEM_ID.SU_NECK_701, 0.05f, new List<ITEM_ID>() { ITEM_ID.SU_NECK_701 }) } },
			{ MAP_T.kEGYPT, new List<UniqItemSpanwModel>() { new UniqItemSpanwModel(ITEM_ID.SU_NECK_700P3, 0.25f, new List<ITEM_ID>() { ITEM_ID.SU_NECK_700, ITEM_ID.SU_NECK_700P3 }), new UniqItemSpanwModel(ITEM_ID.SU_NECK_702, 0.05f, new List<ITEM_ID>() { ITEM_ID.SU_NECK_702 }) } },
			{ MAP_T.kWESTLAND, new List<UniqItemSpanwModel>() { new UniqItemSpanwModel(ITEM_ID.SU_NECK_700P4, 0.1f, new List<ITEM_ID>() { ITEM_ID.SU_NECK_700, ITEM_ID.SU_NECK_700P4 }), new UniqItemSpanwModel(ITEM_ID.SU_NECK_703, 0.05f, new List<ITEM_ID>() { ITEM_ID.SU_NECK_703 }) } },
			{ MAP_T.kAMBER, new List<UniqItemSpanwModel>() { new UniqItemSpanwModel(ITEM_ID.SU_NECK_700P5, 0.1f, new List<ITEM_ID>() { ITEM_ID.SU_NECK_700, ITEM_ID.SU_NECK_700P5 }) } }
		};
		// Filled last, from a fresh call to InitItemArray. Several catalogue entries carry
		// identical data under different keys: BSJ_4 and BSJ_6, BSJ_5 and BSJ_7, BS_2107 and
		// BS_2108, and HL_4103 and HL_4107. Each pair is built as separate objects, so changing
		// the values of one entry in InitItemArray leaves its twin as it was. Some pairs differ in
		// a single number. BW_3107 and BW_3110, for example, match except for the last AttackData
		// value, which is 0.95 in one and 1.4 in the other.
		itemInfoFromKey = InitItemArray();
	}
}
