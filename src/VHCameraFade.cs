using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fades the screen: in when the scene starts (raising OnFadeComplete at the end), out on request.
/// </summary>
public class VHCameraFade : MonoBehaviour
{
    public delegate void FadeComplete();
    public event FadeComplete OnFadeComplete;

    [SerializeField]
    private Image fadeImage;
    [SerializeField]
    private float fadeTime = 1.0f;

    void Start()
    {
        StartCoroutine(BeginFadeIn());
    }

    IEnumerator BeginFadeIn()
    {
        yield return StartCoroutine(Fade(Color.black, Color.clear));
        if (OnFadeComplete != null)
        {
            OnFadeComplete();
        }
    }

    /// <summary>
    /// Fades to black; the screen stays black when keepBlack is set, else it clears again.
    /// </summary>
    public IEnumerator BeginFadeOut(bool keepBlack)
    {
        yield return StartCoroutine(Fade(Color.clear, Color.black));
        if (!keepBlack && fadeImage != null)
        {
            fadeImage.color = Color.clear;
        }
    }

    IEnumerator Fade(Color from, Color to)
    {
        float timer = 0f;
        while (timer < fadeTime)
        {
            timer += Time.deltaTime;
            if (fadeImage != null)
            {
                fadeImage.color = Color.Lerp(from, to, timer / fadeTime);
            }
            yield return null;
        }
    }
}
