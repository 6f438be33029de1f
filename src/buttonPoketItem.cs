/*
 * Shows one pocket cell, in the same way as the character inventory buttons. It adds a stack count
 * and a flag that can turn off the cell background. Setup reads item data from the catalogue, and
 * a click reports the inventory type and index to the inventory manager. An empty cell clears its
 * manager, so clicks on it do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonPoketItem : MonoBehaviour
{

    public Button buttonComponent;
    SaveInvCell cellModel;
    public Image iconImage;
    public Image backImage;
    public Text countText;
    charInvMagager charInvMng;
    INVENTORY_T invType;
    int indexCell;

    public Image progressBackImage;
    public Image progressImage;

    // Use this for initialization
    void Start()
    {
        buttonComponent.onClick.AddListener(HandleClick);

      
    }

    /// <summary>
    /// Switches both bar images together and sets the fill only when the bar is visible. Setup does
    /// not call it and sets the images directly.
    /// </summary>
    void  SetupProgress(float percent, bool show)
    {

        progressBackImage.gameObject.SetActive(show);
        progressImage.gameObject.SetActive(show);

        if (show)
        {
            progressImage.fillAmount = percent;
        }

    }


    public void Setup(INVENTORY_T it, int ind, SaveInvCell d, charInvMagager mng, bool empty = false, bool hide = false)
    {
        indexCell = ind;
        invType = it;

        if (empty)
        {
            iconImage.sprite = null;
            iconImage.gameObject.SetActive(false);
            countText.text = string.Empty;
            charInvMng = null;

            buttonComponent.interactable = false;
            // The hide flag affects only the background image, and in both branches the button's
            // interactable state is set on its own.
            backImage.enabled = !hide;

            progressBackImage.gameObject.SetActive(false);
            progressImage.gameObject.SetActive(false);

        }
        else
        {
            cellModel = d;

            ItemModel mData;
            // An unknown item type leaves the icon, count and bar from any earlier Setup
            // unchanged, yet the manager is still stored, so a click will still report this cell.
            if (FabricItems.itemInfoFromKey.TryGetValue(cellModel.itemType, out mData))
            {

                buttonComponent.interactable = true;
                backImage.enabled = !hide;

                iconImage.sprite = Resources.Load<Sprite>("ShopIcons/" + mData.iPic);
                iconImage.gameObject.SetActive(true);
                // A count of 1 or less shows nothing. For example, 5 shows "5".
                if (cellModel.countItems > 1)
                {
                    countText.text = cellModel.countItems.ToString();
                }
                else
                {
                    countText.text = string.Empty;
                }

                if (mData.destroyed)
                {

                    progressBackImage.gameObject.SetActive(true);
                    progressImage.gameObject.SetActive(true);
                    // The fill is the remaining uses divided by the uses before the item breaks.
                    // For example, 4 of 8 gives 0.5.
                    progressImage.fillAmount = ((float)d.itemLifeCount / mData.countForDestroy);

                }
                else
                {

                    progressBackImage.gameObject.SetActive(false);
                    progressImage.gameObject.SetActive(false);

                }


            }

            charInvMng = mng;

        }
    }

    public void HandleClick()
    {
        if (charInvMng != null)
        {
            charInvMng.OnSelectInvItem(invType, indexCell);
        }
    }


}
