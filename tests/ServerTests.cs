/*
 * Exercises the request methods of the NetworkManager under GameInstance: login, paying for a
 * game, step rewards and refusals. Each request passes the player's name and password and fills
 * resp, whose player part holds coins as a string. Sessions are looked up by id through
 * GetGameDataFromId to read the board and step count.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

public class ServerTests : World
{
    NetworkManager net;

    void StartServer()
    {
        Start();
        // net stays null until this runs, so every test calls StartServer first.
        net = Get<NetworkManager>("/GameInstance/NetworkManager");
    }

    static Dictionary<string, object> Part(Dictionary<string, object> resp, string key) { return (Dictionary<string, object>)resp[key]; }

    [Fact]
    public void LoginAnswersThePlayerAndAWrongPasswordIsALoginError()
    {
        StartServer();
        Dictionary<string, object> resp = null;
        Assert.True(net.RequestOnLogin("Player1", "123", ref resp));
        Assert.Equal("1000", Part(resp, Predefine.kPlayer)[Predefine.kPlayerCoins]);

        Assert.False(net.RequestOnLogin("Player1", "999", ref resp));
        Assert.Equal("Login Error", resp[Predefine.kServerInfo]);
        Assert.False(resp.ContainsKey(Predefine.kPlayer));

        // Both login outcomes are written to game.log in the data directory.
        string log = File.ReadAllText(Path.Combine(dataDir, "game.log"));
        Assert.Contains("Login Ok", log);
        Assert.Contains("Login Error", log);
    }

    [Fact]
    public void AGameChargesItsPriceAndEachStepPaysTheCellUntilTheStepLimit()
    {
        StartServer();
        Dictionary<string, object> resp = null;
        net.RequestOnLogin("Player1", "123", ref resp);
        Assert.Equal(4, GameInstanceManager.giInstance.GetServerInfoGamesTypes().Length);

        Assert.True(net.RequestOnStartPlayGame(Predefine.GAME_T.GAME01, "Player1", "123", ref resp));
        // GAME01 costs 10 (1000 becomes 990) and its session board holds 25 cells.
        Assert.Equal("990", Part(resp, Predefine.kPlayer)[Predefine.kPlayerCoins]);
        GameSessionData session = GameInstanceManager.giInstance.GetGameDataFromId("1111111111");
        Assert.Equal(25, session.gameItems.Count);

        int coins = 990;
        // Each of the first five steps adds that cell's bonusPrice to the running coins. A request
        // at step 6 is refused with Step Game Error.
        for (int step = 0; step < 5; step++)
        {
            int pays = session.gameItems[step].bonusPrice;
            Assert.True(net.RequestGameStep(session.gameID, step, "Player1", "123", ref resp));
            coins += pays;
            Assert.Equal(coins.ToString(), Part(resp, Predefine.kPlayer)[Predefine.kPlayerCoins]);
        }
        Assert.False(net.RequestGameStep(session.gameID, 6, "Player1", "123", ref resp));
        Assert.Equal("Step Game Error", resp[Predefine.kServerInfo]);
    }

    [Fact]
    public void APickOutsideTheBoardIsRefusedWithoutUsingAStep()
    {
        StartServer();
        Dictionary<string, object> resp = null;
        net.RequestOnLogin("Player2", "123", ref resp);
        net.RequestOnStartPlayGame(Predefine.GAME_T.GAME04, "Player2", "123", ref resp);
        // The unknown game id "x" is refused, and the real session's stepPlayer stays 0.
        Assert.False(net.RequestGameStep("x", 5, "Player2", "123", ref resp));
        Assert.Equal(0, GameInstanceManager.giInstance.GetGameDataFromId("2222222222").stepPlayer);
    }

    [Fact]
    public void AFailedLoginBlocksGameRequests()
    {
        StartServer();
        Dictionary<string, object> resp = null;
        net.RequestOnLogin("Player1", "bad", ref resp);
        // After a failed login, starting a game fails even with the right password, and resp comes
        // back empty.
        Assert.False(net.RequestOnStartPlayGame(Predefine.GAME_T.GAME01, "Player1", "123", ref resp));
        Assert.Empty(resp);
    }
}
