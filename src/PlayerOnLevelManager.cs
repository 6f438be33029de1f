using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

/// <summary>
/// The player on a map: walks by the joystick, searches with the detector and digs, or fights,
/// takes the map's environment attack, uses the use-slot item, and ends the level. Drives the HUD
/// through PlayLevelUIManager.
/// </summary>
public class PlayerOnLevelManager : MonoBehaviour
{
    public enum CHAR_MODE_T { CHAR_UNK, CHAR_SEARCH, CHAR_BATTLE }

    [SerializeField] private MAP_T mapType;
    [SerializeField] private PlayLevelUIManager levelUI;
    [SerializeField] private GroundManager groundManager;
    [SerializeField] private CharacterItemDetector itemDetector;
    [SerializeField] private CharacterHandsEqipment handsEquipment;
    [SerializeField] private ActorMeshManager meshManager;
    [SerializeField] private CharacterWaveManager waveManager;
    [SerializeField] private CharacterTargetDetector targetDetector;
    [SerializeField] private attManager attackManager;

    /// <summary>
    /// ActorState speeds and distances are hundredths of world units (a speed of 0.02 walks 2
    /// units a second).
    /// </summary>
    const float kWorldScale = 100.0f;

    private PlayerStateManager psm;
    private CHAR_MODE_T mode = CHAR_MODE_T.CHAR_UNK;
    private UndergroundItem nearItem;
    private float startTime;
    private int trash;
    private bool levelEnded;
    private EnemyMovement target;
    private float lastAttackTime = -100.0f;
    private int kills;
    private bool isDead;

    void Awake()
    {
        psm = GameInstanceManager.giInstance.GetPlayerStateManager();
    }

    void Start()
    {
        startTime = Time.time;
        levelUI.SetPlayerMan(this);
        psm.actorPlayerState.RecalcActorStats(true, true);
        updateEquipment();
        SetMode(CHAR_MODE_T.CHAR_SEARCH);
        updateHud();
        levelUI.SetAlertDestroyItem(false);
        GameInstanceManager.giInstance.GetAudioManager().SetDie(false);
        psm.OnPlayerChangeInventory += onInventoryChanged;
        StartCoroutine(envTick());
    }

    void OnDestroy()
    {
        psm.OnPlayerChangeInventory -= onInventoryChanged;
    }

    /// <summary>
    /// What is kept has changed (the character panel, a use, the tutorial's starter kit): what is
    /// worn counts from now on.
    /// </summary>
    void onInventoryChanged()
    {
        updateEquipment();
        SetMode(mode);
        updateHud();
    }

    /// <summary>
    /// The tutorial's ground manager, on the tutorial map; null elsewhere.
    /// </summary>
    TutGroundManager tutorial()
    {
        return groundManager as TutGroundManager;
    }

    /// <summary>
    /// Each second: the map's environment attack and the energy drain.
    /// </summary>
    IEnumerator envTick()
    {
        while (!levelEnded)
        {
            yield return new WaitForSeconds(1.0f);
            List<AttackData> att = new List<AttackData>();
            groundManager.GroundAttack(ref att);
            int decHealth = 0;
            bool dead = psm.actorPlayerState.Demage(att, ref decHealth);
            psm.actorPlayerState.ChangeEnergyTick();
            updateHud();
            if (dead)
            {
                onPlayerDead();
            }
        }
    }

    void FixedUpdate()
    {
        if (isDead)
        {
            return;
        }
        Vector3 dir = new Vector3(CrossPlatformInputManager.GetAxis("Horizontal"), 0.0f, CrossPlatformInputManager.GetAxis("Vertical"));
        if (dir.magnitude > 1.0f)
        {
            dir = dir.normalized;
        }
        float speed = mode == CHAR_MODE_T.CHAR_SEARCH ? psm.actorPlayerState.ActorSpeedSerc() : psm.actorPlayerState.ActorSpeedWeap();
        transform.Translate(dir * speed * kWorldScale * Time.deltaTime);
    }

    void updateHud()
    {
        float health = 0, healthPercent = 0, energy = 0, energyPercent = 0;
        psm.actorPlayerState.GetActroHealth(ref health, ref healthPercent);
        psm.actorPlayerState.GetActroEnergy(ref energy, ref energyPercent);
        levelUI.SetPlayerHealth(healthPercent, health * kWorldScale, energyPercent);
        levelUI.ShowCoinsAndCount(groundManager.PickupCoins(), groundManager.PickupBonus(), groundManager.TotalBonus());
    }

    /// <summary>
    /// The first item of a body slot, S_NONE when it is empty.
    /// </summary>
    ITEM_ID wornItem(INVENTORY_T slot)
    {
        SaveInvCell cell = new SaveInvCell();
        return psm.GetInventoryCell(slot, 0, -1, ref cell) ? cell.itemType : ITEM_ID.S_NONE;
    }

    /// <summary>
    /// Wears the item in a body slot; when it is worn out, the destroy alert shows.
    /// </summary>
    void wear(INVENTORY_T slot)
    {
        if (psm.WearInventoryItem(slot))
        {
            levelUI.SetAlertDestroyItem(true);
        }
    }

    bool hasDetector()
    {
        return wornItem(INVENTORY_T.INV_BODY_HANDDET) != ITEM_ID.S_NONE;
    }

    /// <summary>
    /// Shows what is worn and sets the detector's size and the use button from it.
    /// </summary>
    void updateEquipment()
    {
        ITEM_ID bag = ITEM_ID.S_NONE;
        SaveInvCell bagCell = psm.GetInventoryCells(INVENTORY_T.INV_POKET, -1).Find(c => c.itemType == ITEM_ID.S_BAG_001 || c.itemType == ITEM_ID.S_BAG_002);
        if (bagCell != null)
        {
            bag = bagCell.itemType;
        }
        meshManager.SetCharMesh(wornItem(INVENTORY_T.INV_BODY_HEAD), wornItem(INVENTORY_T.INV_BODY_UP), wornItem(INVENTORY_T.INV_BODY_DOWN),
            wornItem(INVENTORY_T.INV_BODY_FOOT), wornItem(INVENTORY_T.INV_BODY_HANDDET), wornItem(INVENTORY_T.INV_BODY_HANDWEAP), bag);
        itemDetector.SetColliderSize(psm.actorPlayerState.GetSearchDistance() * kWorldScale);
        SaveInvCell useCell = new SaveInvCell(ITEM_ID.S_NONE, 0, 0);
        psm.GetInventoryCell(INVENTORY_T.INV_BODY_USE, 0, -1, ref useCell);
        levelUI.SetupButtonUse(useCell);
    }

    void SetMode(CHAR_MODE_T newMode)
    {
        mode = newMode;
        itemDetector.SetActiveDetector(mode == CHAR_MODE_T.CHAR_SEARCH && hasDetector());
        if (mode != CHAR_MODE_T.CHAR_SEARCH)
        {
            nearItem = null;
        }
        targetDetector.SetActiveDetector(mode == CHAR_MODE_T.CHAR_BATTLE);
        handsEquipment.SetPlayerEquipMode(mode);
        levelUI.SetUIMode(mode, nearItem != null, target != null);
        levelUI.SetCanDig(nearItem != null);
    }

    public void TogglePlayerMode()
    {
        SetMode(mode == CHAR_MODE_T.CHAR_SEARCH ? CHAR_MODE_T.CHAR_BATTLE : CHAR_MODE_T.CHAR_SEARCH);
    }

    /// <summary>
    /// The item detector's report each physics step: the buried item in range, or null.
    /// </summary>
    public void StayItem(UndergroundItem item, Vector2 detectorPos)
    {
        if (mode != CHAR_MODE_T.CHAR_SEARCH || item == null)
        {
            nearItem = null;
            levelUI.SetRangeSearchBar(0.0f, 0, false);
            levelUI.SetCanDig(false);
            return;
        }
        nearItem = item;
        float range = psm.actorPlayerState.GetSearchDistance() * kWorldScale / 2.0f;
        float dist = Vector2.Distance(detectorPos, new Vector2(item.transform.position.x, item.transform.position.z));
        levelUI.SetRangeSearchBar(Mathf.Clamp01(1.0f - dist / range), (int)dist, true);
        levelUI.SetCanDig(true);
    }

    /// <summary>
    /// Digs up the item the detector reports: a bonus is registered with the ground manager (a
    /// mine through its own list), a unique item goes to the player.
    /// </summary>
    public void PickUpItem()
    {
        if (mode != CHAR_MODE_T.CHAR_SEARCH || nearItem == null || nearItem.isUp)
        {
            return;
        }
        UndergroundItem item = nearItem;
        item.RaiseUp();
        nearItem = null;
        wear(INVENTORY_T.INV_BODY_HANDDET);
        waveManager.Setup();
        BonusItem bonus = item as BonusItem;
        if (bonus != null)
        {
            BONUS_ID bID = BONUS_ID.kNONE;
            ITEM_ID totalID = ITEM_ID.S_NONE;
            if (bonus.bonusID == BONUS_ID.B_MINE1)
            {
                groundManager.registryPickUpItemForIndex(bonus.itemIndex, ref bID, ref totalID);
            }
            else
            {
                groundManager.registryFreePickUpItemForIndex(bonus.itemIndex, ref bID, ref totalID);
            }
            if (bID == BONUS_ID.B_TRASH)
            {
                trash++;
            }
            levelUI.SetShowBonus(bID);
            if (totalID != ITEM_ID.S_NONE)
            {
                levelUI.SetShowPickupItem(totalID);
            }
        }
        UniqItem uniq = item as UniqItem;
        if (uniq != null)
        {
            psm.AddUniqItem(uniq.itemID);
            levelUI.SetShowPickupItem(uniq.itemID);
        }
        levelUI.SetRangeSearchBar(0.0f, 0, false);
        levelUI.SetCanDig(false);
        updateHud();
        if (tutorial() != null)
        {
            tutorial().EventPlayerPickUpItem();
        }
    }

    /// <summary>
    /// Uses one of the use-slot item.
    /// </summary>
    public void UseInventory()
    {
        if (psm.IfCanUseToAplay(INVENTORY_T.INV_BODY_USE, 0, -1) && tutorial() != null)
        {
            tutorial().EventPlayerUseHeal();
        }
    }

    /// <summary>
    /// Attacks the marked enemy with the weapon's attacks, once a reload has passed since the last
    /// attack; the hit lands through attManager as the attack animation's event would.
    /// </summary>
    public void AttackEnemy()
    {
        if (mode != CHAR_MODE_T.CHAR_BATTLE || isDead || target == null || target.IsDead()
            || Time.time - lastAttackTime < psm.actorPlayerState.GetAttackReload())
        {
            return;
        }
        lastAttackTime = Time.time;
        attackManager.OnAttackAnim();
    }

    public void OnAttackHit()
    {
        if (target != null && !target.IsDead())
        {
            meshManager.ShowWeaponFx();
            target.OnDemage(psm.actorPlayerState.ActorAttacks(), transform.position);
            wear(INVENTORY_T.INV_BODY_HANDWEAP);
        }
    }

    /// <summary>
    /// The target detector's choice of enemy, or null when none is in range.
    /// </summary>
    public void SetEnemyAsTarget(EnemyMovement enemy)
    {
        target = enemy;
        if (target != null)
        {
            levelUI.SetEnemyName(target.EnemyName);
        }
        OnUpdateEnemyState(target);
        levelUI.SetUIMode(mode, nearItem != null, target != null);
        levelUI.SetCanAttak(target != null);
    }

    public void OnUpdateEnemyState(EnemyMovement enemy)
    {
        if (enemy != target)
        {
            return;
        }
        float health = 0, healthPercent = 0;
        if (target != null)
        {
            target.GetEnemyHealth(ref health, ref healthPercent);
        }
        levelUI.SetEnemyHealth(healthPercent, health * kWorldScale, target != null && !target.IsDead());
    }

    /// <summary>
    /// An enemy that has noticed the player: combat music while it does.
    /// </summary>
    public void OnAgrFrom(EnemyMovement enemy)
    {
        if (!isDead)
        {
            GameInstanceManager.giInstance.GetAudioManager().SetAgr(true);
        }
    }

    public void OnDeadEventFromEnemy(ENEMY_T enemyType)
    {
        kills++;
        if (tutorial() != null)
        {
            tutorial().EventPlayerWin();
        }
    }

    public bool IsDead()
    {
        return isDead;
    }

    /// <summary>
    /// An enemy's attack reaching the player.
    /// </summary>
    public void OnDemage(List<AttackData> att, Vector3 fromPoint, ENEMY_T enemyType)
    {
        if (isDead)
        {
            return;
        }
        int decHealth = 0;
        bool dead = psm.actorPlayerState.Demage(att, ref decHealth);
        for (INVENTORY_T slot = INVENTORY_T.INV_BODY_HEAD; slot <= INVENTORY_T.INV_BODY_FOOT; slot++)
        {
            wear(slot);
        }
        updateHud();
        if (dead)
        {
            onPlayerDead();
        }
    }

    /// <summary>
    /// Death: the death music, and the level ends; in the tutorial, its script goes on instead.
    /// </summary>
    void onPlayerDead()
    {
        if (isDead)
        {
            return;
        }
        isDead = true;
        GameInstanceManager.giInstance.GetAudioManager().SetDie(true);
        if (tutorial() != null)
        {
            tutorial().EventPlayerDie();
            return;
        }
        OnGameOver();
    }

    /// <summary>
    /// The character panel closes; what was changed there is worn from now on.
    /// </summary>
    public void OnCloseCharPanel()
    {
        levelUI.transform.Find("PanelChar").gameObject.SetActive(false);
        onInventoryChanged();
    }

    public void OnShowExitWindow()
    {
        levelUI.OnShowOut(groundManager.PickupCoins(), groundManager.PickupBonus(), groundManager.TotalBonus());
    }

    /// <summary>
    /// Ends the level: the coins and the map's figures are the player's, then the ground manager
    /// leaves the map.
    /// </summary>
    public void OnGameOver()
    {
        if (levelEnded)
        {
            return;
        }
        levelEnded = true;
        psm.AddMapStats(mapType, (int)(Time.time - startTime), groundManager.PickupCoins(), groundManager.PickupBonus(), trash, kills, isDead ? 1 : 0);
        groundManager.OnGameOver();
    }
}
