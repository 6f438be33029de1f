using UnityEngine;

/// <summary>
/// A weapon's shot effect: shown for a moment on each hit.
/// </summary>
public class GunFx : MonoBehaviour
{
    [SerializeField]
    private GameObject flash;
    [SerializeField]
    private float showTime = 0.1f;

    public void OnHit()
    {
        flash.SetActive(true);
        CancelInvoke();
        Invoke("hideFlash", showTime);
    }

    void hideFlash()
    {
        flash.SetActive(false);
    }
}
