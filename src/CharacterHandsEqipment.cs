/*
 * Shows the hand-held model that matches the character's mode by toggling two serialized objects:
 * the weapon in battle mode, the detector in search mode, and neither in the unknown mode.
 */
using UnityEngine;

public class CharacterHandsEqipment : MonoBehaviour
{
    [SerializeField]
    private GameObject mDetectorMesh;
    [SerializeField]
    private GameObject mWeaponMesh;

    /// <summary>
    /// Each mesh is null-checked before it is toggled, so a character with only one of the two
    /// models assigned still switches that one correctly.
    /// </summary>
    public void SetPlayerEquipMode(PlayerOnLevelManager.CHAR_MODE_T newMode, ITEM_ID eqID = ITEM_ID.S_BAG_001, int coutOfUseItems = 0)
    {
        switch (newMode)
        {
            case PlayerOnLevelManager.CHAR_MODE_T.CHAR_UNK:
                if (mDetectorMesh != null)
                {
                    mDetectorMesh.gameObject.SetActive(false);
                }
                if (mWeaponMesh != null)
                {
                    mWeaponMesh.gameObject.SetActive(false);
                }
                break;
            case PlayerOnLevelManager.CHAR_MODE_T.CHAR_BATTLE:
                if (mDetectorMesh != null)
                {
                    mDetectorMesh.gameObject.SetActive(false);
                }
                if (mWeaponMesh != null)
                {
                    mWeaponMesh.gameObject.SetActive(true);
                }
                break;
            case PlayerOnLevelManager.CHAR_MODE_T.CHAR_SEARCH:
                if (mDetectorMesh != null)
                {
                    mDetectorMesh.gameObject.SetActive(true);
                }
                if (mWeaponMesh != null)
                {
                    mWeaponMesh.gameObject.SetActive(false);
                }
                break;
            // Any mode outside the three handled above falls through here, and both models keep
            // their current visibility.
            default:
                break;
        }
        
    }
}
