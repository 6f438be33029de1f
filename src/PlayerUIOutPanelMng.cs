/*
 * Runs the level-exit panel. Awake localizes the button labels and loads the map's icon, name and
 * closing text from the player state's last map key. OnShowOut fills in the completion stats and
 * shows the panel, and OnCloseOut hides it. OnExitOut passes the exit to the level UI manager,
 * which must have been stored by Setup first.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerUIOutPanelMng : MonoBehaviour
{
	[SerializeField] CanvasRenderer mPanelLevelOut;
	[SerializeField] Text mOutCloseButtonText;
	[SerializeField] Text mOutExitButtonText;

	[SerializeField] Image mOutMapImage;
	[SerializeField] Text mOutMapNameText;
	[SerializeField] Text mOutMapDesc1Text;

	PlayLevelUIManager levelUIMng;

	[SerializeField] Text mOutMapCompleteItemText;
	[SerializeField] Text mOutMapCompleteCoinsText;

	//—————————————————————————————————————————————————————————————————————
	//
	//	PANEL OUT
	//
	//—————————————————————————————————————————————————————————————————————
	public void Setup( PlayLevelUIManager lm)
	{
		levelUIMng = lm;
	}

	//—————————————————————————————————————————————————————————————————————
	//
	// METHODS
	//
	//—————————————————————————————————————————————————————————————————————
	public void OnShowOut( int coins , int Count , int totalBonus)
	{
		// Count 4 with totalBonus 9 gives "4/9".
		mOutMapCompleteItemText.text = Count.ToString() + "/" + totalBonus.ToString();
		mOutMapCompleteCoinsText.text = coins.ToString();
		mPanelLevelOut.gameObject.SetActive (true);
	}

	public void OnCloseOut()
	{
		mPanelLevelOut.gameObject.SetActive (false);
	}
	public void OnExitOut()
	{
		levelUIMng.OnExitOut ();
	}

	// Closed button in Out Panel
	void Awake()
	{
		mOutCloseButtonText.text = LocalizManager.L_Str ("close");
		mOutExitButtonText.text = LocalizManager.L_Str ("exit");

		// All three keys come from LastMapDisc: the icon path ends in "_icon", the name uses the
		// key itself, and the closing text uses the key plus "_end".
		mOutMapImage.sprite = Resources.Load<Sprite>("LevelIcons/"+GameInstanceManager.giInstance.GetPlayerStateManager().LastMapDisc+"_icon");
		mOutMapNameText.text = LocalizManager.L_Str (GameInstanceManager.giInstance.GetPlayerStateManager().LastMapDisc);
		mOutMapDesc1Text.text = LocalizManager.L_Str (GameInstanceManager.giInstance.GetPlayerStateManager().LastMapDisc+"_end");
	}
}
