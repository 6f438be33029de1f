/*
 * Builds the shop's fixed catalogue in static dictionaries: display data for each shop group, a
 * price record for each item, the item list shown in each group, a weapon-to-animation index table
 * and unlock prices for three maps. The static constructor fills all five tables once, the first
 * time FabricShop is touched, and none of the builders reads another table, so their order does
 * not matter. Every item placed in a group list has a price record in sPurchaseData, but many
 * priced items, such as the S-suffixed variants, appear in no group list. Because the tables are
 * public, mutable and static, any change a caller makes is seen by every other reader.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Display record for one shop group; [Serializable] lets Unity serialize its public fields when
/// the struct is used in a serialized object.
/// </summary>
[ Serializable ]
public  struct shopGroupsModel
{
    /// <summary>
    /// Repeats the key under which the record is stored in sGroupsData, so a record passed around
    /// on its own still knows its group.
    /// </summary>
    public SHOPGROUP_ID gID;
    public string       gName;
    /// <summary>
    /// Holds an icon name string such as "ui_icon_all"; the code here only stores it.
    /// </summary>
    public string       gPic;
    /// <summary>
    /// Both strings default to "", so a group built from the id alone has an empty name and icon.
    /// </summary>
    public shopGroupsModel( SHOPGROUP_ID g_id , string gname = "" , string pic = "" )
    {
        gID = g_id;
        gName = gname;
        gPic = pic;
    }
}
    

/// <summary>
/// Price record for one item, stored in sPurchaseData under the same ITEM_ID it carries in iID.
/// </summary>
[ Serializable ]
public struct shopPriceModel
{
    public ITEM_ID iID;
    /// <summary>
    /// Cost in whatever unit the caller applies; values here range from 0.0 up to 800 (S_MDE_006).
    /// </summary>
    public float   sCost;
    /// <summary>
    /// In this table it is true for the coin items and for the low-cost entries (0.5 to 10), and
    /// false for the rest, including every zero-cost entry.
    /// </summary>
    public bool    exPurch;
    /// <summary>
    /// Every record built in this file leaves both of these strings empty, through either the ""
    /// defaults or String.Empty.
    /// </summary>
    public string  sNameGPurch;
    public string  sNameAPurch;
    /// <summary>
    /// Only the id and cost are required; a call such as (S_MDE_001, 30f) yields exPurch false and
    /// two empty names.
    /// </summary>
    public shopPriceModel( ITEM_ID i_id , float c , bool ex = false , string nameG = "" , string nameA = "" )
    {
        iID = i_id;
        sCost = c;
        exPurch = ex;
        sNameGPurch = nameG;
        sNameAPurch = nameA;
    }
}
    
/// <summary>
/// Holds no instance state; all data lives in the static fields below and is ready as soon as the
/// static constructor has run.
/// </summary>
public class FabricShop 
{
    /// <summary>
    /// Group id to display record; SG_SALE has an item list in sGroupsLists but no record here, so
    /// a reader needs TryGetValue or ContainsKey for that id.
    /// </summary>
    public    static Dictionary<SHOPGROUP_ID , shopGroupsModel>             sGroupsData;
    public    static Dictionary<ITEM_ID , shopPriceModel>                   sPurchaseData;
    /// <summary>
    /// Group id to ordered item list; the list order is the order the items were written in
    /// initSGroupsLists.
    /// </summary>
    public    static Dictionary<SHOPGROUP_ID , List<ITEM_ID>>               sGroupsLists;
    /// <summary>
    /// Weapon item to an integer animation index; items not in the table have no entry, so lookups
    /// must be guarded.
    /// </summary>
    public    static Dictionary<ITEM_ID, int>                               indexAnimForWeapon;
    /// <summary>
    /// Map to an unlock price; only kEGYPT, kWESTLAND and kAMBER have entries.
    /// </summary>
    public    static Dictionary<MAP_T, int>                                 priceUnlockMaps;
    
	/// <summary>
	/// Dictionary.Add throws on a repeated key, and an exception thrown here becomes a
	/// TypeInitializationException, after which every later use of FabricShop fails too, so keys
	/// must stay unique in every table.
	/// </summary>
	static FabricShop()
	{
	    sGroupsData = initSGroupsData();
	    sPurchaseData = initPurchaseDat();
	    sGroupsLists = initSGroupsLists();
	    
	    // The nine shop weapons S_WEA_001 to S_WEA_009 map to 1 to 9 in order.
	    indexAnimForWeapon = new Dictionary<ITEM_ID, int>();
		indexAnimForWeapon.Add(ITEM_ID.ST_WEA_001, 9);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_001, 1);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_002, 2);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_003, 3);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_004, 4);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_005, 5);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_006, 6);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_007, 7);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_008, 8);
		// S_WEA_009 and ST_WEA_001 both get 9, so more than one item can share an animation index.
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_009, 9);
		// The S-suffixed variants reuse the index of their base weapon, for example S_WEA_007S
		// gets 7 like S_WEA_007.
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_007S, 7);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_008S, 8);
		indexAnimForWeapon.Add(ITEM_ID.S_WEA_009S, 9);
		
		// Prices grow with each map: 200, then 1000, then 2000.
		priceUnlockMaps = new Dictionary<MAP_T, int>();
		priceUnlockMaps.Add(MAP_T.kEGYPT, 200);
		priceUnlockMaps.Add(MAP_T.kWESTLAND, 1000);
		priceUnlockMaps.Add(MAP_T.kAMBER, 2000);
	}
    
    #region create shop 
    /// <summary>
    /// Returns a new dictionary with seven group records: SG_ALL, SG_POP, SG_METDET, SG_WEAP,
    /// SG_ARMOR, SG_HEALT and SG_HELP.
    /// </summary>
    protected static Dictionary<SHOPGROUP_ID , shopGroupsModel> initSGroupsData()
    {
        Dictionary<SHOPGROUP_ID , shopGroupsModel> dat = new Dictionary<SHOPGROUP_ID , shopGroupsModel>();

        dat.Add( SHOPGROUP_ID.SG_ALL , new shopGroupsModel( SHOPGROUP_ID.SG_ALL , "all" , "ui_icon_all" ) );
        dat.Add( SHOPGROUP_ID.SG_POP , new shopGroupsModel( SHOPGROUP_ID.SG_POP , "popular" , "ui_icon_favor" ) );
        dat.Add( SHOPGROUP_ID.SG_METDET , new shopGroupsModel( SHOPGROUP_ID.SG_METDET , "metal detectors" , "ui_icon_mdet" ) );
        dat.Add( SHOPGROUP_ID.SG_WEAP , new shopGroupsModel( SHOPGROUP_ID.SG_WEAP , "weapons" , "ui_icon_pistol" ) );
        dat.Add( SHOPGROUP_ID.SG_ARMOR , new shopGroupsModel( SHOPGROUP_ID.SG_ARMOR , "equipment" , "ui_icon_armor" ) );
        dat.Add( SHOPGROUP_ID.SG_HEALT , new shopGroupsModel( SHOPGROUP_ID.SG_HEALT , "med kits" , "ui_icon_eat" ) );
        dat.Add( SHOPGROUP_ID.SG_HELP , new shopGroupsModel( SHOPGROUP_ID.SG_HELP , "accessories" , "ui_icon_other" ) );

        return dat;
    }
    
    /// <summary>
    /// Returns a new dictionary with eight group lists; every item in them is keyed in
    /// initPurchaseDat, so a lookup in sPurchaseData for a listed item succeeds.
    /// </summary>
    protected static Dictionary<SHOPGROUP_ID , List<ITEM_ID>> initSGroupsLists()
    {
        Dictionary<SHOPGROUP_ID , List<ITEM_ID>> dat = new Dictionary<SHOPGROUP_ID , List<ITEM_ID>>();

        // Holds 63 base items (3 coin, 7 MDE, 7 HEA, 5 BOD, 5 LEG, 5 FOT, 2 BAG, 6 NECK, 9 WEA, 6
        // EAT, 8 DRI) and no S-suffixed variant.
        dat.Add( SHOPGROUP_ID.SG_ALL , new List<ITEM_ID>
        {
            ITEM_ID.S_COI_001 , ITEM_ID.S_COI_002 , ITEM_ID.S_COI_003 ,
            ITEM_ID.S_MDE_001 , ITEM_ID.S_MDE_002 , ITEM_ID.S_MDE_003 , ITEM_ID.S_MDE_004 , ITEM_ID.S_MDE_005 , ITEM_ID.S_MDE_006 , ITEM_ID.S_MDE_007 ,
            ITEM_ID.S_HEA_001 , ITEM_ID.S_HEA_002 , ITEM_ID.S_HEA_003 , ITEM_ID.S_HEA_004 , ITEM_ID.S_HEA_005 , ITEM_ID.S_HEA_006 , ITEM_ID.S_HEA_007 ,
            ITEM_ID.S_BOD_001 , ITEM_ID.S_BOD_002 , ITEM_ID.S_BOD_003 , ITEM_ID.S_BOD_004 , ITEM_ID.S_BOD_005 , 
            ITEM_ID.S_LEG_001 , ITEM_ID.S_LEG_002 , ITEM_ID.S_LEG_003 , ITEM_ID.S_LEG_004 , ITEM_ID.S_LEG_005 , 
            ITEM_ID.S_FOT_001 , ITEM_ID.S_FOT_002 , ITEM_ID.S_FOT_003 , ITEM_ID.S_FOT_004 , ITEM_ID.S_FOT_005 , 
            ITEM_ID.S_BAG_001 , ITEM_ID.S_BAG_002 ,  
            ITEM_ID.S_NECK_001 , ITEM_ID.S_NECK_002 , ITEM_ID.S_NECK_003 ,ITEM_ID.S_NECK_004 , ITEM_ID.S_NECK_005 , ITEM_ID.S_NECK_006 ,
            ITEM_ID.S_WEA_001 , ITEM_ID.S_WEA_002 , ITEM_ID.S_WEA_003 , ITEM_ID.S_WEA_004 , ITEM_ID.S_WEA_005 , ITEM_ID.S_WEA_006 , ITEM_ID.S_WEA_007 , ITEM_ID.S_WEA_008 , ITEM_ID.S_WEA_009 , 
            ITEM_ID.S_EAT_001 , ITEM_ID.S_EAT_002 , ITEM_ID.S_EAT_003 , ITEM_ID.S_EAT_004 , ITEM_ID.S_EAT_005 , ITEM_ID.S_EAT_006 ,  
            ITEM_ID.S_DRI_001 , ITEM_ID.S_DRI_002 , ITEM_ID.S_DRI_003 , ITEM_ID.S_DRI_004 , ITEM_ID.S_DRI_005 , ITEM_ID.S_DRI_006 , ITEM_ID.S_DRI_007 , ITEM_ID.S_DRI_008 
        } );
        
        // Sixteen items, each also present in the SG_ALL list.
        dat.Add( SHOPGROUP_ID.SG_POP , new List<ITEM_ID>
        {
            ITEM_ID.S_COI_001 , ITEM_ID.S_COI_002 , ITEM_ID.S_COI_003 , ITEM_ID.S_MDE_007 ,  
            ITEM_ID.S_HEA_007 , ITEM_ID.S_BOD_005 , ITEM_ID.S_LEG_005 , ITEM_ID.S_FOT_005 , 
            ITEM_ID.S_BAG_002 , ITEM_ID.S_NECK_005 , ITEM_ID.S_NECK_006 , ITEM_ID.S_WEA_008 , ITEM_ID.S_WEA_009 , 
            ITEM_ID.S_EAT_003 , ITEM_ID.S_EAT_004 , ITEM_ID.S_DRI_005 
        } ); 
            
        // Four S-suffixed items, each also priced in initPurchaseDat; this is the only list
        // holding suffixed items.
        dat.Add( SHOPGROUP_ID.SG_SALE , new List<ITEM_ID>
        {
            ITEM_ID.S_MDE_007S ,  
            ITEM_ID.S_NECK_006S , 
            ITEM_ID.S_HEA_007S ,
            ITEM_ID.S_WEA_007S
        } );             
  
        dat.Add( SHOPGROUP_ID.SG_METDET , new List<ITEM_ID>
        {
            ITEM_ID.S_MDE_001 , ITEM_ID.S_MDE_002 , ITEM_ID.S_MDE_003 , ITEM_ID.S_MDE_004 , ITEM_ID.S_MDE_005 , ITEM_ID.S_MDE_006 , ITEM_ID.S_MDE_007  
        } );
        
        // Covers the HEA, BOD, LEG and FOT items, 22 in all, under the group shown with the name
        // "equipment".
        dat.Add( SHOPGROUP_ID.SG_ARMOR , new List<ITEM_ID>
        {
             ITEM_ID.S_HEA_001 , ITEM_ID.S_HEA_002 , ITEM_ID.S_HEA_003 , ITEM_ID.S_HEA_004 , ITEM_ID.S_HEA_005 , ITEM_ID.S_HEA_006 , ITEM_ID.S_HEA_007  ,
             ITEM_ID.S_BOD_001 , ITEM_ID.S_BOD_002 , ITEM_ID.S_BOD_003 , ITEM_ID.S_BOD_004 , ITEM_ID.S_BOD_005 , 
             ITEM_ID.S_LEG_001 , ITEM_ID.S_LEG_002 , ITEM_ID.S_LEG_003 , ITEM_ID.S_LEG_004 , ITEM_ID.S_LEG_005 ,  
             ITEM_ID.S_FOT_001 , ITEM_ID.S_FOT_002 , ITEM_ID.S_FOT_003 , ITEM_ID.S_FOT_004 , ITEM_ID.S_FOT_005   
        } );
        
        dat.Add( SHOPGROUP_ID.SG_WEAP , new List<ITEM_ID>
        {
               ITEM_ID.S_WEA_001 , ITEM_ID.S_WEA_002 , ITEM_ID.S_WEA_003 , ITEM_ID.S_WEA_004 , ITEM_ID.S_WEA_005 , ITEM_ID.S_WEA_006 , ITEM_ID.S_WEA_007 , ITEM_ID.S_WEA_008 , ITEM_ID.S_WEA_009  
        } ); 
        
        // Holds the six EAT and eight DRI items, in that order, under the group shown with the
        // name "med kits".
        dat.Add( SHOPGROUP_ID.SG_HEALT , new List<ITEM_ID>
        {
            ITEM_ID.S_EAT_001 , ITEM_ID.S_EAT_002 , ITEM_ID.S_EAT_003 , ITEM_ID.S_EAT_004 , ITEM_ID.S_EAT_005 , ITEM_ID.S_EAT_006 , ITEM_ID.S_DRI_001 , ITEM_ID.S_DRI_002 , ITEM_ID.S_DRI_003 , ITEM_ID.S_DRI_004 , ITEM_ID.S_DRI_005 , ITEM_ID.S_DRI_006 , ITEM_ID.S_DRI_007 , ITEM_ID.S_DRI_008  
        } );
        
        // The BAG and NECK items, shown under the group named "accessories".
        dat.Add( SHOPGROUP_ID.SG_HELP , new List<ITEM_ID>
        {
            ITEM_ID.S_BAG_001 , ITEM_ID.S_BAG_002 ,  
            ITEM_ID.S_NECK_001 , ITEM_ID.S_NECK_002 , ITEM_ID.S_NECK_003 ,ITEM_ID.S_NECK_004 , ITEM_ID.S_NECK_005 , ITEM_ID.S_NECK_006  
        } );
        
        return dat;
    }
    
    /// <summary>
    /// Returns a new dictionary of price records, including items that appear in no group list; an
    /// ITEM_ID that is missing here has no record, and the indexer throws for it.
    /// </summary>
    protected static Dictionary<ITEM_ID , shopPriceModel> initPurchaseDat()
    {
        Dictionary<ITEM_ID , shopPriceModel> dat = new Dictionary<ITEM_ID , shopPriceModel>();
        
        // The SB_GOLD entries carry cost 0.0, exPurch false and empty names.
        dat.Add( ITEM_ID.SB_GOLD_025 , new shopPriceModel( ITEM_ID.SB_GOLD_025 , 0.0f , false , String.Empty , String.Empty  ) );
        dat.Add( ITEM_ID.SB_GOLD_030 , new shopPriceModel( ITEM_ID.SB_GOLD_030 , 0.0f , false , String.Empty , String.Empty  ) );
        dat.Add( ITEM_ID.SB_GOLD_040 , new shopPriceModel( ITEM_ID.SB_GOLD_040 , 0.0f , false , String.Empty , String.Empty  ) );
        dat.Add( ITEM_ID.SB_GOLD_050 , new shopPriceModel( ITEM_ID.SB_GOLD_050 , 0.0f , false , String.Empty , String.Empty  ) );
        dat.Add( ITEM_ID.SB_GOLD_100 , new shopPriceModel( ITEM_ID.SB_GOLD_100 , 0.0f , false , String.Empty , String.Empty  ) );
        
        dat.Add( ITEM_ID.S_COI_001 , new shopPriceModel( ITEM_ID.S_COI_001 , 1.0f   , true ) );
        // This S variant keeps the same cost as its base item, 1.0.
        dat.Add( ITEM_ID.S_COI_001S , new shopPriceModel( ITEM_ID.S_COI_001S , 1.0f   ,  true ) );
               
        dat.Add( ITEM_ID.S_COI_002 , new shopPriceModel( ITEM_ID.S_COI_002 , 1.50f   , true ) );
        // Half the base cost: 1.50 for S_COI_002 against 0.75 here.
        dat.Add( ITEM_ID.S_COI_002S , new shopPriceModel( ITEM_ID.S_COI_002S , 0.75f , true ) );
               
        dat.Add( ITEM_ID.S_COI_003 , new shopPriceModel( ITEM_ID.S_COI_003 , 3.0f   , true ) );
        dat.Add( ITEM_ID.S_COI_003S , new shopPriceModel( ITEM_ID.S_COI_003S , 3.0f , true ) );
        
        dat.Add( ITEM_ID.S_MDE_001 , new shopPriceModel( ITEM_ID.S_MDE_001 , 30f ) );
        dat.Add( ITEM_ID.S_MDE_002 , new shopPriceModel( ITEM_ID.S_MDE_002 , 100f ) );
        dat.Add( ITEM_ID.S_MDE_003 , new shopPriceModel( ITEM_ID.S_MDE_003 , 130f ) );
        dat.Add( ITEM_ID.S_MDE_004 , new shopPriceModel( ITEM_ID.S_MDE_004 , 300f ) );
        dat.Add( ITEM_ID.S_MDE_005 , new shopPriceModel( ITEM_ID.S_MDE_005 , 400f ) );
        dat.Add( ITEM_ID.S_MDE_006 , new shopPriceModel( ITEM_ID.S_MDE_006 , 800f ) );
        dat.Add( ITEM_ID.S_MDE_007 , new shopPriceModel( ITEM_ID.S_MDE_007 , 10f , true ) );
        // Half of S_MDE_007's 10, matching the pattern of most S variants, whose cost is below
        // that of their base item.
        dat.Add( ITEM_ID.S_MDE_007S , new shopPriceModel( ITEM_ID.S_MDE_007S , 5f , true) );      
            
        dat.Add( ITEM_ID.S_HEA_001 , new shopPriceModel( ITEM_ID.S_HEA_001 , 5f ) );
        dat.Add( ITEM_ID.S_HEA_002 , new shopPriceModel( ITEM_ID.S_HEA_002 , 15f ) );
        dat.Add( ITEM_ID.S_HEA_003 , new shopPriceModel( ITEM_ID.S_HEA_003 , 30f ) );
        dat.Add( ITEM_ID.S_HEA_004 , new shopPriceModel( ITEM_ID.S_HEA_004 , 40f ) );
        dat.Add( ITEM_ID.S_HEA_005 , new shopPriceModel( ITEM_ID.S_HEA_005 , 45f ) );
        dat.Add( ITEM_ID.S_HEA_006 , new shopPriceModel( ITEM_ID.S_HEA_006 , 45f ) );
        dat.Add( ITEM_ID.S_HEA_007 , new shopPriceModel( ITEM_ID.S_HEA_007 , 2f , true ) );
        dat.Add( ITEM_ID.S_HEA_007S , new shopPriceModel( ITEM_ID.S_HEA_007S , 1f , true ) ); 
      
        dat.Add( ITEM_ID.S_BOD_001 , new shopPriceModel( ITEM_ID.S_BOD_001 , 5f ) );
        dat.Add( ITEM_ID.S_BOD_002 , new shopPriceModel( ITEM_ID.S_BOD_002 , 25f ) );
        dat.Add( ITEM_ID.S_BOD_003 , new shopPriceModel( ITEM_ID.S_BOD_003 , 35f ) );
        dat.Add( ITEM_ID.S_BOD_004 , new shopPriceModel( ITEM_ID.S_BOD_004 , 50f ) );
        dat.Add( ITEM_ID.S_BOD_005 , new shopPriceModel( ITEM_ID.S_BOD_005 , 3f , true ) );
        dat.Add( ITEM_ID.S_BOD_005S , new shopPriceModel( ITEM_ID.S_BOD_005S , 1f , true ) );
        
        dat.Add( ITEM_ID.S_LEG_001 , new shopPriceModel( ITEM_ID.S_LEG_001 , 5f ) );
        dat.Add( ITEM_ID.S_LEG_002 , new shopPriceModel( ITEM_ID.S_LEG_002 , 20f ) );
        dat.Add( ITEM_ID.S_LEG_003 , new shopPriceModel( ITEM_ID.S_LEG_003 , 30f ) );
        dat.Add( ITEM_ID.S_LEG_004 , new shopPriceModel( ITEM_ID.S_LEG_004 , 50f ) );
        dat.Add( ITEM_ID.S_LEG_005 , new shopPriceModel( ITEM_ID.S_LEG_005 , 3f , true ) );
        dat.Add( ITEM_ID.S_LEG_005S , new shopPriceModel( ITEM_ID.S_LEG_005S , 1f , true ) );
      
        dat.Add( ITEM_ID.S_FOT_001 , new shopPriceModel( ITEM_ID.S_FOT_001 , 5f ) );
        dat.Add( ITEM_ID.S_FOT_002 , new shopPriceModel( ITEM_ID.S_FOT_002 , 25f ) );
        dat.Add( ITEM_ID.S_FOT_003 , new shopPriceModel( ITEM_ID.S_FOT_003 , 35f ) );
        dat.Add( ITEM_ID.S_FOT_004 , new shopPriceModel( ITEM_ID.S_FOT_004 , 40f ) );
        dat.Add( ITEM_ID.S_FOT_005 , new shopPriceModel( ITEM_ID.S_FOT_005 , 2f , true ) );
        dat.Add( ITEM_ID.S_FOT_005S , new shopPriceModel( ITEM_ID.S_FOT_005S , 1f , true ) );
    
        dat.Add( ITEM_ID.S_BAG_001 , new shopPriceModel( ITEM_ID.S_BAG_001 , 40f ) );
        dat.Add( ITEM_ID.S_BAG_002 , new shopPriceModel( ITEM_ID.S_BAG_002 , 1f , true ) );
        dat.Add( ITEM_ID.S_BAG_002S , new shopPriceModel( ITEM_ID.S_BAG_002S , 0.5f , true ) );
  
        dat.Add( ITEM_ID.S_NECK_001 , new shopPriceModel( ITEM_ID.S_NECK_001 , 200f ) );
        dat.Add( ITEM_ID.S_NECK_002 , new shopPriceModel( ITEM_ID.S_NECK_002 , 200f ) );
        dat.Add( ITEM_ID.S_NECK_003 , new shopPriceModel( ITEM_ID.S_NECK_003 , 420f ) );
        dat.Add( ITEM_ID.S_NECK_004 , new shopPriceModel( ITEM_ID.S_NECK_004 , 420f ) );
        dat.Add( ITEM_ID.S_NECK_005 , new shopPriceModel( ITEM_ID.S_NECK_005 , 1f , true ) );
        dat.Add( ITEM_ID.S_NECK_005S , new shopPriceModel( ITEM_ID.S_NECK_005S , 0.5f , true ) );
        dat.Add( ITEM_ID.S_NECK_006 , new shopPriceModel( ITEM_ID.S_NECK_006 , 3f , true ) );
        dat.Add( ITEM_ID.S_NECK_006S , new shopPriceModel( ITEM_ID.S_NECK_006S , 1f , true ) );
      
        dat.Add( ITEM_ID.S_WEA_001 , new shopPriceModel( ITEM_ID.S_WEA_001 , 5f ) );
        dat.Add( ITEM_ID.S_WEA_002 , new shopPriceModel( ITEM_ID.S_WEA_002 , 25f ) );
        dat.Add( ITEM_ID.S_WEA_003 , new shopPriceModel( ITEM_ID.S_WEA_003 , 40f ) );
        dat.Add( ITEM_ID.S_WEA_004 , new shopPriceModel( ITEM_ID.S_WEA_004 , 45f ) );
        dat.Add( ITEM_ID.S_WEA_005 , new shopPriceModel( ITEM_ID.S_WEA_005 , 100f ) );
        dat.Add( ITEM_ID.S_WEA_006 , new shopPriceModel( ITEM_ID.S_WEA_006 , 150f ) );
        dat.Add( ITEM_ID.S_WEA_007 , new shopPriceModel( ITEM_ID.S_WEA_007 , 200f ) );
        // Unlike most S variants this one is not half price: 150 against 200, and like its base it
        // keeps exPurch false.
        dat.Add( ITEM_ID.S_WEA_007S , new shopPriceModel( ITEM_ID.S_WEA_007S , 150f ) );
        dat.Add( ITEM_ID.S_WEA_008 , new shopPriceModel( ITEM_ID.S_WEA_008 , 1f , true ) );
        dat.Add( ITEM_ID.S_WEA_008S , new shopPriceModel( ITEM_ID.S_WEA_008S , 0.5f , true ) );
        dat.Add( ITEM_ID.S_WEA_009 , new shopPriceModel( ITEM_ID.S_WEA_009 , 3f , true ) );
        // Half of S_WEA_009's 3, so 1.5 with exPurch true.
        dat.Add( ITEM_ID.S_WEA_009S , new shopPriceModel( ITEM_ID.S_WEA_009S , 1.5f, true ) );
      
        dat.Add( ITEM_ID.S_EAT_001 , new shopPriceModel( ITEM_ID.S_EAT_001 , 10f ) );
        dat.Add( ITEM_ID.S_EAT_002 , new shopPriceModel( ITEM_ID.S_EAT_002 , 40f ) );
        dat.Add( ITEM_ID.S_EAT_003 , new shopPriceModel( ITEM_ID.S_EAT_003 , 1f , true ) );
        dat.Add( ITEM_ID.S_EAT_003S , new shopPriceModel( ITEM_ID.S_EAT_003S , 0.5f , true ) );
        dat.Add( ITEM_ID.S_EAT_004 , new shopPriceModel( ITEM_ID.S_EAT_004 , 1f , true ) );
        dat.Add( ITEM_ID.S_EAT_004S , new shopPriceModel( ITEM_ID.S_EAT_004S , 0.5f , true ) );
        dat.Add( ITEM_ID.S_EAT_005 , new shopPriceModel( ITEM_ID.S_EAT_005 , 50f ) );
        dat.Add( ITEM_ID.S_EAT_006 , new shopPriceModel( ITEM_ID.S_EAT_006 , 50f ) );
      
        dat.Add( ITEM_ID.S_DRI_001 , new shopPriceModel( ITEM_ID.S_DRI_001 , 5f ) );
        dat.Add( ITEM_ID.S_DRI_002 , new shopPriceModel( ITEM_ID.S_DRI_002 , 6f ) );
        dat.Add( ITEM_ID.S_DRI_003 , new shopPriceModel( ITEM_ID.S_DRI_003 , 10f ) );
        dat.Add( ITEM_ID.S_DRI_004 , new shopPriceModel( ITEM_ID.S_DRI_004 , 12f ) );
        dat.Add( ITEM_ID.S_DRI_005 , new shopPriceModel( ITEM_ID.S_DRI_005 , 1f , true ) );
        dat.Add( ITEM_ID.S_DRI_005S , new shopPriceModel( ITEM_ID.S_DRI_005S , 0.5f , true ) );
        dat.Add( ITEM_ID.S_DRI_006 , new shopPriceModel( ITEM_ID.S_DRI_006 , 15f ) );
        dat.Add( ITEM_ID.S_DRI_007 , new shopPriceModel( ITEM_ID.S_DRI_007 , 20f ) );
        dat.Add( ITEM_ID.S_DRI_008 , new shopPriceModel( ITEM_ID.S_DRI_008 , 40f ) );
        
        // Nine SU_NECK entries, all with zero cost, exPurch false and empty names; none of them
        // appears in a group list.
        dat.Add( ITEM_ID.SU_NECK_700 , new shopPriceModel( ITEM_ID.SU_NECK_700 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.SU_NECK_700P1 , new shopPriceModel( ITEM_ID.SU_NECK_700P1 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.SU_NECK_700P2 , new shopPriceModel( ITEM_ID.SU_NECK_700P2 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.SU_NECK_700P3 , new shopPriceModel( ITEM_ID.SU_NECK_700P3 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.SU_NECK_700P4 , new shopPriceModel( ITEM_ID.SU_NECK_700P4 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.SU_NECK_700P5 , new shopPriceModel( ITEM_ID.SU_NECK_700P5 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.SU_NECK_701 , new shopPriceModel( ITEM_ID.SU_NECK_701 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.SU_NECK_702 , new shopPriceModel( ITEM_ID.SU_NECK_702 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.SU_NECK_703 , new shopPriceModel( ITEM_ID.SU_NECK_703 , 0.0f , false , String.Empty , String.Empty ) );
        
        // ST_WEA_001 here is also the key that gets animation index 9 in the static constructor.
        dat.Add( ITEM_ID.ST_GOLD_001 , new shopPriceModel( ITEM_ID.ST_GOLD_001 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.ST_MDE_001 , new shopPriceModel( ITEM_ID.ST_MDE_001 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.ST_EAT_001 , new shopPriceModel( ITEM_ID.ST_EAT_001 , 0.0f , false , String.Empty , String.Empty ) );
        dat.Add( ITEM_ID.ST_WEA_001 , new shopPriceModel( ITEM_ID.ST_WEA_001 , 0.0f , false , String.Empty , String.Empty ) );
        
        return dat;
    }
    #endregion 
        
}
