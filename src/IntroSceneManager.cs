/*
 * Leaves the intro scene once, on whichever comes first of OnGoPlay and the fade's completion
 * event. It waits a second, fades out, then loads level select when the saved tut value exceeds
 * 100, and the present scene otherwise.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class IntroSceneManager : MonoBehaviour
{
	[SerializeField]
	private VHCameraFade fadeManager;

	private bool nextIsRun;

	// Use this for initialization
	void Start () {
		fadeManager.OnFadeComplete += HandleFadeComplete;
	}

	private void testGameData ()
	{
	}

	public void OnGoPlay() {
		if (!nextIsRun) {
			nextIsRun = true;
			StartCoroutine (FadeToNextScene ());
		}
	}

	private void OnDestroy() {
		// Unsubscribes so the fade manager keeps no handler pointing at this destroyed object.
		fadeManager.OnFadeComplete -= HandleFadeComplete;
	}

	void HandleFadeComplete ()
	{
		if (!nextIsRun) {
			nextIsRun = true;
			StartCoroutine (FadeToNextScene ());
		}
	}

	IEnumerator FadeToNextScene ()
	{
		yield return new WaitForSeconds (1.0f);
		yield return StartCoroutine (fadeManager.BeginFadeOut(true));
		GameInstanceManager gi = GameInstanceManager.giInstance;
		if (PlayerPrefs.GetInt ("tut", 0) > 100) {
			SceneManager.LoadScene (Predefine.mSceneNameForKey["kLEVELSELECT"], LoadSceneMode.Single);
		} else {
			SceneManager.LoadScene(Predefine.mSceneNameForKey["kPresent"], LoadSceneMode.Single);
		}
	}
}
