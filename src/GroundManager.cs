/*
 * Builds a level's pickups and tracks what the player collects. Awake fetches the shared player
 * state and a shuffled bonus list with one entry per grid cell. Start places chance-based unique
 * items and a bonus prefab in every non-empty cell, then starts a seconds timer. Pickup calls look
 * up the bonus by cell index, add luck-scaled coins, record it on the player and register a
 * full-map pickup when the last bonus is taken. Game over fades out and loads level select.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;

public class GroundManager : MonoBehaviour
{
	[SerializeField]
	private AudioSource envSound;

	[SerializeField]
	protected VHCameraFade fadeManager;

	[SerializeField]
	private Terrain mTerrain;

	[SerializeField]
	private MAP_T mapType = MAP_T.kROME;

	[SerializeField]
	private GameObject[] bonusPref ;

	[SerializeField]
	private GameObject[] uniqPref ;

	/// <summary>
	/// RowCount and CellCount size the grid; the bonus list must hold RowCount * CellCount entries,
	/// and cell (j, i) is read at j * RowCount + i.
	/// </summary>
	protected int RowCount = 7;
	
	protected int CellCount = 7;
	
	/// <summary>
	/// Grid corner in world space; 7 cells of 7 units make the grid span -24 to 25 on x and z.
	/// </summary>
	protected Vector3 BonusStartPoint = new Vector3(-24.0f,0.0f,-24.0f);
	
	protected Vector3 cellSize = new Vector3(7.0f,0.0f,7.0f);
	protected float xRandMult = 0.5f;
	protected float zRandMult = 0.5f;
	
	private int totalBonusOnLevel;
	private int pickUpCounter;
	private int pickUpCoins;
	private int totalSec;
	
	protected PlayerStateManager psm;
	private List<BONUS_ID> bonusListIds = new List<BONUS_ID>();


	/// <summary>
	/// Each run waits a second, counts it and starts a fresh copy of itself, so totalSec keeps
	/// counting while this object runs coroutines.
	/// </summary>
	IEnumerator timerSec () {
		yield return new WaitForSeconds (1.0f);
		totalSec++;

		StartCoroutine (timerSec());
	}

	public int TotalBonus() {
		return totalBonusOnLevel;
	}

	public int PickupBonus() {
		return pickUpCounter;
	}

	public int PickupCoins() {
		return pickUpCoins;
	}

	public void GroundAttack (ref List<AttackData> att) {
		att = FabricBonus.GetMapEnvAttackForSecond (mapType);
	}

	protected virtual void spawnBonusForMap() {
		bonusListIds = FabricBonus.GetShufleBonusForMap (mapType);

		if (bonusListIds.Count != RowCount * CellCount) {
			Debug.LogError ("Error bonus count");
		}
	}

	protected virtual void localAwake() {
		psm = GameInstanceManager.giInstance.GetPlayerStateManager ();

		// Done in Awake so the list is filled before Start's localStart reads it.
		spawnBonusForMap ();
	}

	protected virtual void localStart() {
		spawnUniqItems ();

		for (int j = 0; j < RowCount; j++) {
			for (int i = 0; i < CellCount; i++) {
				if (bonusListIds [j * RowCount + i] != BONUS_ID.kNONE) {
					totalBonusOnLevel++;
					float x = Random.Range (0.0f, cellSize.x);
					float z = Random.Range (0.0f, cellSize.z);
					// Example: j 2, i 3, random x 1.5 and z 4 give (15.5, 0, 25), plus the start
					// point gives (-8.5, 0, 1).
					var v3 = new Vector3 (x + j * cellSize.x, 0.0f, z + i * cellSize.z) + BonusStartPoint;

					UnityEngine.AI.NavMeshHit hit;
					// Finds the nearest navmesh point within 100 units on area mask 1; if it
					// differs, the item moves there with its height reset to 0.
					UnityEngine.AI.NavMesh.SamplePosition (v3, out hit, 100.0f, 1);

					if (v3 != hit.position) {
						v3 = hit.position;
						v3.y = 0.0f;
					}
					var bPref = Instantiate (bonusPref [0], v3, Quaternion.identity);

					if (bPref != null) {
						bPref.gameObject.transform.SetParent (this.gameObject.transform);

						var bItem = bPref.GetComponent<BonusItem> ();
						bItem.SetupItem (j * RowCount + i, bonusListIds [j * RowCount + i]);
					}
				}
			}
		}

		totalSec = 0;
		StartCoroutine (timerSec ());
	}

	private void spawnUniqItems() {

		List<UniqItemSpanwModel> uniqItemsType;

		if (!FabricItems.mapsUniqItemsType.TryGetValue (mapType, out uniqItemsType)) {
			return;
		}

		if (uniqItemsType.Count < 1)
			return;

		foreach (var item in uniqItemsType) {

			float chanceSpawn = Random.Range (0.0f, 100.0f);
			// percentSpawn is a fraction: 0.25 becomes 25 and spawns when the roll in [0, 100) is
			// below it, about a quarter of the time.
			if ((item.percentSpawn * 100) > chanceSpawn) {
				bool canSpawn = true;

				// Owning any one of the listed items blocks this spawn.
				for (int i = 0; i < item.itemsThenIgnoreSpawn.Count; i++) {
					if (psm.ItemIsPlayerOwner (item.itemsThenIgnoreSpawn [i])) {
						canSpawn = false;
					}
				}

				if (canSpawn) {
					ITEM_ID iID = item.iID;
					// Upper bound is exclusive, so the cell is always one of the grid's.
					int rX = Random.Range (0, RowCount);
					int rZ = Random.Range (0, CellCount);
					float x = Random.Range (0.0f, cellSize.x);
					float z = Random.Range (0.0f, cellSize.z);
					var v3 = new Vector3 (x + rX * cellSize.x, 0.0f, z + rZ * cellSize.z) + BonusStartPoint;

					UnityEngine.AI.NavMeshHit hit;
					UnityEngine.AI.NavMesh.SamplePosition (v3, out hit, 100.0f, 1);

					if (v3 != hit.position) {
						v3 = hit.position;
						v3.y = 0.0f;
					}
					var bPref = Instantiate (uniqPref [0], v3, Quaternion.identity);

					if (bPref != null) {
						bPref.gameObject.transform.SetParent (this.gameObject.transform);

						var uItem = bPref.GetComponent<UniqItem> ();
						uItem.SetupItem (0, iID);
					}
				}
			}
		}
	}

	void Awake () {
		localAwake ();
	}
	
	// Use this for initialization
	void Start () {
		localStart ();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Q)) {
			Debug.Log ("1111");
			psm.AddBonusTotalPickUp (mapType);
		}
	}

	public virtual int registryFreePickUpItemForIndex (int bonusIndex, ref BONUS_ID b, ref ITEM_ID total_id) {
		b = bonusListIds [bonusIndex];

		BonusModel bItem = FabricBonus.bonusInfoFromKey [b];

		// Coins grow by cost plus cost times luck, truncated to int: cost 10 and luck 0.25 give
		// 12. The returned value is the bare cost.
		pickUpCoins += (int)(bItem.bCost + bItem.bCost * psm.actorPlayerState.GetLucky ());

		psm.AddBonusItem (b);

		if (addCountPickUp ()) {
			total_id = psm.AddBonusTotalPickUp (mapType);
		}

		return bItem.bCost;
	}

	private bool addCountPickUp() {
		pickUpCounter++;

		// True only on the pickup that reaches the level total; later calls pass it and return
		// false, and a level with no bonuses never matches.
		if (pickUpCounter == totalBonusOnLevel) {
			return true;
		}
		return false;
	}

	public virtual int registryPickUpItemForIndex (int bonusIndex, ref BONUS_ID b, ref ITEM_ID total_id) {
		b = bonusListIds [bonusIndex];

		BonusModel bItem = FabricBonus.bonusInfoFromKey [b];

		pickUpCoins += (int)(bItem.bCost + bItem.bCost * psm.actorPlayerState.GetLucky ());

		psm.AddBonusItem (b);
		if (addCountPickUp ()) {
			total_id = psm.AddBonusTotalPickUp (mapType);
		}
		return bItem.bCost;
	}

	public void OnGameOver() {
		localGameOver ();
	}

	protected virtual void localGameOver() {
		StartCoroutine (FadeToNextScene ());
	}

	IEnumerator FadeToNextScene ()
	{
		// The scene loads only after the fade-out coroutine finishes.
		yield return StartCoroutine (fadeManager.BeginFadeOut(true));
		SceneManager.LoadScene(Predefine.mSceneNameForKey["kLEVELSELECT"], LoadSceneMode.Single);
	}
}
