/*
 * Shows one item for sale. It takes the name and icon from the item catalogue, formats the price,
 * and fills the stats panel. A click sends the whole price model to the shop manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonShopItem : MonoBehaviour
{

    public Button buttonComponent;
    public Text nameLabel;

    public Text memoLabel;

    public Image iconImage;



    public Text priceText;

    shopPriceModel shopModel;
    shopManager shopMng;

    [SerializeField]
    PanelItemStats panelStats;

    // Use this for initialization
    void Start()
    {
        buttonComponent.onClick.AddListener(HandleClick);

    }

    public void Setup(shopPriceModel d, shopManager mng)
    {

        shopModel = d;

        ItemModel mData;

        if (FabricItems.itemInfoFromKey.TryGetValue(shopModel.iID, out mData))
        {

            nameLabel.text = LocalizManager.L_Str(mData.iNameKey);
            iconImage.sprite = Resources.Load<Sprite>("ShopIcons/" + mData.iPic);


            if (shopModel.exPurch)
            {
                // For example, sCost 50 with exPurch set shows "50 usd"; without it, the localized
                // coins word is used instead.
                priceText.text = shopModel.sCost.ToString() + " usd";

            }
            else
            {
                priceText.text = shopModel.sCost.ToString() + " " + LocalizManager.L_Str("coins");
            }

            panelStats.Setup(mData.iID, false);

        }
        else
        {
            // For an unknown item, only the stats panel changes, called with a fixed ID and the
            // true flag. The name, icon and price keep their previous values.
            panelStats.Setup(ITEM_ID.S_BAG_001, true);
        }

        shopMng = mng;


        GetComponent<RectTransform>().localScale = Vector3.one;

    }

    public void HandleClick()
    {

        shopMng.OnSelectShopItem(shopModel);

    }

}
