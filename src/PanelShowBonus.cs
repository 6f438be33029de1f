/*
 * Briefly shows a bonus's name and icon over a translucent grey backdrop, then fades them out and
 * hides them. Setup fills in the content and starts a countdown of showLen seconds. Update counts
 * down each frame, fades all three graphics during the last half second, and disables them once
 * the countdown passes zero.
 */
using UnityEngine;
using UnityEngine.UI;


public class PanelShowBonus : MonoBehaviour
{
    public Text nameLabel;
    public Image iconImage;
    public Image backImage;

    /// <summary>
    /// Seconds left on screen; any negative value means idle, and then Update does nothing. Because
    /// it starts at 0, the first Update hides the panel.
    /// </summary>
    float deltaTime = 0;
    float showLen = 2.0f;

    Color bg = new Color(0.3f, 0.3f, 0.3f, 0.5f);

    public void Setup(BONUS_ID bi)
    {
        BonusModel bm;
        // For an unknown id, the label and icon keep whatever they showed before, yet are still
        // made visible below.
        if (FabricBonus.bonusInfoFromKey.TryGetValue(bi, out bm))
        {
            nameLabel.text = LocalizManager.L_Str(bm.bNameKey);
            iconImage.sprite = Resources.Load<Sprite>("BonusIcons/" + bm.bPic);
        }
        nameLabel.color = Color.white;
        nameLabel.enabled = true;
        iconImage.color = Color.white;
        iconImage.enabled = true;
        backImage.color = bg;
        backImage.enabled = true;

        deltaTime = showLen;
    }
    // Update is called once per frame
    void Update()
    {
        if (deltaTime >= 0)
        {
            deltaTime -= Time.deltaTime;
            if ( deltaTime < 0)
            {
                nameLabel.color = Color.clear;
                iconImage.color = Color.clear;
                backImage.color = Color.clear;
                nameLabel.enabled = false;
                iconImage.enabled = false;
                backImage.enabled = false;
            }
            else if (deltaTime < 0.5f)
            {
                // Alpha follows the fraction of the last half second that remains. For example,
                // 0.25 s left puts each colour halfway from clear.
                nameLabel.color = Color.Lerp(Color.clear, Color.white, deltaTime / 0.5f);
                iconImage.color = Color.Lerp(Color.clear, Color.white, deltaTime / 0.5f);
                backImage.color = Color.Lerp(Color.clear, bg, deltaTime / 0.5f);
            }
            
        }
        
    }

}
