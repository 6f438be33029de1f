/*
 * Moves a projectile each frame toward the player's position on the horizontal plane at the speed
 * given to Setup. Within distToDamage it sends its attacks to the player as a SHAMAN hit and
 * destroys itself.
 */
using UnityEngine;
using System.Collections.Generic;

public class SwarmFx : MonoBehaviour
{
    private float speedFlow;
    private PlayerOnLevelManager player;
    private List<AttackData> att = new List<AttackData>();
    private float distToDamage = 0.1f;

    public void Setup(PlayerOnLevelManager pl, float speed, List<AttackData> attacks)
    {
        speedFlow = speed;
        // Copies the list, so later changes to the caller's list do not affect this projectile.
        att = new List<AttackData>(attacks);
        player = pl;
    }

    void Update()
    {
        if(player != null)
        {
            Vector3 dir = player.transform.position - transform.position;
            // Zeroing the height makes only horizontal distance count and keeps the motion level.
            dir.y = 0;
            if(dir.magnitude <= distToDamage)   // Substitute for ontrigger
            {
                player.OnDemage(att, transform.position, ENEMY_T.SHAMAN);
                Destroy(this.gameObject);
            }
            else
            {
                transform.Translate(dir.normalized* speedFlow* Time.deltaTime);
            }
        }
    }

}
