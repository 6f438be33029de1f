/*
 * Drives a character inventory screen made of body slots, the pocket, one open bag, and a pooled
 * warehouse list when initWarehouse is set, along with the actor's stats and the coin count. All
 * item data lives in the PlayerStateManager. This panel only tracks one selected cell, enables the
 * move buttons that fit it, and asks the manager to exchange cells. After each successful move or
 * use it rebuilds every table, and after a move it also clears the selection. The manager's change
 * event refreshes only the coin label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;


public class charInvMagager : MonoBehaviour
{

   
    /// <summary>
    /// Receives the stats gathered in ReloadActorStats.
    /// </summary>
    [SerializeField] private PanelActorStats infoActorStat;
    /// <summary>
    /// Detail view for the selected cell; it is hidden when nothing is selected.
    /// </summary>
    [SerializeField] private buttonWarehouseItem infoSelectedItem;

    /// <summary>
    /// One fixed button per body slot, filled in FillTablePers from cell 0 of the matching body
    /// inventory.
    /// </summary>
    [SerializeField] private buttonInvPers invHeadSpawn;
    [SerializeField] private buttonInvPers invNeсkSpawn;
    [SerializeField] private buttonInvPers invBodySpawn;
    [SerializeField] private buttonInvPers invLegSpawn;
    [SerializeField] private buttonInvPers invFootSpawn;
    [SerializeField] private buttonInvPers invSearchSpawn;
    [SerializeField] private buttonInvPers invWeapSpawn;
    [SerializeField] private buttonInvPers invEatSpawn;

    /// <summary>
    /// ShowPers and ShowWarehouse switch panels only when initWarehouse is set; otherwise
    /// UseItemHeal is shown in their place.
    /// </summary>
    [SerializeField] private Button ShowPers;
    [SerializeField] private Button ShowWarehouse;
    [SerializeField] private Button UseItemHeal;

    /// <summary>
    /// Either move button may be unassigned, and every use checks it for null.
    /// </summary>
    [SerializeField] private Button MoveToLeftRigth;
    [SerializeField] private Button MoveToUpDown;
    
    [SerializeField] private Text mPlayerNameText;
    [SerializeField] private Text mCloseText;

    [SerializeField] private Transform panelWarehouse;
    [SerializeField] private Transform panelPers;
    

    /// <summary>
    /// Turns on the warehouse panel, its table and the panel switch buttons.
    /// </summary>
    public bool initWarehouse;

    /// <summary>
    /// Awake replaces this with the pool taken from GameInstanceManager.
    /// </summary>
    public SimpleObjectPool buttonObjPool;

    public Transform contentPanelWarehouse;
    public Transform contentPanelPoket;
    public Transform contentPanelBag;
    
    /// <summary>
    /// Fixed button arrays; their lengths cap how many pocket and bag cells are shown.
    /// </summary>
    [SerializeField]  private buttonPoketItem[] btnsPoket;
    [SerializeField]  private buttonPoketItem[] btnsBag;

    [SerializeField] private Text userCoins;
    [SerializeField] private Text userName;

    /// <summary>
    /// The current selection; INV_NONE with index -1 means none. The move and use handlers act on
    /// these two fields.
    /// </summary>
    [SerializeField] private INVENTORY_T jobInvType;
    [SerializeField] private int jobInvCellIndex = -1;

    private GameInstanceManager gm;
    private PlayerStateManager psm;

    /// <summary>
    /// When true, left/right moves send pocket or bag items to the body; when false, they send them
    /// to the warehouse.
    /// </summary>
    private bool persMode= true; // or warehouse

    //----------------------------------
    void Awake()
    {
        // psm must be set here, before OnEnable and Start, which both read it.
        gm = GameInstanceManager.giInstance;
        psm = gm.GetPlayerStateManager();
        buttonObjPool = gm.GetObjectPool();

        psm.OnPlayerChangeInventory += NeedReload;
    }

    private void OnDestroy()
    {
        // Paired with the subscription in Awake, so a destroyed panel is no longer called back.
        psm.OnPlayerChangeInventory -= NeedReload;
    }

    private void NeedReload()
    {
        Debug.Log("Event reload");
        // Only the coin label is refreshed; the item tables wait for the next reloadTables.
        ReloadCoinsInfo();
        
    }


    //----------------------------------
    void Start()
    {
     
        // Unity calls OnEnable before Start, so on first show the tables are built there and then
        // rebuilt here.
        ReloadCoinsInfo();
       
        ReloadTableBag();
        ReloadTablePers();
        if (initWarehouse)
        {
            ReloadTableWarehouse();
        }
        // Runs after the tables exist, and also clears the selection.
        setupPanelsPersWarehouse(true);
        ReloadTablePoket();
       
    }
    //----------------------------------
    private void setupPanelsPersWarehouse(bool newPersState)
    {
        // Through OnSelectInvItem this always clears the selection. Without initWarehouse the
        // argument only sets persMode, and the body panel is forced on.
        persMode = newPersState;
        OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
        if (initWarehouse)
        {
            panelWarehouse.gameObject.SetActive(!persMode);
            panelPers.gameObject.SetActive(persMode);

            ShowPers.gameObject.SetActive(true);
            ShowWarehouse.gameObject.SetActive(true);
            UseItemHeal.gameObject.SetActive(false);
            // The button for the panel already shown is disabled.
            ShowPers.interactable = !persMode;
            ShowWarehouse.interactable = persMode;
        }
        else
        {
            ShowPers.gameObject.SetActive(false);
            ShowWarehouse.gameObject.SetActive(false);
            UseItemHeal.gameObject.SetActive(true);
            UseItemHeal.interactable = true;

            panelWarehouse.gameObject.SetActive(false);
            panelPers.gameObject.SetActive(true);
            ShowPers.interactable = false;
            ShowWarehouse.interactable = false;
        }
    }
    //-----------------------------------
    void reloadTables()
    {
        // Rebuilds everything, including actor stats, which Start itself does not refresh.
        ReloadActorStats();
        ReloadCoinsInfo();
        
        ReloadTableBag();
        ReloadTablePers();
        if (initWarehouse)
        {
            ReloadTableWarehouse();
        }
        ReloadTablePoket();
    }
  
    //-----------------------------------
    public void OnUseInventoryItem()
    {
        Debug.Log("  USE INV type   0 ");
       
        // Only body-use, pocket and bag cells can be used; any other selection returns silently.
        if (jobInvType!=INVENTORY_T.INV_BODY_USE && jobInvType != INVENTORY_T.INV_POKET && jobInvType != INVENTORY_T.INV_BAG)
            return;
        // Tables are rebuilt only when the manager reports the item applied, and the selection is
        // kept.
        if (psm.IfCanUseToAplay(jobInvType, jobInvCellIndex, psm.PlayerBagIndex))
        {
            Debug.Log("  USE INV type  ");
            reloadTables();

        }

    }
    //-----------------------------------
    public void OnShowBody()
    {
        setupPanelsPersWarehouse(true);
    }
    //-----------------------------------
    public void OnShowWarehouse()
    {
        setupPanelsPersWarehouse(false);
    }
    //-----------------------------------
    public void OnSelectInvItem(INVENTORY_T it, int invIndex)
    {
        // Stores the selection and shows its details when the manager finds the cell. It then
        // enables move buttons by source type: pocket and bag allow both directions, body and
        // warehouse allow only left/right, and none or any allow neither. If the lookup fails for
        // a real type, the detail view keeps its previous state.
        jobInvType = it;
        jobInvCellIndex = invIndex;
        SaveInvCell sic = new SaveInvCell();
        if (jobInvType != INVENTORY_T.INV_NONE)
        {
            
           
            if (psm.GetInventoryCell(jobInvType, jobInvCellIndex, psm.PlayerBagIndex , ref sic))
            {
                infoSelectedItem.gameObject.SetActive(true);
                infoSelectedItem.Setup(jobInvType, jobInvCellIndex, sic, this);
            }
        }
        else
        {
            infoSelectedItem.gameObject.SetActive(false);
        }
        
        switch (it)
        {
            case INVENTORY_T.INV_NONE:
            if (MoveToLeftRigth!=null)
            {
               MoveToLeftRigth.interactable = false;
            }
            if (MoveToUpDown!=null)
            {
                MoveToUpDown.interactable = false;
            }

            break;
            case INVENTORY_T.INV_ANY:
            if (MoveToLeftRigth!=null)
            {
               MoveToLeftRigth.interactable = false;
            }
            if (MoveToUpDown!=null)
            {
                MoveToUpDown.interactable = false;
            }
          
            
            break;
            case INVENTORY_T.INV_POKET:
            // Selecting a pocket item that is itself a bag opens it: its index becomes
            // PlayerBagIndex and the bag table is rebuilt.
            int bIndex= psm.GetBagIndexIfItemTypeIsBag ( jobInvType,jobInvCellIndex);
            if (bIndex >=0)
            {
                psm.PlayerBagIndex = bIndex;
                ReloadTableBag();
            }
            if (MoveToLeftRigth!=null)
            {
               MoveToLeftRigth.interactable = true;
            }
            // Moving up/down from the pocket needs an open bag as the destination.
            if (MoveToUpDown!=null && psm.PlayerBagIndex!=-1 )
            {
                MoveToUpDown.interactable = true;
            }
            break;
            case INVENTORY_T.INV_BAG:
            if (MoveToLeftRigth!=null)
            {
               MoveToLeftRigth.interactable = true;
            }
            if (MoveToUpDown!=null)
            {
                MoveToUpDown.interactable = true;
            }
            break;
            case INVENTORY_T.INV_BODY_HEAD:
            case INVENTORY_T.INV_BODY_NECK:
            case INVENTORY_T.INV_BODY_UP:
            case INVENTORY_T.INV_BODY_DOWN:
            case INVENTORY_T.INV_BODY_HANDDET:
            case INVENTORY_T.INV_BODY_HANDWEAP:
            case INVENTORY_T.INV_BODY_USE:
            case INVENTORY_T.INV_BODY_FOOT:
            // body inventory select
          
            if (MoveToLeftRigth!=null)
            {
               MoveToLeftRigth.interactable = true;
            }
            if (MoveToUpDown!=null)
            {
                MoveToUpDown.interactable = false;
            }
            break;
            case INVENTORY_T.INV_WAREHOUSE:
            
            if (MoveToLeftRigth!=null)
            {
               MoveToLeftRigth.interactable = true;
            }
            if (MoveToUpDown!=null)
            {
                MoveToUpDown.interactable = false;
            }
            break;
             default:
            if (MoveToLeftRigth!=null)
            {
               MoveToLeftRigth.interactable = false;
            }
            if (MoveToUpDown!=null)
            {
                MoveToUpDown.interactable = false;
            }
            break;
        }
    }
    //-----------------------------------
    public void OnMoveLR()
    {
        // Left/right move, chosen by source. Pocket or bag items go to a body slot when the body
        // panel is shown, or otherwise to the warehouse. Warehouse items go to the pocket, or else
        // to the open bag. Body items go to the pocket, or else to the open bag. Each success
        // rebuilds the tables and clears the selection; a failed exchange changes nothing here.
        if (jobInvType == INVENTORY_T.INV_POKET  || jobInvType == INVENTORY_T.INV_BAG)
        {
            if (persMode) // to body
            {
              
                INVENTORY_T invDist = INVENTORY_T.INV_NONE;
                // The body slot to fill is derived from the item itself. Index 0 is the only cell
                // a body slot uses, as FillTablePers shows.
                if (psm.GetInventoryTypeAsItemIsBody(jobInvType, jobInvCellIndex, psm.PlayerBagIndex, ref invDist))
                {
                    if (psm.OnExchangeInvCell(jobInvType, jobInvCellIndex, invDist, 0 , psm.PlayerBagIndex, -1))
                    {
                       reloadTables ();
                       OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
                    }
                }
                else
                {
                    Debug.LogError("Error inv dist not body type");
                }
            }
            else   // to warehouse
            {
                // Read before the exchange, while the item still sits in its source cell.
                int bagJobIndex = psm.GetBagIndexIfItemTypeIsBag ( jobInvType,jobInvCellIndex);
                if(psm.OnExchangeInvCell(jobInvType, jobInvCellIndex, INVENTORY_T.INV_WAREHOUSE, -1, psm.PlayerBagIndex, - 1))
                {
                    // If the open bag itself went to the warehouse, PlayerBagIndex is reset so the
                    // bag table stops showing it.
                    if (bagJobIndex == psm.PlayerBagIndex)
                    {
                        psm.PlayerBagIndex =-1;
                 
                    }
                    reloadTables ();
                    OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
                }
            }
        }
        //-----------
        else if (jobInvType == INVENTORY_T.INV_ANY  || jobInvType == INVENTORY_T.INV_NONE)
        {
            Debug.LogError("Error inv from");

        }
        else if (jobInvType == INVENTORY_T.INV_WAREHOUSE)
        {
            // The pocket is tried first, and the open bag is the fallback when that exchange
            // fails.
            if (psm.OnExchangeInvCell(jobInvType, jobInvCellIndex, INVENTORY_T.INV_POKET, -1, -1, -1))
            {
                reloadTables ();
                OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
            }else if (psm.OnExchangeInvCell(jobInvType, jobInvCellIndex, INVENTORY_T.INV_BAG, -1, -1,psm.PlayerBagIndex ))
            {
                reloadTables ();
                OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
            }
        }        
        else   // to poket
        {
            
            INVENTORY_T invDist = INVENTORY_T.INV_NONE;
            // Only body types move here; any other selection falls through with no effect.
            switch (jobInvType)
            {
                case INVENTORY_T.INV_BODY_HEAD:
                case INVENTORY_T.INV_BODY_NECK:
                case INVENTORY_T.INV_BODY_UP:
                case INVENTORY_T.INV_BODY_DOWN:
                case INVENTORY_T.INV_BODY_HANDDET:
                case INVENTORY_T.INV_BODY_HANDWEAP:
                case INVENTORY_T.INV_BODY_USE:
                case INVENTORY_T.INV_BODY_FOOT:
                // body inventory select
                if (psm.OnExchangeInvCell(jobInvType, jobInvCellIndex, INVENTORY_T.INV_POKET, -1, -1, -1))
                {
                    reloadTables ();
                    OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
                }else if (psm.OnExchangeInvCell(jobInvType, jobInvCellIndex, INVENTORY_T.INV_BAG, -1, -1,psm.PlayerBagIndex ))
                {
                    reloadTables ();
                    OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
                }
                break;
            }
        }
    }
    //-----------------------------------
    public void OnMoveUD()
    {
        // to poket
        if (jobInvType == INVENTORY_T.INV_BAG)
        {
            // The bag and pocket checks are not exclusive. However, a successful bag-to-pocket
            // move resets jobInvType to INV_NONE, so the pocket branch below cannot then move the
            // item back.
            if ( psm.OnExchangeInvCell(jobInvType, jobInvCellIndex, INVENTORY_T.INV_POKET, -1, psm.PlayerBagIndex, -1))
            {
                reloadTables ();
                OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
            }
            else
            {
                Debug.LogError("Error inv dist not poket type");
            }
        }
        // to bag
        if (jobInvType == INVENTORY_T.INV_POKET)
        {
            // Without an open bag there is nowhere to move the item.
            if (psm.PlayerBagIndex >=0)
            {
                if ( psm.OnExchangeInvCell(jobInvType, jobInvCellIndex, INVENTORY_T.INV_BAG, -1, -1, psm.PlayerBagIndex))
                {
                    reloadTables ();
                    OnSelectInvItem(INVENTORY_T.INV_NONE, -1);
                }
                else
                {
                    Debug.LogError("Error inv dist not bag type");
                }
            }
            else
            {
                Debug.LogError("Error inv dist not bag type");
            }
        }
        
    }
    //-----------------------------------

    public void OnEnable()
    {
         gm = GameInstanceManager.giInstance;
         // Rebuilds all tables each time the panel is shown, so changes made while it was hidden
         // appear.
         reloadTables ();
    
    }
    
    protected void ReloadCoinsInfo()
    {
        // Rewritten on every reload with localized text.
        userCoins.text = LocalizManager.L_Str("coins") + ": "+ psm.PlayerCoins.ToString();
        mCloseText.text = LocalizManager.L_Str("close");
    }

    protected void ReloadActorStats()
    {
        Dictionary<EXTSKILL_T, ExtSkillData> extSkills = new Dictionary<EXTSKILL_T, ExtSkillData>(); ;
        Dictionary<ATTACK_T, AttackData> attSkills = new Dictionary<ATTACK_T, AttackData>();
        Dictionary<DEFEND_T, DefendData> defSkills = new Dictionary<DEFEND_T, DefendData>();
        // Collects the actor's stats into fresh dictionaries and passes them straight to the stats
        // panel.
        psm.actorPlayerState.GetAllStat(ref extSkills, ref attSkills, ref defSkills);
        infoActorStat.Setup(ref extSkills, ref attSkills, ref defSkills);
    }

    protected void ReloadTablePers()
    {
        
        ClearTablePers();
        FillTablePers();
    }

     protected void ReloadTableWarehouse()
    {
        
        ClearTableWarehouse();
        FillTableWarehouse();
    }
    protected void ReloadTableBag()
    {
        
        ClearTableBag();
        FillTableBag();
    }

     protected void ReloadTablePoket()
    {
        
        ClearTablePoket();
        FillTablePoket();
    }

    /// <summary>
    /// The clear methods for the fixed bag, pocket and body buttons do nothing; the matching Fill
    /// method rewrites every one of those buttons.
    /// </summary>
    protected void ClearTableBag()
    {
        
      
    }
    protected void ClearTablePoket()
    {
        
      
    }
    protected void ClearTablePers()
    {


    }

    /// <summary>
    /// Each body slot shows cell 0 of its inventory. When that list is null or empty, it shows a
    /// placeholder cell of type INV_NONE, passed with true where real items pass false.
    /// </summary>
    protected void FillTablePers()
    {
        mPlayerNameText.text = psm.PlayerName ;
        
        List<SaveInvCell> sicc = psm.GetInventoryCells(INVENTORY_T.INV_BODY_HEAD, -1);
        if (sicc!=null && sicc.Count>0)
        {
            invHeadSpawn.Setup(INVENTORY_T.INV_BODY_HEAD, 0, sicc[0], this, false);
        }
        else
        {
            invHeadSpawn.Setup(INVENTORY_T.INV_NONE, 0, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true);
        }
        sicc = psm.GetInventoryCells(INVENTORY_T.INV_BODY_NECK, -1);
        if (sicc!=null && sicc.Count>0)
        {
            invNeсkSpawn.Setup(INVENTORY_T.INV_BODY_NECK, 0, sicc[0], this, false);
        }
        else
        {
            invNeсkSpawn.Setup(INVENTORY_T.INV_NONE, 0, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true);
        }
        sicc = psm.GetInventoryCells(INVENTORY_T.INV_BODY_UP, -1);
        if (sicc!=null && sicc.Count>0)
        {
            invBodySpawn.Setup(INVENTORY_T.INV_BODY_UP, 0, sicc[0], this, false);
        }
        else
        {
            invBodySpawn.Setup(INVENTORY_T.INV_NONE, 0, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true);
        }
        sicc = psm.GetInventoryCells(INVENTORY_T.INV_BODY_DOWN, -1);
        if (sicc!=null && sicc.Count>0)
        {
            invLegSpawn.Setup(INVENTORY_T.INV_BODY_DOWN, 0, sicc[0], this, false);
        }
        else
        {
            invLegSpawn.Setup(INVENTORY_T.INV_NONE, 0, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true);
        }
        sicc = psm.GetInventoryCells(INVENTORY_T.INV_BODY_FOOT, -1);
        if (sicc!=null && sicc.Count>0)
        {
            invFootSpawn.Setup(INVENTORY_T.INV_BODY_FOOT, 0, sicc[0], this, false);
        }
        else
        {
            invFootSpawn.Setup(INVENTORY_T.INV_NONE, 0, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true);
        }
        sicc = psm.GetInventoryCells(INVENTORY_T.INV_BODY_HANDDET, -1);
        if (sicc!=null && sicc.Count>0)
        {
            invSearchSpawn.Setup(INVENTORY_T.INV_BODY_HANDDET, 0, sicc[0], this, false);
        }
        else
        {
            invSearchSpawn.Setup(INVENTORY_T.INV_NONE, 0, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true);
        }
        // WEAP assign
       
        sicc = psm.GetInventoryCells(INVENTORY_T.INV_BODY_HANDWEAP, -1);
        if (sicc!=null && sicc.Count>0)
        {
            invWeapSpawn.Setup(INVENTORY_T.INV_BODY_HANDWEAP, 0, sicc[0], this, false);
        }
        else
        {
            invWeapSpawn.Setup(INVENTORY_T.INV_NONE, 0, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true);
        }
        // USE assign
       
        sicc = psm.GetInventoryCells(INVENTORY_T.INV_BODY_USE, -1);
        if (sicc!=null && sicc.Count>0)
        {
            invEatSpawn.Setup(INVENTORY_T.INV_BODY_USE, 0, sicc[0], this, false);
        }
        else
        {
            invEatSpawn.Setup(INVENTORY_T.INV_NONE, 0, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true);
        }
    }

 
    /// <summary>
    /// Bag buttons fall into three bands: a real item, an empty usable cell up to the bag's
    /// capacity, and an empty cell beyond capacity (last argument true). For example, with 10
    /// buttons, capacity 6 and 2 items, buttons 0–1 hold items, 2–5 are empty, and 6–9 are beyond
    /// capacity.
    /// </summary>
    protected void FillTableBag()
    {
        int cellsMax = psm.GetBagMaxCells(psm.PlayerBagIndex);
        List<SaveInvCell> sicc = psm.GetInventoryCells(INVENTORY_T.INV_BAG, psm.PlayerBagIndex);
        
        for (int i=0; i<btnsBag.Length ; i++)
        {            
 
            if (i<sicc.Count)
            {
                btnsBag[i].Setup(INVENTORY_T.INV_BAG, i, sicc[i], this, false, false);
            }
            else if (i<cellsMax)
            {
                btnsBag[i].Setup(INVENTORY_T.INV_NONE, i, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true, false);
            }
            else
            {
                btnsBag[i].Setup(INVENTORY_T.INV_NONE, i, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true, true);
            }
        }
    }

    /// <summary>
    /// Works like the bag but with no capacity limit: items first, then placeholders for the
    /// remaining buttons.
    /// </summary>
    protected void FillTablePoket()
    {
        List<SaveInvCell> sicc = psm.GetInventoryCells(INVENTORY_T.INV_POKET, -1);
        
        for (int i=0; i<btnsPoket.Length ; i++)
        {            
 
            if (i<sicc.Count)
            {
                btnsPoket[i].Setup(INVENTORY_T.INV_POKET, i, sicc[i], this, false, false);
            }
            else
            {
                btnsPoket[i].Setup(INVENTORY_T.INV_NONE, i, new SaveInvCell(ITEM_ID.S_COI_001, 0 ,0), this, true, false);
            }
        }
    }
   
    protected void ClearTableWarehouse()
    {
       
        // The loop always takes child 0, so it ends only when ReturnObjectInvWarehouse moves that
        // child out of this panel.
        while (contentPanelWarehouse.transform.childCount > 0)
        {
            GameObject toRemove = contentPanelWarehouse.transform.GetChild(0).gameObject;
            buttonObjPool.ReturnObjectInvWarehouse(toRemove);
        }
    }
    
    protected void FillTableWarehouse()
    {
        
        List<SaveInvCell> invCellAdd = psm.GetInventoryCells(INVENTORY_T.INV_WAREHOUSE, -1);
        // One pooled button per warehouse cell; the list position i becomes the cell index the
        // button is set up with.
        for (int i=0;i<invCellAdd.Count;i++)
        {
            GameObject newObj = buttonObjPool.GetObjectInvCellWarehouse();
            newObj.transform.SetParent(contentPanelWarehouse);
       
            buttonWarehouseItem newButton = newObj.GetComponent<buttonWarehouseItem>();
            // A pooled object without buttonWarehouseItem is logged and stays in the panel without
            // being set up.
            if (newButton == null)
            {
                Debug.LogError("asd");
                Debug.LogError("" + newObj.GetType()+"   "+newObj.name);
            }
            else
            {
                newButton.Setup(INVENTORY_T.INV_WAREHOUSE, i, invCellAdd[i], this);
            }
        
        }

    }
}
