using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.SceneDirectors;
using DorneLix.Init;
using UnityEngine;
using Xunit;

/// <summary>
/// The battle as the game starts it: the start (InitGame) with the shipped data runs into the demo battle
/// (InitGame.DemoBattle: scene 16, static heroes 55-58 of the shipped tables), which is stepped frame by frame.
/// </summary>
public class BattleTests : IDisposable
{
    readonly System.Net.HttpListener updateServer_;

    public BattleTests()
    {
        TestProcess.StartAfresh();
        AsAFreshProcess();
        // The paths the game keeps from its first read, as a fresh process reads them (a test that ran earlier may have
        // pointed the engine at other folders).
        BundleManager.AppOutputPath = Application.streamingAssetsPath;
        DorneLix.Util.ResOper.AppVersionPath = Application.streamingAssetsPath + DorneLix.Util.ResOper.VersionDataPath;
        updateServer_ = TestProcess.ServeUpdateServer();
    }

    public void Dispose()
    {
        updateServer_.Stop();
        EngineLoop.Reset();
        AsAFreshProcess();
        TestProcess.DeleteFolder();
    }

    // A fresh process has not flagged its hardware, has not yet loaded its start scene nor any table (a start or table test
    // leaves these behind), nor preloaded a battle's resources (a battle test does).
    internal static void AsAFreshProcess()
    {
        QualityManager.Instance.hardwareNotSupported = false;
        typeof(DorneLix.Scene.StartScene).GetField("onAppStart", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
        TableManager.ReleaseAll();
        DorneLix.Adam.BattleEvents.EventNode.s_tableData = null;
        DorneLix.Network.Connection.CacheMessage = null;
        DorneLix.Network.Connection.CacheMessageWaitReplay = false;
        DorneLix.Adam.BattleGameplayNS.BattleGameplay.Instance = new DorneLix.Adam.BattleGameplayNS.BattleGameplay();
        typeof(SceneGuide).GetField("sBattlePanel", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        DorneLix.Adam.Preload.Preloader.Instance = (DorneLix.Adam.Preload.Preloader)Activator.CreateInstance(typeof(DorneLix.Adam.Preload.Preloader), true);
    }

    // The start, told to play the demo battle, until the battle has begun.
    void StartDemoBattle()
    {
        Program.BuildStartScene();
        Assert.True(EngineLoop.RunUntil(() => MainRoot.Instance != null, 1f / 30f, 600));
        GlobalVars.Instance.AlwaysPlayDemoBattle = true;
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance != null && BattlefieldManager.Instance.battleHasStarted, 1f / 30f, 3000));
        AddEffectPools();
        // The demo's opening shows its skip arrow; the player taps it as NGUI's camera delivers a tap.
        Assert.True(EngineLoop.RunUntil(() => DemoSkipArrow.instance != null, 1f / 30f, 300));
        UICamera.Notify(DemoSkipArrow.instance.gameObject, "OnClick", null);
    }

    // The effects' pools, which EffectBase's static constructor registers with the process's first ObjectPoolManager
    // only: this start's manager gets them as a fresh process's does.
    /// <summary>The monsters of the scene's (npc group 1's) spawnpoint.</summary>
    internal static List<Character> Monsters()
    {
        return DorneLix.Adam.SceneWidgets.SceneWidgetManager.Instance.root.FindWidgets<DorneLix.Adam.SceneWidgets.MonsterSpawnpoint>()[0].monsters;
    }

    /// <summary>The hero's strike (damage effect 1, as a skill's contact sends it) dealt by one character to another until it falls.</summary>
    internal static void StrikeUntilDown(Character striker, Character target)
    {
        while (target.status.alive)
        {
            var strike = DorneLix.Adam.SkillEffect.EffectBase.CreateEffect(1);
            strike.ctx.Capture(striker);
            target.targetObject.Accept(strike);
        }
    }

    internal static void AddEffectPools()
    {
        foreach (Type effect in typeof(DorneLix.Adam.SkillEffect.EffectBase).Assembly.GetTypes())
        {
            if (effect.IsSubclassOf(typeof(DorneLix.Adam.SkillEffect.EffectBase)) && !effect.IsAbstract)
                typeof(ObjectPoolManager).GetMethod("AddPool").MakeGenericMethod(effect).Invoke(ObjectPoolManager.Instance, new object[] { 10 });
        }
    }

    // The demo's opening played and skipped, its director lifts the battle's peace; the two monsters of npc group 1, spawned
    // side by side 2 m ahead of the player's hero, strike it with skill 100 (melee contact through selector 1, damage effect
    // 1 on the hostile). Each strike is the game's formula: 0.5 * atk * atk / (atk + 3 * def) = 0.5 * 50 * 50 / (50 + 3 *
    // 10) = 15.6, times the monster's element and class revises added (1 + 1): 31. Each monster stands within the other's
    // strike: its friend is selected by the circle but not hit.
    [Fact]
    public void DemoBattle_FromTheStart_TheMonstersStrikeTheHeroNotEachOther()
    {
        StartDemoBattle();
        Character hero = BattlefieldManager.Instance.player.mine.hero;
        var monsters = Monsters();
        int health = hero.attr.GetAttr(Attr.Health);
        Assert.True(EngineLoop.RunUntil(() => health - hero.status.hp >= 2 * 31, 1f / 30f, 900));

        Assert.Equal(0, (health - hero.status.hp) % 31);
        Assert.Equal(2, monsters.Count);
        Assert.All(monsters, m => Assert.Equal(m.attr.GetAttr(Attr.Health), m.status.hp));
        // The demo's player is connected (READY), so it is not offline.
        Assert.False(BattlefieldManager.Instance.player.mine.offline);

        // Leaving a scene sends the called partners back (DisposeAll) while every slot is idle: the slots stay free, so
        // the second hero can still be called.
        CallPartner partners = BattlefieldManager.Instance.player.mine.callPartner;
        CallPartner.CallFailedReson reason;
        partners.DisposeAll();
        Assert.True(partners.CanCall(1, out reason));
    }

    // Scene 16's events (battle_events 1: a set won on any child; 2: every monster killed, expecting victory): the hero's
    // strike (damage effect 1, sent as a skill's contact sends it) felling both monsters wins the battle for the player:
    // the battlefield moves to its end and reports the victory (the end message it sends, awaiting the server's reply).
    [Fact]
    public void DemoBattle_AllMonstersKilled_EndsTheBattleInVictory()
    {
        StartDemoBattle();
        Character hero = BattlefieldManager.Instance.player.mine.hero;
        var monsters = Monsters();
        Assert.True(EngineLoop.RunUntil(() => monsters.Count == 2, 1f / 30f, 300));
        Assert.Equal(DorneLix.Adam.BattleEvents.BattleResult.None, BattlefieldManager.Instance.player.mine.battleResult);

        foreach (Character monster in monsters.ToArray())
        {
            StrikeUntilDown(hero, monster);
        }
        Assert.True(EngineLoop.RunUntil(() => BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.End, 1f / 30f, 300));

        Assert.Equal(DorneLix.Adam.BattleEvents.BattleResult.Victory, BattlefieldManager.Instance.player.mine.battleResult);
        var report = Assert.IsType<proto.MSG_CS_EndBattle>(DorneLix.Network.Connection.CacheMessage);
        Assert.Equal(proto.BattleResultType.VICTORY, Assert.Single(report.player_statistics).result);
    }

    // Effect 3 (ModifyAttr, +50 attack, lingering 1 s) accepted by the hero raises its attack while it lasts and gives it
    // back when its time is up.
    [Fact]
    public void ModifyAttrEffect_RaisesTheAttributeUntilItsTimeIsUp()
    {
        StartDemoBattle();
        Character hero = BattlefieldManager.Instance.player.mine.hero;
        int attack = hero.attr.GetAttr(Attr.Attack);
        var buff = DorneLix.Adam.SkillEffect.EffectBase.CreateEffect(3);
        buff.ctx.Capture(hero);

        Assert.True(hero.targetObject.Accept(buff));
        Assert.Equal(attack + 50, hero.attr.GetAttr(Attr.Attack));
        EngineLoop.RunFrames(15, 1f / 30f);
        Assert.Equal(attack + 50, hero.attr.GetAttr(Attr.Attack));
        Assert.True(EngineLoop.RunUntil(() => hero.attr.GetAttr(Attr.Attack) == attack, 1f / 30f, 30));

        // A context captured from the hero's sync object alone holds no target object: a tag filter checks the tag it
        // captured.
        var strike = DorneLix.Adam.SkillEffect.EffectBase.CreateEffect(1);
        strike.ctx.Capture(hero.syncObject, hero.targetObject.camp, null);
        Assert.True(new DorneLix.Adam.SkillEffect.IsTag(new List<string> { "Player" }).Test(strike));
        Assert.False(new DorneLix.Adam.SkillEffect.IsTag(new List<string> { "Monster" }).Test(strike));
    }
}
