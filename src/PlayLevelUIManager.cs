/*
 * Acts as the hub for the level HUD, linking the panel scripts with the player logic. On Awake it
 * finds the canvas and its named child panels, takes each panel's manager component and hands
 * itself to that manager through Setup. Game code then calls the setters here, which pass data on
 * to the left, centre, control or level-out panel. UI button handlers pass the other way, from the
 * panels to PlayerOnLevelManager, so mPlayerManager must be assigned in the inspector or through
 * SetPlayerMan before any button fires.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayLevelUIManager : MonoBehaviour {

    [SerializeField] private Canvas cv;
    [SerializeField] private PlayerOnLevelManager mPlayerManager;
    /// <summary>
    /// Not serialized, so only SetupUIProp assigns it, from the "PanelLevelOut" child, and
    /// OnShowOut depends on that.
    /// </summary>
    private PlayerUIOutPanelMng mPlayerOutPanelMng;

    [SerializeField] private CanvasRenderer mPanelLevelOut;

    /// <summary>
    /// Overwritten in SetupUIProp by the renderer on the "PanelChar" child.
    /// </summary>
    [SerializeField] private CanvasRenderer panelChar;
    [SerializeField] private PlayerUIControlPanelMng mPlayerControlPanelMng;
    [SerializeField] private PlayerUILeftPanelMng mPlayerLeftPanelMng;
    [SerializeField] private PlayerUICentrPanelMng mPlayerCentrPanelMng;

	public void EnablePlayerPanelbutton(bool val)
    {
        mPlayerLeftPanelMng.SetInteractivePlayerButtun(val); 
    }
    public void EnableMoveControl(bool val)
    {
        mPlayerControlPanelMng.EnableJoy(val);

    }

    public void EnableToggleControl(bool val)
    {
        mPlayerControlPanelMng.EnableToggle(val);
    }
    public void EnableUseControl(bool val)
    {
        mPlayerControlPanelMng.EnableUse(val);
    }
    public void EnableAttackControl(bool val)
    {
        mPlayerControlPanelMng.EnableAttak(val);
    }
    public void EnableDigControl(bool val)
    {
        mPlayerControlPanelMng.EnableDig(val);
    }

    public void ShowCoinsAndCount(int coins, int Count, int totalBonus) 
    {
        mPlayerLeftPanelMng.ShowCoinsAndCount(coins, Count, totalBonus);
    }
    public void OnShowOut(int coins, int Count, int totalBonus) 
    {
        mPlayerOutPanelMng.OnShowOut(coins, Count, totalBonus);
    }

    /// <summary>
    /// Exit on the level-out panel ends the game through the player manager rather than closing the
    /// panel here.
    /// </summary>
    public void OnExitOut() 
    {
        mPlayerManager.OnGameOver();
    }

    public void OnUse() 
    {
        mPlayerManager.UseInventory();
    }
    public void OnAttack() 
    {
        mPlayerManager.AttackEnemy();
    }
    /// <summary>
    /// Showing is done here, but hiding goes through OnHidePlayerPanel to the player manager.
    /// </summary>
    public void OnShowPlayerPanel() 
    {
        panelChar.gameObject.SetActive(true);
    }

    public void SetEnemyName(string val) 
    {
        mPlayerCentrPanelMng.SetEnemyName(val);
    }
    public void OnHidePlayerPanel() 
    {
        mPlayerManager.OnCloseCharPanel();
    }

    public void OnPickUp() 
    {
        mPlayerManager.PickUpItem();
    }
    public void OnToggleMode() 
    {
        mPlayerManager.TogglePlayerMode();
    }

    /// <summary>
    /// Lets the player manager be assigned at runtime. Handlers use whichever instance was assigned
    /// last.
    /// </summary>
    public void SetPlayerMan(PlayerOnLevelManager man) 
    {
        mPlayerManager = man;
    }

    public void SetShowBonus(BONUS_ID bi) 
    {
        BonusModel bm;
        // Unknown bonus ids show nothing. The icon path is the prefix plus the stored picture
        // name, so a picture named "Star" becomes "BonusIcons/Star".
        if(FabricBonus.bonusInfoFromKey.TryGetValue(bi, out bm) == true) {
                mPlayerCentrPanelMng.SetShowItemBaner( LocalizManager.L_Str(bm.bNameKey), "BonusIcons/" + bm.bPic);
            }   
    }
    
    public void SetShowPickupItem(ITEM_ID ii) 
    {
        ItemModel im;
        // Works the same way as SetShowBonus, but it reads the item table and uses the
        // "ShopIcons/" folder.
        if(FabricItems.itemInfoFromKey.TryGetValue(ii, out im) == true) {
                mPlayerCentrPanelMng.SetShowItemBaner( LocalizManager.L_Str(im.iNameKey), "ShopIcons/"+ im.iPic);
            }   
    } 
    
    public void SetAlertDestroyItem(bool val)
    {
        mPlayerLeftPanelMng.SetAlertDestroyItem(val);
    }

    public void SetPlayerHealth(float percentHealht, float valHealht, float percentEnergy)
    {
        mPlayerLeftPanelMng.SetPlayerHealth (percentHealht, valHealht, percentEnergy);
    }
    public void SetEnemyHealth(float percentHealht, float valHealht, bool enable)
    {
        mPlayerCentrPanelMng.SetEnemyHealth(percentHealht, valHealht, enable);
    }
    public void SetRangeSearchBar(float percentRange, int valDistToTarget, bool show)
    {
        mPlayerCentrPanelMng.SetRangeSearchBar(percentRange, valDistToTarget, show);
    }
    public void SetCanDig(bool val)
    {
        mPlayerControlPanelMng.SetCanDig(val);
    }

    public void SetCanAttak(bool val)
    {
        mPlayerControlPanelMng.SetCanAttak(val);
    }

    /// <summary>
    /// Only the cell's item type and count reach the control panel.
    /// </summary>
    public void SetupButtonUse(SaveInvCell cell)
    {
        mPlayerControlPanelMng.SetupButtonUse(cell.itemType, cell.countItems);
    }

    /// <summary>
    /// The centre and control panels get the same mode and flags, so their layouts stay in step.
    /// </summary>
    public void SetUIMode(PlayerOnLevelManager.CHAR_MODE_T new_mode, bool withItemsNear, bool withEnemyTarget)
    {
        mPlayerCentrPanelMng.SetUIMode(new_mode, withItemsNear, withEnemyTarget);
        mPlayerControlPanelMng.SetUIMode(new_mode, withItemsNear, withEnemyTarget);
    }


    /// <summary>
    /// Falls back to the first Canvas in the scene when none is assigned. It stops with an error
    /// log if there is no canvas or no LevelCanvasManager on it, leaving the panel fields as
    /// serialized.
    /// </summary>
    void SetupUIProp()
    {	
		if (cv == null) 
        {
			cv = GameObject.FindObjectOfType<Canvas> ();
		}
		if (cv == null) 
        {
			Debug.LogError("Error Init Canvas");
			return;
		}

		LevelCanvasManager levelCvM = cv.GetComponent<LevelCanvasManager>();
		if (levelCvM == null) 
        {
			Debug.LogError("Error get Canvas");
			return;
		}
		// Runs before any child panel is looked up.
		levelCvM.SetupPanels ();

		panelChar = cv.transform.Find ("PanelChar").gameObject.GetComponent<CanvasRenderer> ();
		if (panelChar != null) 
        {
			Button b = panelChar.transform.Find ("CharCloseButton").gameObject.GetComponent<Button> ();
			// The close button in PanelChar goes through OnHidePlayerPanel.
			b.onClick.AddListener (OnHidePlayerPanel);
		}
       
        Transform child = cv.transform.Find ("PanelCentr");
        if(child != null)
        {
            mPlayerCentrPanelMng = child.GetComponent<PlayerUICentrPanelMng>();
        }
        else
        {
            Debug.LogError("Error init");
        }

        child = cv.transform.Find ("PanelCentr");
		if (child != null) 
        {
            mPlayerCentrPanelMng = child.transform.GetComponent<PlayerUICentrPanelMng>();
            // Setup hands this manager to the panel, so the panel's controls can call back into
            // the handlers here.
            mPlayerCentrPanelMng.Setup(this);
		} 
        else 
        {
            Debug.LogError("Error init");
		}

        child = cv.transform.Find ("PanelLeft");
		// A missing panel only logs an error, and the remaining panels are still set up.
		if (child != null) 
        {
            mPlayerLeftPanelMng = child.transform.GetComponent<PlayerUILeftPanelMng>();
            mPlayerLeftPanelMng.Setup(this);
		} 
        else 
        {
            Debug.LogError("Error init");
		}

        child = cv.transform.Find ("PanelLevelOut");
        if (child != null) 
        {
            mPlayerOutPanelMng = child.GetComponent<PlayerUIOutPanelMng>();
            mPlayerOutPanelMng.Setup(this); 
        } 
        else 
        {
            Debug.LogError("Error init");
        }

        child = cv.transform.Find ("PanelInputUI");
        if (child != null) 
        {
            mPlayerControlPanelMng = child.transform.GetComponent<PlayerUIControlPanelMng>();
            mPlayerControlPanelMng.Setup(this);
        } 
        else 
        {
            Debug.LogError("Error init");
        }
    }	

	/// <summary>
	/// Runs in Awake so the panel references are resolved before the Start methods of scene objects
	/// call the setters.
	/// </summary>
	void Awake() 
    {
        SetupUIProp();
	}

	void Start () 
    {
	}
}
