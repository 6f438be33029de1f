using UnityEngine;

/// <summary>
/// An enemy's marker on the map; hidden once the enemy is dead.
/// </summary>
public class EnemyMapMarker : MonoBehaviour
{
}
