using UnityEngine;

/// <summary>
/// The mark shown over the enemy the player aims at.
/// </summary>
public class AimTarget : MonoBehaviour
{
    [SerializeField]
    private GameObject mark;

    public void SetAsTarget(bool val)
    {
        mark.SetActive(val);
    }
}
