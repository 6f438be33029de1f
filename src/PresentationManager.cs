using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// First-run screen: the settings panel and the way on to the tutorial.
/// </summary>
public class PresentationManager : MonoBehaviour
{
	[SerializeField]
	CanvasRenderer mPanelSetup = null;
	[SerializeField]
	CanvasRenderer panelBlock = null;
	[SerializeField]
	VHCameraFade fadeManager = null;

	void Start ()
	{
		panelBlock.gameObject.SetActive(false);
	}

	public void OnSetupShow()
	{
		mPanelSetup.gameObject.SetActive(true);
	}

	/// <summary>
	/// As in LevelSelectManager: a changed setting reloads the scene so its texts come back in the
	/// new language.
	/// </summary>
	public void OnSetupHide(bool reinit)
	{
		mPanelSetup.gameObject.SetActive(false);
		if (reinit)
		{
			panelBlock.gameObject.SetActive(true);
			StartCoroutine(FadeToNextScene("kPresent"));
		}
	}

	public void OnGoTutorial()
	{
		panelBlock.gameObject.SetActive(true);
		StartCoroutine(FadeToNextScene("kTut"));
	}

	IEnumerator FadeToNextScene(string sceneNameKey)
	{
		yield return StartCoroutine(fadeManager.BeginFadeOut(true));
		SceneManager.LoadScene(Predefine.mSceneNameForKey[sceneNameKey]);
	}
}
