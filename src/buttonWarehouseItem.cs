/*
 * Shows one warehouse cell with its localized name, icon, an "x N" count and the item stats panel,
 * all taken from the item catalogue. A click reports the inventory type and cell index to the
 * inventory manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonWarehouseItem : MonoBehaviour
{

    public RectTransform rt;

    public Button buttonComponent;
    public Text nameLabel;

    public Text memoLabel;
    public Image iconImage;
    public Text countText;
    int indexCell;

    [SerializeField]
    PanelItemStats panelStats;

    SaveInvCell cellModel;
    charInvMagager charInvMng;
    INVENTORY_T invType;

    // Use this for initialization
    void Start()
    {
        buttonComponent.onClick.AddListener(HandleClick);
    }

    public void Setup(INVENTORY_T it, int ind, SaveInvCell d, charInvMagager mng)
    {
        invType = it;
        indexCell = ind;
     

        cellModel = d;

        ItemModel mData;

        if (FabricItems.itemInfoFromKey.TryGetValue(cellModel.itemType, out mData))
        {

            nameLabel.text = LocalizManager.L_Str(mData.iNameKey);
            iconImage.sprite = Resources.Load<Sprite>("ShopIcons/" + mData.iPic);
            if (cellModel.countItems > 1)
            {
                // Counts of 1 or less show nothing. For example, 3 shows "x 3".
                countText.text = "x " + cellModel.countItems.ToString();
            }
            else
            {
                countText.text = string.Empty;
            }

            panelStats.Setup(mData.iID, false);

        }
        else
        {
            // For an unknown item, the stats panel gets a fixed ID and the true flag, while the
            // name, icon and count keep their old values.
            panelStats.Setup(ITEM_ID.S_BAG_001, true);
        }

        // The manager is stored even when the lookup fails, so the cell still reports clicks.
        charInvMng = mng;


        rt.localScale = Vector3.one;

    }

    public void HandleClick()
    {
        // If no manager has been set, for example before Setup runs, the click is ignored.
        if (charInvMng != null)
        {
            charInvMng.OnSelectInvItem(invType, indexCell);
        }
    }

}
