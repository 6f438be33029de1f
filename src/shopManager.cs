/*
 * Runs a shop screen. It fills one panel with group buttons and another with item buttons from
 * FabricShop's static tables, using pooled objects, and sends the selected item to
 * PlayerStateManager when Buy is pressed. Start must run first, since it fetches the game manager,
 * player state and pool that the other methods use. Switching groups rebuilds only the item panel,
 * and a finished purchase refreshes only the coin and label texts.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class shopManager : MonoBehaviour
{
    public Button btnBuy;
   /// <summary>
   /// Для перевода
   /// </summary>
    [SerializeField] Text btnBuyText;
    [SerializeField] Text closeButtonText;


    public SimpleObjectPool buttonObjPool;
    public Transform contentPanelItems;
    public Transform contentPanelGroups;
    public Text userCoins;
    GameInstanceManager gm = null;
    PlayerStateManager psm = null;
    shopPriceModel jobItemData = new shopPriceModel();

    void Start()
    {
        gm = GameInstanceManager.giInstance;
        psm = gm.GetPlayerStateManager();
        // Replaces whatever pool was assigned in the Inspector with the one the game manager owns.
        buttonObjPool = gm.GetObjectPool();
        ReloadCoinsInfo();
        ReloadTableGroups();
        ReloadTableItems(SHOPGROUP_ID.SG_ALL);
        // Subscribed last, after the panels are built. OnDestroy removes the handler so the player
        // state manager keeps no reference to a destroyed shop.
        psm.OnPlayerPurchase +=  PurchaseEvent;
    }

    void OnDestroy()
    {
        psm.OnPlayerPurchase -= PurchaseEvent;
    }


    void PurchaseEvent(ITEM_ID iID)
    {
        Debug.Log("Event reload");
         ReloadCoinsInfo();

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void OnBuy()
    {
        // Sends the last selected model. Until OnSelectShopItem runs, jobItemData is a default
        // shopPriceModel, and the Buy button stays non-interactable.
        gm.GetPlayerStateManager().OnPurchaseShop(jobItemData);
    }

    public void OnSelectShopGroups(SHOPGROUP_ID gr)
    {
        Debug.Log("Select button: " + gr.ToString());
        ReloadTableItems(gr);
    }

    public void OnSelectShopItem(shopPriceModel md)
    {
        jobItemData = md;
        this.btnBuy.interactable = true;
    }

    
    protected void ReloadCoinsInfo()
    {
        userCoins.text = LocalizManager.L_Str("coins") + ": " + gm.GetPlayerStateManager().PlayerCoins;
        btnBuyText.text = LocalizManager.L_Str("buy");
        closeButtonText.text = LocalizManager.L_Str("close");
    }

    protected void ReloadTableGroups()
    {
        this.btnBuy.interactable = false;
        ClearTableGroups();
        FillTableGroups();
    }

    protected void ReloadTableItems(SHOPGROUP_ID gr)
    {
        // Leaves the Buy button and the current selection as they are, so an item chosen in
        // another group can still be bought after switching.
        ClearTableItems();
        FillTableItems(gr);
    }

    void ClearTableGroups()
    {
        // Always takes child 0 and relies on each return moving that child under the pool, so the
        // count shrinks.
        while (contentPanelGroups.transform.childCount > 0)
        {
            GameObject toReturn = contentPanelGroups.transform.GetChild(0).gameObject;
            buttonObjPool.ReturnObjectShopGroup(toReturn);
        }
    }

    void ClearTableItems()
    {
        while (contentPanelItems.transform.childCount > 0)
        {
            GameObject toReturn = contentPanelItems.transform.GetChild(0).gameObject;
            buttonObjPool.ReturnObjectShopItem(toReturn);
        }
    }


    void FillTableGroups()
    {
        foreach (KeyValuePair<SHOPGROUP_ID, shopGroupsModel> kp in FabricShop.sGroupsData)
        {
            GameObject newButtonGroup = buttonObjPool.GetObjectShopGroup();
            newButtonGroup.transform.SetParent(contentPanelGroups);
            buttonShopGroup newbtn = newButtonGroup.GetComponent<buttonShopGroup>();
            newbtn.Setup(kp.Value, this);
        }
    }

    void FillTableItems(SHOPGROUP_ID gr)
    {
        List<ITEM_ID> lt;
        // An unknown group logs an error and leaves the item panel empty, since it was already
        // cleared.
        if (FabricShop.sGroupsLists.TryGetValue(gr, out lt))
        {
            for (int i = 0; i < lt.Count; i++)
            {
                shopPriceModel md;
                // Item ids with no price entry are skipped without a message.
                if (FabricShop.sPurchaseData.TryGetValue(lt[i], out md))
                {
                    GameObject newButton = buttonObjPool.GetObjectShopItem();
                    newButton.transform.SetParent(contentPanelItems);
                    buttonShopItem newbtn = newButton.GetComponent<buttonShopItem>();
                    newbtn.Setup(md, this);
                }

            }
        }
        else
        {
            Debug.LogError("Error load dic for group " + gr.ToString());
        }

    }


}
