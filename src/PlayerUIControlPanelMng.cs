using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// Control buttons and joystick images. Attack input is read in Update and acted on in FixedUpdate.
/// </summary>
public class PlayerUIControlPanelMng : MonoBehaviour
{
	// PANEL Control
	[SerializeField] Button mButtonPickUp;
	[SerializeField] Image mButtonAttak;
	[SerializeField] Button mButtonUse;
	[SerializeField] Text mButtonUseCounter;
	[SerializeField] Image useImage;
	[SerializeField] Button mButtonToggleMode;

	// MOVE PAD OR SENSOR (видимость связна с CrossPlatformActionsManager используем Ui.Image - чтобы была главенствующей)
	[SerializeField] Image joyBtn;   
	[SerializeField] Image joyBack;    

	//—————————————————————————————————————————————————————————————————————
	//
	// RUNTIME VAR
	//
	//—————————————————————————————————————————————————————————————————————
	PlayLevelUIManager levelUIMng;

	// атака если кнопка не нажата то каждый Fixed Время очищается переменная
	// нужна для обусловия кнопки атака или драг пальца
	private bool mFire; 


	//—————————————————————————————————————————————————————————————————————
	//
	// METODS
	//
	//—————————————————————————————————————————————————————————————————————

	public void EnableJoy( bool val)
	{
		joyBtn.enabled = val;
		joyBack.enabled = val;
	}
	public void EnableToggle( bool val)
	{
		mButtonToggleMode.gameObject.SetActive (val);
	}
	public void EnableUse( bool val)
	{
		// The use button stays visible but greyed out, while the other Enable methods hide their
		// controls.
		mButtonUse.interactable = val;
	}
	public void EnableAttak( bool val)
	{
		mButtonAttak.gameObject.SetActive (val);
	}
	public void EnableDig( bool val)
	{
		mButtonPickUp.gameObject.SetActive (val);
	}

	public void Setup( PlayLevelUIManager lm)
	{
		levelUIMng = lm;
	}


	public void OnPickUp()
	{
		levelUIMng.OnPickUp ();
	}
	public void OnAttack()
	{
	}
	public void OnUse()
	{
		levelUIMng.OnUse();
	}
	public void OnToggleMode()
	{
		levelUIMng.OnToggleMode();
	}

	public void SetCanDig(bool val)
	{
		mButtonPickUp.interactable = val;
	}
	public void SetCanAttak( bool val)
	{
		// The attack control is an Image, so turning off raycastTarget makes it ignore touches
		// while it stays visible.
		mButtonAttak.raycastTarget= val;
	}
	public void SetupButtonUse( ITEM_ID iID, int itemcount)
	{
		// S_NONE hides the button. An id missing from FabricItems leaves the button as it was.
		if( iID == ITEM_ID.S_NONE)
		{
			mButtonUse.gameObject.SetActive (false);
		}
		else
		{
			ItemModel iM ;
			if(FabricItems.itemInfoFromKey.TryGetValue (iID,out iM)) 
			{
				mButtonUse.gameObject.SetActive (true);
				// NEED SCALE 
				useImage.sprite = Resources.Load<Sprite>("ShopIcons/"+ iM.iPic );

				// The counter is shown only for 2 or more items. A single item shows no number.
				if(itemcount > 1)
				{
					mButtonUseCounter.text = itemcount.ToString();
				}
				else
				{
					mButtonUseCounter.text = string.Empty;
				}
			}
		}
	}


	//—————————————————————————————————————————————————————————————————————
	//
	// ATTACK SCRIPT
	// ATTACK SCRIPT
	// ATTACK SCRIPT
	//—————————————————————————————————————————————————————————————————————

	void Update()
	{
		// list atak in normal fire mode
		if (!mFire) {
			// атака в обычном режиме не соответсвует настройкам джойстика АТАКА ЕСЛИ ПАЛЕЦ НЕ ИГРАЕТ С СЕНСОРОМ

			mFire = CrossPlatformInputManager.GetButton ("Fire1"); 
		}

		// list atak for editor testing
		if (!mFire) {
			// атака для робы на компьютере
			mFire = Input.GetButton ("Fire1"); 
		}
	}

	void FixedUpdate()
	{
		// mFire keeps any press seen in the Update calls between physics steps, so a short tap is
		// not lost. Holding the button calls OnAttack on every physics step.
		if (mFire) {
			levelUIMng.OnAttack();
		}
			
		// Cleared after each step, so the next step attacks only if Update sees the button again.
		mFire = false;
	}
	void Awake()
	{
		// The use icon is sized once to 100 by 100, so any sprite loaded later fills the same
		// area.
		useImage.GetComponent<RectTransform>().sizeDelta = new Vector2(100,100);
	}
		

	public void SetUIMode( PlayerOnLevelManager.CHAR_MODE_T new_mode ,bool withItemsNear , bool withEnemyTarget )
	{
		switch (new_mode) 
		{
			// ONLY SEARCH ITEMS 
			case PlayerOnLevelManager.CHAR_MODE_T.CHAR_SEARCH:
			mButtonPickUp.gameObject.SetActive (true);
			mButtonAttak.gameObject.SetActive (false);
			break;
			
			// ONLY BATTLE MODE 
			case PlayerOnLevelManager.CHAR_MODE_T.CHAR_BATTLE:
			mButtonPickUp.gameObject.SetActive (false);
			mButtonAttak.gameObject.SetActive (true);
			// Battle mode also disables digging. Search mode does not turn it back on; that is
			// left to SetCanDig.
			SetCanDig(false);
			break;

			// UNKNOWN
			case PlayerOnLevelManager.CHAR_MODE_T.CHAR_UNK:
			mButtonPickUp.gameObject.SetActive (false);
			mButtonAttak.gameObject.SetActive (false);
			break;

			default:
			break;
		}
	}

}
