/*
 * Drives one enemy actor: its stats are copied from a per-type template, and a four-state mode
 * machine (sleep, aggro, attack, dead) steers its NavMeshAgent and character each frame. Hits come
 * in through OnDemage. A reload timer in Update sets readyToAttack, which gates attacks and most
 * movement decisions, so path and range checks mostly run once per reload period. The player is
 * found by tag shortly after Start and is told about kills, aggro and state changes. On death the
 * spawn manager is notified, the body sinks and the object is destroyed.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;
using System.Collections.Generic;

public class EnemyMovement : MonoBehaviour {
    public ENEMY_T                                  initEnemyType;
    private string                                  mEnemyName = string.Empty;

    [SerializeField] private GameObject demagePref = null;
    private ActorState actorState = null;
    private bool        readyToAttack = false;
    [SerializeField] private AimTarget                            enemyTargetManager = null;
    /// <summary>
    /// Seconds accumulated since the last attack or reload completion; compared against the actor's
    /// attack reload time in Update.
    /// </summary>
    [SerializeField] private float attackdelta = 0.0f;
    [SerializeField] private EnemyMapMarker miniMapMarker;
    [SerializeField] private PlayerOnLevelManager playerTarget = null;
    [SerializeField] private attManager attackManager = null;
    [SerializeField] private AudioSource _audioSource   = null;
    [SerializeField] private AudioClip deadClip = null;
    [SerializeField] private AudioClip attackClip = null;
    [SerializeField] private AudioClip demageClip = null;
    [SerializeField] private EnemyAgrManager argManager;

    /// <summary>
    /// Recorded in Start; sleeping or non-aggro enemies walk back here.
    /// </summary>
    [SerializeField] private Vector3 spawnPosition;

    [SerializeField] private int spawnSectorIndex = 0;
    [SerializeField] private int spawnPointIndex = 0;
    [SerializeField] private SpawnLevelManager spawnManager = null;

    /// <summary>
    /// Ensures the dead-state work in Update (death animation, clearing the target) runs on a
    /// single frame only.
    /// </summary>
    private bool isDeadOneStepFlag = false;

    /// <summary>
    /// Must be called before the enemy dies, because onDead passes these indices to spawnManager
    /// without a null check.
    /// </summary>
    public void SetupSpawnInfo(SpawnLevelManager sm, int ssi, int spi)
    {
        spawnManager = sm;
        spawnSectorIndex = ssi;
        spawnPointIndex = spi;
    }

    [SerializeField] private bool isAgr = false;
    [SerializeField] private ENEMY_MODE_T mMode;

    public EnemyPersonCharacter character { get; private set; }

    public NavMeshAgent agent { get; private set; }

    public string EnemyName
    {
        get
        {
            return mEnemyName;
        }
        set
        {
            mEnemyName = value;
        }
    }

    public void SetAsTarget(bool v)
    {
        enemyTargetManager.SetAsTarget(v);
    }

    /// <summary>
    /// Ignored hits on a dead actor only log. Otherwise actorState.Demage applies the attacks,
    /// writes the damage dealt into d and returns true when the hit is lethal. The kill path
    /// notifies the player and runs onDead. Either path spawns a floating damage number. The player
    /// is told about the new state even when the hit was ignored.
    /// </summary>
    public void OnDemage(List<AttackData> att, Vector3 fromPoint)
    {
        if (!actorState.ActorIsDead())
        {
            int d = 0;
            if (actorState.Demage(att, ref d))
            {
                _audioSource.PlayOneShot(deadClip);
                if (playerTarget != null)
                {
                    playerTarget.OnDeadEventFromEnemy(initEnemyType);
                }
                onDead();
            }
            else
            {
                _audioSource.PlayOneShot(demageClip);
            }
            GameObject dmg = Instantiate(demagePref, transform.position, Quaternion.identity);
            if (dmg != null)
            {
                var dmgMgr = dmg.GetComponent<DemageValueManager>();
                // The direction points from the enemy toward the hit's origin, normalized; a dark
                // red colour marks enemy damage.
                dmgMgr.Setup(d, new Color(0.7f, 0f, 0f), Vector3.Normalize(fromPoint - transform.position));

            }
        }
        else
        {
            Debug.Log("Error");
        }
        OnUpdateState();
    }

    /// <summary>
    /// Only while this is true does ENEMY_AGR mode chase the player; otherwise the enemy returns to
    /// its spawn position.
    /// </summary>
    public void AgrSet(bool val ) {
        isAgr = val;
    }

    public void SetAsAgrStay() {
        if (playerTarget != null)
        {
            playerTarget.OnAgrFrom(this);
        }
    }
    /// <summary>
    /// Disabling the agent stops path following; Update's ENEMY_DEAD branch then plays the death
    /// animation on the next frame.
    /// </summary>
    private void onDead()
    {
        spawnManager.EnemyIsDeadFromSector(this, spawnSectorIndex, spawnPointIndex);
        miniMapMarker.gameObject.SetActive(false);
        character.Attack(false);
        agent.enabled = false;
        mMode = ENEMY_MODE_T.ENEMY_DEAD;
        // The body waits 5 seconds, then sinks for 30 seconds before being destroyed.
        StartCoroutine(floatEnemyEnterGround(30.0f));
        
    }
    public void GetEnemyHealth(ref float h, ref float hp)
    {
        actorState.GetActroHealth(ref h, ref hp);
    }
    public void OnUpdateState()
    {
        if (playerTarget != null)
        {
            playerTarget.OnUpdateEnemyState(this);
        }
    }
    public bool IsDead()
    {
        return mMode == ENEMY_MODE_T.ENEMY_DEAD;
    }

    /// <summary>
    /// Translate uses local space by default. At 0.03 units per second, the body moves down about
    /// 0.9 units over the 30 seconds before the GameObject is destroyed.
    /// </summary>
    private IEnumerator floatEnemyEnterGround(float deltaTime) {
        yield return new WaitForSeconds(5.0f);
        float d = deltaTime;
        while (d > 0) {
            d -= Time.deltaTime;
            transform.Translate(0.03f * Vector3.down * Time.deltaTime);
            yield return null;
        }
        Destroy(gameObject);
    }

    // Use this for initialization
    private void Awake() {
        mMode = ENEMY_MODE_T.ENEMY_SLEEP;
        actorState = new ActorState();
        // Copies the per-type template so this instance's health and stats change independently;
        // initEnemyType must be a key of enemyDic or the lookup throws.
        actorState.Clone(FabricEnemy.enemyDic[initEnemyType]);
        actorState.RecalcActorStats(true, false);
        agent = GetComponentInChildren<NavMeshAgent>();
        miniMapMarker = GetComponentInChildren<EnemyMapMarker>();
        enemyTargetManager = GetComponentInChildren<AimTarget>();
        argManager = GetComponentInChildren<EnemyAgrManager>();
        character = GetComponentInChildren<EnemyPersonCharacter>();
        attackManager = GetComponent<attManager>();
        if (attackManager == null)
        {
            Debug.LogError("Error init att manager");
        }
        // The agent moves and rotates the transform itself; character.Move is fed
        // agent.desiredVelocity only for animation and motion.
        agent.updateRotation = true;
        agent.updatePosition = true;
    }

    /// <summary>
    /// AplayState needs the agent found in Awake, and the aggro manager receives the aggro distance
    /// from the already-cloned stats.
    /// </summary>
    private void Start () {
        AplayState();
        spawnPosition = transform.position;
        StartCoroutine(findPlayer());
        argManager.SetupAgrMng(this, actorState.GetAgrDistance());
    }
    /// <summary>
    /// The 0.3 second delay gives the player object time to appear. The component is looked up on
    /// the tagged object first, then on its parents. Only a found player switches the enemy from
    /// sleep to aggro.
    /// </summary>
    private IEnumerator findPlayer() {
        yield return new WaitForSeconds(0.3f);
        GameObject p_go = GameObject.FindGameObjectWithTag("PlayerRoot");
        if (p_go != null) {
            playerTarget = p_go.GetComponent<PlayerOnLevelManager>();
            if (playerTarget == null)
            {
                playerTarget = p_go.GetComponentInParent<PlayerOnLevelManager>();
            }
        }
        if (playerTarget != null)
        {
            mMode = ENEMY_MODE_T.ENEMY_AGR;
        }
        else
        {
            yield return null;
        }
    }

    /// <summary>
    /// Actor stats are in a smaller scale than scene units: an ActorSpeed of 0.035 gives an agent
    /// speed of 3.5, and an attack distance of 0.02 stops the agent 2 units from its target.
    /// </summary>
    private void AplayState() {
        agent.speed = actorState.ActorSpeed()*100.0f;
        agent.stoppingDistance = actorState.GetAttackDist()*100.0f;
        
    }
    
    /// <summary>
    /// Attack(false) only stops the attack animation. Attack(true) acts only when the reload is
    /// done and a living player exists. It hands the actor's attacks to attackManager and resets
    /// the reload timer, so the next attack waits a full reload period.
    /// </summary>
    private void Attack(bool attack) {
        if (!attack)
        {
            character.Attack(attack);
            return;
        }
        if (readyToAttack) {
            if (!playerTarget)
            {
                return;
            }
            if (playerTarget.IsDead())
            {
                return;
            }
            readyToAttack = false;
            _audioSource.PlayOneShot(attackClip);

            if ((playerTarget != null) && (attackManager != null))
            {
                attackManager.SetPlayerAsTarget(playerTarget, actorState.ActorAttacks(),0.02f,initEnemyType);
            }
            character.Attack(attack);
            readyToAttack = false;
            attackdelta = 0.0f;
        }
    }
    public void SetTarget(PlayerOnLevelManager target) {
        playerTarget = target;
    }

    private void Update() {
        // Reload timer: for example, with a reload of 1.5 seconds at 60 frames per second,
        // readyToAttack becomes true after about 90 frames and stays true until Attack(true)
        // clears it.
        if (!readyToAttack) {
            attackdelta += Time.deltaTime;
            if (attackdelta >= actorState.GetAttackReload()) {
                attackdelta = 0.0f;
                readyToAttack = true;
            }
        }
        switch (mMode)
        {
            case ENEMY_MODE_T.ENEMY_SLEEP:
                // Movement back to spawn is only re-issued while ready, so between reloads the
                // enemy stands still.
                if (readyToAttack) {
                    agent.SetDestination(spawnPosition);
                    character.Move(agent.desiredVelocity, false, false);
                } else {
                    character.Move(Vector3.zero, false, false);
                }
                break;
            case ENEMY_MODE_T.ENEMY_AGR:
                if (!isAgr) {
                    if (readyToAttack) {
                        agent.SetDestination(spawnPosition);
                        character.Move(agent.desiredVelocity, false, false);
                    }
                    else
                    {
                        character.Move(Vector3.zero, false, false);
                    }
                    break;
                }
                // The destination tracks the player every frame, but range checks and movement
                // input happen only when readyToAttack is true.
                if (playerTarget != null) {
                    agent.SetDestination(playerTarget.transform.position);
                    if (playerTarget.IsDead()) {
                        isAgr = false;
                        mMode = ENEMY_MODE_T.ENEMY_SLEEP;
                        Attack(false);
                        character.Move(Vector3.zero, false, false);
                        break;
                    }
                    if (readyToAttack) {
                        float attackdistase = actorState.GetAttackDist()*100.0f;
                        float l = Vector3.Distance(transform.position, playerTarget.transform.position);
                        // Within attack range (attack distance times 100), the enemy stops and
                        // switches to attack mode; the attack itself fires on a later frame from
                        // the ENEMY_ATACK branch.
                        if (attackdistase > l) {
                            character.Move(Vector3.zero, false, false);
                            mMode = ENEMY_MODE_T.ENEMY_ATACK;
                            break;
                        }
                        // Checking remainingDistance against stoppingDistance keeps the character
                        // from walking into the player once the agent has arrived.
                        if (agent.remainingDistance > agent.stoppingDistance)
                        {
                            character.Move(agent.desiredVelocity, false, false);
                        }
                        else
                        {
                            character.Move(Vector3.zero, false, false);
                        }
                    }
                }
                break;
            // Attack mode re-checks range each ready frame. If the player moved beyond attack
            // distance, it falls back to aggro. Otherwise it turns toward the player, stands still
            // and attacks, which clears readyToAttack until the next reload.
            case ENEMY_MODE_T.ENEMY_ATACK:
                if (readyToAttack) {
                    var imp = Vector3.zero;
                    if (playerTarget != null)
                    {
                        if (playerTarget.IsDead()) {
                            mMode = ENEMY_MODE_T.ENEMY_SLEEP;
                        }
                        agent.SetDestination(playerTarget.transform.position);
                        imp = playerTarget.transform.position - transform.position;
                    }
                    float attackdistase = actorState.GetAttackDist() * 100.0f;
                    float l = Vector3.Distance(transform.position, playerTarget.transform.position);
                    if (attackdistase < l) {
                        if (readyToAttack) {
                            agent.SetDestination(playerTarget.transform.position);
                        }
                        character.Move(Vector3.zero, false, false);
                        mMode = ENEMY_MODE_T.ENEMY_AGR;
                        break;
                    }
                    character.Turn(imp);
                    character.Move(Vector3.zero, false, false);
                    Attack(true);
                }
                break;
            case ENEMY_MODE_T.ENEMY_DEAD:
                // onDead already set the mode; this branch only finishes the death on the animator
                // side once and drops the player reference.
                if (!isDeadOneStepFlag) {
                    character.Dead(true);
                    isDeadOneStepFlag = true;
                    character.Move(Vector3.zero, false, false);
                    SetTarget(null);
                }
                break;
        }
    }


    /// <summary>
    /// ENEMY_SLEEP is set in Awake and after the player dies, ENEMY_AGR once the player is found,
    /// ENEMY_ATACK while in range, and ENEMY_DEAD by onDead, which nothing resets.
    /// </summary>
    public enum ENEMY_MODE_T
    {
        ENEMY_SLEEP,
        ENEMY_AGR,
        ENEMY_ATACK,
        ENEMY_DEAD
    }
}
