using UnityEngine;

/// <summary>
/// Child subsystem of the persistent game object, handed out by GameInstanceManager.
/// </summary>
public class SpawnFactory : MonoBehaviour
{
}
