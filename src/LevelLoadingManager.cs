/*
 * Loads the level the player last chose as soon as this object wakes. The saved map index gives a
 * scene key, Predefine maps it to a scene name, and a coroutine loads it asynchronously while
 * copying progress to the slider each frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelLoadingManager : MonoBehaviour
{
	public Slider loadingBar;
	public GameObject loadingImage;
	public Text hintText;
	
	private AsyncOperation async = null;

	private PlayerStateManager psm;

	public void Awake() {
		psm = GameInstanceManager.giInstance.GetPlayerStateManager ();

		Debug.Log (" scene disc: " + psm.getSceneNameForForMapIndex (psm.LastMapIndex));
		loadAsync (Predefine.mSceneNameForKey [psm.getSceneNameForForMapIndex (psm.LastMapIndex)], " new level hint ----- ");
	}

	private void loadAsync (string levelName, string hintInfo)
	{
		loadingImage.SetActive(true);
		StartCoroutine(LoadLevelWithBar(levelName));
	}

	IEnumerator LoadLevelWithBar(string levelName)
	{
		Debug.Log ("1");
		async = SceneManager.LoadSceneAsync (levelName);
		while(!async.isDone)
		{
			Debug.Log ("progress: " + async.progress);
			// AsyncOperation.progress runs from 0 to 1.
			loadingBar.value = async.progress;
			yield return null;
		}

		Debug.Log ("------ load complete ------- ");
	}
}
