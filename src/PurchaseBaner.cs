using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Restarts a purchase banner showing a catalogue item's localized name and shop icon.
/// </summary>
public class PurchaseBaner : MonoBehaviour {
	[SerializeField]
	public Text nameLabel;
	[SerializeField]
	public Image iconImage;
	[SerializeField]
	private Animation anim;

	public void SetupBaner( ITEM_ID iID)
	{
		anim.Stop ();

		foreach (AnimationState state in anim)
		{
			state.time = 0.0f;
		}

		ItemModel iM;
		// For an unknown ID the banner stays stopped and rewound, and keeps its old text and icon.
		if(FabricItems.itemInfoFromKey.TryGetValue (iID, out iM))
		{
			nameLabel.text = LocalizManager.L_Str (iM.iNameKey);
			iconImage.sprite = Resources.Load <Sprite> ("ShopIcons/" + iM.iPic);

			anim.Play ();
		}
	}
}
