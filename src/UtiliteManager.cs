/*
 * Reads fields out of request dictionaries keyed by strings. The request kind under kPackT becomes
 * a PACK_T through a fixed table. The player, server and game sections come out as nested
 * dictionaries, and single fields are read as int or text with a success flag. A null dictionary
 * or an absent key gives a default rather than an exception.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers that read request and response dictionaries.
/// </summary>
public class UtiliteManager : MonoBehaviour
{
    /// <summary>
    /// Lookup uses the exact, case-sensitive text of the kPackT value; any other text gives UNK_T.
    /// </summary>
    static Dictionary<string, Predefine.PACK_T> reqToPack = new Dictionary<string, Predefine.PACK_T>()
    {
        { Predefine.kReqLogin, Predefine.PACK_T.LOGIN_T },
        { Predefine.kReqSelGame, Predefine.PACK_T.SELECTGAME_T },
        { Predefine.kReqGameStep, Predefine.PACK_T.STEPGAME_T }
    };

    /// <summary>
    /// The request type under kPackT; a missing or unknown one is UNK_T.
    /// </summary>
    public static Predefine.PACK_T ParseRequestType(Dictionary<string, object> reqDic)
    {
        object packT;
        Predefine.PACK_T res;
        if (reqDic != null && reqDic.TryGetValue(Predefine.kPackT, out packT) && packT != null && reqToPack.TryGetValue(packT.ToString(), out res))
        {
            return res;
        }
        return Predefine.PACK_T.UNK_T;
    }

    public static void ParseRequestParamsPlayer(Dictionary<string, object> reqDic, out Dictionary<string, object> outDic)
    {
        ParseRequestParams(reqDic, Predefine.kPlayer, out outDic);
    }

    public static void ParseRequestParamsServer(Dictionary<string, object> reqDic, out Dictionary<string, object> outDic)
    {
        ParseRequestParams(reqDic, Predefine.kServer, out outDic);
    }

    public static void ParseRequestParamsGame(Dictionary<string, object> reqDic, out Dictionary<string, object> outDic)
    {
        ParseRequestParams(reqDic, Predefine.kGame, out outDic);
    }

    /// <summary>
    /// The nested dictionary under key; an empty one when it is absent.
    /// </summary>
    static void ParseRequestParams(Dictionary<string, object> reqDic, string key, out Dictionary<string, object> outDic)
    {
        object value = null;
        if (reqDic != null) reqDic.TryGetValue(key, out value);
        // A value of another type also yields a new empty dictionary; a present section is
        // returned as the same instance.
        outDic = value as Dictionary<string, object> ?? new Dictionary<string, object>();
    }

    public static bool GetAndTryParseInt(Dictionary<string, object> dic, string key, out int value)
    {
        value = -1;
        object obj;
        // -1 stays only when the key is absent or null; a failed int.TryParse sets value to 0, so
        // "abc" returns false with 0.
        return dic != null && dic.TryGetValue(key, out obj) && obj != null && int.TryParse(obj.ToString(), out value);
    }

    public static bool GetAndTryParseString(Dictionary<string, object> dic, string key, out string value)
    {
        value = string.Empty;
        object obj;
        if (dic == null || !dic.TryGetValue(key, out obj) || obj == null) return false;
        // Any non-null value succeeds, whatever its type.
        value = obj.ToString();
        return true;
    }
}
