/*
 * Runs the tutorial level on top of GroundManager. localStart sets up the tutorial UI and starts
 * tutScript. tutScript switches the controls to their starting state, then shows waves through
 * SetWave and waits frame by frame on waveIndex. OnRunScript and the Event methods are the only
 * code here that changes waveIndex. At game over, the FadeToNextScene coroutine fades out and then
 * chooses between level select and a tutorial restart based on how far waveIndex got. The OnShow
 * methods enable controls and grant starter items as the tutorial goes on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using MovementEffects;
using UnityStandardAssets.CrossPlatformInput;
using UnityEngine.UI;
using UnityEngine.Events;

public class TutGroundManager : GroundManager
{
	[SerializeField] Animator anim;
	[SerializeField] TutMarkerGround groundMarker;
	[SerializeField] TutUIManager tutUIMng;
	[SerializeField] SpawnLevelManager enemySpawner;
	[SerializeField] PlayLevelUIManager playerUI;
	[SerializeField] PlayerOnLevelManager mPlayer;
	float delayShowMove = 9.0f;
	/// <summary>
	/// Starts at -1. The wave loops wait until it rises past each wave's number.
	/// </summary>
	[SerializeField] int waveIndex = -1;

	//—————————————————————————————————————————————————————————————————————
	//
	//	EVENT LISTENERS METODS
	//
	//—————————————————————————————————————————————————————————————————————

	public void EventPlayerOnMark( )
	{
		// The event methods only raise waveIndex, so a late event never moves the tutorial
		// backwards; for example, at 3, EventPlayerOnMark leaves it at 3.
		if(waveIndex < 2)
		{
		 waveIndex = 2;
		}
	}
	public void EventPlayerPickUpItem( )
	{
		if(waveIndex < 3)
		{
		 waveIndex = 3;
		}
	}
	public void EventPlayerDie( )
	{
		if(waveIndex < 4)
		{
		 waveIndex = 4;
		}
	}
	public void EventPlayerWin( )
	{
		if(waveIndex < 5)
		{
		 waveIndex = 5;
		}
	}
	public void EventPlayerUseHeal( )
	{
		if(waveIndex < 6)
		{
		 waveIndex = 6;
		}
	}


    protected override void localGameOver()
	{
        // Runs as a coroutine so the fade can finish before the scene is replaced.
        StartCoroutine(FadeToNextScene());
    }

	private IEnumerator FadeToNextScene()
    {
		// Fade it out
		yield return StartCoroutine (fadeManager.BeginFadeOut (true));

		// Все просчитали теперь можно грузить
		if(waveIndex >= 6)
        {
			// ОПЦИЯ УЧИТЕЛЬ НЕАКТУАЛЬНА
			Debug.Log("Save Tut Off");
			// Only a run that reached index 6 writes the "tut" preference and goes to level
			// select. Any earlier game over reloads the tutorial scene.
			PlayerPrefs.SetInt( "tut", 101);
			SceneManager.LoadScene(Predefine.mSceneNameForKey[ "kLEVELSELECT"], LoadSceneMode.Single);
		}
		else
		{
  		  SceneManager.LoadScene(Predefine.mSceneNameForKey[ "kTut" ], LoadSceneMode.Single);
		}
    }

	protected override void localAwake()
	{
		base.localAwake ();
	}
	protected override void localStart()
	{
		base.localStart ();

		// StartCoroutine runs tutScript up to its first yield straight away, so SetWave(1) is
		// called during this method. The tutorial UI must already be set up by then.
		tutUIMng.Setup(this);

		// Запускаем скрипт
		StartCoroutine(tutScript());
	}
	public void OnRunScript()
    {
        // Unlike the event methods, this assigns unconditionally. Index 0 still keeps the first
        // wave loop waiting, because that loop only ends above 1.
        waveIndex = 0;
    }

	//—————————————————————————————————————————————————————————————————————
	//
	//	TUT SCRIPT RUN
	//
	//—————————————————————————————————————————————————————————————————————

	private  IEnumerator tutScript()
	{
		playerUI.EnableAttackControl (false);

		playerUI.EnableDigControl (true);

		playerUI.EnableToggleControl (false);

		playerUI.EnableMoveControl (true);

		playerUI.EnableUseControl (false);

		// Each SetWave is followed by a loop that polls once per frame until waveIndex passes that
		// wave's number; the last wave, 6, waits only until it is reached.
		tutUIMng.SetWave (1);

		// 1) move mark

		while(waveIndex <= 1) 
		{
			yield return null;
		}

		tutUIMng.SetWave (2);
		// 2) four mark
		while(waveIndex <= 2) 
		{
			yield return null;
		}

		tutUIMng.SetWave (3);
		// 3) one mark
		while(waveIndex <= 3) 
		{
			yield return null;
		}

		// 4) enemy attack or mark pick up

		if(waveIndex == 4)
		{
			// Reaching this with exactly 4 means the player died. The script then waits for a
			// later event and ends without showing waves 5 and 6.
			tutUIMng.SetWave (4);

			while(waveIndex <= 4) 
			{
				Debug.LogWarning(" wave 4 ");
				yield return null;
			}

		}

		else
		{
			// A value of 5 or 6 comes here. If the index is already 6, the wave 5 loop ends at
			// once and so does the wave 6 loop, which waits only while the index is below 6.
			tutUIMng.SetWave (5);
			while(waveIndex <= 5) 
			{
				Debug.LogWarning(" wave 5 ");
				yield return null;
			}
			tutUIMng.SetWave (6);
			// 6) use heal or de
			while(waveIndex < 6) 
			{
				Debug.LogWarning(" wave 6 ");
				yield return null;
			}
		}
	}
	

	protected override void spawnBonusForMap()
	{
		base.spawnBonusForMap ();
	}

	//—————————————————————————————————————————————————————————————————————
	//
	//  SHOW UI WAVE
	//
	//—————————————————————————————————————————————————————————————————————

	public void OnShowMarkerAndMove()
	{
		if(playerUI != null)
		{
			playerUI.EnableMoveControl (true);
		}
		if(groundMarker != null)
		{
			groundMarker.gameObject.SetActive(true);
		}
	}
	public void OnShowDigAndAddDetector()
	{
		if(playerUI != null)
		{
			playerUI.EnableDigControl (true);
		}
		// The metal detector starter item is added through the base class's player state.
		psm.AddStarterItem (ITEM_ID.ST_MDE_001);
	}
	void offSpawn()
	{
		enemySpawner.SetSpawnEnemyOn (false);
	}

	public void OnShowAttackAndAddUziAndCreateEnemy()
	{
		if(playerUI != null)
		{
			playerUI.EnableToggleControl (true);
			playerUI.EnableAttackControl (true);
		}
		psm.AddStarterItem (ITEM_ID.ST_WEA_001);
		if(enemySpawner != null)
		{
			enemySpawner.gameObject.SetActive(true);
			// Spawning runs for two seconds and then offSpawn turns it off. Invoke finds the
			// method by its string name, so renaming offSpawn breaks this call.
			Invoke ("offSpawn", 2.0f);
		}

	}
	public void OnShowUseAndAddHeal()
	{
		if(playerUI != null)
		{
			playerUI.EnableUseControl (true);
		}
		psm.AddStarterItem (ITEM_ID.ST_EAT_001);
	}

}
