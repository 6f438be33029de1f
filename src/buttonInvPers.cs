/*
 * Shows one inventory cell on the character screen. Setup looks the cell's item type up in the
 * item catalogue to pick its icon, and for destructible items it also shows a wear bar. A click
 * reports the inventory type and cell index back to the inventory manager.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonInvPers : MonoBehaviour
{

    public Button buttonComponent;
    SaveInvCell cellModel;
    public Image iconImage;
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

    public void Setup(INVENTORY_T it, int ind, SaveInvCell d, charInvMagager mng, bool empty = false)
    {
        indexCell = ind;
        invType = it;

        if (empty)
        {
            iconImage.sprite = null;
            iconImage.gameObject.SetActive(false);

            // With no manager stored, HandleClick does nothing, so an empty cell never reports a
            // selection.
            charInvMng = null;

            buttonComponent.interactable = false;

            progressBackImage.gameObject.SetActive(false);
            progressImage.gameObject.SetActive(false);

        }
        else
        {
            cellModel = d;

            ItemModel mData;

            // When the item type is missing from the catalogue, the icon, interactable state and
            // bar keep whatever an earlier Setup left, but the manager is still stored below.
            if (FabricItems.itemInfoFromKey.TryGetValue(cellModel.itemType, out mData))
            {

                buttonComponent.interactable = true;

                iconImage.sprite = Resources.Load<Sprite>("ShopIcons/" + mData.iPic);
                iconImage.gameObject.SetActive(true);

                if (mData.destroyed)
                {

                    progressBackImage.gameObject.SetActive(true);
                    progressImage.gameObject.SetActive(true);
                    // The float cast avoids integer division. For example, 3 remaining uses out of
                    // 10 gives 0.3, where int division would give 0.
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
