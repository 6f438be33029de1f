/*
 * Shows or hides a two-image progress bar. When shown, percent goes to the fill image's
 * fillAmount, which Unity treats as a 0–1 fraction.
 */
using UnityEngine;
using UnityEngine.UI;


public class itemDestroyProgress : MonoBehaviour 
{
    [SerializeField] private Image progressBackImage;
    [SerializeField] private Image progressImage;
    public void SetupProgress(float percent , bool show)
    {
        progressBackImage.gameObject.SetActive(show);
        progressImage.gameObject.SetActive(show);
        if (show)
        {
            progressImage.fillAmount = percent;
        }
    }
}
