/*
 * Tags a pooled instance with the SimpleObjectPool that instantiated it.
 */
using UnityEngine;
 
public class PooledObject : MonoBehaviour
{
    public SimpleObjectPool pool;
}
