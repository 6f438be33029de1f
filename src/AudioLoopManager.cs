/*
 * Switches background music between a calm playlist, a combat playlist and a death clip, and keeps
 * music and effects volumes in an AudioMixer and in PlayerPrefs. Callers report combat through
 * SetAgr and death through SetDie. FixedUpdate compares the reported combat flag with the last one
 * it saw, and musicUpdate picks a random clip from the list that fits the current state. A combat
 * report lasts for one physics step only, because FixedUpdate clears it each time it runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

public class AudioLoopManager : MonoBehaviour
{

    [SerializeField]
    private List<AudioClip> clipsEasy;

    [SerializeField]
    private List<AudioClip> clipsAgre;

    [SerializeField]
    private AudioSource _AudioSourceBGMusic = null;

    [SerializeField]
    AudioClip clipDie;

    [SerializeField]
    private int clipEasyIndex;

    [SerializeField]
    private int clipAgreIndex;

    [SerializeField]
    private AudioMixer aMixer;

    [SerializeField]
    private bool agr = false;

    [SerializeField]
    private bool die = true;

    /// <summary>
    /// Set by SetAgr and cleared at the end of every FixedUpdate. Combat music therefore holds only
    /// while SetAgr(true) is called again before each physics step.
    /// </summary>
    private bool enemyAttack = false;

    // Start is called before the first frame update
    void Start()
    {
        // Restores saved volumes into the exposed mixer parameters; with no saved value, each
        // parameter is set to 0.
        aMixer.SetFloat("musicVol", PlayerPrefs.GetFloat("bgmusic", 0f));
        aMixer.SetFloat("sfxVol", PlayerPrefs.GetFloat("sfx", 0f));
    }

    public float GetMusicVolume()
    {
        float valReturn = 0.0f;
        // GetFloat returns false when the mixer exposes no parameter of that name, and 0 is
        // returned in that case.
        if (aMixer.GetFloat("musicVol", out valReturn))
        {
            return valReturn;
        }
        return 0.0f;
    }

    public float GetSoundFxVolume()
    {
        float valReturn = 0.0f;

        if (aMixer.GetFloat("sfxVol", out valReturn))
        {
            return valReturn;
        }
        return 0.0f;
    }

    public void SetMusicFxVolume(float vol)
    {
        aMixer.SetFloat("musicVol", vol);
        PlayerPrefs.SetFloat("bgmusic", vol);
    }

    public void SetSoundFxVolume(float vol)
    {
        aMixer.SetFloat("sfxVol", vol);
        PlayerPrefs.SetFloat("sfx", vol);
    }

    public void SetAgr(bool agrState)
    {
        enemyAttack = agrState;

    }

    public void SetDie(bool fDie)
    {
        if (fDie)
        {
            die = true;
            _AudioSourceBGMusic.clip = clipDie;
            _AudioSourceBGMusic.Play();
        }
        else
        {
            die = fDie;
        }


    }

    /// <summary>
    /// Example: SetAgr(true) arrives while agr is false, so agr becomes true and a combat clip
    /// starts. On a later step with no SetAgr call, enemyAttack is false again, so agr drops to
    /// false and calm music returns.
    /// </summary>
    void FixedUpdate()
    {
        if (agr != enemyAttack)
        {
            agr = enemyAttack;
            musicUpdate();
        }
        else if (!_AudioSourceBGMusic.isPlaying)
        {
            musicUpdate();
        }

        enemyAttack = false;
    }

    void musicUpdate()
    {
        // While die is true, calm clips play even during combat, once the death clip has ended.
        if (die)
        {
            // The condition leaves the death clip playing until it ends and replaces only some
            // other clip. An empty clipsEasy list makes this indexing throw.
            if (!_AudioSourceBGMusic.isPlaying || (_AudioSourceBGMusic.clip != clipsEasy[clipEasyIndex] && _AudioSourceBGMusic.clip != clipDie))
            {
                clipEasyIndex = UnityEngine.Random.Range(0, clipsEasy.Count);
                _AudioSourceBGMusic.clip = clipsEasy[clipEasyIndex];
                _AudioSourceBGMusic.Play();
            }
        }
        else if (agr)
        {
            if (!_AudioSourceBGMusic.isPlaying || _AudioSourceBGMusic.clip != clipsAgre[clipAgreIndex])
            {
                clipAgreIndex = UnityEngine.Random.Range(0, clipsAgre.Count);
                _AudioSourceBGMusic.clip = clipsAgre[clipAgreIndex];
                _AudioSourceBGMusic.Play();
            }
        }
        else
        {
            if (!_AudioSourceBGMusic.isPlaying || _AudioSourceBGMusic.clip != clipsEasy[clipEasyIndex])
            {
                clipEasyIndex = UnityEngine.Random.Range(0, clipsEasy.Count);
                _AudioSourceBGMusic.clip = clipsEasy[clipEasyIndex];
                _AudioSourceBGMusic.Play();
            }
        }
    }
}
