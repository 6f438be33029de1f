/*
 * Turns a sphere trigger into an aggro zone for one enemy: a collider tagged "PlayerRoot" entering
 * it sets aggro on the linked EnemyMovement and widens the radius, staying inside reports to the
 * enemy on each physics step, and leaving restores the radius and clears aggro.
 */
using UnityEngine;


public class EnemyAgrManager : MonoBehaviour
{
    [SerializeField] private EnemyMovement enemyRoot;
    [SerializeField] private SphereCollider spCollider;
    /// <summary>
    /// Shared by every instance. With a base distance of 4 the radius grows to 6, so the player
    /// must move farther away to lose aggro than to gain it.
    /// </summary>
    static private float agrMult = 1.5f;
    private GameObject agrTarget;
    private float defAgrDist;

    void Awake()
    {
        // Stays off until SetupAgrMng gives it a radius and enables it.
        spCollider.enabled = false;
    }


    public void SetupAgrMng(EnemyMovement r, float argDist, bool setEnable = true)
    {
        enemyRoot = r;
        defAgrDist = argDist;
        spCollider.radius = defAgrDist;
        spCollider.enabled = setEnable;
    }


	void OnTriggerEnter (Collider other) 
    {
        if(other.tag == "PlayerRoot") 
        {
            agrTarget = other.gameObject;
            spCollider.radius = defAgrDist* agrMult;
            enemyRoot.AgrSet(true);         
        }
	}

    void OnTriggerExit(Collider other)
    {
        // Only the object stored on entry can end aggro.
        if(other.tag == "PlayerRoot" && agrTarget == other.gameObject) 
        {
            spCollider.radius = defAgrDist;
            enemyRoot.AgrSet(false);
        }
    }

    void OnTriggerStay(Collider other)
    {
        if(other.tag == "PlayerRoot" && agrTarget == other.gameObject) 
        {
            enemyRoot.SetAsAgrStay();
        }
    }
}
