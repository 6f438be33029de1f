/*
 * Shared string keys for data exchanged with the server, the packet and game enums, and a scene
 * lookup. PresentationManager passes a key such as "kTut" to mSceneNameForKey and hands the name
 * it finds, "Tutorial", to SceneManager.LoadScene, so each value must be a scene the scene manager
 * can build.
 */
using System.Collections.Generic;

/// <summary>
/// Keys of the requests and responses exchanged with the server, the request and game types, and
/// the scene names by key.
/// </summary>
public class Predefine
{
    /// <summary>
    /// UNK_T is 0, so a PACK_T left at its default value reads as unknown.
    /// </summary>
    public enum PACK_T { UNK_T, LOGIN_T, SELECTGAME_T, STEPGAME_T }

    /// <summary>
    /// Game types; the value is the index of the type in the server's list.
    /// </summary>
    public enum GAME_T { GAME01, GAME02, GAME03, GAME04 }

    /// <summary>
    /// These constants are the literal key strings; editing a value changes the key wherever the
    /// constant is used.
    /// </summary>
    public const string kPackT = "packT";
    public const string kReqLogin = "reqLogin";
    public const string kReqSelGame = "reqSelGame";
    public const string kReqGameStep = "reqGameStep";

    public const string kPlayer = "player";
    public const string kPlayerName = "plName";
    public const string kPlayerPass = "plPass";
    public const string kPlayerId = "plId";
    public const string kPlayerDevId = "plDevId";
    public const string kPlayerCoins = "plCoins";
    public const string kPlayerGames = "plGames";

    public const string kServer = "server";
    public const string kServerTimeStamp = "srvTime";
    public const string kServerState = "srvState";
    public const string kServerInfo = "srvInfo";
    public const string kServerGames = "srvGames";
    public const string kServerBank = "srvBank";
    public const string kServerPool = "srvPool";

    public const string kGame = "game";
    public const string kGameType = "gmType";
    public const string kGameSesId = "gmSesId";
    public const string kGameSesData = "gmSesData";
    public const string kGameSesStep = "gmSesStep";
    public const string kGameSesUp = "gmSesUp";
    public const string kGameSesUpMax = "gmSesUpMax";
    public const string kGameMaxSesStep = "gmMaxSesStep";
    public const string kGameRangSesStep = "gmRangSesStep";

    /// <summary>
    /// The indexer throws KeyNotFoundException for an unlisted key, such as "kPRESENT" in the wrong
    /// case; the dictionary is public and static, so any code can change it for the whole run.
    /// </summary>
    public static Dictionary<string, string> mSceneNameForKey = new Dictionary<string, string>()
    {
        { "kPresent", "Present" },
        { "kLEVELSELECT", "LevelSelect" },
        { "kLOADING", "Loading" },
        { "kTut", "Tutorial" },
        { "kMEDIEVAL", "Medieval" },
        { "kROME", "Rome" },
        { "kEGYPT", "Egypt" },
        { "kWESTLAND", "Westland" },
        { "kAMBER", "Amber" }
    };
}
