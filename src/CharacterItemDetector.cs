/*
 * Reports to the player, once per physics step, a buried item that is under the detector sphere.
 * Trigger callbacks collect items that have not been raised yet, and FixedUpdate hands the first
 * one to the player or reports null before emptying the list. Detection starts switched off.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CharacterItemDetector : MonoBehaviour
{
    [SerializeField]
    private SphereCollider mDetectorCollider;
    private bool isActive;
    [SerializeField]
    private PlayerOnLevelManager mPlayer;
    private List<UndergroundItem> item_list = new List<UndergroundItem>();
    private void Awake()
    {
        SetActiveDetector(false);
    }

    private void FixedUpdate()
    {

        if (item_list.Count > 0)
        {
            // Only the first collected item is reported, with this object's X and Z as a
            // ground-plane position.
            mPlayer.StayItem(item_list[0], new Vector2(transform.position.x, transform.position.z));
        }
        else
        {
            mPlayer.StayItem(null, Vector2.zero);
        }

        item_list.Clear();
    }

    private void OnTriggerStay(Collider other)
    {

        if (other.tag == "Item")
        {
            UndergroundItem item = other.GetComponent<UndergroundItem>();
            if (!item.isUp && !item_list.Contains(item))
            {
                item_list.Add(item);
            }
        }
    }

    /// <summary>
    /// Takes a diameter: a value of 4 gives a radius of 2.
    /// </summary>
    public void SetColliderSize(float val)
    {
        mDetectorCollider.radius = val / 2;
    }
    public void SetActiveDetector(bool val)
    {
        isActive = val;
        if (mDetectorCollider != null)
        {
            mDetectorCollider.enabled = isActive;
        }
        
    }
}
