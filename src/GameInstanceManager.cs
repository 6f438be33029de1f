/*
 * Keeps one game object alive across scene loads and hands its child components to other scripts
 * through lazily filled static caches. Awake keeps a single instance through the static
 * giInstance, marks it to survive scene changes and applies the language saved in PlayerPrefs.
 * Start only logs an error for each required component it cannot find. Update counts whole seconds
 * of scaled game time. Game types and game sessions are read from the fake server, and a server
 * response can be split into player, server and game dictionaries for the player state manager.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GameInstanceManager : MonoBehaviour {


    /// <summary>
    /// Set by the first Awake. Every later copy destroys itself, so other scripts reach the shared
    /// managers through this field.
    /// </summary>
    [SerializeField]
    public static GameInstanceManager giInstance = null;

    

    /// <summary>
    /// Each cache is static, so it is shared by every instance. Its getter fills it on first use
    /// from this object's children.
    /// </summary>
    [SerializeField]
    static UtiliteManager           utilInstance = null;
    [SerializeField]
    static PlayerStateManager        psInstance = null;
    [SerializeField]
    static NetworkManager           netInstance = null;
    [SerializeField]
    static FakeServer                servInstance = null;
    [SerializeField]
    static LogManager               logInstance = null;
    [SerializeField]
    static AudioLoopManager      audioInstance = null;
    [SerializeField]
    static SpawnFactory spawnFactory = null;
    [SerializeField]
    static SimpleObjectPool objPool = null;

    bool isPaused = false;

    /// <summary>
    /// The preference is saved only when LocalizManager.SwitchLang returns true, so a rejected code
    /// leaves the stored language unchanged.
    /// </summary>
    public void SetLang(string newLang)
    {
        if (LocalizManager.SwitchLang(newLang))
        {
            PlayerPrefs.SetString("lang", newLang);
        }
    }

    /// <summary>
    /// A timeScale of 0 makes Time.deltaTime 0, so the gameSeconds counter in Update also halts
    /// until Unpause sets the scale back to 1.
    /// </summary>
    public void Pause()
    {
        Time.timeScale = 0;
        isPaused = true;
    }
    public void Unpause()
    {
        Time.timeScale = 1;
        isPaused = false;
    }

    void Destroy()
    {
        Debug.Log("Destroy GameInstanceManager");
    }

    void Awake()
    {
        if (giInstance == null)
        {
            Debug.Log("Create Instance");
            giInstance = this;
        }
        else if (this != giInstance)
        {
            Debug.Log("Destroy GI");
            // Returning here keeps the duplicate from calling DontDestroyOnLoad or applying the
            // language a second time.
            Destroy(gameObject);
            return;
        }

        DontDestroyOnLoad(transform.gameObject);
        
        // Falls back to "en" when no language has been stored yet.
        SetLang(PlayerPrefs.GetString("lang", "en"));
    }

    /// <summary>
    /// The checks only log. They also fill the caches, and execution goes on even if a component is
    /// missing.
    /// </summary>
    void Start()
    {
        if (GetPlayerStateManager() == null)
        {
            Debug.LogError("Get GetPlayerStateManager Error");
        }

        if (GetNetworkManager() == null)
        {
            Debug.LogError("Get GetNetworkManager Error");
        }

        if (GetLogManager() == null)
        {
            Debug.LogError("Get GetLogManager Error");
        }

        if (GetFakeServer() == null)
        {
            Debug.LogError("Get GetFakeServer Error");
        }
    }

    /// <summary>
    /// Whole seconds of scaled time since this object started updating; this counter stops while
    /// paused.
    /// </summary>
    public int gameSeconds;
    float secondPart=0;
    public Vector2 cellSize;
    void Update()
    {
        // The remainder carries over, so fractions are not lost. With 0.4 s frames, secondPart
        // runs 0.4, 0.8, 1.2; the third frame then leaves 0.2 and adds one second. At most one
        // second is added per frame, and any larger remainder is counted on the following frames.
        secondPart += Time.deltaTime;
        if (secondPart >= 1.0f)
        {
            secondPart -= 1.0f;
            gameSeconds++;
        }
    }

    

    void OnDestroy()
    {

    }

    /// <summary>
    /// GetComponentInChildren searches this object and its children. When nothing is found, null is
    /// stored, so the search runs again on the next call; the other getters work the same way.
    /// </summary>
    public SpawnFactory GetSpawnFactory()
    {
        if (spawnFactory == null)
        {
            spawnFactory = GetComponentInChildren<SpawnFactory>();
        }

        return spawnFactory;
    }

    public SimpleObjectPool GetObjectPool()
    {
        if (objPool == null)
        {
            objPool = GetComponentInChildren<SimpleObjectPool>();
        }

        return objPool;
    }

    public UtiliteManager GetUtiliteManager()
    {
        if (utilInstance == null)
        {
            utilInstance = GetComponentInChildren<UtiliteManager>();
        }

        return utilInstance;
    }

    public PlayerStateManager GetPlayerStateManager()
    {
        if (psInstance == null)
        {
            psInstance = GetComponentInChildren<PlayerStateManager>();
        }

        return psInstance;
    }

    public AudioLoopManager GetAudioManager()
    {
        if (audioInstance == null)
        {
            audioInstance = GetComponentInChildren<AudioLoopManager>();
        }

        return audioInstance;
    }

    NetworkManager GetNetworkManager()
    {
        if (netInstance == null)
        {
            netInstance = GetComponentInChildren<NetworkManager>();
        }

        return netInstance;
    }

    LogManager GetLogManager()
    {
        if (logInstance == null)
        {
            logInstance = GetComponentInChildren<LogManager>();
        }

        return logInstance;
    }

    /// <summary>
    /// The three UtiliteManager parsers each fill one out dictionary from the same response. All
    /// three go to UpdateData together, and nothing happens when there is no player state manager.
    /// </summary>
    void ParseServerDataAndUpdate(System.Collections.Generic.Dictionary<string, object> respDic)
    {
        System.Collections.Generic.Dictionary<string, object> plDic = null;
        System.Collections.Generic.Dictionary<string, object> srvDic = null;
        System.Collections.Generic.Dictionary<string, object> gmeDic = null;

        UtiliteManager.ParseRequestParamsPlayer(respDic, out plDic);
        UtiliteManager.ParseRequestParamsServer(respDic, out srvDic);
        UtiliteManager.ParseRequestParamsGame(respDic, out gmeDic);

        if (GetPlayerStateManager() != null)
        {
            GetPlayerStateManager().UpdateData(plDic, srvDic, gmeDic);
        }
    }

    public FakeServer GetFakeServer()
    {
        if (servInstance == null)
        {
            servInstance = GetComponentInChildren<FakeServer>();
        }
        return servInstance;
    }

    /// <summary>
    /// Whether the lines go to the console, the file or both is decided by the LogManager's own
    /// flags.
    /// </summary>
    public void PushLog(List<string> logList)
    {
        GetLogManager().SaveLog(logList);
    }

    /// <summary>
    /// Returns a new array in every case: a copy of the fake server's list, or an empty array when
    /// there is no server. Callers never receive null.
    /// </summary>
    public GameType[] GetServerInfoGamesTypes()
    {
        if (GetFakeServer()!=null)
            return GetFakeServer().gamesTypeDB.ToArray();

        return new List<GameType>().ToArray();
    }
    /// <summary>
    /// TryGetValue writes default into gmd when the id is missing. The freshly constructed value is
    /// therefore returned only when there is no fake server.
    /// </summary>
    public GameSessionData GetGameDataFromId(string playerID)
    {
        GameSessionData gmd = new GameSessionData();
        if (GetFakeServer() != null)
            GetFakeServer().gamesDB.TryGetValue(playerID, out gmd);

        return gmd;
    }
}
