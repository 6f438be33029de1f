/*
 * Drives the top-centre HUD, which holds a target panel (enemy name and health bar) and a search
 * panel (range bar). SetUIMode picks which panel is visible for the character mode. SetEnemyHealth
 * and SetRangeSearchBar then refresh the panels and toggle them between mode changes. Setup
 * localizes the search label once.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerUICentrPanelMng : MonoBehaviour {

	// PANEL TARGET

	// CAMERA MODE UI
	[SerializeField] CanvasRenderer mPanelTarget;
	[SerializeField] PickupBaner bonusShowPanel;
	[SerializeField] Image mTargetHealthImage;
	[SerializeField] Text mTargetNameText;
	[SerializeField] Text mTargetHealthText;

	// SEARCH MODE UI
	[SerializeField] CanvasRenderer mPanelSearch;
	[SerializeField] Image mSearchBarImage;
	[SerializeField] Text mSearchNameText;
	[SerializeField] Text mSearchText;
	PlayLevelUIManager levelUIMng;

	//—————————————————————————————————————————————————————————————————————
	//
	// METODS
	//
	//—————————————————————————————————————————————————————————————————————

	public void Setup( PlayLevelUIManager lm)
	{
		levelUIMng = lm;

		// Target in Search Mode
		mSearchNameText.text = LocalizManager.L_Str("unknown");
	}
	public void SetEnemyName( string val)
	{
		mTargetNameText.text = val;
	}
	public void SetShowItemBaner( string nameItem , string nameSprite)
	{
		bonusShowPanel.SetupBaner ( nameItem ,  nameSprite );
	}

	public void SetEnemyHealth( float percentHealht , float valHealht, bool enable)
	{
		if(enable){
			// The cast truncates the value, so 57.9 health is shown as "57".
			mTargetHealthText.text = (int)valHealht + "";
			// The percentage is used directly as the fill fraction, so it is expected in 0..1; for
			// example, 0.5 shows half a bar.
			mTargetHealthImage.fillAmount = percentHealht;

			mPanelTarget.gameObject.SetActive (true);
		}
		else
		{
			mPanelTarget.gameObject.SetActive (false);
		}

	}


	public void SetRangeSearchBar( float percentRange , int valDistToTarget , bool show)
	{
		if(show){
			// НУЖНО ПОКАЗЫВАТЬ ТОЛЬКО ЕСЛИ ПАНЕЛЬ СПРЯТАНА
			if(!mPanelSearch.gameObject.activeSelf )
			{
				mPanelSearch.gameObject.SetActive (true); 
			}

			// The bar is refilled on every call while it is shown, even if the panel was already
			// visible.
			mSearchBarImage.fillAmount = percentRange;
		}
		else if(mPanelSearch.gameObject.activeSelf )
		{
			mPanelSearch.gameObject.SetActive (false); 
		}
	}
	/// <summary>
	/// Search mode hides the target panel and shows the search panel only when items are near.
	/// Battle mode is the mirror case. CHAR_UNK hides both, and any other mode leaves both panels
	/// as they are.
	/// </summary>
	public void SetUIMode( PlayerOnLevelManager.CHAR_MODE_T new_mode ,bool withItemsNear , bool withEnemyTarget )
	{
		switch (new_mode) 
		{
			// ONLY SEARCH ITEMS 
			case PlayerOnLevelManager.CHAR_MODE_T.CHAR_SEARCH:
			mPanelTarget.gameObject.SetActive (false);
			mPanelSearch.gameObject.SetActive(withItemsNear);
			break;
		
			// ONLY BATTLE MODE 
			case PlayerOnLevelManager.CHAR_MODE_T.CHAR_BATTLE:
			mPanelTarget.gameObject.SetActive (withEnemyTarget);
			mPanelSearch.gameObject.SetActive (false);
			break;

			// UNKNOWN
			case PlayerOnLevelManager.CHAR_MODE_T.CHAR_UNK:
			mPanelTarget.gameObject.SetActive (false);
			mPanelSearch.gameObject.SetActive (false);
			break;
		
			default:
			break;
		}
	}
}
