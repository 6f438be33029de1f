/*
 * Recycles UI and inventory-cell objects so that lists can be rebuilt without instantiating new
 * copies each time. Six object kinds are served, and each has its own prefab field, stack, Get
 * method and Return method. A Get method pops an inactive instance, or instantiates the prefab and
 * tags the copy with a PooledObject pointing back at this pool. The matching Return method parks
 * the object inactive under the pool and pushes it, but only if this same pool tagged it; any
 * other object is destroyed. Return checks only the pool and not which prefab the object came
 * from, so callers must pair Get and Return by kind.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SimpleObjectPool : MonoBehaviour
{
    /// <summary>
    /// A prefab is instantiated only when its matching stack is empty; a null prefab makes the Get
    /// call fail on first use.
    /// </summary>
    public GameObject prefabBonusUIItem;
    public GameObject prefabLeaderUIItem;
    public GameObject prefabShopItem;
    public GameObject prefabShopGroup;
    public GameObject prefabCellPoket;
    public GameObject prefCellWareh;
    public GameObject prefabCellBag;
    public GameObject prefabCellBody;


    /// <summary>
    /// Inactive instances wait here for reuse. Because these are stacks, the most recently returned
    /// object is handed out first.
    /// </summary>
    public Stack<GameObject> inactiveBonusItemsInstances = new Stack<GameObject>();
    public Stack<GameObject> inactiveLeaderItemsInstances = new Stack<GameObject>();
    public Stack<GameObject> inactiveShopItemsInstances = new Stack<GameObject>();
    public Stack<GameObject> inactiveShopGroupsInstances = new Stack<GameObject>();
    public Stack<GameObject> inactivePoketInstances = new Stack<GameObject>();
    public Stack<GameObject> inactiveWarehouseInstances = new Stack<GameObject>();

    public GameObject GetObjectInvCellWarehouse()
    {
        GameObject spawnedGameObject;

        // An existing instance is reused first; a new one is made only when no returned warehouse
        // cell is waiting.
        if (inactiveWarehouseInstances.Count > 0)
        {
            spawnedGameObject = inactiveWarehouseInstances.Pop();
        }
        else
        {
            spawnedGameObject = GameObject.Instantiate(prefCellWareh);
            // The Return methods check this PooledObject tag, so an instance created any other way
            // is destroyed when it is returned.
            PooledObject pooledObject = spawnedGameObject.AddComponent<PooledObject>();
            pooledObject.pool = this;
        }

        // Detaches the object from the pool, where Return parked it, so it sits at the scene root
        // until the caller reparents it. It is then activated.
        spawnedGameObject.transform.SetParent(null);
        spawnedGameObject.SetActive(true);
        return spawnedGameObject;
    }


    public GameObject GetObjectInvCellPoket()
    {
        GameObject spawnedGameObject;

        if (inactivePoketInstances.Count > 0)
        {
            spawnedGameObject = inactivePoketInstances.Pop();
        }
        else
        {
            spawnedGameObject = GameObject.Instantiate(prefabCellPoket);
            PooledObject pooledObject = spawnedGameObject.AddComponent<PooledObject>();
            pooledObject.pool = this;
        }

        spawnedGameObject.transform.SetParent(null);
        spawnedGameObject.SetActive(true);
        return spawnedGameObject;
    }

    public GameObject GetObjectShopGroup()
    {
        GameObject spawnedGameObject;

        if (inactiveShopGroupsInstances.Count > 0)
        {
            spawnedGameObject = inactiveShopGroupsInstances.Pop();
        }
        else
        {
            spawnedGameObject = GameObject.Instantiate(prefabShopGroup);
            PooledObject pooledObject = spawnedGameObject.AddComponent<PooledObject>();
            pooledObject.pool = this;
        }

        spawnedGameObject.transform.SetParent(null);
        spawnedGameObject.SetActive(true);
        return spawnedGameObject;
    }

    public GameObject GetObjectLeader()
    {
        GameObject spawnedGameObject;

        if (inactiveLeaderItemsInstances.Count > 0)
        {
            spawnedGameObject = inactiveLeaderItemsInstances.Pop();
        }
        else
        {
            spawnedGameObject = GameObject.Instantiate(prefabLeaderUIItem);
            PooledObject pooledObject = spawnedGameObject.AddComponent<PooledObject>();
            pooledObject.pool = this;
        }

        spawnedGameObject.transform.SetParent(null);
        spawnedGameObject.SetActive(true);
        return spawnedGameObject;
    }

    public GameObject GetObjectBonus()
    {
        GameObject spawnedGameObject;

        if (inactiveBonusItemsInstances.Count > 0)
        {
            spawnedGameObject = inactiveBonusItemsInstances.Pop();
        }
        else
        {
            spawnedGameObject = GameObject.Instantiate(prefabBonusUIItem);
            PooledObject pooledObject = spawnedGameObject.AddComponent<PooledObject>();
            pooledObject.pool = this;
        }

        spawnedGameObject.transform.SetParent(null);
        spawnedGameObject.SetActive(true);
        return spawnedGameObject;
    }

    public GameObject GetObjectShopItem()
    {
        GameObject spawnedGameObject;

        if (inactiveShopItemsInstances.Count > 0)
        {
            spawnedGameObject = inactiveShopItemsInstances.Pop();
        }
        else
        {
            spawnedGameObject = GameObject.Instantiate(prefabShopItem);
            PooledObject pooledObject = spawnedGameObject.AddComponent<PooledObject>();
            pooledObject.pool = this;
        }

        spawnedGameObject.transform.SetParent(null);
        spawnedGameObject.SetActive(true);
        return spawnedGameObject;
    }

    public void ReturnObjectInvWarehouse(GameObject toReturn)
    {
        // GetComponent yields null for an object no pool has tagged, which sends it to the destroy
        // branch.
        PooledObject pooledObject = toReturn.GetComponent<PooledObject>();
        // An object tagged by another SimpleObjectPool instance is rejected too, so each pool
        // stores only what it created.
        if (pooledObject != null && pooledObject.pool == this)
        {
            // Parenting under the pool takes the object out of its list container, which lets
            // callers empty a container by returning its first child over and over.
            toReturn.transform.SetParent(this.transform);
            // The object is deactivated before storage, so parked objects run no Update and stay
            // hidden until a Get call reactivates them.
            toReturn.SetActive(false);
            inactiveWarehouseInstances.Push(toReturn);
        }
        else
        {
            Debug.LogWarning(toReturn.name + " was returned to a pool it wasn't spawned from! Destroying.");
            // Unity defers Destroy to the end of the current frame, so the object still exists
            // right after this call.
            Destroy(toReturn);
        }
    }


    public void ReturnObjectInvPoket(GameObject toReturn)
    {
        PooledObject pooledObject = toReturn.GetComponent<PooledObject>();
        if (pooledObject != null && pooledObject.pool == this)
        {
            toReturn.transform.SetParent(this.transform);
            toReturn.SetActive(false);
            // Nothing checks that the object came from GetObjectInvCellPoket; any object tagged by
            // this pool is accepted into the pocket stack.
            inactivePoketInstances.Push(toReturn);
        }
        else
        {
            Debug.LogWarning(toReturn.name + " was returned to a pool it wasn't spawned from! Destroying.");
            Destroy(toReturn);
        }
    }

    public void ReturnObjectLeader(GameObject toReturn)
    {
        PooledObject pooledObject = toReturn.GetComponent<PooledObject>();
        if (pooledObject != null && pooledObject.pool == this)
        {
            toReturn.transform.SetParent(this.transform);
            toReturn.SetActive(false);
            inactiveLeaderItemsInstances.Push(toReturn);
        }
        else
        {
            Debug.LogWarning(toReturn.name + " was returned to a pool it wasn't spawned from! Destroying.");
            Destroy(toReturn);
        }
    }


    public void ReturnObjectBonus(GameObject toReturn)
    {
        PooledObject pooledObject = toReturn.GetComponent<PooledObject>();
        if (pooledObject != null && pooledObject.pool == this)
        {
            toReturn.transform.SetParent(this.transform);
            toReturn.SetActive(false);
            inactiveBonusItemsInstances.Push(toReturn);
        }
        else
        {
            Debug.LogWarning(toReturn.name + " was returned to a pool it wasn't spawned from! Destroying.");
            Destroy(toReturn);
        }
    }

    public void ReturnObjectShopGroup(GameObject toReturn)
    {
        PooledObject pooledObject = toReturn.GetComponent<PooledObject>();
        if (pooledObject != null && pooledObject.pool == this)
        {
            toReturn.transform.SetParent(this.transform);
            toReturn.SetActive(false);
            // shopManager uses this to clear its group panel before refilling it.
            inactiveShopGroupsInstances.Push(toReturn);
        }
        else
        {
            Debug.LogWarning(toReturn.name + " was returned to a pool it wasn't spawned from! Destroying.");
            Destroy(toReturn);
        }
    }

    public void ReturnObjectShopItem(GameObject toReturn)
    {
        PooledObject pooledObject = toReturn.GetComponent<PooledObject>();
        if (pooledObject != null && pooledObject.pool == this)
        {
            toReturn.transform.SetParent(this.transform);
            toReturn.SetActive(false);
            // Shop items come back here when shopManager clears its item panel.
            inactiveShopItemsInstances.Push(toReturn);
        }
        else
        {
            Debug.LogWarning(toReturn.name + " was returned to a pool it wasn't spawned from! Destroying.");
            Destroy(toReturn);
        }
    }

}
