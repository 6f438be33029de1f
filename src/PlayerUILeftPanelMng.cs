/*
 * Runs the top-left HUD. Awake writes the player name from the global player state. The level UI
 * manager then pushes health, energy, treasure and coin values through the setter methods. The
 * player button forwards clicks back to that manager once Setup has stored it, and
 * SetInteractivePlayerButtun can disable it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class PlayerUILeftPanelMng : MonoBehaviour
{
	// Interactive life icon
	[SerializeField] Button mButtonShowPlayerPanel;

	// alert icons
	[SerializeField] Image mPlayerAlertDestImage;
	[SerializeField] Image mPlayerAlertPoisImage;
	[SerializeField] Image mPlayerAlertHeatImage;
	[SerializeField] Image mPlayerAlertColdImage;
	[SerializeField] Image mPlayerAlertRadImage;
	[SerializeField] Image mPlayerAlertFireImage;

	// Character Info
	[SerializeField] Text mPlayerNameText;
	[SerializeField] Image mPlayerHealthImage;
	[SerializeField] Image mPlayerEnergyImage;
	[SerializeField] Text mPlayerHealthText;

	// Level Info
	[SerializeField] Text mPlayerTreasureText;
	[SerializeField] Text mPlayerCoinsText;

	//—————————————————————————————————————————————————————————————————————
	//
	//  RUNTIME VAR
	//
	//—————————————————————————————————————————————————————————————————————
	PlayLevelUIManager levelUIMng;


	//—————————————————————————————————————————————————————————————————————
	//
	// METODS
	//
	//—————————————————————————————————————————————————————————————————————

	public void Setup( PlayLevelUIManager lm)
	{
		levelUIMng = lm;
	}
	public void SetAlertDestroyItem( bool val)
	{
		mPlayerAlertDestImage.gameObject.SetActive( val);
	}
	public void ShowCoinsAndCount( int coins , int Count , int totalBonus)
	{
		// Shows collected items against the total; Count 3 with totalBonus 10 gives "3/10".
		mPlayerTreasureText.text = Count.ToString() + "/" + totalBonus.ToString();
		mPlayerCoinsText.text = coins.ToString();
	}

	public void SetPlayerHealth( float percentHealht , float valHealht , float percentEnergy)
	{
		// The cast truncates the health value, and the two fill fractions are expected in 0..1.
		mPlayerHealthText.text = (int)valHealht + "";
		mPlayerHealthImage.fillAmount = percentHealht;
		mPlayerEnergyImage.fillAmount = percentEnergy;
	}
		
	public void OnShowPlayerPanel()
	{
		// A click that arrives before Setup is ignored instead of failing.
		if(levelUIMng != null)
		{
			levelUIMng.OnShowPlayerPanel ();
		}
	}
	public void SetInteractivePlayerButtun ( bool val)
	{
		mButtonShowPlayerPanel.interactable = val;
	}


	// Set local var
	void Awake()
	{
		// Awake runs before Setup, so the name comes from the global game instance rather than
		// from the level UI manager.
		mPlayerNameText.text = GameInstanceManager.giInstance.GetPlayerStateManager().PlayerName;
	}

}
