/*
 * Loads a named scene asynchronously on request, replacing the current scenes, showing the loading
 * image and copying load progress to the slider each frame until done.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadLevelAsyncManager : MonoBehaviour
{
	public Slider loadingBar;
	public GameObject loadingImage;
	
	private AsyncOperation async = null;
	
	public void LoadAsync (string levelName, string hintInfo)
	{
		loadingImage.SetActive(true);
		StartCoroutine(LoadLevelWithBar(levelName));
	}

	IEnumerator LoadLevelWithBar(string levelName)
	{
		async = SceneManager.LoadSceneAsync (levelName, LoadSceneMode.Single);
		while(!async.isDone)
		{
			Debug.Log ("progress: " + async.progress);
			loadingBar.value = async.progress;
			
			yield return null;
		}
	}
}
