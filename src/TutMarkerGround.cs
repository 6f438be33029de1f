using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;
using MovementEffects;

public class TutMarkerGround : MonoBehaviour {

	[SerializeField] TutGroundManager grMng;
	[SerializeField] UniqItem mItem;

	// Use this for initialization
	void Start () 
	{
		mItem.SetupItem (0,ITEM_ID.ST_GOLD_001);
	}

	/// <summary>
	/// Only colliders tagged PlayerRoot count. Entering again changes nothing once waveIndex is
	/// past 2.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		// игрок подберает лут в var range
		if (other.tag == "PlayerRoot" && grMng != null)
		{
			grMng.EventPlayerOnMark ();
		}
	}
}
