/*
 * Plays the assigned Animation's default clip when Setup is called.
 */
using UnityEngine;

public class CharacterWaveManager : MonoBehaviour
{
    [SerializeField]
    private Animation anim;

    public void Setup()
    {
        anim.Play();
    }
}
