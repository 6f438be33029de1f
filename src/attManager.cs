/*
 * Component that resolves an attack when OnAttackAnim runs. After SetPlayerAsTarget switches it to
 * enemy mode, it either spawns the effect prefab at targetForBorn and hands it the player, flow
 * speed and attacks, or, with no prefab, damages the player directly when close enough. Without
 * enemy mode it only reports a hit to the player.
 */
using UnityEngine;
using System.Collections.Generic;
public class attManager : MonoBehaviour {

	private float speedFlow = 2.5f;
	[SerializeField]
	private PlayerOnLevelManager player;
	[SerializeField]
	private EnemyMovement enemy;
	private List<AttackData> attList = new List<AttackData>();
	private float distToDamage = 0.1f;
	private ENEMY_T enemyType;
	[SerializeField]
	private GameObject targetForBorn; 
	[SerializeField]
	private GameObject prefFx; 
	private bool enemyMode;

	public void SetPlayerAsTarget(PlayerOnLevelManager pl,  List<AttackData> att, float distDet, ENEMY_T en_t)
	{
		// The list is copied, so later changes to the caller's list do not alter these attacks.
		attList = new List<AttackData>(att);
		player = pl;
		enemyType = en_t;
		// The detection distance is scaled by 100; e.g. 0.02 gives a reach of 2 in
		// Vector3.Distance units.
		distToDamage = distDet*100.0f;
		enemyMode = true;
	}
	public void OnAttackAnim()
	{
		if(enemyMode)
		{
			if( player!= null)
			{
				if(prefFx!=null)
				{
					GameObject go = MonoBehaviour.Instantiate(prefFx,targetForBorn.transform.position, Quaternion.identity);
					SwarmFx fx = go.GetComponent<SwarmFx>();
					if(fx!=null)
					{
						fx.Setup(player,speedFlow,attList);
					}
					else
						Destroy(go.gameObject);
					
				}
				else
				{
				float dist = Vector3.Distance(transform.position, player.gameObject.transform.position);
				if(dist < distToDamage )
				{
					player.OnDemage(attList,transform.position, enemyType);
				}
				}
			}
		}
		else
		{if( player!= null)
			  player.OnAttackHit();
		}	
	}
}
