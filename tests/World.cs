using System;
using System.IO;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh game for each test: a new data folder, then the host's start.
/// </summary>
public abstract class World : IDisposable
{
    protected readonly string dataDir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));

    protected World()
    {
        Directory.CreateDirectory(dataDir);
        Application.persistentDataPath = dataDir;
        // A fresh process starts in English; the language is a static of the game's.
        LocalizManager.SwitchLang("en");
    }

    protected void Start(int seed = 1) { GameHost.Start(dataDir, seed); }

    /// <summary>Starts the game and goes straight to a scene, as a later visit would.</summary>
    protected void StartIn(string scene, int seed = 1)
    {
        Start(seed);
        UnityEngine.SceneManagement.SceneManager.Load(scene);
        GameHost.Frames(2);
    }

    /// <summary>Starts the game and goes onto a map, as the level select's play would.</summary>
    protected void StartMap(string scene, string mapDesc, int seed = 1)
    {
        Start(seed);
        Psm.LastMapDisc = mapDesc;
        UnityEngine.SceneManagement.SceneManager.Load(scene);
        GameHost.Frames(3);
    }

    /// <summary>Writes a saved character, as an earlier run of the game would have left it.</summary>
    protected static void Save(SaveChar cd)
    {
        PlayerPrefs.SetString("save", JsonUtility.ToJson(new SaveData(cd)));
    }

    protected static PlayerStateManager Psm { get { return GameInstanceManager.giInstance.GetPlayerStateManager(); } }

    protected static string Run(string command) { return GameHost.Run(command); }

    protected static T Get<T>(string path) where T : Component { return GameHost.Find(path).GetComponent<T>(); }

    public void Dispose()
    {
        Engine.Reset();
        try { Directory.Delete(dataDir, true); } catch (IOException) { }
    }
}
