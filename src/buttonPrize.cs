/*
 * Shows one bonus reward. It looks up the bonus ID to set a localized name, the memo key as raw
 * text, an icon from BonusIcons, and an "x N" count when more than one is awarded.
 */
using UnityEngine;
using UnityEngine.UI;

public class buttonPrize : MonoBehaviour
{

    public RectTransform rt;

    public Text nameLabel;

    public Text memoLabel;
    public Image iconImage;
    public Text countText;



    public void Setup(SaveBonus bData)
    {


        BonusModel mData;
        if (FabricBonus.bonusInfoFromKey.TryGetValue(bData.bonusID, out mData))
        {

            nameLabel.text = LocalizManager.L_Str(mData.bNameKey);
            memoLabel.text = mData.bMemoKey;
            iconImage.sprite = Resources.Load<Sprite>("BonusIcons/" + mData.bPic);
            if (bData.bonusCount > 1)
            {
                countText.text = "x " + bData.bonusCount.ToString();
            }
            else
            {
                countText.text = string.Empty;
            }


        }

        // The scale is reset even when the lookup fails.
        rt.localScale = Vector3.one;



    }
}
