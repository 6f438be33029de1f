/*
 * Restarts a banner animation, showing a new item name and, if a resource path is given, an icon
 * loaded from Resources.
 */
using UnityEngine;
using UnityEngine.UI;

public class PickupBaner : MonoBehaviour {
	[SerializeField]
	public Text nameLabel;
	[SerializeField]
	public Image iconImage;
	[SerializeField]
	private Animation anim;

	public void SetupBaner( string itemName, string itemSpriteName)
	{
		anim.Stop ();

		// Rewinding every state makes Play start from the beginning even if the banner was in the
		// middle of its animation.
		foreach (AnimationState state in anim)
		{
			state.time = 0.0f;
		}

		nameLabel.text = itemName;

		// An empty sprite name keeps whatever icon was shown before.
		if(itemSpriteName.Length > 0)
		{
			iconImage.sprite = Resources.Load <Sprite> (itemSpriteName);
		}

		anim.Play ();
	}
}
