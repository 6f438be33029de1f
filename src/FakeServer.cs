/*
 * Simulates a game server inside the Unity scene. ReqOnServer reads a request dictionary's packet
 * type, player parameters and game parameters, then sends it to login, game purchase or step
 * handling. Each of these first matches name and password against the in-memory user table. Buying
 * a game charges the player, splits the price between a pool and a bank, and builds a
 * GameSessionData whose cells are drawn at random within a bonus budget. Each step opens one cell
 * and moves its bonus from the bank to the player, and every reply is rebuilt from the stored
 * tables and logged.
 */
using System.Collections.Generic;
using UnityEngine;

public struct UserData
{
    public string playerName;
    public string playerPass;
    public string playerID;
    public string playerDevID;
    public int playerCoins;
    public int playerGames;

    /// <summary>
    /// The parameter order differs from the field order: the second argument becomes playerID and
    /// the password comes fourth. Callers therefore pass name, ID, device ID, then password.
    /// </summary>
    public UserData(string us_nikName, string us_lastID, string us_devId, string us_pass, int us_coins, int us_games) {
        this.playerName = us_nikName;
        this.playerPass = us_pass;
        this.playerID = us_lastID;
        this.playerDevID = us_devId;
        this.playerCoins = us_coins;
        this.playerGames = us_games;
    }
}

public struct GameType
{
    public int game_t_id;
    public int gamePrice;
    public string gameName;
    public string gameDescriptor;
    public int gameMaxStep;
    public int gameArraySize;
    /// <summary>
    /// Arguments run id, price, max steps, array size, name, descriptor. gameMaxStep caps how many
    /// cells a session may open, and gameArraySize is how many cells GameSessionData generates.
    /// </summary>
    public GameType(int g_id, int gprice, int gmaxstep, int garraysize, string gname, string gdescriptor) {
        this.game_t_id = g_id;
        this.gamePrice = gprice;
        this.gameMaxStep = gmaxstep;
        this.gameArraySize = garraysize;
        this.gameName = gname;
        this.gameDescriptor = gdescriptor;
    }
}

/// <summary>
/// One kind of cell. It is chosen when the random roll is below maxPercent, and its bonusPrice is
/// both what it takes from the session budget and what the player wins on opening it.
/// </summary>
public struct GameItemTypeData
{
    public int maxPercent;
    public int bonusPrice;
    public int itemTypeIndex;

    public GameItemTypeData(int itemTIndex, int perc, int price) {
        this.itemTypeIndex = itemTIndex;
        this.maxPercent = perc;
        this.bonusPrice = price;
    }
}

/// <summary>
/// One player's purchased game. gameItems holds the generated cells and stepPlayer counts opened
/// cells. playerUp sums the winnings so far, and totalBonus sums the prices of all generated cells,
/// which is the most the session can pay out.
/// </summary>
public struct GameSessionData
{
    public string playerID;
    public string gameID;
    public GameType gameType;
    public int stepPlayer;
    public int playerUp;
    public int totalBonus;

    public List<GameItemTypeData> gameItems;

     
    /// <summary>
    /// Shared by every session and re-sorted in place by each constructor. After sorting, the last
    /// entry (100 percent, price 0) serves as the fallback cell.
    /// </summary>
    public static List<GameItemTypeData> ItemBonusList = new List<GameItemTypeData>() {
        new GameItemTypeData(0, 05, 100),
        new GameItemTypeData(1, 10, 60),
        new GameItemTypeData(2, 20, 12),
        new GameItemTypeData(3, 25, 8),
        new GameItemTypeData(4, 30, 2),
        new GameItemTypeData(5, 70, 1),
        new GameItemTypeData(6, 100, 0)
    };

    static System.Comparison<GameItemTypeData> gp;

    public GameSessionData(string plID, GameType gType,  int maxBonus) {
        this.playerID = plID;
        this.gameType = gType;
        this.stepPlayer = 0;
        this.playerUp = 0;
        this.totalBonus = 0;

        // The ID is the player ID, an underscore and the current UTC time in file-time ticks.
        // Sessions are still stored under the player ID, so this string is only reported back to
        // the client.
        this.gameID = (plID+"_"+System.DateTime.UtcNow.ToFileTimeUtc().ToString());

        this.gameItems = new List<GameItemTypeData>();

        // summBonus is the budget still available. A cell is only chosen if its price fits within
        // it, and choosing it lowers the budget.
        int summBonus = maxBonus;
        int summ = 0;

        // Sorting ascending by maxPercent makes the loop try the rarer, costlier cells first,
        // because a low maxPercent is beaten by fewer rolls.
        ItemBonusList.Sort((GameItemTypeData x, GameItemTypeData y) => {  return x.maxPercent.CompareTo(y.maxPercent);  });

        // For each cell, roll 0 to 99 and take the first entry whose maxPercent exceeds the roll
        // and whose price fits. With budget 80 and roll 7, entry 0 (5%) misses and entry 1 (10%,
        // price 60) is taken, leaving 20. A later roll of 3 skips entry 0 (price 100) and entry 1
        // (60) on price, then takes entry 2 (20%, price 12), leaving 8.
        for (int i = 0; i < this.gameType.gameArraySize; i++) {
            int randEnter = Random.Range(0, 100);
            // The default is the last sorted entry, so a cell gets a type even when no other entry
            // is taken.
            GameItemTypeData addData = ItemBonusList[ItemBonusList.Count - 1];
            foreach(GameItemTypeData gD in ItemBonusList) {
                if(randEnter < gD.maxPercent && gD.bonusPrice <= summBonus) {
                    summBonus -= gD.bonusPrice;
                    addData = gD;
                    totalBonus += gD.bonusPrice;
                    break;
                }
            }
            this.gameItems.Add(addData);
        }


    }
}

public class FakeServer : MonoBehaviour
{
    /// <summary>
    /// servBonusMaxMult scales the budget passed to GameSessionData. servPercentToPool is the
    /// percent of each game price moved to bankPool. Both are public MonoBehaviour fields, so the
    /// Inspector can override them.
    /// </summary>
    public int servBonusMaxMult = 10;
    public int servPercentToPool = 20;
    /// <summary>
    /// bankCoins gains the non-pool part of each game price and loses each bonus paid by a step.
    /// bankPool gains only the pool share. allGames counts purchases across all players.
    /// </summary>
    private int bankCoins = 100000;
    private int bankPool = 0;
    private int allGames = 0;

    /// <summary>
    /// Set by setupServer during Awake and again in Start. While it is false, ReqOnServer answers
    /// every request with Server Not Ready.
    /// </summary>
    private bool isReady = false;

    private GameInstanceManager gi;

    private static int playerCoinsOnStart = 1000;

    /// <summary>
    /// These prices feed the GameType entries built in setupServer. Because they are static, every
    /// FakeServer instance shares them.
    /// </summary>
    private static int priceGameType0 = 10;
    private static int priceGameType1 = 20;
    private static int priceGameType2 = 50;
    private static int priceGameType3 = 50;

    /// <summary>
    /// localDB is keyed by player ID and gamesTypeDB is indexed by the requested game type. gamesDB
    /// keeps at most one session per player, keyed by player ID.
    /// </summary>
    public Dictionary<string, UserData> localDB = new Dictionary<string, UserData>();

    public List<GameType> gamesTypeDB = new List<GameType>();

    public Dictionary<string, GameSessionData> gamesDB = new Dictionary<string, GameSessionData>();

    private void Awake()
    {
        gi = GameInstanceManager.giInstance;

        setupServer();
    }
    // Use this for initialization
    void Start () {
        isReady = true;
	}
	
	void Update () {
		
	}

    /// <summary>
    /// Returns true only when a login, purchase or step succeeded. respDic is created if null and
    /// cleared otherwise, because Add throws on a key that already exists. kServerState is false
    /// only for unknown requests and the not-ready case. Failed logins, purchases and steps still
    /// report true, with the outcome carried in kServerInfo and the return value.
    /// </summary>
    public bool ReqOnServer(Dictionary<string, object> reqDic, ref Dictionary<string, object> respDic)
    {
        bool enterState = false;

        System.DateTime dTSerDateTime = System.DateTime.UtcNow;

        if (respDic == null) respDic = new Dictionary<string, object>();
        else respDic.Clear();

        Dictionary<string, object> playerParams, gameParams;

        Predefine.PACK_T tR = UtiliteManager.ParseRequestType(reqDic); 
        UtiliteManager.ParseRequestParamsPlayer(reqDic, out playerParams);
        UtiliteManager.ParseRequestParamsGame(reqDic, out gameParams);

        // The first log line holds the UTC time and the request type. Each branch appends one
        // outcome line, and the whole list is pushed to the manager after the switch.
        List<string> logWrite = new List<string> {
            dTSerDateTime.ToString("yyyy MMMMM dd HH:mm:ss zzz: ")+ tR.ToString()
        };
        

        if (isReady)
        {
            switch (tR)
            {
                case Predefine.PACK_T.UNK_T:
                    logWrite.Add("Unknown request");

                    respDic.Add(Predefine.kServerTimeStamp, dTSerDateTime);
                    respDic.Add(Predefine.kServerState, false);
                    respDic.Add(Predefine.kServerInfo, "Unknown request");
                    break;
                case Predefine.PACK_T.LOGIN_T:
                    object pl_2_check_name, pl_2_check_pass;
                   
                    UserData validUserData = new UserData();

                    // Both lookups must succeed before ToString runs, so a missing name or
                    // password simply fails the login. validUserData is filled only on a match.
                    if (playerParams.TryGetValue(Predefine.kPlayerName, out pl_2_check_name) &&
                    playerParams.TryGetValue(Predefine.kPlayerPass, out pl_2_check_pass) &&
                    compareNamePass(pl_2_check_name.ToString(), pl_2_check_pass.ToString(), ref validUserData)) {
                        enterState = true;
                    }

                    
                    if (enterState)
                    {
                        logWrite.Add("Login Ok");

                        respDic.Add(Predefine.kPackT, Predefine.kReqLogin);
                        respDic.Add(Predefine.kServerTimeStamp, dTSerDateTime);
                        respDic.Add(Predefine.kServerState, true);
                        respDic.Add(Predefine.kServerInfo, "Login Ok");
                        respDic.Add(Predefine.kPlayer, createUserDic(validUserData));

                        respDic.Add(Predefine.kServer, createServDic());                       
                    }
                    else {
                        logWrite.Add("Login Error");
                        respDic.Add(Predefine.kServerTimeStamp, dTSerDateTime);
                        respDic.Add(Predefine.kServerState, true);
                        respDic.Add(Predefine.kServerInfo, "Login Error");
                    }
                    break;
                case Predefine.PACK_T.SELECTGAME_T:
                    object pl_2_check_name1, pl_2_check_pass1;
                    int game_p_int_parse = -1;
                    UserData validUserData1 = new UserData();

                    if (playerParams.TryGetValue(Predefine.kPlayerName, out pl_2_check_name1)  &&
                       playerParams.TryGetValue(Predefine.kPlayerPass, out pl_2_check_pass1)) {                           
                        // The game type must parse as an int and the credentials must match before
                        // a purchase is tried. The parsed value is logged whether or not the
                        // purchase ran.
                        if(UtiliteManager.GetAndTryParseInt(gameParams, Predefine.kGameType, out game_p_int_parse) 
                        && compareNamePass(pl_2_check_name1.ToString(), pl_2_check_pass1.ToString(), ref validUserData1)) {
                            enterState = registryGameForUser(validUserData1.playerID, game_p_int_parse, ref validUserData1);
                        }
                        Debug.Log("GameIndex: " + game_p_int_parse.ToString());
                    }


                    if (enterState)
                    {
                        logWrite.Add("Select game Ok");

                        respDic.Add(Predefine.kPackT, Predefine.kReqSelGame);
                        respDic.Add(Predefine.kServerTimeStamp, dTSerDateTime);
                        respDic.Add(Predefine.kServerState, true);
                        respDic.Add(Predefine.kServerInfo, "New Game is Started");
                        respDic.Add(Predefine.kPlayer, createUserDic(validUserData1));
                        respDic.Add(Predefine.kServer, createServDic());
                        // createGameDic looks up by player ID, so the reply describes the session
                        // just stored under that key.
                        respDic.Add(Predefine.kGame, createGameDic(validUserData1.playerID));
                    }
                    else {
                        logWrite.Add("Select game Error");
                        respDic.Add(Predefine.kServerTimeStamp, dTSerDateTime);
                        respDic.Add(Predefine.kServerState, true);
                        respDic.Add(Predefine.kServerInfo, "Select game Error");
                    }


                    break;
                
                case Predefine.PACK_T.STEPGAME_T:
                    object pl_2_check_name2, pl_2_check_pass2;

                    string gameId = "-1";
                    int stepData = -1;

                    UserData validUserData2 = new UserData();

                    if (playerParams.TryGetValue(Predefine.kPlayerName, out pl_2_check_name2) &&
                    playerParams.TryGetValue(Predefine.kPlayerPass, out pl_2_check_pass2)) {
                        // The step index and the session ID must both parse. The session ID is
                        // only logged, because registryStepForGame finds the session by the
                        // player's ID.
                        if(UtiliteManager.GetAndTryParseInt(gameParams, Predefine.kGameSesData, out stepData) 
                            && UtiliteManager.GetAndTryParseString(gameParams, Predefine.kGameSesId, out gameId )
                            && compareNamePass(pl_2_check_name2.ToString(), pl_2_check_pass2.ToString(), ref validUserData2)) {
                            enterState = registryStepForGame(validUserData2.playerID, stepData, ref validUserData2);
                        }
                        Debug.Log("Step: " + gameId+ "   "+ stepData.ToString());
                    }
                  
                    
                    if (enterState)
                    {
                        logWrite.Add("Game Step Ok");

                        respDic.Add(Predefine.kPackT, Predefine.kReqGameStep);
                        respDic.Add(Predefine.kServerTimeStamp, dTSerDateTime);
                        respDic.Add(Predefine.kServerState, true);
                        respDic.Add(Predefine.kServerInfo, "Step Game is Done");
                        respDic.Add(Predefine.kPlayer, createUserDic(validUserData2));
                        respDic.Add(Predefine.kServer, createServDic());
                        respDic.Add(Predefine.kGame, createGameDic(validUserData2.playerID));
                    }else {
                        logWrite.Add("Step Game Error");
                        respDic.Add(Predefine.kServerTimeStamp, dTSerDateTime);
                        respDic.Add(Predefine.kServerState, true);
                        respDic.Add(Predefine.kServerInfo, "Step Game Error");
                    }


                    break;
                default:
                    logWrite.Add("Unknown request");
                    respDic.Add(Predefine.kServerTimeStamp, dTSerDateTime);
                    respDic.Add(Predefine.kServerState, false);
                    respDic.Add(Predefine.kServerInfo, "Unknown request");
                    break;
            }
        }
        else {
            // This reply carries no timestamp, unlike every other branch.
            respDic.Add(Predefine.kServerState, false);
            respDic.Add(Predefine.kServerInfo, "Server Not Ready");
            logWrite.Add("Server Not Ready");
        }

        gi.PushLog(logWrite);

        return enterState;
    }

    /// <summary>
    /// Opens one cell of the player's session, matching the first parameter against gamesDB keys,
    /// which are player IDs. Fails with no session, when stepPlayer has reached gameMaxStep, or
    /// when stepData is outside the cell list. With gameMaxStep 5, steps succeed while stepPlayer
    /// is 0 to 4, so five cells can be opened.
    /// </summary>
    bool registryStepForGame(string gameId, int stepData, ref UserData fixUserData) {
        if (string.IsNullOrEmpty(gameId)) return false;

        GameSessionData getGameSession;
        if (!gamesDB.TryGetValue(gameId, out getGameSession)) return false;
        if (getGameSession.stepPlayer >= getGameSession.gameType.gameMaxStep) return false;
        if (stepData < 0 || stepData >= getGameSession.gameItems.Count) return false;

        getGameSession.stepPlayer += 1;
        GameItemTypeData walkItem = getGameSession.gameItems[stepData];
        // The opened cell is replaced by a zero cell. Opening the same index again wins nothing
        // but still uses up a step.
        getGameSession.gameItems[stepData] = new GameItemTypeData(0, 0, 0);
        getGameSession.playerUp += walkItem.bonusPrice;
        fixUserData.playerCoins += walkItem.bonusPrice;
        bankCoins -= walkItem.bonusPrice;

        // GameSessionData and UserData are structs, so the changed copies must be written back or
        // the step count, winnings and coins are lost. gameItems is a list reference, so the cell
        // change is already shared.
        gamesDB[gameId] = getGameSession;
        localDB[fixUserData.playerID] = fixUserData;

        return true;
    }

    /// <summary>
    /// Buys a game: the index must address gamesTypeDB and the player must afford the price. With
    /// price 10 and servPercentToPool 20, the pool share is max(1, 200 / 100) = 2. The bank keeps
    /// 8, and the session's cell budget is 8 * servBonusMaxMult = 80.
    /// </summary>
    bool registryGameForUser(string playerId, int gameTypeIndex, ref UserData fixUserData) {

        if (gameTypeIndex < 0 || gameTypeIndex >= gamesTypeDB.Count) return false;

        GameType gType = gamesTypeDB[gameTypeIndex];

        if (gType.gamePrice > fixUserData.playerCoins) return false;

        fixUserData.playerCoins -= gType.gamePrice;
        fixUserData.playerGames += 1;
        allGames += 1;

        int servPayPercent = System.Math.Max(1, (servPercentToPool*gType.gamePrice)/100);
        int maxBonus = gType.gamePrice - servPayPercent;

        GameSessionData newGSData = new GameSessionData(playerId, gType, maxBonus * servBonusMaxMult);

        // Storing under the player ID replaces that player's earlier session, unopened cells
        // included.
        gamesDB[playerId] = newGSData;
        localDB[fixUserData.playerID] = fixUserData;
        
        bankPool += System.Math.Max(0, servPayPercent);
        bankCoins += System.Math.Max(0, maxBonus);

        return true;
    }

    /// <summary>
    /// Builds the player part of a reply. Numbers are sent as strings, and the timestamp is a fresh
    /// default-format string rather than the request time.
    /// </summary>
    Dictionary<string, object> createUserDic(UserData ud) {
        Dictionary<string, object> createData = new Dictionary<string, object>();
        createData.Add(Predefine.kServerTimeStamp, System.DateTime.UtcNow.ToString() );
        createData.Add(Predefine.kPlayerName, ud.playerName);
        createData.Add(Predefine.kPlayerDevId, ud.playerDevID);
        createData.Add(Predefine.kPlayerId, ud.playerID);
        createData.Add(Predefine.kPlayerPass, ud.playerPass);
        createData.Add(Predefine.kPlayerCoins, ud.playerCoins.ToString());
        createData.Add(Predefine.kPlayerGames, ud.playerGames.ToString());

        return createData;
    }

    Dictionary<string, object> createServDic() {
        Dictionary<string, object> createData = new Dictionary<string, object>();
        createData.Add(Predefine.kServerTimeStamp, System.DateTime.UtcNow.ToString());
        createData.Add(Predefine.kServerGames, allGames.ToString());
        createData.Add(Predefine.kServerBank, bankCoins.ToString());
        createData.Add(Predefine.kServerPool, bankPool.ToString());
        return createData;
    }

    /// <summary>
    /// Returns an empty dictionary when the player has no session. kGameSesUpMax carries totalBonus
    /// and kGameRangSesStep carries the cell count.
    /// </summary>
    Dictionary<string, object> createGameDic(string playerId) {
        Dictionary<string, object> createData = new Dictionary<string, object>();
        GameSessionData gameSesData;
        if (!gamesDB.TryGetValue(playerId, out gameSesData)) {
            return createData;
        }

        createData.Add(Predefine.kServerTimeStamp, System.DateTime.UtcNow.ToString());

        createData.Add(Predefine.kGameSesId, gameSesData.gameID);
        createData.Add(Predefine.kGameType,gameSesData.gameType.game_t_id.ToString());
        createData.Add(Predefine.kGameSesStep, gameSesData.stepPlayer.ToString());
        createData.Add(Predefine.kGameSesUp, gameSesData.playerUp.ToString());
        createData.Add(Predefine.kGameSesUpMax, gameSesData.totalBonus.ToString());
        createData.Add(Predefine.kGameMaxSesStep, gameSesData.gameType.gameMaxStep.ToString());
        createData.Add(Predefine.kGameRangSesStep, gameSesData.gameItems.Count.ToString());

        return createData;
    }

    /// <summary>
    /// Scans users for one whose name and password both equal the given strings, using
    /// case-sensitive ordinal comparison. A name match with a wrong password keeps scanning. On a
    /// match, uData receives a copy of the stored record and true is returned. A null or empty name
    /// returns false at once.
    /// </summary>
    bool compareNamePass(string usName, string usPass, ref UserData uData) {
        bool state = false;
        if (string.IsNullOrEmpty(usName)) return state;
        foreach (KeyValuePair<string, UserData> ns in localDB) {
            if (ns.Value.playerName.Equals(usName)) {
                if (ns.Value.playerPass.Equals(usPass)) {
                    uData = new UserData(ns.Value.playerName, ns.Value.playerID, ns.Value.playerDevID, ns.Value.playerPass, ns.Value.playerCoins, ns.Value.playerGames);
                    state = true;
                    break;
                }
            }
        }
        return state;
    }

    /// <summary>
    /// Replaces the user, game type and session tables, dropping any earlier users and sessions.
    /// Each user's dictionary key equals its playerID, which the write-backs into localDB rely on.
    /// </summary>
    void setupServer() {

        localDB = new Dictionary<string, UserData>() {
            {"1111111111", new UserData("Player1", "1111111111", "0123456789", "123", playerCoinsOnStart, 0) },
            {"2222222222", new UserData("Player2", "2222222222", "0123456789", "123", playerCoinsOnStart, 0) },
            {"3333333333", new UserData("Player3", "3333333333", "0123456789", "123", playerCoinsOnStart, 0) },
            {"4444444444", new UserData("Player4", "4444444444", "0123456789", "123", playerCoinsOnStart, 0) },
            {"5555555555", new UserData("Player5", "5555555555", "0123456789", "123", playerCoinsOnStart, 0) },
            {"6666666666", new UserData("Player6", "6666666666", "0123456789", "123", playerCoinsOnStart, 0) }
        };

        // List position equals game_t_id, because requests select a game by position. The fourth
        // type has 5 cells for its 5 allowed steps.
        gamesTypeDB = new List<GameType>()
        {
            new GameType(0,  priceGameType0, 5, 25, "Game01" ,"GameType01 info"),
            new GameType(1,  priceGameType1, 5, 25, "Game02" ,"GameType02 info"),
            new GameType(2,  priceGameType2, 5, 25, "Game03" ,"GameType03 info"),
            new GameType(3,  priceGameType3, 5, 5,  "Game04" ,"GameType04 info")
        };
        gamesDB = new Dictionary<string, GameSessionData>()
        {          
        };

        isReady = true;
    }
}
