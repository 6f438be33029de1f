/*
 * Shows a character's equipment by switching which child meshes are active and which materials
 * they use, based on item IDs. SetCharMesh passes the IDs to updateMeshFromIDs. For each slot,
 * that method hides every mesh index named in the slot's dictionary, then shows the one mapped to
 * the given ID. Body, legs and feet share the meshActor list, each in its own index range. Head,
 * detector, weapon and bag each have their own list. The last weapon ID is kept so ShowWeaponFx
 * can later fire the matching GunFx.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActorMeshManager : MonoBehaviour {

    /// <summary>
    /// These lists are read by updateMesh through the index fields below. The body, legs and foot
    /// lists end in S_NONE, which is a key in their mesh and material tables, so picking it gives a
    /// default look rather than an error.
    /// </summary>
    List<ITEM_ID> loopWeap = new List<ITEM_ID> { ITEM_ID.S_WEA_001, ITEM_ID.S_WEA_002, ITEM_ID.S_WEA_003, ITEM_ID.S_WEA_004, ITEM_ID.S_WEA_005, ITEM_ID.S_WEA_006, ITEM_ID.S_WEA_007, ITEM_ID.S_WEA_008, ITEM_ID.S_WEA_009 };
    List<ITEM_ID> loopMetDet = new List<ITEM_ID> { ITEM_ID.S_MDE_001, ITEM_ID.S_MDE_002, ITEM_ID.S_MDE_003, ITEM_ID.S_MDE_004, ITEM_ID.S_MDE_005, ITEM_ID.S_MDE_006, ITEM_ID.S_MDE_007 };
    List<ITEM_ID> loopHead = new List<ITEM_ID> { ITEM_ID.S_HEA_001, ITEM_ID.S_HEA_002, ITEM_ID.S_HEA_003, ITEM_ID.S_HEA_004, ITEM_ID.S_HEA_005, ITEM_ID.S_HEA_006, ITEM_ID.S_HEA_007 };
    List<ITEM_ID> loopBody = new List<ITEM_ID> { ITEM_ID.S_BOD_001, ITEM_ID.S_BOD_002, ITEM_ID.S_BOD_003, ITEM_ID.S_BOD_004, ITEM_ID.S_BOD_005, ITEM_ID.S_NONE };
    List<ITEM_ID> loopLegs = new List<ITEM_ID> { ITEM_ID.S_LEG_001, ITEM_ID.S_LEG_002, ITEM_ID.S_LEG_003, ITEM_ID.S_LEG_004, ITEM_ID.S_LEG_005, ITEM_ID.S_NONE };
    List<ITEM_ID> loopFoot = new List<ITEM_ID> { ITEM_ID.S_FOT_001, ITEM_ID.S_FOT_002, ITEM_ID.S_FOT_003, ITEM_ID.S_FOT_004, ITEM_ID.S_FOT_005, ITEM_ID.S_NONE };

    [SerializeField]
    private List<Material> matActor ;
    [SerializeField]
    private List<GameObject> meshActor ;
    [SerializeField]
    private List<GameObject> meshHead ;
    [SerializeField]
    private List<GameObject> meshMetDet ;
    [SerializeField]
    private List<GameObject> meshWeap ;
    [SerializeField]
    private List<GameObject> meshBag ;
    [SerializeField]
    private List<GunFx> weaponsFXs;

    private ITEM_ID lastWeaponID = ITEM_ID.S_NONE;

    /// <summary>
    /// Only weapons listed here have an effect, so ShowWeaponFx does nothing for the others.
    /// Several IDs share effect 2, so weaponsFXs must hold at least three entries.
    /// </summary>
    private Dictionary<ITEM_ID, int> weaponIDtoFXIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_WEA_007 , 0 },
        { ITEM_ID.S_WEA_008 , 1 },
        { ITEM_ID.S_WEA_009 , 2 },
        { ITEM_ID.S_WEA_009S , 2 },
        { ITEM_ID.ST_WEA_001 , 2 },
        };

    private Dictionary<ITEM_ID, int> itemIdToBagMeshIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_BAG_001 , 0 },
        { ITEM_ID.S_BAG_002 , 1 },
    };

    // matched with mesh loop weap index order
    private Dictionary<ITEM_ID, int> itemIdToBodyMeshWeapIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_WEA_001 , 0 },
        { ITEM_ID.S_WEA_002 , 1 },
        { ITEM_ID.S_WEA_003 , 2 },
        { ITEM_ID.S_WEA_004 , 3 },
        { ITEM_ID.S_WEA_005 , 4 },
        { ITEM_ID.S_WEA_006 , 5 },
        { ITEM_ID.S_WEA_007 , 6 },
        { ITEM_ID.S_WEA_007S , 6 },
        { ITEM_ID.S_WEA_008 , 7 },
        { ITEM_ID.S_WEA_008S , 7 },
        { ITEM_ID.S_WEA_009 , 8 },
        { ITEM_ID.S_WEA_009S , 8 },
        { ITEM_ID.ST_WEA_001 , 8 },
    };


    // matched with mesh loop metdet index order
    private Dictionary<ITEM_ID, int> itemIdToBodyMeshMetDetIndex = new Dictionary<ITEM_ID, int> {

        { ITEM_ID.S_MDE_001 , 0 },
        { ITEM_ID.S_MDE_002 , 1 },
        { ITEM_ID.S_MDE_003 , 2 },
        { ITEM_ID.S_MDE_004 , 3 },
        { ITEM_ID.S_MDE_005 , 4 },
        { ITEM_ID.S_MDE_006 , 5 },
        { ITEM_ID.S_MDE_007 , 6 },
        { ITEM_ID.ST_MDE_001 , 0 },
    };


    // matched with mesh loop head index order
    private Dictionary<ITEM_ID, int> itemIdToBodyMeshHeadIndex = new Dictionary<ITEM_ID, int> {

        { ITEM_ID.S_HEA_001 , 0 },
        { ITEM_ID.S_HEA_002 , 1 },
        { ITEM_ID.S_HEA_003 , 2 },
        { ITEM_ID.S_HEA_004 , 3 },
        { ITEM_ID.S_HEA_005 , 4 },
        { ITEM_ID.S_HEA_006 , 5 },
        { ITEM_ID.S_HEA_007 , 6 },
    };
    // matched with mesh loop body index order
    private Dictionary<ITEM_ID, int> itemIdToBodyMeshBodyIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_BOD_001 , 0 },
        { ITEM_ID.S_BOD_002 , 1 },
        { ITEM_ID.S_BOD_003 , 1 },
        { ITEM_ID.S_BOD_004 , 2 },
        { ITEM_ID.S_BOD_005 , 0 },
        { ITEM_ID.S_NONE , 0 },
    };
    // matched with mesh loop legs index order
    private Dictionary<ITEM_ID, int> itemIdToBodyMeshLegsIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_LEG_001 , 4 },
        { ITEM_ID.S_LEG_002 , 5 },
        { ITEM_ID.S_LEG_003 , 5 },
        { ITEM_ID.S_LEG_004 , 6 },
        { ITEM_ID.S_LEG_005 , 5 },
        { ITEM_ID.S_NONE , 3 },
    };
    // matched with mesh loop foot index order
    private Dictionary<ITEM_ID, int> itemIdToBodyMeshFootIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_FOT_001 , 7 },
        { ITEM_ID.S_FOT_002 , 8 },
        { ITEM_ID.S_FOT_003 , 8 },
        { ITEM_ID.S_FOT_004 , 9 },
        { ITEM_ID.S_FOT_005 , 9 },
        { ITEM_ID.S_NONE , 7 },
    };




    /// <summary>
    /// These are indexes into matActor for the body mesh. The body and foot tables both use entries
    /// 1 to 5, so those materials are shared between the two slots.
    /// </summary>
    private Dictionary<ITEM_ID, int> itemIdToBodyMatBodyIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_BOD_001 , 1 },
        { ITEM_ID.S_BOD_002 , 2 },
        { ITEM_ID.S_BOD_003 , 3 },
        { ITEM_ID.S_BOD_004 , 5 },
        { ITEM_ID.S_BOD_005 , 4 },
        { ITEM_ID.S_NONE , 0 },
    };

    /// <summary>
    /// Legs use matActor entries 6 to 10. S_NONE falls back to entry 0, like the other slots.
    /// </summary>
    private Dictionary<ITEM_ID, int> itemIdToBodyMatLegsIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_LEG_001 , 6 },
        { ITEM_ID.S_LEG_002 , 7},
        { ITEM_ID.S_LEG_003 , 9 },
        { ITEM_ID.S_LEG_004 , 8},
        { ITEM_ID.S_LEG_005 , 10 },
        { ITEM_ID.S_NONE , 0 },
    };


    private Dictionary<ITEM_ID, int> itemIdToBodyMatFootIndex = new Dictionary<ITEM_ID, int> {
        { ITEM_ID.S_FOT_001 , 1 },
        { ITEM_ID.S_FOT_002 , 2},
        { ITEM_ID.S_FOT_003 , 3 },
        { ITEM_ID.S_FOT_004 , 4},
        { ITEM_ID.S_FOT_005 , 5 },
        { ITEM_ID.S_NONE , 0 },
    };





    /// <summary>
    /// The starting value 5 picks S_NONE in the body, legs and foot lists. A value of -1 for head,
    /// detector or weapon means empty, because updateMesh passes S_NONE for any negative index.
    /// </summary>
    private int indexB = 5;
    private int indexL = 5;
    private int indexF = 5;
    private int indexH = -1;
    private int indexM = -1;
    private int indexW = -1;

    /// <summary>
    /// Triggers the hit effect for the weapon from the most recent mesh update. If that weapon has
    /// no entry, including S_NONE, nothing happens.
    /// </summary>
    public void ShowWeaponFx()
    {
        int index;
        if( weaponIDtoFXIndex.TryGetValue(lastWeaponID , out index))
        {
            weaponsFXs[index].OnHit();
        }
    }

    /// <summary>
    /// Every body, legs and foot ID must be a key in its mesh and material tables. Head, search,
    /// weapon and bag IDs must be S_NONE or a key in their table. Any other ID makes a dictionary
    /// indexer throw KeyNotFoundException partway through the update.
    /// </summary>
    public void SetCharMesh( ITEM_ID headID , ITEM_ID bodyID, ITEM_ID legsID , ITEM_ID footID , ITEM_ID searchID , ITEM_ID weapID , ITEM_ID bagID)
    {
        updateMeshFromIDs(headID, bodyID, legsID, footID, searchID, weapID, bagID);
    }

    void Update()
    {
    }

    /// <summary>
    /// The slots run in a fixed order, so a bad ID in a later slot leaves the earlier slots already
    /// changed. Example: legsID S_LEG_003 hides meshActor 3 to 6, then shows meshActor[5] with
    /// matActor[9].
    /// </summary>
    void updateMeshFromIDs(ITEM_ID headID, ITEM_ID bodyID, ITEM_ID legsID, ITEM_ID footID, ITEM_ID searchID, ITEM_ID weapID, ITEM_ID bagID)
    {
        // Body
        foreach (KeyValuePair<ITEM_ID, int> pair in itemIdToBodyMeshBodyIndex) { meshActor[pair.Value].SetActive(false); }
        // Body uses meshActor 0 to 2, legs 3 to 6 and feet 7 to 9. Because the ranges don't
        // overlap, hiding one slot never hides another slot's mesh, and meshActor needs at least
        // ten entries.
        meshActor[itemIdToBodyMeshBodyIndex[bodyID]].SetActive(true);
        meshActor[itemIdToBodyMeshBodyIndex[bodyID]].GetComponent<SkinnedMeshRenderer>().material = matActor[itemIdToBodyMatBodyIndex[bodyID]];


        // Legs
        foreach (KeyValuePair<ITEM_ID, int> pair in itemIdToBodyMeshLegsIndex) { meshActor[pair.Value].SetActive(false); }
        meshActor[itemIdToBodyMeshLegsIndex[legsID]].SetActive(true);
        meshActor[itemIdToBodyMeshLegsIndex[legsID]].GetComponent<SkinnedMeshRenderer>().material = matActor[itemIdToBodyMatLegsIndex[legsID]];

        //ft
        foreach (KeyValuePair<ITEM_ID, int> pair in itemIdToBodyMeshFootIndex) { meshActor[pair.Value].SetActive(false); }
        meshActor[itemIdToBodyMeshFootIndex[footID]].SetActive(true);
        meshActor[itemIdToBodyMeshFootIndex[footID]].GetComponent<SkinnedMeshRenderer>().material = matActor[itemIdToBodyMatFootIndex[footID]];


        // Head

        foreach (KeyValuePair<ITEM_ID, int> pair in itemIdToBodyMeshHeadIndex) { meshHead[pair.Value].SetActive(false); }
        // S_NONE leaves every head mesh hidden.
        if (headID != ITEM_ID.S_NONE) { meshHead[itemIdToBodyMeshHeadIndex[headID]].SetActive(true); }

        // MetDet

        foreach (KeyValuePair<ITEM_ID, int> pair in itemIdToBodyMeshMetDetIndex) { meshMetDet[pair.Value].SetActive(false); }
        // ST_MDE_001 shares detector mesh 0 with S_MDE_001.
        if (searchID != ITEM_ID.S_NONE) { meshMetDet[itemIdToBodyMeshMetDetIndex[searchID]].SetActive(true); }

        // weap

        foreach (KeyValuePair<ITEM_ID, int> pair in itemIdToBodyMeshWeapIndex) { meshWeap[pair.Value].SetActive(false); }
        // Variant IDs such as S_WEA_008S and ST_WEA_001 reuse the mesh of their base weapon.
        if (weapID != ITEM_ID.S_NONE) { meshWeap[itemIdToBodyMeshWeapIndex[weapID]].SetActive(true);

        }
        // This is stored even when the ID is S_NONE or has no effect entry, so ShowWeaponFx then
        // does nothing.
        lastWeaponID = weapID;



        // Only the two listed bags have meshes, and S_NONE hides both of them.
        foreach (KeyValuePair<ITEM_ID, int> pair in itemIdToBagMeshIndex) { meshBag[pair.Value].SetActive(false); }
        if (bagID != ITEM_ID.S_NONE) { meshBag[itemIdToBagMeshIndex[bagID]].SetActive(true); }
    }



    /// <summary>
    /// Builds IDs from the current loop indexes and always passes no bag. With the default indexes
    /// it shows meshActor 0, 3 and 7, each with matActor[0].
    /// </summary>
    void updateMesh( bool fromLocalLoopRing=false)
    {
        updateMeshFromIDs( indexH >= 0 ? loopHead[indexH] : ITEM_ID.S_NONE, loopBody[indexB], loopLegs[indexL], loopFoot[indexF],  indexM >= 0 ? loopMetDet[indexM] : ITEM_ID.S_NONE ,indexW >= 0 ? loopWeap[indexW] : ITEM_ID.S_NONE ,ITEM_ID.S_NONE);
    }
}
