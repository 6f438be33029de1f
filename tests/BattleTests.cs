/*
 * Exercises combat end to end: each scenario saves a character, starts a map through the World
 * base, drives input and time with Run commands, then checks enemy state, health, panel text,
 * music and the save read back from PlayerPrefs. Helpers find the player and the enemy standing at
 * a given spot, and read an enemy's private mode by reflection. Two tests build ActorState
 * directly, with no scene, to check the damage and temperature arithmetic.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

public class BattleTests : World
{
    /// <summary>
    /// One item with a life count of 100, the value the wear test compares itemLifeCount against.
    /// </summary>
    static SaveInvCell Cell(ITEM_ID id) { return new SaveInvCell(id, 1, 100); }

    static PlayerOnLevelManager Player { get { return GameHost.Find("/Player").GetComponent<PlayerOnLevelManager>(); } }

    /// <summary>
    /// Matches the exact spawn coordinates, so it only finds an enemy before it moves; First throws
    /// when none stands there.
    /// </summary>
    static EnemyMovement EnemyAt(float x, float z)
    {
        return GameHost.Find("/Spawner").GetComponentsInChildren<EnemyMovement>().First(e => e.transform.position.x == x && e.transform.position.z == z);
    }

    /// <summary>
    /// Reads the private mMode field by reflection and returns the enum's name, such as
    /// "ENEMY_AGR"; if the field is renamed, GetField gives null and this throws.
    /// </summary>
    static string ModeOf(EnemyMovement e)
    {
        return typeof(EnemyMovement).GetField("mMode", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(e).ToString();
    }

    /// <summary>
    /// GetActroHealth fills two values by ref; only the first, health as a fraction where 1 is
    /// full, is returned.
    /// </summary>
    static float PlayerHealth()
    {
        float h = 0, p = 0;
        Psm.actorPlayerState.GetActroHealth(ref h, ref p);
        return h;
    }

    /// <summary>
    /// Puts the weapon in the hand slot before the map starts, so the player begins armed.
    /// </summary>
    void StartArmed(string scene, string desc, ITEM_ID weapon = ITEM_ID.S_WEA_005)
    {
        SaveChar cd = new SaveChar();
        cd.chHandW.Add(Cell(weapon));
        Save(cd);
        StartMap(scene, desc, 3);
    }

    [Fact]
    public void AnEnemyThatNoticesThePlayerChasesAndHitsItWithCombatMusic()
    {
        StartArmed("Rome", "rome");
        EnemyMovement enemy = EnemyAt(15, 15);
        // A diagonal of unit length (0.707² + 0.707² ≈ 1) heading toward the enemy at (15, 15).
        Run("axis 0.707 0.707");
        Run("wait 9");
        Run("axis 0 0");
        Assert.NotEqual(new Vector3(15, 0, 15), enemy.transform.position);
        Run("wait 3");
        Assert.True(PlayerHealth() < 0.9f);
        // The panel shows health as a whole percent, truncated by the cast: 0.834 becomes "83".
        Assert.Contains("HealthValue text=\"" + (int)(PlayerHealth() * 100) + "\"", Run("show /Canvas/PanelLeft"));
        AudioSource music = GameHost.Find("/GameInstance/AudioLoopManager").GetComponent<AudioSource>();
        Assert.StartsWith("combat", music.clip.name);
    }

    [Fact]
    public void HoldingFireKillsTheMarkedEnemyWhichSinksAndIsCountedAtTheEnd()
    {
        StartArmed("Rome", "rome");
        EnemyMovement enemy = EnemyAt(15, 15);
        Run("click /Canvas/PanelInputUI/ModeButton");
        Player.transform.position = new Vector3(9, 0, 9);
        Run("wait 1");
        Assert.Contains("/Canvas/PanelCentr/Target/Name text=\"" + enemy.EnemyName + "\"", Run("show /Canvas/PanelCentr"));
        Assert.Contains("TargetMark", Run("show /Spawner"));
        Run("hold Fire1");
        // Polls in half-second steps for at most 20 × 0.5 = 10 seconds of game time.
        for (int i = 0; i < 20 && !enemy.IsDead(); i++) Run("wait 0.5");
        Run("release Fire1");
        Assert.True(enemy.IsDead());
        Assert.Contains("DamageNumber(Clone)", Run("show"));
        Run("wait 0.1");
        Assert.DoesNotContain("Target/Name", Run("show /Canvas/PanelCentr"));
        Player.transform.position = Vector3.zero;
        // Moves the player away and waits 36 seconds; the enemy object then tests false through
        // Object's conversion to bool.
        Run("wait 36");
        Assert.False(enemy);

        // Ending the level writes the save, which one more second of waiting lets finish before
        // the kill count is read.
        Player.OnGameOver();
        Run("wait 1");
        Assert.Equal(1, JsonUtility.FromJson<SaveData>(PlayerPrefs.GetString("save")).cd.chMaps.Single(m => m.mapID == MAP_T.kROME).kills);
    }

    [Fact]
    public void StrikesWearTheWeaponOutWhichRaisesTheAlertAndHitsWearWhatIsWorn()
    {
        SaveChar cd = new SaveChar();
        // A life count of 1 makes the weapon wear out after the first strikes.
        cd.chHandW.Add(new SaveInvCell(ITEM_ID.ST_WEA_001, 1, 1));
        cd.chHead.Add(new SaveInvCell(ITEM_ID.S_HEA_001, 1, 100));
        Save(cd);
        StartMap("Rome", "rome", 3);
        Assert.DoesNotContain("AlertDestroy", Run("show /Canvas/PanelLeft"));
        Run("click /Canvas/PanelInputUI/ModeButton");
        Player.transform.position = new Vector3(12, 0, 12);
        Run("hold Fire1");
        for (int i = 0; i < 20 && Psm.GetInventoryCells(INVENTORY_T.INV_BODY_HANDWEAP, -1).Count > 0; i++) Run("wait 0.5");
        Run("release Fire1");
        // Waits up to 15 seconds for an enemy hit to lower the helmet's life below 100.
        for (int i = 0; i < 30 && Psm.GetInventoryCells(INVENTORY_T.INV_BODY_HEAD, -1)[0].itemLifeCount == 100; i++) Run("wait 0.5");
        Assert.Contains("AlertDestroy", Run("show /Canvas/PanelLeft"));
        Assert.DoesNotContain("Weapon8", Run("show /Player/Body"));
        SaveChar saved = JsonUtility.FromJson<SaveData>(PlayerPrefs.GetString("save")).cd;
        Assert.Empty(saved.chHandW);
        Assert.True(saved.chHead[0].itemLifeCount < 100);
    }

    [Fact]
    public void ThePlayersDeathPlaysTheDeathMusicCountsItAndEndsTheLevel()
    {
        StartArmed("Rome", "rome");
        Player.transform.position = new Vector3(12, 0, 12);
        // Stands near the enemy, unarmed in effect, for at most 60 × 0.5 = 30 seconds until the
        // player dies.
        for (int i = 0; i < 60 && !Player.IsDead(); i++) Run("wait 0.5");
        Assert.True(Player.IsDead());
        Assert.Equal("die", GameHost.Find("/GameInstance/AudioLoopManager").GetComponent<AudioSource>().clip.name);
        Run("wait 1");
        Assert.Equal("LevelSelect", Run("scene"));
        Assert.Equal(1, JsonUtility.FromJson<SaveData>(PlayerPrefs.GetString("save")).cd.chMaps.Single(m => m.mapID == MAP_T.kROME).deads);
    }

    [Fact]
    public void TheAggroRadiusGrowsOnceThePlayerIsNoticed()
    {
        StartArmed("Rome", "rome");
        SphereCollider agr = EnemyAt(15, 15).transform.Find("Agr").GetComponent<SphereCollider>();
        Assert.Equal(8f, agr.radius);
        Player.transform.position = new Vector3(9, 0, 9);
        Run("wait 0.1");
        // Once the player at (9, 0, 9) is noticed, the Agr sphere grows from 8 to 12.
        Assert.Equal(12f, agr.radius);
    }

    [Fact]
    public void AnEnemyGoesFromChaseToAttackAndBackWhenThePlayerLeaves()
    {
        StartArmed("Rome", "rome");
        EnemyMovement enemy = EnemyAt(15, 15);
        Player.transform.position = new Vector3(9, 0, 9);
        Run("wait 0.5");
        Assert.Equal("ENEMY_AGR", ModeOf(enemy));
        // Polls every 0.1 seconds for at most 4 seconds until the enemy switches to attack.
        for (int i = 0; i < 40 && ModeOf(enemy) != "ENEMY_ATACK"; i++) Run("wait 0.1");
        Assert.Equal("ENEMY_ATACK", ModeOf(enemy));
        Player.transform.position = new Vector3(-5, 0, -5);
        for (int i = 0; i < 40 && ModeOf(enemy) == "ENEMY_ATACK"; i++) Run("wait 0.1");
        Assert.Equal("ENEMY_AGR", ModeOf(enemy));
    }

    [Fact]
    public void DamageIsReducedByTheMatchingDefence()
    {
        // The test expects a 0.2 physical hit to cost 20 with no defence and 10 with a physical
        // defence of 0.5.
        ActorState bare = new ActorState(null, null, new List<DefendData>(), 8f);
        ActorState armoured = new ActorState(null, null, new List<DefendData> { new DefendData(DEFEND_T.DEF_PHIS, 0.5f) }, 8f);
        List<AttackData> hit = new List<AttackData> { new AttackData(ATTACK_T.ATT_PHIS, 0.2f, 1, 1) };
        int bareLoss = 0, armouredLoss = 0;
        bare.Demage(hit, ref bareLoss);
        armoured.Demage(hit, ref armouredLoss);
        Assert.Equal(20, bareLoss);
        Assert.Equal(10, armouredLoss);
    }

    [Fact]
    public void FireWarmsAndColdChillsThroughTheirDefence()
    {
        ActorState actor = new ActorState(null, null, new List<DefendData> { new DefendData(DEFEND_T.DEF_FIRE, 0.5f), new DefendData(DEFEND_T.DEF_COLD, 0) }, 8f);
        int loss = 0;
        actor.Demage(new List<AttackData> { new AttackData(ATTACK_T.ATT_FIRE, 0.1f, 1, 1) }, ref loss);
        // A fire hit at half defence raises mTemp to 0.41; a 0.1 cold hit with no cold defence
        // then takes the full 0.1 off, giving 0.31, and neither hit costs health.
        Assert.Contains("mTemp 0.41", actor.ToString());
        actor.Demage(new List<AttackData> { new AttackData(ATTACK_T.ATT_COLD, 0.1f, 1, 1) }, ref loss);
        Assert.Contains("mTemp 0.31", actor.ToString());
        Assert.Equal(0, loss);
    }

    [Fact]
    public void AKillIsCountedOnce()
    {
        StartArmed("Rome", "rome");
        EnemyMovement enemy = EnemyAt(15, 15);
        Run("wait 0.5");
        List<AttackData> lethal = new List<AttackData> { new AttackData(ATTACK_T.ATT_PHIS, 10f, 1, 1) };
        // Two lethal hits in a row must still add only one kill to the save.
        enemy.OnDemage(lethal, Vector3.zero);
        enemy.OnDemage(lethal, Vector3.zero);
        Player.OnGameOver();
        Run("wait 1");
        Assert.Equal(1, JsonUtility.FromJson<SaveData>(PlayerPrefs.GetString("save")).cd.chMaps.Single(m => m.mapID == MAP_T.kROME).kills);
    }

    [Fact]
    public void AShamansAttackFliesToThePlayerAsASwarm()
    {
        StartArmed("Westland", "wildwest");
        // Reads the spawner's private prefab array by reflection; Single throws unless exactly one
        // prefab is a shaman.
        GameObject[] prefabs = (GameObject[])typeof(SpawnLevelManager).GetField("enemyPrefs", BindingFlags.NonPublic | BindingFlags.Instance)
            .GetValue(GameHost.Find("/Spawner").GetComponent<SpawnLevelManager>());
        GameObject shaman = Object.Instantiate(prefabs.Single(p => p.GetComponent<EnemyMovement>().initEnemyType == ENEMY_T.SHAMAN), new Vector3(4, 0, 0), Quaternion.identity);
        shaman.GetComponent<EnemyMovement>().SetupSpawnInfo(GameHost.Find("/Spawner").GetComponent<SpawnLevelManager>(), 0, 0);
        bool swarmSeen = false;
        // Stops once health drops to 0.98 or after 6 seconds; the |= keeps a swarm that was seen
        // in any frame, even after it is gone.
        for (int i = 0; i < 60 && PlayerHealth() > 0.98f; i++)
        {
            Run("wait 0.1");
            swarmSeen |= Run("show").Contains("/Swarm(Clone)");
        }
        Assert.True(swarmSeen);
        Assert.True(PlayerHealth() <= 0.98f);
    }
}
