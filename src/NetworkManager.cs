/*
 * Builds login, game-step and start-game request dictionaries and passes them to the fake server's
 * ReqOnServer, which fills the caller's response dictionary. Each request method first gives the
 * caller a new or cleared response dictionary. It then returns the server's result, or false when
 * nothing was sent. The fake server is fetched from GameInstanceManager in Start, so only requests
 * made after Start can reach it. The login result decides whether game-step and start-game
 * requests are sent.
 */
using System.Collections.Generic;
using UnityEngine;

public class NetworkManager : MonoBehaviour {


    GameInstanceManager gi = null;
    FakeServer fs = null;
    /// <summary>
    /// Starts true, so step and start requests go out before any login. A failed login blocks them
    /// until a later login succeeds.
    /// </summary>
    bool isAutorized = true;

    void Awake()
    {
    }
    
	void Start ()
    {
        gi = GameInstanceManager.giInstance;
        fs = gi.GetFakeServer();
	}
	
	void Update ()
    {
		
	}

    public bool RequestOnLogin(string plName, string plPass, ref Dictionary<string, object> respDic)
    {
        bool res = false;
        // A null dictionary is replaced and an existing one is cleared, so no keys from an earlier
        // response survive into this one.
        if(respDic==null)
        {
            respDic = new Dictionary<string, object>();
        }
        else
        {
            respDic.Clear();
        }

        if (fs != null)
        {
            Dictionary<string, object> reqDic = new Dictionary<string, object>
            {
                {Predefine.kPackT, Predefine.kReqLogin},
                {Predefine.kPlayer, new Dictionary<string,object>()
                    {
                        {Predefine.kPlayerName, plName},
                        {Predefine.kPlayerPass, plPass}
                    }
                }
            };
            res = fs.ReqOnServer(reqDic, ref respDic);
            // Authorization is updated only when a fake server exists. Otherwise it keeps its
            // previous value.
            isAutorized = res;
        }
        
        return res;
    }

    public bool RequestGameStep(string gameId, int stepData, string plName, string plPass, ref Dictionary<string, object> respDic)
    {
        bool res = false;

        if(respDic==null)
        {
            respDic = new Dictionary<string, object>();
        }
        else
        {
            respDic.Clear();
        }
        if (isAutorized)
        {
            // Sends the credentials together with the session id and the step value, with the step
            // converted to a string.
            Dictionary<string, object> reqDic = new Dictionary<string, object>
            {
                {Predefine.kPackT, Predefine.kReqGameStep},
                {Predefine.kPlayer, new Dictionary<string,object>()
                    {
                        {Predefine.kPlayerName, plName},
                        {Predefine.kPlayerPass, plPass}
                    }
                },
                {Predefine.kGame, new Dictionary<string,object>()
                    {
                        {Predefine.kGameSesId, gameId},
                        {Predefine.kGameSesData, stepData.ToString()}
                    }
                }
            };

            res = fs.ReqOnServer(reqDic, ref respDic);
        }

        return res;
    }

    public bool RequestOnStartPlayGame(Predefine.GAME_T gameT, string plName, string plPass, ref Dictionary<string, object> respDic)
    {
        bool res = false;

        if (respDic == null)
        {
            respDic = new Dictionary<string, object>();
        }
        else
        {
            respDic.Clear();
        }

        if (isAutorized)
        {
            // The game type is sent as its integer value in string form.
            Dictionary<string, object> reqDic = new Dictionary<string, object>
            {
                {Predefine.kPackT, Predefine.kReqSelGame},
                {Predefine.kPlayer, new Dictionary<string,object>()
                    {
                        {Predefine.kPlayerName, plName},
                        {Predefine.kPlayerPass, plPass}
                    }
                },
                {Predefine.kGame, new Dictionary<string,object>()
                    {
                        {Predefine.kGameType, ((int)gameT).ToString()}
                    }
                }
            };

            res = fs.ReqOnServer(reqDic, ref respDic);
        }


        return res;
    }
    
}
