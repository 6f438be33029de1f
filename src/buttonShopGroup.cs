/*
 * Shows one shop category with its icon from StatIcons and a localized name. A click tells the
 * shop manager which group ID was chosen.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonShopGroup : MonoBehaviour
{
    public Button buttonComponent;

    public Text nameLabel;
    public Image iconImage;



    shopGroupsModel groupModel;
    shopManager shopMng;

    // Use this for initialization
    void Start()
    {
        buttonComponent.onClick.AddListener(HandleClick);

    }

    public void Setup(shopGroupsModel d, shopManager mng)
    {
        groupModel = d;

        iconImage.sprite = Resources.Load<Sprite>("StatIcons/" + groupModel.gPic);

        if (iconImage.sprite == null)
        {
            // A missing sprite is only logged. The label and manager are still set, so the button
            // keeps working.
            Debug.LogError("error load image : " + groupModel.gPic);
        }

        nameLabel.text = LocalizManager.L_Str(groupModel.gName);

        shopMng = mng;


        GetComponent<RectTransform>().localScale = Vector3.one;

    }

    public void HandleClick()
    {

        shopMng.OnSelectShopGroups(groupModel.gID);

    }

}
