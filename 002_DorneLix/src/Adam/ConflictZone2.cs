/*
 * Runs a two-camp zone-control mode as a scene widget. Players whose living hero stands within
 * range of the widget earn points on a timer, moving a shared score bar that starts at half of
 * totalPts. The score is kept from the local player's camp, so ally gains raise mPts and enemy
 * gains lower it; reaching 0 or totalPts while only the leading camp, or nobody, is in the zone
 * starts a match-point countdown that ends the mode unless an opponent enters. HeroReady builds
 * the per-player records and hooks kill and death events, which feed statistics, kill-feed events
 * and queued announcer sounds. In multiplayer only the master object changes score and state, and
 * other clients apply synced messages converted to their own camp's view.
 */
using DorneLix.Adam.Sync;
using DorneLix.Network;
using DorneLix.Table;
using DorneLix.UI;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using PathologicalGames;
using static DorneLix.Prefabs;

namespace DorneLix.Adam
{
namespace SceneWidgets
{

/// <summary>
/// Widget driven from CFixedUpdate; its config fields round-trip through SerializeData and
/// DeserializeData.
/// </summary>
[AddComponentMenu("Scene Widgets/SW ConflictZone2")]
public class ConflictZone2 : Widget
{
  #region Public Members
  /// <summary>
  /// Playing and MatchPoint can switch back and forth, but End is final: CFixedUpdate skips every
  /// update once End is reached.
  /// </summary>
  public enum State
  {
    Playing,
    MatchPoint,
    End,
  }

  /// <summary>
  /// Per-player record created in OnHeroReady, stored by guid in mPlayers and by camp in mTeams;
  /// ApplyFullSync overwrites its counters wholesale.
  /// </summary>
  public class Player
  {
    /// <summary>
    /// Seconds of zone presence gathered by UpdatePlaying; it drops to zero when the player leaves
    /// the zone and after each payout.
    /// </summary>
    public float timer;
    public int kill;
    public int death;
    public int comboKill; // count consecutive kills in an interval
    public int totalComboKill;
    public float comboTimestamp; // last time to kill a hero
    public int serialKill; // reset if been kill
    public int maxSerialKill;
    public int totalPts;
    public bool inZone;
    public BattlePlayer battlePlayer;
    public Character mainHero;
    public VfxPlayer underFeetVfx;
    public VfxPlayer gainPtsVfx;
  }

  /// <summary>
  /// Payload fired with GameEvent.PvpKill; comboKill and serialKill stay at -1 for tower kills,
  /// which SetTowerAttack never fills in.
  /// </summary>
  public class KillObject
  {
    public List<KillEvent> killEventList;
    public int killerCamp;
    public int targetCamp;
    public string killerName;
    public string targetName;
    public int killerQuality;
    public int targetQuality;
    public string killerIcon;
    public string targetIcon;
    public int comboKill = -1;
    public int serialKill = -1;
  }

  public enum KillEvent
  {
    FirstBlood,   // first kill of the battle
    Combo,        // combo kill a hero
    Terminate,    // kill a hero whose serialKill has exceed
    Plain,        // no more special kill, normal kill
    MonsterKill,
    DefenseTowerKill, // being killed by a defense tower
  }

  /// <summary>
  /// Also the upper bound of mPts, which is clamped to [0, totalPts] after every round of gains.
  /// </summary>
  public int totalPts; // total points of both camps
  public int ptsPerPlayer; // pts given to a player in interval
  public float ptsInterval;
  public float range; // check players distance to pts owner
  public float matchPointCountdown; // countdown seconds after beginning to match point
  public float comboTimeWindow;
  public int terminateRequiredNum;
  public GameObject activeEffect;
  public int[] underFeetVfx;
  public int[] gainPtsVfx;
  public int[] bossAppearVfx;
  public string towerIcon;

  public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

  public int pts { get { return mPts; } }
  public float matchPointTimer { get { return mMatchPointTimer; } }
  public List<Player>[] teams { get { return mTeams; } }
  public Dictionary<ulong, Player> players { get { return mPlayers; } }
  public State state { get { return mState; } }
  /// <summary>
  /// Reads the bar as the local camp's share and assumes camps 0 and 1, so 1 - mine is the other
  /// camp. With totalPts 100: mPts 0 gives the opponent camp, 100 gives the local camp, 37 gives
  /// -1.
  /// </summary>
  public int winningCamp
  {
    get
    {
      if (mPts == 0)
        return 1 - battlefield.player.mine.camp;
      if (mPts == totalPts)
        return battlefield.player.mine.camp;
      return -1;
    }
  }
  #endregion

  public override void Initialize()
  {
    base.Initialize();

    // Integer division, so an odd total such as 101 starts the bar at 50.
    mPts = totalPts / 2;
    mFirstBlood = true;
    mMatchPointTimer = 0;

    // One list per camp, indexed by camp number; OnHeroReady drops players whose camp falls
    // outside these two slots.
    mTeams = new List<Player>[2];
    for (int i = 0; i != mTeams.Length; ++i)
    {
      mTeams[i] = new List<Player>();
    }
    mCircleDic = new Dictionary<Transform, VfxPlayer>();
    // Both subscriptions are released again in OnDespawned.
    GameEvent.Subscribe(GameEvent.HeroReady, OnHeroReady);
    GameEvent.Subscribe(GameEvent.SummonMonster, OnSummonMonster);

    // The full-sync message both builds outgoing state and applies incoming state; the two stubs
    // kept below are used to build gain and state-change messages on the master.
    RegisterSync<proto.MSG_CC_SyncConflictZone2>(ApplyFullSync, FullSyncOut);
    mSyncGainPts = RegisterSync<proto.MSG_CC_SyncConflictZone2GainPts>(ApplyGainPts);
    mSyncStateChange = RegisterSync<proto.MSG_CC_SyncConflictZone2StateChange>(ApplyStateChange);

    // The zone effect stays hidden until UpdatePlayerInZone sees the local player enter.
    activeEffect.SetActive(false);
  }

  public float Progress(int camp) // pts owned by camp / all pts
  {
    // Example with totalPts 100 and mPts 30: the local camp gets 0.3 and the other camp 0.7.
    float percentage = (float)mPts / (float)totalPts;
    return camp == battlefield.player.mine.camp ? percentage : 1 - percentage;
  }

  public Player GetPlayer(ulong guid)
  {
    Player player;
    mPlayers.TryGetValue(guid, out player);
    return player;
  }

  public Player GetPlayer(Character character)
  {
    // Maps the character to its owner, then scans all records for that owner; returns null when
    // none matches.
    BattlePlayer player = battlefield.player.GetPlayer(character);
    foreach (var kv in mPlayers)
    {
      Player value = kv.Value;
      if (value.battlePlayer == player)
      {
        return value;
      }
    }
    return null;
  }

  public void CharacterVfx(int camp, Character c, bool despawn)
  {
    // Spawning adds at most one appearance circle per character transform; despawning removes it,
    // and the camp argument is then ignored.
    if (!despawn)
    {
      VfxPlayer vp = null;
      if (mCircleDic.TryGetValue(c.transform, out vp))
        return;

      // Index 0 picks the local camp's effect and 1 the opponent's; an array shorter than the
      // index spawns nothing.
      int i = camp == battlefield.player.mine.camp ? 0 : 1;
      if (i >= 0 && i < bossAppearVfx.Length)
      {
        var vfx = SpawnPoolManager.Instance.vfxPool.SpawnVfx(bossAppearVfx[i]);
        vfx.transform.localPosition = Vector3.zero * 1000;
        var vfxPlayer = vfx.GetComponent<VfxPlayer>();
        if (vfxPlayer != null)
        {
          // Scales the effect to three times the body radius, so a radius of 0.5 gives 1.5.
          vfxPlayer.Adapt(c.targetObject.renderBodyRadius * 3);
        }
        SetVfxFollow(c.transform, vfxPlayer, true);
        mCircleDic.Add(c.transform, vfxPlayer);
      }
    }
    else
    {
      DespawnCircle(c.transform);
    }
  }

  #region Private Members

  /// <summary>
  /// The second event is fired by ToEnd when the match-point countdown runs out.
  /// </summary>
  static Rig.Event[] s_emitEvent = new Rig.Event[2]
  {
    Rig.Event.OnTrigger,
    Rig.Event.OnCZTargetScoreReached,
  };

  Dictionary<Transform, VfxPlayer> mCircleDic = new Dictionary<Transform, VfxPlayer>();

  /// <summary>
  /// Detaches the circle before returning it to the pool, and drops the dictionary entry so a later
  /// CharacterVfx call can spawn a fresh one.
  /// </summary>
  private void DespawnCircle(Transform t)
  {
    VfxPlayer circle = null;
    if (mCircleDic.TryGetValue(t, out circle))
    {
      SetVfxFollow(t, circle, false);
      SpawnPoolManager.Instance.vfxPool.Despawn(circle.transform);
      mCircleDic.Remove(t);
    }
  }

  private void OnDespawned()
  {
    // Returns each player's two pooled effects; DespawnVfx nulls the fields so a second pass does
    // nothing.
    foreach (var kv in mPlayers)
    {
      Player player = kv.Value;
      DespawnVfx(ref player.underFeetVfx);
      DespawnVfx(ref player.gainPtsVfx);
    }
    GameEvent.Unsubscribe(GameEvent.HeroReady, OnHeroReady);
    GameEvent.Unsubscribe(GameEvent.SummonMonster, OnSummonMonster);
  }

  private void OnHeroReady(int e, object[] param)
  {
    // Builds one Player per battle player, spawns its effects and hooks every hero it owns, not
    // just the current one.
    var players = battlefield.player.battlePlayers;
    for (int i = 0; i != players.Count; ++i)
    {
      var player = players[i];
      // Camps must be 0 or 1 to index mTeams; other values are logged and skipped.
      if (player.camp < 0 || player.camp >= mTeams.Length)
      {
        Debug.LogError(string.Format("player({0}) camp({1}) must lay in [0,2)", player.playerName, player.camp));
        continue;
      }
      var p = new Player() { battlePlayer = player, mainHero = player.hero };
      p.underFeetVfx = SpawnVfx(underFeetVfx, p);
      p.gainPtsVfx = SpawnVfx(gainPtsVfx, p);
      mTeams[player.camp].Add(p);
      // Dictionary.Add throws if the same guid is registered twice.
      mPlayers.Add(player.guid, p);

      CharacterVfx(p.battlePlayer.camp, p.battlePlayer.hero, false);

      for (int j = 0; j != player.heros.Count; ++j)
      {
        var hero = player.heros[j];
        // hero is declared inside the loop, so each lambda keeps its own hero; p ties every hero
        // of a player to the same record.
        hero.events.Subscribe(CharacterEvents.Event.OnKill, (target, _p) => OnHeroKill(p, target));
        hero.events.Subscribe(CharacterEvents.Event.OnDying, (target, _p) => OnHeroDead(p, hero, target));
      }
    }
  }

  private void OnHeroKill(Player p, TargetObject target)
  {
    // Only hero kills count; the target must also be the current hero of a registered player
    // before any counter moves.
    if (target.CompareTag("Player") || target.CompareTag("OtherPlayer"))
    {
      foreach (var kv in mPlayers)
      {
        Player value = kv.Value;
        if (value.battlePlayer.hero == target.character)
        {
          ++p.kill;
          // totalComboKill counts only kills that extend a combo: three quick kills take comboKill
          // to 3 and add 2 to totalComboKill.
          if (++p.comboKill > 1)
            p.totalComboKill++;
          p.comboTimestamp = BattleUpdater.time;
          ++p.serialKill;
          if (p.maxSerialKill < p.serialKill)
            p.maxSerialKill = p.serialKill;
          var hostPlayer = BattlefieldManager.Instance.player.mine;
          // Lets listeners tell whether the local player was the killer or the victim.
          bool involvedPlayer = p.battlePlayer == hostPlayer || value.battlePlayer == hostPlayer;
          var killObject = new KillObject();
          killObject.killEventList = DerivedKillEvent(p, value);
          killObject.comboKill = p.comboKill;
          killObject.serialKill = p.serialKill;
          SetKillInfo(p, ref killObject.killerCamp, ref killObject.killerName, ref killObject.killerQuality, ref killObject.killerIcon);
          SetKillInfo(value, ref killObject.targetCamp, ref killObject.targetName, ref killObject.targetQuality, ref killObject.targetIcon);
          GameEvent.Fire(GameEvent.PvpKill, killObject, involvedPlayer);
          break;
        }
      }
    }
  }

  public void SetKillInfo(Player p, ref int camp, ref string name, ref int quality, ref string icon)
  {
    // Reads the icon from heroConfigs at heroIndex; quality keeps its prior value when the hero
    // has no heroData.
    camp = p.battlePlayer.camp;
    name = p.battlePlayer.playerName;
    var heroCache = p.battlePlayer.heroConfigs[p.battlePlayer.heroIndex];
    icon = heroCache.heroRecord.icon;
    int minorQuality = 0;
    if (heroCache.heroData != null)
      heroCache.heroData.GetTalentQuality(out quality, out minorQuality);
  }

  public List<KillEvent> DerivedKillEvent(Player p, Player target)
  {
    // Must run after OnHeroKill has raised the killer's counters, since it reads comboKill and
    // serialKill; Plain is always the last entry.
    var res = new List<KillEvent>();

    if (mFirstBlood)
    {
      // First blood is granted once per battle; Initialize re-arms it.
      mFirstBlood = false;
      res.Add(KillEvent.FirstBlood);
      mPlaySfxList.Enqueue(BattleSfx.ComboKill3v3.FirstBlood);
    }

    if (p.comboKill >= 2)
    {
      res.Add(KillEvent.Combo);
      var tempTable = BattleSfx.ComboKill3v3.ComboKill;
      // The sound table index is comboKill - 1, clamped to the table: a double kill plays entry 1,
      // and very long combos reuse the last entry.
      var idx = Mathf.Clamp(p.comboKill - 1, 0, tempTable.Length - 1);
      mPlaySfxList.Enqueue(tempTable[idx]);
    }

    // A kill streak of three or more only queues a sound and adds no event; a streak of 3 plays
    // entry 2, clamped to the table length.
    if (p.serialKill >= 3)
    {
      var ultKill = Mathf.Clamp(p.serialKill - 1, 0, BattleSfx.ComboKill3v3.TotalComboKill.Length - 1);
      mPlaySfxList.Enqueue(BattleSfx.ComboKill3v3.TotalComboKill[ultKill]);
    }

    // Ending a victim's streak of at least terminateRequiredNum kills adds Terminate.
    if (target.serialKill >= terminateRequiredNum)
    {
      res.Add(KillEvent.Terminate);
    }

    res.Add(KillEvent.Plain);
    return res;
  }

  private void OnHeroDead(Player p, Character hero, TargetObject attacker)
  {
    // Stats reset only when the dying hero is the player's current hero; the appearance circle is
    // removed for any of their heroes.
    if (p.battlePlayer.hero == hero)
    {
      ++p.death;
      p.comboKill = 0;
      p.comboTimestamp = 0;
      p.serialKill = 0;
      SetTowerAttack(attacker, p);
    }
    CharacterVfx(-1, hero, true);
  }

  public override void CFixedUpdate()
  {
    // Zone state is refreshed before the state handlers so UpdatePlaying and UpdateMatchPoint read
    // this pass's inZone values.
    if (battlefield.inBattle && mState != State.End)
    {
      UpdatePlayerInZone();
      UpdateSfx();
      if (mState == State.Playing)
      {
        UpdatePlaying();
      }
      else if (mState == State.MatchPoint)
      {
        UpdateMatchPoint();
      }
      UpdateCombo();
    }
  }

  private void UpdateSfx()
  {
    // Plays at most one queued announcer sound per second of time, so a burst of kill sounds is
    // spread out in order.
    if (mPlaySfxList.Count > 0)
    {
      mSfxTimer += TUpdater.deltaTime;
      if (mSfxTimer >= 1.0f)
      {
        SfxManager.Instance.Add(mPlaySfxList.Dequeue());
        mSfxTimer = 0.0f;
      }
    }
  }

  private void UpdatePlayerInZone()
  {
    // Zone checks and vfx changes run once per accumulated second, not every fixed step.
    mInZoneTimer += TUpdater.deltaTime;
    if (mInZoneTimer >= 1.0f)
    {
      mInZoneTimer = 0.0f;

      foreach (var kv in mPlayers)
      {
        Player player = kv.Value;
        var inZone = player.inZone;
        // PlayerInZone stores the new value in player.inZone, so the local holds the old value and
        // the calls below attach or detach effects with the new one.
        if (inZone != PlayerInZone(player))
        {
          SetVfxFollow(player.battlePlayer.hero.renderObject, player.underFeetVfx, player.inZone);
          SetVfxFollow(player.battlePlayer.hero.renderObject, player.gainPtsVfx, player.inZone);
          if (player.battlePlayer == battlefield.player.mine && activeEffect)
          {
            activeEffect.SetActive(player.inZone);
          }
        }
        Character main = player.mainHero;
        // When the player's current hero differs from mainHero, CharacterVfx gives that hero a
        // circle; it returns early once the circle exists.
        if (main != player.battlePlayer.hero)
        {
          main = player.battlePlayer.hero;
          CharacterVfx(player.battlePlayer.camp, player.battlePlayer.hero, false);
        }
      }
    }
  }

  private void SetVfxFollow(Transform p, VfxPlayer vp, bool val)
  {
    // Attaching sets the constraint target; detaching also parks the effect far off at (1000,
    // 1000, 1000) so it leaves the view.
    if (null != vp)
    {
      var transConstraint = vp.GetComponent<TransformConstraint>();
      if (val)
      {
        transConstraint.target = p;
      }
      else
      {
        vp.transform.localPosition = new Vector3(1000, 1000, 1000);
        transConstraint.target = null;
      }
    }
  }

  private void SetTowerAttack(TargetObject t, Player player)
  {
    // Only killers carrying a RangedWeaponController produce a tower kill-feed entry; other
    // attackers do nothing here.
    if (t == null)
      return;

    var rCon = t.GetComponent<RangedWeaponController>();
    if (rCon != null)
    {
      var killObject = new KillObject();
      killObject.killEventList = new List<KillEvent>() { KillEvent.DefenseTowerKill };
      killObject.killerName = StringTable.getValue("D_3V3_FANGYUTA_NAME01");
      if (rCon.combatBase != null && rCon.combatBase.combatTarget != null)
        killObject.killerCamp = (int)rCon.combatBase.combatTarget.camp;
      else
        killObject.killerCamp = 5;

      killObject.killerIcon = towerIcon;
      killObject.targetName = player.battlePlayer.playerName;
      killObject.targetCamp = player.battlePlayer.camp;

      int heroIndex = player.battlePlayer.heroIndex;
      BattlePlayer.CacheConfig target;
      // An out-of-range heroIndex falls back to the first hero config for the victim's icon.
      if (heroIndex >= 0 && heroIndex < player.battlePlayer.heroConfigs.Count)
      {
        target = player.battlePlayer.heroConfigs[player.battlePlayer.heroIndex];
      }
      else
      {
        target = player.battlePlayer.heroConfigs[0];
      }
      killObject.targetIcon = target.heroRecord.icon;

      GameEvent.Fire(GameEvent.PvpKill, killObject, true);
    }
  }

  private VfxPlayer SpawnVfx(int[] ids, Player p)
  {
    // Index 0 for the local camp's effect, 1 for the opponents'; returns null when the array has
    // no entry at that index.
    int i = p.battlePlayer.camp == battlefield.player.mine.camp ? 0 : 1;
    if (i < ids.Length)
    {
      var vfx = SpawnPoolManager.Instance.vfxPool.SpawnVfx(ids[i]);
      // Freshly spawned effects are parked off-view until SetVfxFollow attaches them to a hero.
      vfx.localPosition = new Vector3(1000, 1000, 1000);
      return vfx.GetComponent<VfxPlayer>();
    }
    return null;
  }

  private void DespawnVfx(ref VfxPlayer vp)
  {
    // Takes the field by ref so it is nulled after despawn, making repeat calls harmless.
    if (null != vp)
    {
      vp.transform.DespawnToPool(SpawnPoolManager.Instance.vfxPool);
      vp = null;
    }
  }

  private void UpdatePlaying()
  {
    // mPlayingTimer gates the scoring pass until ptsInterval seconds have passed.
    mPlayingTimer += TUpdater.deltaTime;
    if (mPlayingTimer >= ptsInterval)
    {
      bool hasWinningCamp = true;
      int winningCamp2 = -1;
      proto.MSG_CC_SyncConflictZone2GainPts gainPts = null;
      for (int c = 0; c != mTeams.Length; ++c)
      {
        for (int p = 0; p != mTeams[c].Count; ++p)
        {
          var player = mTeams[c][p];
          if (player.inZone)
            player.timer += TUpdater.deltaTime;
          else
            player.timer = 0;

          // Payout example with ptsInterval 3: a player whose timer reaches 3 gains ptsPerPlayer
          // and starts over from zero.
          if (player.timer >= ptsInterval)
          {
            player.timer = 0;
            // Single-player or master only; on the master, rewarded guids are collected into one
            // gain message per pass.
            if (!multiplayer || isMasterObject)
            {
              GainPts(player);
              if (multiplayer)
              {
                if (gainPts == null)
                  gainPts = mSyncGainPts.Build();
                gainPts.guids.Add(player.battlePlayer.guid);
              }
            }
          }

          if (player.inZone)
          {
            // hasWinningCamp stays true only while every in-zone player shares one camp;
            // winningCamp2 ends as the last in-zone camp, or -1 if nobody is inside.
            hasWinningCamp &= winningCamp2 == -1 || winningCamp2 == player.battlePlayer.camp;
            winningCamp2 = player.battlePlayer.camp;
          }
        }
      }
      // Clamping after all gains keeps mPts in [0, totalPts], which winningCamp needs to detect
      // either end.
      mPts = Mathf.Clamp(mPts, 0, totalPts);
      // Match point starts when the bar sits at an end and the zone holds nobody or only the
      // leading camp: mPts 100 of 100 with only local-camp heroes inside qualifies.
      if (winningCamp != -1 && hasWinningCamp)
      {
        if (winningCamp2 == -1 || winningCamp == winningCamp2)
        {
          if (!multiplayer || isMasterObject)
          {
            ToMatchPoint();
            if (multiplayer)
              SyncStateChange();
          }
        }
      }
    }
  }

  private void UpdateMatchPoint()
  {
    // Counts down from matchPointCountdown; reaching zero ends the mode on the master.
    mMatchPointTimer -= TUpdater.deltaTime;
    if (mMatchPointTimer <= 0)
    {
      mMatchPointTimer = 0;
      if (!multiplayer || isMasterObject)
      {
        ToEnd();
        if (multiplayer)
          SyncStateChange();
      }
    }
    else
    {
      // Any in-zone player outside the leading camp cancels the countdown and returns to Playing.
      var opponent = false;
      for (int c = 0; c != mTeams.Length; ++c)
      {
        for (int p = 0; p != mTeams[c].Count; ++p)
        {
          var player = mTeams[c][p];
          opponent |= player.inZone && player.battlePlayer.camp != winningCamp;
        }
      }
      if (opponent)
      {
        if (!multiplayer || isMasterObject)
        {
          ToPlaying();
          if (multiplayer)
            SyncStateChange();
        }
      }
    }
  }

  private void ToPlaying()
  {
    // Stops the countdown sound and clears the timer.
    mState = State.Playing;
    DespawnCountDownSfx();
    mMatchPointTimer = 0;
  }

  private void ToMatchPoint()
  {
    mState = State.MatchPoint;
    // The sound handle is kept so DespawnCountDownSfx can stop it when leaving match point.
    mCountDownsfxIndex = SfxManager.Instance.Add(BattleSfx.CountingDown);
    mMatchPointTimer = matchPointCountdown;
  }

  private void ToEnd()
  {
    mState = State.End;
    DespawnCountDownSfx();
    // Fires the target-score event listed in emitEvents.
    rig.Fire(Rig.Event.OnCZTargetScoreReached, new object[0]);
  }

    private void UpdateCombo()
    {
        // Once per second, a combo is dropped when more than comboTimeWindow seconds have passed
        // since the player's last hero kill; with a window of 10, a kill at 50 expires after 60.
        mComboTimer += TUpdater.deltaTime;
        if (mComboTimer >= 1.0f)
        {
            mComboTimer = 0.0f;
            foreach (var kv in mPlayers)
            {
                Player player = kv.Value;
                if (player.comboKill > 0 && BattleUpdater.time - player.comboTimestamp > comboTimeWindow)
                    player.comboKill = 0;
            }
        }
    }

    private bool PlayerInZone(Player player)
    {
        // Writes the result into player.inZone as a side effect; an inactive or dead hero always
        // counts as out of the zone.
        player.inZone = false;
        var hero = player.battlePlayer.hero;
        if (hero.activeInHierarchy && hero.status.alive)
        {
            // Distance is measured to the widget's own position, inclusive of range.
            float distance = Vector3.Distance(hero.cachedTransform.position, cachedTransform.position);
            player.inZone = distance <= range;
        }
        return player.inZone;
    }

  private void GainPts(Player player)
  {
    // The player's own total always grows, while the shared bar moves up for the local camp and
    // down for the opponents; callers clamp mPts afterwards.
    player.totalPts += ptsPerPlayer;
    var sameCamp = player.battlePlayer.camp == battlefield.player.mine.camp;
    if (sameCamp)
    {
      mPts += ptsPerPlayer;
    }
    else
    {
      mPts -= ptsPerPlayer;
    }

    if (null != player.gainPtsVfx)
    {
      player.gainPtsVfx.Play();
    }
      
    // Shows a "+" score popup on the hero, using Pvp0 for the local camp and Pvp1 for the
    // opponents.
    player.battlePlayer.hero.indicator.floatingText.Add(
      (FloatingText.Flag)((sameCamp ? (int)FloatingText.Flag.Pvp0 : (int)FloatingText.Flag.Pvp1)
                          | (int)FloatingText.Flag.Add),
      ptsPerPlayer, FloatingText.Flag.None, 0, FloatingText.TextFlag.PvpScore,
      player.battlePlayer.hero, Vector2.zero, "+");
  }

  private void DespawnCountDownSfx()
  {
    // -1 means no countdown sound is playing, so repeat calls are harmless.
    if (mCountDownsfxIndex >= 0)
    {
      SfxManager.Instance.Remove(mCountDownsfxIndex);
      mCountDownsfxIndex = -1;
    }
  }

  public override void FillEndBattleMessge(proto.MSG_CS_EndBattle message)
  {
    foreach (var kv in mPlayers)
    {
      Player player = kv.Value;
      // Statistics are matched by guid; players with no entry in the message are skipped.
      var statistic = message.player_statistics.Find(v => { return v.guid == kv.Key; });
      if (statistic != null)
      {
        statistic.pvp_data = new proto.PlayStatistic.PVPData();
        statistic.pvp_data.score = player.totalPts;
        statistic.pvp_data.total_kill_num = player.kill;
        statistic.pvp_data.total_dead_num = player.death;
        statistic.pvp_data.max_accumulate_kill_num = player.maxSerialKill;
        statistic.pvp_data.continue_kill_num = player.totalComboKill;
      }
    }
  }

  override protected IExtensible SerializeData()
  {
    // Writes the config fields into the widget's serialized form; DeserializeData reads the same
    // fields back.
    var d = new telrelor.WidgetConflictZone2();
    d.total_pts = totalPts;
    d.pts_per_player = ptsPerPlayer;
    d.pts_interval = ptsInterval;
    d.range = range;
    d.matchpoint_countdown = matchPointCountdown;
    d.combo_time_window = comboTimeWindow;
    d.terminate_require_num = terminateRequiredNum;
    d.tower_icon = towerIcon;
    d.underfeet_vfx.AddRange(underFeetVfx);
    d.gainpts_vfx.AddRange(gainPtsVfx);
    d.boss_appear_vfx.AddRange(bossAppearVfx);
    return d;
  }

  override protected void DeserializeData(IExtensible d)
  {
    // Expects a WidgetConflictZone2 payload carrying all config fields.
    var data = d as telrelor.WidgetConflictZone2;
    totalPts = data.total_pts;
    ptsPerPlayer = data.pts_per_player;
    ptsInterval = data.pts_interval;
    range = data.range;
    matchPointCountdown = data.matchpoint_countdown;
    comboTimeWindow = data.combo_time_window;
    terminateRequiredNum = data.terminate_require_num;
    towerIcon = data.tower_icon;
    underFeetVfx = data.underfeet_vfx.ToArray();
    gainPtsVfx = data.gainpts_vfx.ToArray();
    bossAppearVfx = data.boss_appear_vfx.ToArray();
  }

  void ApplyGainPts(IExtensible msg)
  {
    // Replays the master's payouts locally so each client moves its own bar from its own camp's
    // view; unknown guids are ignored.
    var msg2 = (proto.MSG_CC_SyncConflictZone2GainPts)msg;
    var guids = msg2.guids;
    for (int i = 0; i != guids.Count; ++i)
    {
      Player player;
      if (mPlayers.TryGetValue(guids[i], out player))
      {
        GainPts(player);
      }
    }
    mPts = Mathf.Clamp(mPts, 0, totalPts);
  }

  void SyncStateChange()
  {
    // Carries the master's state and raw mPts, which is measured from the master's camp.
    var msg = mSyncStateChange.Build();
    msg.state = (int)(mState);
    msg.pts = mPts;
  }

  void ApplyStateChange(IExtensible msg)
  {
    proto.MSG_CC_SyncConflictZone2StateChange msg2 = (proto.MSG_CC_SyncConflictZone2StateChange)msg;
    mState = (State)msg2.state;
    BattlePlayer host = BattlefieldManager.Instance.hostPlayer;
    // Converts the master's score to the local view: with totalPts 100, a sent 70 stays 70 on the
    // master's camp and becomes 30 on the other.
    mPts = host.camp == BattlefieldManager.Instance.player.mine.camp ? msg2.pts : totalPts - msg2.pts;
    // Running the transition methods also starts or stops the countdown sound locally.
    if (mState == State.Playing)
      ToPlaying();
    else if (mState == State.MatchPoint)
      ToMatchPoint();
    else
      ToEnd();
  }

  void ApplyFullSync(IExtensible msg)
  {
    proto.MSG_CC_SyncConflictZone2 msg2 = (proto.MSG_CC_SyncConflictZone2)msg;
    mState = (State)msg2.state;
    BattlePlayer host = BattlefieldManager.Instance.hostPlayer;
    // Uses the same camp conversion as ApplyStateChange.
    mPts = host.camp == BattlefieldManager.Instance.player.mine.camp ? msg2.pts : totalPts - msg2.pts;
    mMatchPointTimer = msg2.match_point_timer;
    for (int i = 0; i != msg2.players.Count; ++i)
    {
      var msgPlayer = msg2.players[i];
      Player player;
      // Players missing locally are skipped.
      if (mPlayers.TryGetValue(msgPlayer.guid, out player))
      {
        player.kill = msgPlayer.kill;
        player.death = msgPlayer.death;
        player.totalPts = msgPlayer.total_pts;
        player.comboKill = msgPlayer.combo_kill;
        player.totalComboKill = msgPlayer.total_combo_kill;
        player.comboTimestamp = msgPlayer.combo_timestamp;
        player.serialKill = msgPlayer.serial_kill;
        player.maxSerialKill = msgPlayer.max_serial_kill;

        player.timer = msgPlayer.timer;
        player.inZone = msgPlayer.in_zone;
      }
    }
  }

  IExtensible FullSyncOut()
  {
    var msg = new proto.MSG_CC_SyncConflictZone2();
    msg.state = (int)(mState);
    msg.pts = mPts;
    // The timer is written only during match point; otherwise the message keeps its default value.
    if (mState == State.MatchPoint)
      msg.match_point_timer = mMatchPointTimer;
    foreach (var kv in mPlayers)
    {
      Player player = kv.Value;
      msg.players.Add(new proto.MSG_CC_SyncConflictZone2.Player()
      {
        guid = player.battlePlayer.guid,
        kill = player.kill,
        death = player.death,
        total_pts = player.totalPts,
        combo_kill = player.comboKill,
        total_combo_kill = player.totalComboKill,
        combo_timestamp = player.comboTimestamp,
        serial_kill = player.serialKill,
        max_serial_kill = player.maxSerialKill,

        timer = player.timer,
        in_zone = player.inZone,
      });
    }
    return msg;
  }

  public void OnSummonMonster(int e, System.Object[] param)
  {
    // Expects the summoning BattlePlayer at index 0 and the summoned Character at index 1;
    // anything else is ignored.
    var summoner = param[0] as BattlePlayer;
    if (null == summoner)
      return;
    var temp = param[1] as Character;
    if (null == temp)
      return;

    Player player;
    if (mPlayers.TryGetValue(summoner.guid, out player))
    {
      // Kills by the summon are credited to the summoner's record.
      temp.events.Subscribe(CharacterEvents.Event.OnKill, (target, _p) => OnHeroKill(player, target));
    }
  }

  // state
  bool mFirstBlood;
  /// <summary>
  /// Score bar from the local camp's view, kept in [0, totalPts] by the clamps after each round of
  /// gains.
  /// </summary>
  int mPts;
  float mMatchPointTimer;
  /// <summary>
  /// Same Player objects as mPlayers, grouped by camp for the scoring loops.
  /// </summary>
  List<Player>[] mTeams;
  Dictionary<ulong, Player> mPlayers = new Dictionary<ulong, Player>();
  List<KillEvent> killCacheList = new List<KillEvent>();
  State mState = State.Playing;
  DorneLix.Adam.Sync.Stub<proto.MSG_CC_SyncConflictZone2GainPts> mSyncGainPts;
  DorneLix.Adam.Sync.Stub<proto.MSG_CC_SyncConflictZone2StateChange> mSyncStateChange;

  // tmp
  float mSfxTimer;
  float mInZoneTimer;
  float mPlayingTimer;
  float mComboTimer;
  /// <summary>
  /// Handle of the playing countdown sound, or -1 when none.
  /// </summary>
  int mCountDownsfxIndex = -1;
  /// <summary>
  /// Announcer sounds waiting for UpdateSfx, played one per second.
  /// </summary>
  Queue<int> mPlaySfxList = new Queue<int>();
  #endregion
}
}
}
