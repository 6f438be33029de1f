/*
 * Runs the level-select screen, a horizontal strip of map buttons the player drags. The button
 * nearest a center marker is scaled up and becomes the current one, and the strip eases onto it
 * whenever no drag is active. Changing the current button refreshes the map name, description and
 * lock state from the player state manager. Only an unlocked map can be played, which stores the
 * chosen map and fades into the loading scene. The screen also toggles the setup, character, shop
 * and prize panels, and shows a purchase banner when the player state manager raises a purchase
 * event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelSelectManager : MonoBehaviour
{
	[SerializeField]
	CanvasRenderer		mPanelCharHuman = null;
	[SerializeField]
	CanvasRenderer		mPanelCharWarehouse = null;
	[SerializeField]
	CanvasRenderer		mPanelShop = null;
	[SerializeField]
	CanvasRenderer		mPanelPlayer = null;
	[SerializeField]
	CanvasRenderer		mPanelPrize = null;
	[SerializeField]
	Transform			contentPanelPrize = null;
	[SerializeField]
	CanvasRenderer      mPanelSetup = null;

	[SerializeField]
	LevelScrollItem[]   levelVisualItems = null;

	
	

	[SerializeField]
	PurchaseBaner       baner = null;
	[SerializeField]
	Text                mPlayerNameText=null;

	//FadeOutManager
	[SerializeField]
	VHCameraFade        fadeManager = null;

	[SerializeField]
	CanvasRenderer      panelBlock = null;

	//Map info
	[SerializeField]
	Text                mapNameText = null;
	[SerializeField]
	Text                mapDescriptorText = null;
	[SerializeField]
	Text                mapPriceText = null;

	[SerializeField]
	Button              playButton = null;
	[SerializeField]
	Button              priceButton = null;
	[SerializeField]
	Button              unlockButton = null;


	[SerializeField]
	Scrollbar mScroll = null;

	[SerializeField] RectTransform panel;//Set In Inspector
	[SerializeField] Image[] bttn;
	[SerializeField] RectTransform center;//Set In Inspector

	/// <summary>
	/// Start reallocates both arrays to match bttn. distReposition holds the signed offset from the
	/// center and distance holds its absolute value.
	/// </summary>
	[SerializeField] float[] distance;//AutoFill
	[SerializeField] float[] distReposition;//AutoFill

	bool dragging = false;
	/// <summary>
	/// Spacing between the first two buttons in anchored units, so the strip needs at least two
	/// buttons. It is the distance at which scaling stops shrinking.
	/// </summary>
	int bttnDistance;
	int bttnLen;
	int minButtonNum;

	/// <summary>
	/// The setter refreshes the map panel on every change. Start writes minButtonNum directly and
	/// then calls updateMapInfo itself.
	/// </summary>
	public int CurrentButtonNum { 
		get
		{
            return minButtonNum;
		}

		private set
		{
            minButtonNum = value;
			updateMapInfo();
		}
	}

	GameInstanceManager gm;
	PlayerStateManager psm;
	int startButton;//Num button of Start

	// Called in first frame
    void Awake()
	{
		// GameInstanceManager.giInstance must already be set when this scene loads, or these calls
		// fail with a null reference.
		gm = GameInstanceManager.giInstance;
		psm = gm.GetPlayerStateManager();
		//Hide Tutorial Arrow if any
        psm.OnTutorialAir(false);
        psm.actorPlayerState.RecalcActorStats(true, true); //Reload weapons if need
    }

	// Use this for initialization
	void Start ()
	{
        panelBlock.gameObject.SetActive(false);
        mPlayerNameText.text = psm.PlayerName;
        bttnLen = bttn.Length;
		
		distance = new float[bttnLen];
		distReposition = new float[bttnLen];

        minButtonNum = startButton;
        // Paired with the unsubscribe in OnDestroy, so the long-lived player state manager does
        // not call into a destroyed screen.
        psm.OnPlayerPurchase += PurchaseEvent;
		psm.TestColectionAsFull();

        updateMapInfo();
		psm.ReportAllScoreToSocial(); //Send all player score to server for update leaderboard

		// Example: buttons anchored at x=0 and x=700 give a bttnDistance of 700.
		bttnDistance = (int)Mathf.Abs(bttn[1].GetComponent<RectTransform>().anchoredPosition.x - bttn[0].GetComponent<RectTransform>().anchoredPosition.x);
		// Shifts the panel 700 units per button, which matches a strip whose buttons are 700
		// apart.
		panel.anchoredPosition = new Vector2(startButton * -700.0f, 0);
	}

	void OnDestroy()
	{
		psm.OnPlayerPurchase -= PurchaseEvent;
	}

	void PurchaseEvent(ITEM_ID iID)
	{
        baner.SetupBaner(iID);
	}

	void Update()
	{
		for (int i = 0; i < bttn.Length; i++)
		{			
			distReposition[i] = center.GetComponent<RectTransform>().position.x - bttn[i].GetComponent<RectTransform>().position.x;
			distance[i] = Mathf.Abs(distReposition[i]);

			if (distance[i] > bttnDistance)
			{
				Vector3 newScale = new Vector3(0.5f, 0.5f, 0.5f);
				bttn[i].GetComponent<RectTransform>().localScale = newScale;
			}
			else
			{
				// The scale falls linearly from 1 at the center to 0.5 at bttnDistance. For
				// example, 350 out of 700 gives 1 - 0.5*0.5 = 0.75. The value at exactly
				// bttnDistance equals the 0.5 used beyond it, so the scale never jumps.
				float zoom = 1 - distance[i] / bttnDistance * 0.5f;

				Vector3 newScale = new Vector3(zoom, zoom, zoom);
				bttn[i].GetComponent<RectTransform>().localScale = newScale;
			}
		}

		// When distances tie, the loop below assigns each tied index in turn, so the highest one
		// ends up current. Every assignment refreshes the map info.
		float minDistance = Mathf.Min(distance);

		for (int a = 0; a < bttn.Length; a++)
		{
			if (minDistance == distance[a] && minButtonNum != a)
			{
				CurrentButtonNum = a;
			}
		}

		if (!dragging)
		{
			// The target is the negative of the button's anchored x, which brings that button to
			// the panel's origin.
			LerpToBttn(-bttn[minButtonNum].GetComponent<RectTransform>().anchoredPosition.x);
		}
	}

	void LerpToBttn(float pos)
	{
        // Each frame closes deltaTime*5 of the remaining gap, about 8% at 60 fps. This gives an
        // easing motion that slows as it nears the target and freezes while timeScale is 0.
        float newX = Mathf.Lerp(panel.anchoredPosition.x, pos, Time.deltaTime * 5.0f);
		Vector2 newPosition = new Vector2(newX, panel.anchoredPosition.y);

		panel.anchoredPosition = newPosition;
	}

	/// <summary>
	/// The localization keys come from the map description, with "desc" appended for the
	/// description text. A locked map shows its price from FabricShop.priceUnlockMaps, indexed by
	/// map type, and enables the unlock controls.
	/// </summary>
	void updateMapInfo()
	{
		foreach (LevelScrollItem item in levelVisualItems)
		{
            item.Setup();
		}

        mapNameText.text = LocalizManager.L_Str(psm.getMapDescForIndex(minButtonNum));
        mapDescriptorText.text = LocalizManager.L_Str(psm.getMapDescForIndex(minButtonNum)+"desc");
        if (psm.MapIsUnlock(psm.getMapTypeForIndex(minButtonNum)))
		{
            mapPriceText.text = string.Empty;
            playButton.interactable = true;
            unlockButton.gameObject.SetActive(false);
            priceButton.gameObject.SetActive(false);
		}
		else
		{
            unlockButton.gameObject.SetActive(true);
            priceButton.gameObject.SetActive(true);

            playButton.interactable = false;
            mapPriceText.text = FabricShop.priceUnlockMaps[psm.getMapTypeForIndex(minButtonNum)].ToString();
		}
	}

	public void OnUnlock()
	{
        psm.UnlockMap(psm.getMapTypeForIndex(minButtonNum));
        // The refresh makes the buttons show whatever UnlockMap changed.
        updateMapInfo();
	}

	//Button event handlers
	public void OnPlay()
	{
        // Repeats the lock check so that a call which skips the disabled button still cannot start
        // a locked map.
        if (!psm.MapIsUnlock(psm.getMapTypeForIndex(minButtonNum)))
            return;
        psm.LastMapDisc = psm.getMapDescForIndex(minButtonNum);
        psm.LastMapIndex = minButtonNum;

        // The block panel stays up for the fade and the scene load.
        panelBlock.gameObject.SetActive(true);
        StartCoroutine(FadeToNextScene("kLOADING"));
	}


	public void OnSetupShow()
	{
		mPanelSetup.gameObject.SetActive(true);
	}

	public void OnSetupHide(bool reinit)
	{
		mPanelSetup.gameObject.SetActive(false);
		// Passing true reloads this screen through the same fade.
		if (reinit)
		{
            panelBlock.gameObject.SetActive(true);
			StartCoroutine(FadeToNextScene("kLEVELSELECT"));
		}
	}

	public void OnCharacterShow()
	{
		mPanelPlayer.gameObject.SetActive(true);
	}
	public void OnCharacterHide()
	{
		mPanelPlayer.gameObject.SetActive(false);
	}

	public void OnShopShow()
	{
		mPanelShop.gameObject.SetActive(true);
	}
	public void OnShopHide()
	{
		mPanelShop.gameObject.SetActive(false);
	}


	public void OnLiderboardShow()
	{
        mPanelPrize.gameObject.SetActive(true);
        // Entries of an earlier opening go back to the pool first, then one entry a found bonus.
        SimpleObjectPool pool = gm.GetObjectPool();
        while (contentPanelPrize.childCount > 0)
        {
            // ReturnObjectBonus must take the object out of contentPanelPrize, or childCount never
            // drops and this loop never ends.
            pool.ReturnObjectBonus(contentPanelPrize.GetChild(0).gameObject);
        }
        foreach (SaveBonus sb in psm.PlayerBonus)
        {
            GameObject newPrize = pool.GetObjectBonus();
            newPrize.transform.SetParent(contentPanelPrize);
            newPrize.GetComponent<buttonPrize>().Setup(sb);
        }
	}
	public void OnLiderboardHide()
	{
        mPanelPrize.gameObject.SetActive(false);
	}


	//Drag event handlers
    public void StartDrag()
	{
        dragging = true;
        // Play is disabled while dragging, so the button under the finger cannot be started
        // mid-move.
        playButton.interactable = false;
	}

	public void StopDrag()
	{
        dragging = false;
        // Play is enabled here even for a locked map. OnPlay's own lock check still refuses it.
        playButton.interactable = true;
	}


	IEnumerator FadeToNextScene(string sceneNameKey)
	{
        // The fade coroutine finishes before the scene is loaded. The key is mapped to the real
        // scene name through Predefine.mSceneNameForKey.
        yield return StartCoroutine(fadeManager.BeginFadeOut(true));
        SceneManager.LoadScene(Predefine.mSceneNameForKey[sceneNameKey]);
	}
}
