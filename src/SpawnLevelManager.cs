/*
 * Each frame that spawnOn is set, checks every point of every sector and spawns a random prefab
 * where no enemy lives and the wait is over. The enemy is given its sector and point indices and
 * reports its death through EnemyIsDeadFromSector, which frees the point and starts the wait.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps an enemy at each spawn point of its sectors (a sector is a child whose children are the
/// points): a point whose enemy died gets a new one after respawnTime, while spawning is on.
/// </summary>
public class SpawnLevelManager : MonoBehaviour
{
    [SerializeField]
    private Transform[] sectors;
    [SerializeField]
    private GameObject[] enemyPrefs;
    [SerializeField]
    private float respawnTime = 20.0f;
    [SerializeField]
    private bool spawnOn = true;

    private Dictionary<Transform, EnemyMovement> alive = new Dictionary<Transform, EnemyMovement>();
    private Dictionary<Transform, float> freeFrom = new Dictionary<Transform, float>();

    void Update()
    {
        if (!spawnOn)
        {
            return;
        }
        for (int s = 0; s < sectors.Length; s++)
        {
            for (int p = 0; p < sectors[s].childCount; p++)
            {
                Transform point = sectors[s].GetChild(p);
                float from;
                // A point with no recorded death spawns at once, so all points fill on the first
                // frame. After a death at time 5 with respawnTime 20, the point fills on the first
                // frame at or after 25.
                if (!alive.ContainsKey(point) && (!freeFrom.TryGetValue(point, out from) || Time.time >= from))
                {
                    spawn(s, p, point);
                }
            }
        }
    }

    void spawn(int sectorIndex, int pointIndex, Transform point)
    {
        GameObject go = Instantiate(enemyPrefs[Random.Range(0, enemyPrefs.Length)], point.position, Quaternion.identity);
        go.transform.SetParent(transform);
        EnemyMovement enemy = go.GetComponent<EnemyMovement>();
        enemy.SetupSpawnInfo(this, sectorIndex, pointIndex);
        enemy.EnemyName = LocalizManager.L_Enemy(enemy.initEnemyType);
        alive[point] = enemy;
    }

    public void EnemyIsDeadFromSector(EnemyMovement enemy, int sectorIndex, int pointIndex)
    {
        // The point is found again by index, so sector children must keep their order while
        // enemies live.
        Transform point = sectors[sectorIndex].GetChild(pointIndex);
        alive.Remove(point);
        freeFrom[point] = Time.time + respawnTime;
    }

    public void SetSpawnEnemyOn(bool val)
    {
        spawnOn = val;
    }
}
