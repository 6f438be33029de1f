/*
 * Chooses a single enemy for the player to aim at. While the detector is active, trigger callbacks
 * collect live enemies touching its colliders. Each FixedUpdate then keeps, replaces or drops the
 * current target, flags the enemy and informs the player, and empties the list. Switching the
 * detector off also releases any target.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CharacterTargetDetector : MonoBehaviour
{

    [SerializeField]
    private SphereCollider mRangeCollider;
    [SerializeField]
    private BoxCollider mLineCollider;
    private EnemyMovement mLastEnemyAsTarget;
    private float mAimDist = 10;
    private bool isActive;
    [SerializeField]
    private PlayerOnLevelManager mPlayer;


    private List<EnemyMovement> enemys_List = new List<EnemyMovement>();
    private void Awake()
    {
        // The range radius comes from the aim distance, which defaults to 10. mPlayer is looked up
        // after SetActiveDetector(false), which works because no target exists yet, so the player
        // is not touched.
        mRangeCollider.radius = mAimDist;
        SetActiveDetector(false);
        mPlayer = GetComponentInParent<PlayerOnLevelManager>();
    }

    
    private void FixedUpdate()
    {

        // A lone candidate always becomes the target. The old target is unflagged first, and the
        // player is told only when the target actually changes.
        if (enemys_List.Count == 1)
        {
            if (enemys_List[0] != mLastEnemyAsTarget)
            {
                if (mLastEnemyAsTarget != null)
                {
                    mLastEnemyAsTarget.SetAsTarget(false);
                }
                mLastEnemyAsTarget = enemys_List[0];
                mLastEnemyAsTarget.SetAsTarget(true);
                mPlayer.SetEnemyAsTarget(mLastEnemyAsTarget);
            }

            enemys_List.Clear();
        }
        else if(enemys_List.Count > 1)
        {
            // With several candidates the current target stays while it is still among them. For
            // example, with A and B in range and B targeted, B stays; if B leaves, A, the first
            // collected, takes over.
            if (mLastEnemyAsTarget != null && !enemys_List.Contains(mLastEnemyAsTarget))
            {
                mLastEnemyAsTarget.SetAsTarget(false);
                mLastEnemyAsTarget = null;
            }

            if (mLastEnemyAsTarget == null)
            {
                mLastEnemyAsTarget = enemys_List[0];
                mLastEnemyAsTarget.SetAsTarget(true);
                mPlayer.SetEnemyAsTarget(mLastEnemyAsTarget);
            }
            

            enemys_List.Clear();
        }
        else
        {
            if (mLastEnemyAsTarget != null)
            {
                mLastEnemyAsTarget.SetAsTarget(false);
                mPlayer.SetEnemyAsTarget(null);
                mLastEnemyAsTarget = null;
            }
        }
    }

    private void OnTriggerStay(Collider other)
    {
        if (!isActive)
        {
            return;
        }

        if (other.tag == "Enemy")
        {
            EnemyMovement enemy = other.GetComponent<EnemyMovement>();
            // The Contains check keeps an enemy that overlaps several colliders from being added
            // twice, and dead enemies are skipped.
            if (enemy != null && !enemy.IsDead() && !enemys_List.Contains(enemy))
            {
                enemys_List.Add(enemy);

            }
        }

    }
    public void SetActiveDetector(bool val)
    {
        if (!val && mLastEnemyAsTarget != null)
        {
            mLastEnemyAsTarget.SetAsTarget(false);
            mLastEnemyAsTarget = null;
            mPlayer.SetEnemyAsTarget(null);
        }

        isActive = val;
        if (mLineCollider != null)
        {
            mLineCollider.enabled = isActive;
        }
        if (mRangeCollider != null)
        {
            mRangeCollider.enabled = isActive;
        }

    }

}
