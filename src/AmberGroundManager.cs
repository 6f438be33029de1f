/*
 * Adds a layer of mines on top of the regular bonus grid. After the base class picks and places
 * its bonuses, a shuffled list for the amber-mine map is drawn, and a mine prefab is placed in
 * each cell whose entry is not kNONE. registryPickUpItemForIndex is overridden to read this mines
 * list. It reports the entry's cost and adds it to the player state, but leaves the base class's
 * coin and pickup counters unchanged.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class AmberGroundManager : GroundManager
{
	[SerializeField]
	private GameObject[] minesPref ;

	private List<BONUS_ID> minesListIds = new List<BONUS_ID>();
	
	protected override void spawnBonusForMap ()
	{
		base.spawnBonusForMap ();
		// Filled in Awake, after the base list, so both lists exist before Start runs localStart.
		minesListIds = FabricBonus.GetShufleBonusForMap (MAP_T.kAMBERMINE);
		
		if (minesListIds.Count != RowCount * CellCount) {
			Debug.LogError ("Error bonus count");
		}
	}
	
	protected override void localStart ()
	{
		base.localStart ();

		for (int j =0; j < RowCount; j++) {
			for (int i = 0; i < CellCount; i++) {
				if (minesListIds [j * RowCount + i] != BONUS_ID.kNONE) {
					float x = Random.Range (0.0f, cellSize.x);
					float z = Random.Range (0.0f, cellSize.z);
					var v3 = new Vector3 (x + j * cellSize.x, 0.0f, z + i * cellSize.z) + BonusStartPoint;

					UnityEngine.AI.NavMeshHit hit;
					UnityEngine.AI.NavMesh.SamplePosition (v3, out hit, 100.0f, 1);

					if (v3 != hit.position) {
						v3 = hit.position;
						v3.y = 0.0f;
					}
					
					GameObject bPref = Instantiate (minesPref [0], v3, Quaternion.identity);
					
					if (bPref != null) {
						bPref.gameObject.transform.SetParent (this.gameObject.transform);

						BonusItem bItem = bPref.GetComponent<BonusItem> ();
						bItem.SetupItem (j * RowCount + i, minesListIds [j * RowCount + i]);
					}
				}
			}
		}
	}
	
	public override int registryPickUpItemForIndex (int bonusIndex, ref BONUS_ID b, ref ITEM_ID total_id)
	{
		b = minesListIds [bonusIndex];

		BonusModel bItem = FabricBonus.bonusInfoFromKey [b];

		psm.AddBonusItem (b);

		return bItem.bCost;
	}
}
