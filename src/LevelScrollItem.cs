/*
 * Shows one level entry on the level select screen: its icon, a dark overlay while the map is
 * locked, and up to two unique item slots. Awake loads the icon and Setup refreshes lock state and
 * slots, so Setup relies on psm being set in Awake. Owned items show in full colour, unowned ones
 * as a black shape on a grey back.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class LevelScrollItem : MonoBehaviour
{
	[SerializeField]
	private MAP_T mapType;
	[SerializeField]
	private Image unicImage1;
	[SerializeField]
	private Image unicImage2;
	[SerializeField]
	private Image unicImage1Visual;

	[SerializeField]
	private Image unicBack1Visual;

	[SerializeField]
	private Image unicImage2Visual;
	[SerializeField]
	private Image unicBack2Visual;
	[SerializeField]
	private Image levelImage;

	[SerializeField]
	private CanvasRenderer fadeLevel;

	private PlayerStateManager psm;
	
	void Awake () {
		psm = GameInstanceManager.giInstance.GetPlayerStateManager ();
		
		// A negative index means the map type is unknown, and the icon is left as it is.
		int mapIndex = psm.getMapIndexForType (mapType);
		
		if (mapIndex < 0) {
			Debug.LogError ("Error map index");
			return;
		}

		// Icons live under Resources/LevelIcons and are named from the map's description plus
		// _icon.
		levelImage.sprite = Resources.Load<Sprite>("LevelIcons/"+ psm.getMapDescForIndex(mapIndex) + "_icon");
	}

	public void Setup() {
		fadeLevel.gameObject.SetActive (!psm.MapIsUnlock (mapType));

		// The dictionary indexer throws if this map has no entry, so every map shown here needs
		// one, even an empty list.
		List<UniqItemSpanwModel> uniqItemsType = FabricItems.mapsUniqItemsType [mapType];

		if (uniqItemsType.Count >= 1) {
			// The slot stays hidden until the map is unlocked.
			unicImage1.gameObject.SetActive (psm.MapIsUnlock (mapType));
			unicImage1.enabled = true;

			if (psm.ItemIsPlayerOwner (uniqItemsType [0].iID)) {
				ItemModel addItem;

				if (FabricItems.itemInfoFromKey.TryGetValue (uniqItemsType [0].iID, out addItem)) {
					unicImage1Visual.sprite = Resources.Load<Sprite>("ShopIcons/" + addItem.iPic);
				} else {
					// A missing item record falls back to the errorItem icon.
					unicImage1Visual.sprite = Resources.Load<Sprite>("ShopIcons/" + "errorItem");
				}

				unicBack1Visual.color = Color.white;
				unicImage1Visual.color = Color.white;
			} else {
				ItemModel addItem;
				
				if (FabricItems.itemInfoFromKey.TryGetValue (uniqItemsType [0].iID, out addItem)) {
					unicImage1Visual.sprite = Resources.Load<Sprite>("ShopIcons/" + addItem.iPic);
				} else {
					unicImage1Visual.sprite = Resources.Load<Sprite>("ShopIcons/" + "errorItem");
				}

				unicImage1Visual.color = Color.black;
				unicBack1Visual.color = Color.gray;
			}
		} else {
			unicImage1.gameObject.SetActive (false);
			// With no first unique item the slot is hidden and its sprite reset to unknownItem.
			unicImage1Visual.sprite = Resources.Load<Sprite>("ShopIcons/unknownItem");
		}


		if (uniqItemsType.Count >= 2) {
			unicImage2.gameObject.SetActive (psm.MapIsUnlock (mapType));
			unicImage2.enabled = true;

			if (psm.ItemIsPlayerOwner (uniqItemsType [1].iID)) {
				ItemModel addItem;

				if (FabricItems.itemInfoFromKey.TryGetValue (uniqItemsType [1].iID, out addItem)) {
					unicImage2Visual.sprite = Resources.Load<Sprite>("ShopIcons/" + addItem.iPic);
				} else {
					unicImage2Visual.sprite = Resources.Load<Sprite>("ShopIcons/" + "errorItem");
				}
				
				unicImage2Visual.color = Color.white;
				unicBack2Visual.color = Color.white;
			} else {
				ItemModel addItem;
				
				if (FabricItems.itemInfoFromKey.TryGetValue (uniqItemsType [1].iID, out addItem)) {
					unicImage2Visual.sprite = Resources.Load<Sprite>("ShopIcons/" + addItem.iPic);
				} else {
					unicImage2Visual.sprite = Resources.Load<Sprite>("ShopIcons/" + "errorItem");
				}

				unicImage2Visual.color = Color.black;
				unicBack2Visual.color = Color.gray;
			}
		}  else {
			unicImage2.gameObject.SetActive (false);
			unicImage2Visual.sprite = Resources.Load<Sprite>("ShopIcons/unknownItem");
		}
	}
}
