using UnityEngine;

/// <summary>
/// Something buried on a map (tagged Item). Digging raises it out of the ground; a raised item is
/// no longer found by the detector.
/// </summary>
public class UndergroundItem : MonoBehaviour
{
    public bool isUp = false;

    /// <summary>
    /// Index of the item in its ground manager's list.
    /// </summary>
    public int itemIndex = -1;

    [SerializeField]
    private float raiseHeight = 1.0f;

    public void RaiseUp()
    {
        isUp = true;
        transform.position = transform.position + new Vector3(0.0f, raiseHeight, 0.0f);
    }
}
