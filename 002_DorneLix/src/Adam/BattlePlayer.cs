/*
 * Runs one battle participant and the up-to-four heroes they bring in. Setup reads the server's
 * player data and builds a cached character configuration per hero. SpawnHeros turns those
 * configurations into pooled characters with event handlers attached. SwitchHeroTo changes which
 * hero is under control, while a nested helper plays out the outgoing hero's exit over fixed
 * ticks. The character, stats and configuration lists share one index, so entry i in each is the
 * same hero. In multiplayer, switches are mirrored through a sync stub and whole-state snapshots
 * through the two FullSync methods; the expected call order is Awake, Setup, SpawnHeros, then
 * CFixedUpdate every tick.
 */
using System;
using System.Collections.Generic;
using proto;
using table;
using DorneLix;
using DorneLix.Adam;
using DorneLix.Adam.Mods;
using DorneLix.Adam.Attack;
using DorneLix.Adam.Motion;
using DorneLix.Adam.Sync;
using DorneLix.Adam.Routines;
using DorneLix.BattleLogic;
using DorneLix.UI;
using UnityEngine;
using RAIN.Core;

namespace DorneLix.Adam
{
    /// <summary>
    /// Awake looks up both of these components with GetComponent, so they must exist on the same
    /// GameObject; the attributes make Unity add them.
    /// </summary>
    [RequireComponent (typeof(SyncObject))]
    [RequireComponent (typeof(CallPartner))]
    public class BattlePlayer : MonoBehaviour,
        IUpdate
    {
        /// <summary>
        /// Role of one hero in the lineup, stored per hero in HeroData. Combat marks the controlled
        /// hero, Waiting marks heroes that SwitchCheck accepts as switch targets, and Callout marks
        /// heroes out with the call partner.
        /// </summary>
        public enum HeroState
        {
            Unknown,
            Combat,
            Waiting,
            Callout,
            Disabled,
        } 

        /// <summary>
        /// Sent over the network as its integer value by the reviveState setter and read back from
        /// an integer in UpdateReviveState, so the member order must match on both ends.
        /// </summary>
        public enum ReviveState
        {
            None,
            Processing,
            Refused
        } 

        /// <summary>
        /// Per-hero battle statistics plus lineup role, kept at the same index as the hero in
        /// mHeros. New entries start as Waiting; Spawn then marks the current hero as Combat.
        /// </summary>
        public class HeroData
        {
            public int totalKilled = 0;
            public int totalDamage = 0;
            public int totalHeal = 0;
            public HeroState state = HeroState.Waiting;
        }
        
        /// <summary>
        /// Tracks the outgoing hero's switch-out animation across fixed ticks, so the hero is
        /// deactivated only once that motion ends. At most one outgoing hero is tracked at a time.
        /// </summary>
        private class SwitchUpdate
        {
            /// <summary>
            /// Starting as finished makes the first FinishNow or Update call return at once,
            /// because no outgoing hero is stored yet.
            /// </summary>
            public SwitchUpdate()
            {
                finished = true;
            }
            
            public bool finished{ get; private set; }
            
            private Character mHeroOut;
            private MotionNode mSwitchNode;

            /// <summary>
            /// Any switch still in progress is closed out first, so an earlier outgoing hero is
            /// never left active with its controller off. A dead outgoing hero is hidden at once
            /// and finished stays true. A living one plays SwitchOut, loses control, shadow and
            /// status bar, and is kept until Update sees the motion end.
            /// </summary>
            public void Start(Character heroOut, Character heroIn)
            {
                FinishNow();
                if (heroOut.status.alive)
                {
                    mHeroOut = heroOut;

                    // The SwitchOut reaction index is looked up and the motion jumps to it
                    // directly, so the exit starts on this tick rather than waiting for a normal
                    // transition.
                    int r = heroOut.action.ReactionRTIndex(MotionType.SwitchOut);
                    heroOut.motion.DirectTransit(r);
                    heroOut.controller.enabled = false;
                    heroOut.enableShadow = false;
                    heroOut.indicator.HideStatusBar();
                    heroOut.targetObject.ers.ClearWhenSwitchToCdd();
                    // The node is kept so Update can poll its watcher state and normalized time.
                    mSwitchNode = heroOut.motion.GetMotionNode(MotionType.SwitchOut);
                    finished = false;
                }
                else
                {
                    // A dead hero has no exit motion to wait for.
                    heroOut.SetActive(false);
                }
                // The incoming hero is placed at the outgoing hero's position and facing before
                // activation, so the swap happens on the spot. A hero that is already active, such
                // as one out on a callout, is left where it is.
                if (!heroIn.activeSelf)
                {
                    heroIn.movement.Warp(heroOut.position, heroOut.rotation);
                    heroIn.SetActive(true);
                    heroIn.indicator.ShowStatusBar();
                    heroIn.action.React(MotionType.SwitchIn);
                    heroIn.effects.Add((int)VFX.InvincibleBuff,1.0f);
                    heroIn.events.Fire(CharacterEvents.Event.OnSwitchIn, heroIn.targetObject);
                }
            }

            /// <summary>
            /// Deactivates the stored outgoing hero and turns its controller back on, so the hero
            /// is ready to be controlled the next time it is switched in. It returns without action
            /// when nothing is pending.
            /// </summary>
            public void FinishNow()
            {
                if (finished)
                {
                    return;
                }
                finished = true;
                mHeroOut.SetActive(false);
                mHeroOut.controller.enabled = true;
                mHeroOut = null;
                mSwitchNode = null;
            }
            
            /// <summary>
            /// Called every fixed tick from CFixedUpdate and returns at once when no switch is
            /// pending.
            /// </summary>
            public void Update()
            {
                if (finished)
                {
                    return;
                }
                // The switch ends when the SwitchOut motion is no longer running, for example
                // after being interrupted, or when its normalized time reaches 1, meaning the clip
                // has played through.
                if (mSwitchNode.watcher.state != MotionWatcher.State.Running ||
                    mSwitchNode.anim.nlzTime >= 1)
                {
                    FinishNow();
                }
            }
        }

        /// <summary>
        /// Bundles the table records and built Character.Configuration for one hero. heroData is
        /// set only for player-owned heroes and is null for static or monster entries.
        /// </summary>
        public class CacheConfig
        {
            public UserHero heroData;
            public AnimRecord animRecord;
            public HeroRecord heroRecord;
            public Character.Configuration config;
            public CacheConfig(UserHero hero, Character.Configuration config)
            {
                this.heroData = hero;
                this.animRecord = hero.AnimRecord;
                this.heroRecord = hero.heroRecord;
                this.config = config;
            }
            public CacheConfig(AnimRecord animRecord, HeroRecord heroRecord, Character.Configuration config)
            {
                this.heroData = null;
                this.animRecord = animRecord;
                this.heroRecord = heroRecord;
                this.config = config;
            }
            /// <summary>
            /// Resolves both records through the static_heros row's hero_id, so a static id and the
            /// hero it names may differ.
            /// </summary>
            public CacheConfig(int staticId, Character.Configuration config)
            {
                this.heroData = null;
                var sheroRecord = TableManager.Instance.static_heros.GetRecord(staticId);
                this.animRecord = TableManager.Instance.motion_anim_.GetRecord(sheroRecord.hero_id);
                this.heroRecord = TableManager.Instance.hero_.GetRecord(sheroRecord.hero_id);
                this.config = config;
            }
            /// <summary>
            /// Pool key used by CreateHero to spawn the character model.
            /// </summary>
            public string prefab
            {
                get
                {
                    return animRecord.prefab;
                }
            }
        }

        public bool activeSelf{ get { return this.gameObject.activeSelf; } }
        public bool activeInHierarchy{ get { return this.gameObject.activeInHierarchy; } }
        
        /// <summary>
        /// Returns null while the index is outside the spawned list, for example before SpawnHeros
        /// has run, when mHeros is still empty.
        /// </summary>
        public Character hero
        {
            get
            {
                return mHeroIndex >= 0 && mHeroIndex < mHeros.Count ? mHeros[mHeroIndex] : null;
            }
        }
        
        public int heroIndex { get { return mHeroIndex; } }
        protected SyncObject syncObject{ get; private set; }
        public CallPartner callPartner{ get; private set; }
        public List<Character> heros
        {
            get { return mHeros; }
        }
        public List<HeroData> heroData
        {
            get { return mHeroData; }
        }
        public List<Character> group
        {
            get { return mGroup; }
        }
        public ulong guid
        {
            get;
            protected set;
        }
        public float delay
        {
            get;
            set;
        }
        public bool heroReady
        {
            get;
            protected set;
        }
        public bool localPlayer{ get { return connectivity.isLocal; } }
        public string playerName{ get; protected set; }
        public int playerLevel{ get; protected set; }
        public int camp{ get; protected set; }
        public List<CacheConfig> heroConfigs
        {
            get { return mHeroCfgs; }
        }
        /// <summary>
        /// The bounds check uses mHeros.Count while the lookup reads mHeroCfgs, so this returns
        /// null until heroes are spawned even though configurations already exist.
        /// </summary>
        public CacheConfig heroCfg
        {
            get
            {
                return mHeroIndex >= 0 && mHeroIndex < mHeros.Count ? mHeroCfgs[mHeroIndex] : null;
            }
        }
        public float cameraAngle{ get; set; }
        public bool disableSwitch{ get; set; }
        public BasicUserShowHeroInfo portrait{ get; private set; }
        public int vip{ get; private set; }
        /// <summary>
        /// Both flags come from the connectivity record that Setup creates, so they must not be
        /// read before Setup.
        /// </summary>
        public bool offline{ get { return connectivity.connectionState == BattlePlayerConnectState.State.DROP; } }
        public bool connected{ get { return connectivity.connectionState == BattlePlayerConnectState.State.Connected; } }
        public int syncSequence{ get; set; }
        /// <summary>
        /// True when this client drives the player: it is the local player, the lockstep tester is
        /// active, or this client is the host and the player is not connected. The last case lets
        /// the host drive a dropped player's heroes.
        /// </summary>
        public bool hasControl
        {
            get
            {
                return localPlayer || LockedStepTester.active || (BattlefieldManager.Instance.isHost && !connected);
            }
        }
        public bool allowRevive
        {
            get
            {
                return BattleSceneManager.Instance.battleConfig.canRevive;
            }
        }
        /// <summary>
        /// reviveCount sums revives over all heroes, so the VIP limit applies to the team as a
        /// whole. For example, with a limit of 3 and two heroes revived once and twice, the count
        /// is 3 and revive is refused.
        /// </summary>
        public bool canRevive
        {
            get
            {
                return allowRevive && reviveCount < UserManager.Instance.GetVipAdditionTimes (VIPIDType.AdditiveBzReviveMaxNums);
            }
        }
        /// <summary>
        /// The lockstep tester counts as single player, so Awake skips sync registration while it
        /// is active.
        /// </summary>
        public bool multiplayer{ get { return BattlefieldManager.Instance.Multiplayer
            && !LockedStepTester.active; } }
        public float switchTimestamp { get; set; }
        public BattleType battleType { get { return BattlefieldManager.Instance.battleType; } }
        public BattleConnectivity.Player connectivity{ get; private set; }
        public BattleEvents.BattleResult battleResult
        {
            get { return mBattleResult; }
            set { mBattleResult = value; }
        }
        public float expect_match_point{ get; private set; }
        public bool is_ai{ get; private set; }

        /// <summary>
        /// Seconds left before another switch is allowed. The cooldown table row holds one value
        /// per battle type, indexed by the enum value. For example, with a cooldown of 10, a
        /// current time of 25 and a timestamp of 20, the result is 10 - 5 = 5; from time 30 on it
        /// is clamped to 0.
        /// </summary>
        public float switchTimeout
        {
            get
            {
                var record = TableManager.Instance.global_.GetRecord ("G_SWITCH_HERO_COOLDOWN");
                var total_timeout = record.r_int [(int)(BattlefieldManager.Instance.battleType)];
                float remain = total_timeout - (BattleUpdater.time - switchTimestamp);
                return (remain > 0) ? remain : 0;
            }
        }

        /// <summary>
        /// Sums each hero's own revive counter, so the total counts revives across the whole team.
        /// </summary>
        public int reviveCount
        {
            get
            {
                int count = 0;
                for (int i = 0; i < heros.Count; ++i)
                {
                    count += heros [i].status.reviveCount;
                }
                return count;
            }
        }
        
        /// <summary>
        /// The setter also pushes the area to the AI of every spawned hero, so set it after
        /// SpawnHeros for it to reach them.
        /// </summary>
        public int sceneArea
        {
            get { return mSceneArea; }
            set
            {
                mSceneArea = value;
                for (int i = 0; i < mHeros.Count; i++)
                {
                    mHeros[i].ai.sceneArea = value;
                }
            }
        }

        /// <summary>
        /// Returns the first battle player whose camp differs from this one. The player itself
        /// always shares its own camp and is skipped, and null is returned when every player is in
        /// the same camp.
        /// </summary>
        public BattlePlayer rival
        {
            get
            {
                List<BattlePlayer> players = BattlefieldManager.Instance.player.battlePlayers;
                for (int i = 0; i < players.Count; i++)
                {
                    if (camp != players[i].camp)
                    {
                        return players [i];
                    }
                }
                return null;
            }
        }
        
        public int aliveCount
        {
            get
            {
                int count = 0;
                for (int i = 0; i < heros.Count; i++)
                {
                    if (heros[i].status.alive)
                    {
                        ++count;
                    }
                }
                return count;
            }
        }
        
        /// <summary>
        /// Returns true for an empty hero list, so it reports all dead before SpawnHeros has run.
        /// </summary>
        public bool allHeroDead
        {
            get
            {
                for (int i = 0; i < heros.Count; i++)
                {
                    if (heros[i].status.alive)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// A network message is sent only when the value actually changes, so repeated assignments
        /// of the same state send nothing. The message is sent without waiting for a reply.
        /// </summary>
        public ReviveState reviveState {
            get { return mReviveState; }
            set
            {
                if (mReviveState != value)
                {
                    mReviveState = value;
                    var msg = new MSG_CSC_SyncReviveState();
                    msg.svr_time = BattlefieldManager.Instance.connectivity.svrTime;
                    msg.player_guid = guid;
                    msg.revive_state = (int)mReviveState;
                    msg.battlefield_id = BattlefieldManager.Instance.battlefieldId;
                    DorneLix.Network.NetworkManager.Instance.SendMessage(msg, wait_replay:false);
                }
            }
        }

        /// <summary>
        /// These three totals add up the HeroData counters, which are updated by handlers attached
        /// in SubscribeStatisticHandlers.
        /// </summary>
        public int totalKilled
        {
            get
            {
                int sum = 0;
                for (int i = 0; i < mHeroData.Count; ++i)
                {
                    sum += mHeroData[i].totalKilled;
                }
                return sum;
            }
        }
        public int totalDamage
        {
            get
            {
                int sum = 0;
                for (int i = 0; i < mHeroData.Count; ++i)
                {
                    sum += mHeroData[i].totalDamage;
                }
                return sum;
            }
        }
        public int totalHeal
        {
            get
            {
                int sum = 0;
                for (int i = 0; i < mHeroData.Count; ++i)
                {
                    sum += mHeroData[i].totalHeal;
                }
                return sum;
            }
        }

        /// <summary>
        /// These four lists grow together in SpawnOne, so index i names the same hero in each;
        /// mHeroCfgs is filled earlier, in Setup, in the same order.
        /// </summary>
        private List<Character> mHeros = new List<Character>();
        private List<HeroData> mHeroData = new List<HeroData>();
        private List<CacheConfig> mHeroCfgs = new List<CacheConfig>();
        private List<Character> mGroup = new List<Character>();
        /// <summary>
        /// Index of the controlled hero in mHeros. It is reset to 0 by Setup and Destroy and
        /// changed by SwitchHeroTo and FullSync.
        /// </summary>
        private int mHeroIndex = 0;
        /// <summary>
        /// -1 stands for no scene area set.
        /// </summary>
        private int mSceneArea = -1;
        /// <summary>
        /// A single switch tracker is reused for every switch, which is why SwitchHeroTo and
        /// SwitchCheck look at its finished flag.
        /// </summary>
        private SwitchUpdate mSwitchUpdate = new SwitchUpdate();
        private ReviveState mReviveState = ReviveState.None;
        private BattleEvents.BattleResult mBattleResult;
        /// <summary>
        /// Created in Awake and used by SetupController to attach input control once heroes exist.
        /// </summary>
        IControllerInitializer mConInit;

        /// <summary>
        /// Assigns the same values as the field initializers, so a new instance has empty lists and
        /// area -1 either way.
        /// </summary>
        public BattlePlayer()
        {
            mHeros = new List<Character>();
            mHeroData = new List<HeroData>();
            mHeroCfgs = new List<CacheConfig>();
            mGroup = new List<Character>();
            mSceneArea = -1;
        }

        /// <summary>
        /// Sync registration depends on the multiplayer flag at the moment Awake runs; a player
        /// created in single player never registers the switch stub.
        /// </summary>
        private void Awake()
        {
            this.syncObject = this.GetComponent<SyncObject>();
            this.callPartner = this.GetComponent<CallPartner>();
            if (multiplayer)
            {
                RegisterSync();
            }
            mConInit = ControllerInitializer.New();
        }

        /// <summary>
        /// Drives the switch-out tracker and the call partner once per fixed tick; a switch-out
        /// only finishes through this call or through a new switch.
        /// </summary>
        public void CFixedUpdate()
        {
            mSwitchUpdate.Update();
            callPartner.CFixedUpdate();
        }

        /**
         * 施放技能时进入动画
         */
        public static void CameraAnimationWhenCastingSkill(MotionNode motionNode)
        {
            // Acts only when the camera is looking at the casting character. When the cast-skill
            // camera setting is off, or in any multiplayer battle, the camera axis starts its
            // cast-skill move with the Prepare phase length as its start time. Otherwise a
            // ShowMotion scene director is pushed.
            if (CameraSystem.Instance.IsLookingAt(motionNode.character))
            {
                if (!ShareGlobal.disk_share_global_.cast_skill_camera || BattlefieldManager.Instance.Multiplayer)
                {
                    float start = motionNode.phase.Length(MotionPhase.Prepare);
                    CameraSystem.Instance.axis.castSkill.Set(start, 1);
                }
                else
                {
                    DorneLix.Adam.SceneDirectors.SceneDirector.Instance.Push<DorneLix.Adam.SceneDirectors.ShowMotion>(DorneLix.Adam.SceneDirectors.ShowMotion.Cat.CastingSkill);
                }
            }
        }

        /// <summary>
        /// Does nothing until heroes are spawned, so calls made before SpawnHeros have no effect;
        /// Spawn calls it again once heroReady is true.
        /// </summary>
        public void SetupController()
        {
            if (heroReady)
            {
                mConInit.Init(this);
            }
        }

        /// <summary>
        /// The sync master flag follows hasControl, so a host taking over a dropped player also
        /// becomes master of that player's sync object.
        /// </summary>
        public void OnNetworkStateChanged()
        {
            SetupController();
            this.syncObject.isMasterObject = this.hasControl;
        }

        /// <summary>
        /// Each hero is activated before being despawned to the pool, since heroes switched out or
        /// spawned hidden are inactive. The shared lists are then cleared and the index reset so
        /// Setup and SpawnHeros can run again.
        /// </summary>
        public void Destroy()
        {
            for (int i = 0; i < mHeros.Count; i++)
            {
                mHeros [i].SetActive(true);
                mHeros [i].transform.DespawnToPool(SpawnPoolManager.Instance.characterPool);
            }
            mHeros.Clear();
            mHeroCfgs.Clear();
            mHeroData.Clear();
            mGroup.Clear();
            this.syncObject.Dispose();
            mHeroIndex = 0;
        }

        /// <summary>
        /// Sends the current team revive total and the hero slot to revive, and waits for the
        /// server's reply.
        /// </summary>
        public void Revive(int index)
        {
            var agree = new MSG_CS_BattleRevive();
            agree.revive_times = reviveCount;
            agree.hero_pos_index = index;
            DorneLix.Network.NetworkManager.Instance.SendMessage(agree, wait_replay:true);
        }

        /// <summary>
        /// Unlike the reviveState setter, this assigns the field without sending a message.
        /// </summary>
        public void UpdateReviveState(int rs)
        {
            mReviveState = (ReviveState)rs;
        }

        /// <summary>
        /// Linear search by reference; Unknown is returned when the character is not one of this
        /// player's heroes.
        /// </summary>
        public HeroState State(Character hero)
        {
            for (int i = 0; i < mHeros.Count; ++i)
            {
                if (mHeros [i] == hero)
                {
                    return mHeroData[i].state;
                }
            }
            return HeroState.Unknown;
        }

        /// <summary>
        /// Sets the state on every matching entry and does nothing when the character is not found.
        /// </summary>
        public void State(Character hero, HeroState state)
        {
            for (int i = 0; i < mHeros.Count; ++i)
            {
                if (mHeros [i] == hero)
                {
                    mHeroData [i].state = state;
                }
            }
        }

        /// <summary>
        /// The index-based overloads do no bounds check, so the index must be within mHeroData.
        /// </summary>
        public HeroState State(int i)
        {
            return mHeroData[i].state;
        }

        public void State(int i, HeroState state)
        {
            mHeroData [i].state = state;
        }

        // sync stub
        private Sync.Stub<MSG_CC_SyncSwitch> mSyncSwitch;
        
        /// <summary>
        /// Only called in multiplayer. ApplySwitch is the handler for incoming switch messages, and
        /// mSyncSwitch is used by SwitchHeroTo to build outgoing ones.
        /// </summary>
        private void RegisterSync()
        {
            callPartner.RegisterSync (this.syncObject);
            mSyncSwitch = this.syncObject.RegisterSync<MSG_CC_SyncSwitch> (ApplySwitch);
        }

        /// <summary>
        /// Applies a received snapshot: area, controlled hero index, per-hero state, visibility and
        /// character state, then callouts.
        /// </summary>
        public void FullSync (proto.BattlePlayer sync)
        {
            Debug.Log (string.Format ("<color=yellow>apply fullsync {0}</color>", playerName));

            mSceneArea = sync.area_id;
            // The controller moves from the old to the new hero only when the index really changes
            // and the new index is within range; an out-of-range index is ignored and the old one
            // is kept.
            if (this.mHeroIndex != sync.hero_index
                && sync.hero_index >= 0 && sync.hero_index < this.mHeros.Count) 
            {
                ControllerSystem.SwapController (this.mHeros [this.mHeroIndex], this.mHeros[sync.hero_index]);
                this.mHeroIndex = sync.hero_index;
            }
            for (int i = 0; i < this.mHeros.Count; ++i) 
            {
                // Stops at the shorter of the local hero list and both snapshot lists, so a
                // snapshot with fewer heroes updates only the first entries.
                if (i >= sync.hero_states.Count || i >= sync.heros.Count)
                {
                    break;
                }
                HeroState state = (HeroState)sync.hero_states [i];
                mHeroData [i].state = state;
                // Visible heroes are the controlled one plus any in Combat or Callout, so Waiting
                // heroes on the bench are hidden.
                this.mHeros [i].SetActive (i == mHeroIndex
                || state == HeroState.Combat || state == HeroState.Callout);
                this.mHeros [i].FullSync (sync.heros [i]);
            }
            callPartner.ApplyFullSync (sync.callouts);
        }

        /// <summary>
        /// Builds the snapshot read by the other FullSync overload: hero states are added in the
        /// same order as heroes, so index i matches on both ends.
        /// </summary>
        public proto.BattlePlayer FullSync ()
        {
            proto.BattlePlayer sync = new proto.BattlePlayer ()
            {
                guid = this.guid,
                hero_index = this.mHeroIndex,
                area_id = this.mSceneArea
            };
            for (int i = 0; i < this.mHeros.Count; ++i) 
            {
                sync.heros.Add (this.mHeros [i].FullSync ());
                sync.hero_states.Add ((int)mHeroData [i].state);
            }
            callPartner.FullSync (sync.callouts);
            return sync;
        }

        /// <summary>
        /// Returns the combat power of the first valid lineup entry whose hero id matches. When
        /// none matches it logs an error and returns 0.
        /// </summary>
        private int LineupPower(int id, int line_up_index = 0)
        {
            var list = LineUpManager.Instance.GetLineUpProxyByIndex(line_up_index).ListUpHeroList();
            for (int i = 0; i < list.Count; ++i)
            {
                if (list[i].IsValid() && list[i].Hero.heroRecord.id == id)
                {
                    return list[i].GetCombatPower();
                }
            }
            Debug.LogError(string.Format("hero({0}) doesn't exist on lineup", id));
            return 0;
        }

        /// <summary>
        /// Both rates start at 1 and are returned unchanged when there is no stage, when the
        /// stage's use_fight_value is 0, or when fewer than three recommended values exist.
        /// Otherwise the lineup's combat power is compared with refs[0], refs[1] and refs[2] to
        /// pick a bracket; use_fight_value 1 takes the friendly branch, and any other nonzero value
        /// takes the enemy branch.
        /// </summary>
        private void InitStageDamageRate(int id, out float inflictDamageRate, out float acceptDamageRate)
        {
            inflictDamageRate = 1;
            acceptDamageRate = 1;
            var st = BattleSceneManager.Instance.battleConfig.stage;
            if (null == st || st.TBStage.use_fight_value == 0 /*关闭影响*/)
            {
                return;
            }
            int current = LineUpManager.Instance.GetCombatPower();
            var refs = st.TBStage.recommend_fight_value;
            if (refs.Count < 3)
            {
                return;
            }

            var lower = refs[0];
            var mid = refs[1];
            var upper = refs[2];
            if (st.TBStage.use_fight_value == 1/*只影响友军*/)
            {
                if (current < lower)
                {
                    inflictDamageRate = 1f;
                    acceptDamageRate = 1f;
                }
                else if (current < mid)
                {
                    inflictDamageRate = 1f;
                    acceptDamageRate = 1f;
                }
                else if (current < upper)
                {
                    inflictDamageRate = 1f;
                    acceptDamageRate = 1f;
                }
                else
                {
                    inflictDamageRate = 1f;
                    acceptDamageRate = 1f;
                }
            }
            else /*只影响敌军*/
            {
                if (current < lower)
                {
                    inflictDamageRate = 1f;
                    acceptDamageRate = 1f;
                }
                else if (current < upper)
                {
                    inflictDamageRate = 1f;
                    acceptDamageRate = 1f;
                }
                else
                {
                    inflictDamageRate = 1f;
                    acceptDamageRate = 1f;
                }
            }
        }
        
        /// <summary>
        /// Must run after Awake, since it uses syncObject. Player data is copied, and a
        /// configuration is built for each hero with the first treated as leader; characters are
        /// not created here.
        /// </summary>
        public void Setup (proto.BattlePlayerData playerData, int index)
        {
            // The player counts as local when its guid matches the network manager's guid.
            connectivity = new BattleConnectivity.Player (this, playerData.conn_state, playerData.guid == DorneLix.Network.NetworkManager.Instance.Guid);
            BattlefieldManager.Instance.connectivity.AddPlayer (this.connectivity);

            this.guid = playerData.guid;
            this.syncSequence = 0;
            this.heroReady = false;
            this.playerName = playerData.player_name;
            this.expect_match_point = playerData.match_point;

            // For the local player, the level is taken from the client's own user info when it is
            // loaded, and otherwise from the server data.
            if (localPlayer && UserManager.Instance.DynamicInfo != null)
            {
                this.playerLevel = UserManager.Instance.DynamicInfo.level;
            }
            else 
            {
                this.playerLevel = playerData.player_level;
            }
            this.camp = (int)playerData.camp;
            this.portrait = playerData.show_hero_info;
            this.vip = playerData.vip_level;
            // The sync object is initialized with player index times ten, for example 20 for index
            // 2, and each hero's sync id hint is the sync object's id plus 1 to 4.
            this.syncObject.Init (this.localPlayer, index * 10);
            // Extra heroes are removed from the incoming proto list itself, so its caller sees the
            // truncated list as well.
            if (playerData.heros.Count > 4)
            {
                Debug.LogWarning (string.Format ("invalid number of heros({0}), you can't bring more than 4 heros into battle", playerData.heros.Count));
                playerData.heros.RemoveRange (4, playerData.heros.Count - 4);
            }

            this.mHeroIndex = 0;
            for (int i = 0; i < playerData.heros.Count; ++i)
            {
                var config = CreateConfiguration (playerData.heros [i], 0 == i, this.syncObject.id + i + 1);
                mHeroCfgs.Add (config);
            }
            this.callPartner.Init (this);
        }
        
        /// <summary>
        /// Builds a configuration from a player-owned hero when one is given, otherwise from a
        /// monster id; with neither it returns null.
        /// </summary>
        private CacheConfig CreateConfiguration (BattleHeroInfo heroInfo, bool isLeader, int syncIdHint)
        {
            CacheConfig config = null;
            if (heroInfo.hero != null)
            {
                // The second argument is true for heroes that belong to other players.
                UserHero userHero = new UserHero (heroInfo.hero, !localPlayer);
                config = CreateConfiguration (userHero);
                if (isLeader)
                {
                    // Only the leader's leader skill is copied, and only when unlocked;
                    // DispatchLeaderSkill later reads it from configuration 0.
                    LeaderSkill sk = userHero.skills.GetSkill<LeaderSkill>(SkillDataType.Leader);
                    if (sk != null && sk.unlocked)
                    {
                        config.config.leaderSkill = sk;
                    }
                }
            }
            else if (heroInfo.monster_idSpecified)
            {
                config = CreateConfiguration (heroInfo.monster_id);
            }
            if (config != null)
            {
                config.config.syncIdHint = syncIdHint;
                config.config.sightMask = 5120;
                // Remaining HP and SP carry over only for player heroes; monsters keep the values
                // from their static table.
                if (!heroInfo.monster_idSpecified) 
                {
                    config.config.initHP = heroInfo.left_hp;
                    config.config.initSP = heroInfo.left_sp;
                }
                // The camp is overwritten with the player's camp, replacing the static hero's own
                // camp set in the other overload.
                config.config.camp = this.camp;
            }
            return config;
        }

        /// <summary>
        /// Builds a configuration for a static or monster hero from six table lookups; the first
        /// missing record is logged and null is returned.
        /// </summary>
        private CacheConfig CreateConfiguration (int static_id)
        {
            StaticHerosRecord shero = TableManager.Instance.static_heros.GetRecord (static_id);
            if (shero == null)
            {
                Debug.LogError(string.Format("static_hero({0}) doesn't exist", static_id));
                return null;
            }
            AnimRecord anim = TableManager.Instance.motion_anim_.GetRecord(shero.hero_id);
            if (anim == null)
            {
                Debug.LogError(string.Format("static_hero({0}): anim({1}) doesn't exist", static_id, shero.hero_id));
                return null;
            }
            HeroRecord record = TableManager.Instance.hero_.GetRecord (shero.hero_id);
            if (record == null)
            {
                Debug.LogError(string.Format("static_hero({0}): hero({1}) doesn't exist", static_id, shero.hero_id));
                return null;
            }
            HeroBaseSkillRecord baseSkillRecord = TableManager.Instance.hero_base_skill_.GetRecord(record.base_skill_conf_id);
            if (baseSkillRecord == null)
            {
                Debug.LogError(string.Format("static_hero({0}.{1}): hero_base_skill({2}) doesn't exist",
                                             static_id,
                                             shero.hero_id,
                                             record.base_skill_conf_id));
                return null;
            }
            HeroSkillsRecord skillsRecord = TableManager.Instance.hero_skills_.GetRecord(shero.hero_id);
            if (skillsRecord == null)
            {
                Debug.LogError(string.Format("static_hero({0}): hero_skills({1}) doesn't exist", static_id, shero.hero_id));
                return null;
            }
            DebuffResistRecord drRecord = TableManager.Instance.debuff_resist_.GetRecord(
                DorneLix.TableMetaInfo.DebuffResistMeta.get_map_key(record.debuff_resist, shero.level));
            if (drRecord == null)
            {
                Debug.LogError(string.Format("static_hero({0}.{1}): debuff_resist({2}.{3}) doesn't exist", static_id, shero.hero_id, record.debuff_resist, shero.level));
                return null;
            }
            // Everything after this point assumes all five dependent records were found.
            Character.Configuration cfg = new Character.Configuration ();
            cfg.tableId = static_id;
            cfg.headIcon = record.icon;
            cfg.headFrame = StaticHeroHeadFrame(shero.hero_id);
            cfg.classIcon = shero.class_icon;
            
            // The attribute array covers every attribute slot. Debuff resistances fill one slot
            // per entry in the resist record, and the loops below assume exactly four element
            // entries in ele_atk and ele_def.
            int[] attrs = new int[AOAttr.AttrCount];
            attrs[(int)Attr.Health] = shero.hp;
            attrs[(int)Attr.Mana] = shero.sp;
            attrs[(int)Attr.Attack] = shero.atk;
            attrs[(int)Attr.Defence] = shero.def;
            attrs[(int)Attr.ManaRegen] = shero.sp_regen;
            for (int i = 0; i < drRecord.resist_level.Count; ++i)
            {
                attrs[(int)AOAttr.DebuffType(i)] = drRecord.resist_level[i];
            }
            for (int i = 0; i < 4; ++i)
            {
                attrs[(int)AOAttr.EleAtk(i)] = shero.ele_atk[i];
            }
            cfg.baseAttr = attrs;
            cfg.baseScale.Add(Attr.BasicCrt, shero.critical);
            cfg.baseScale.Add(Attr.BasicTou, shero.toughness);
            for (int i = 0; i < 4; ++i)
            {
                cfg.baseScale.Add(AOAttr.EleDef(i), shero.ele_def[i]);
            }
            // One class bonus entry is read per hero class, so class_atk_resist must have at least
            // ClassCount values.
            for (int i = 0; i < AOAttr.ClassCount; ++i)
            {
                cfg.baseScale.Add(AOAttr.ClassBonus(i), shero.class_atk_resist[i]);
            }
            
            cfg.cv = record.cv_id;
            cfg.elementType = (ElementType)shero.element_type;
            cfg.heroClass = (HeroClass)shero.klass;
            cfg.sex = (Sex)record.sex;
            cfg.faction = (Faction)record.faction;
            cfg.level = shero.level;
            cfg.comboLevel = shero.combo_level;
            cfg.chargeLevel = record.charge_skill_level;
            cfg.camp = shero.camp;
            cfg.strikeFactor = anim.strike_factor;
            cfg.name = DorneLix.Table.StringTable.getValue(shero.name);
            cfg.perceptionId = anim.perception;
            cfg.bodyScale = anim.body_scale;
            cfg.bodyHeight = anim.body_height;
            cfg.bodyRadius = anim.body_radius;
            cfg.colliderYOffset = anim.collider_y_offset;
            cfg.minimapIcon = MiniMap.Icon.Monster;
            cfg.bubbleOffset = new Vector2(anim.bubble_offset.x, anim.bubble_offset.y);
            cfg.weapon = record.exclusive_weapon;
            
            // An empty list results when the AI group id has no record.
            cfg.ais = AIs(shero.ai);
            
            cfg.behaviourId = baseSkillRecord.behaviour;
            CharacterUtil.AddSkills(cfg.skills, cfg.skillGrowths, baseSkillRecord.base_skills);
            
            // A negative active skill id means the hero has no active skill.
            if (skillsRecord.active_skill >= 0)
            {
                CharacterUtil.AddSkill(cfg.skills, cfg.skillGrowths, skillsRecord.active_skill, 1);
            }
            // The assist skill is always attached for static heroes, and its cast skill is added
            // to the skill list only when its id is not negative.
            AsstSkill asst = new AsstSkill(skillsRecord.asst_skill, true, record);
            asst.Init();
            cfg.asstSkill = asst;
            if (asst.castSkillId >= 0)
            {
                CharacterUtil.AddSkill(cfg.skills, cfg.skillGrowths, asst.castSkillId, asst.level);
            }
            
            return new CacheConfig (static_id, cfg);
        }

        /// <summary>
        /// Builds a configuration from a player-owned hero's server-computed battle attributes. It
        /// returns null, after logging, when any of four table records is missing.
        /// </summary>
        private CacheConfig CreateConfiguration (UserHero userHero)
        {
            HeroRecord record = userHero.heroRecord;
            if (record == null)
            {
                Debug.LogError(string.Format("user_hero({0}): hero record doesn't exist", userHero.RawInfo.id));
                return null;
            }

            DebuffResistRecord drRecord = TableManager.Instance.debuff_resist_.GetRecord(
                DorneLix.TableMetaInfo.DebuffResistMeta.get_map_key(record.debuff_resist, userHero.RawInfo.level));
            if (drRecord == null)
            {
                Debug.LogError(string.Format("user_hero({0}): debuff_resist({1}.{2}) doesn't exist", record.id, record.debuff_resist, userHero.RawInfo.level));
                return null;
            }

            HeroBaseSkillRecord baseSkillRecord = TableManager.Instance.hero_base_skill_.GetRecord(record.base_skill_conf_id);
            if (baseSkillRecord == null)
            {
                Debug.LogError(string.Format("user_hero({0}): hero_base_skill({1}) doesn't exist", record.id, record.base_skill_conf_id));
                return null;
            }

            HeroSkillsRecord skillsRecord = TableManager.Instance.hero_skills_.GetRecord(record.id);
            if (skillsRecord == null)
            {
                Debug.LogError(string.Format("user_hero({0}): hero_skills doesn't exist", record.id));
                return null;
            }

            Character.Configuration cfg = new Character.Configuration ();
            cfg.tableId = record.id;
            cfg.headIcon = record.icon;
            cfg.headFrame = userHero.IconRing;
            cfg.classIcon = record.occupation_icon;
            cfg.ais = AIs(record.ai);

            // All four element attack slots get the same ElementAtk value when the hero's element
            // is active, and 0 otherwise.
            cfg.baseAttr = AOAttr.Build (Attr.Health, userHero.BattleAttr(proto.HeroBattleAttrType.Hp),
                                         Attr.Mana, userHero.BattleAttr(proto.HeroBattleAttrType.Sp),
                                         Attr.Attack, userHero.BattleAttr(proto.HeroBattleAttrType.Atk),
                                         Attr.Defence, userHero.BattleAttr(proto.HeroBattleAttrType.Def),
                                         Attr.Critical, userHero.BattleAttr(proto.HeroBattleAttrType.Crt),
                                         Attr.Toughness, userHero.BattleAttr(proto.HeroBattleAttrType.Tou),
                                         Attr.ManaRegen, userHero.BattleAttr(proto.HeroBattleAttrType.ComboAttackSpear),
                                         Attr.WaterAtk, userHero.IsElementActive ? userHero.BattleAttr(proto.HeroBattleAttrType.ElementAtk) : 0,
                                         Attr.FireAtk, userHero.IsElementActive ? userHero.BattleAttr(proto.HeroBattleAttrType.ElementAtk) : 0,
                                         Attr.WindAtk, userHero.IsElementActive ? userHero.BattleAttr(proto.HeroBattleAttrType.ElementAtk) : 0,
                                         Attr.EarthAtk, userHero.IsElementActive ? userHero.BattleAttr(proto.HeroBattleAttrType.ElementAtk) : 0);

            // The id is passed but the rates depend only on the stage and lineup power.
            float inflictDamageRate, acceptDamageRate;
            InitStageDamageRate(record.id, out inflictDamageRate, out acceptDamageRate);
            //伤害系数
            cfg.baseScale.Add(Attr.StageInflictDamageRate, inflictDamageRate);
            //承受系数
            cfg.baseScale.Add(Attr.StageAcceptDamageRate, acceptDamageRate);

            // Server values are percentages and are stored as factors, for example 150 becomes
            // 1.5.
            cfg.baseScale.Add(Attr.BasicCrt, userHero.BattleAttr(proto.HeroBattleAttrType.BaseCriticalPercent) / 100f);
            cfg.baseScale.Add(Attr.BasicTou, userHero.BattleAttr(proto.HeroBattleAttrType.BaseToughnessPercent) / 100f);
            cfg.baseScale.Add(Attr.CriticalFactor, userHero.BattleAttr(proto.HeroBattleAttrType.CriticalHitScale) / 100f);
            cfg.baseScale.Add(Attr.BackstabFactor, userHero.BattleAttr(proto.HeroBattleAttrType.DodgeScale) / 100f);
            cfg.baseScale.Add(Attr.ComboAttackSpeedFactor, userHero.BattleAttr(proto.HeroBattleAttrType.AttackSpeedPercent) / 100f);
            cfg.baseScale.Add(Attr.MoveSpeedRate, userHero.BattleAttr(proto.HeroBattleAttrType.MoveSpeedPercent) / 100f);
            cfg.baseScale.Add(Attr.ComboAttackDamageFactor, userHero.BattleAttr(proto.HeroBattleAttrType.ComboAttackSpeedPercent) / 100f);
            cfg.baseScale.Add(Attr.ChargeAttackDamageFactor, userHero.BattleAttr(proto.HeroBattleAttrType.ChargingSpeedPercent) / 100f);
            cfg.baseScale.Add(Attr.InstantSkillDamageFactor, userHero.BattleAttr(proto.HeroBattleAttrType.InstantSkillPowerPercent) / 100f);
            cfg.baseScale.Add(Attr.QTEDamageFactor, userHero.BattleAttr(proto.HeroBattleAttrType.SuperhumanPowerPercent) / 100f);
            cfg.baseScale.Add(Attr.HealReviseRate, userHero.BattleAttr(proto.HeroBattleAttrType.HealPowerPercent) / 100f);

            // Debuff resistances are written after Build, so they overwrite whatever those slots
            // held.
            for (int i = 0; i < drRecord.resist_level.Count; ++i)
            {
                cfg.baseAttr [(int)AOAttr.DebuffType(i)] = drRecord.resist_level [i];
            }

            cfg.cv = record.cv_id;
            cfg.elementType = (ElementType)userHero.HeroElementType;
            cfg.heroClass = (HeroClass)record.occupation;
            cfg.sex = (Sex)record.sex;
            cfg.faction = (Faction)record.faction;
            cfg.level = userHero.RawInfo.level;
            cfg.comboLevel = userHero.ComboLevel;
            cfg.chargeLevel = userHero.ChargeLevel;

            cfg.strikeFactor = userHero.AnimRecord.strike_factor;
            cfg.name = userHero.Name;
            // Other players' heroes show the owning player's name above them; local heroes show
            // none.
            cfg.topName = localPlayer ? null : playerName;
            cfg.perceptionId = userHero.AnimRecord.perception;
            cfg.behaviourId = userHero.Behaviour;
            cfg.bodyScale = userHero.AnimRecord.body_scale;
            cfg.bodyHeight = userHero.AnimRecord.body_height;
            cfg.bodyRadius = userHero.AnimRecord.body_radius;
            cfg.colliderYOffset = userHero.AnimRecord.collider_y_offset;
            cfg.weapon = record.exclusive_weapon;

            CharacterUtil.AddSkills(cfg.skills, cfg.skillGrowths, baseSkillRecord.base_skills);
            CharacterUtil.AddPassiveSkills(cfg.passiveSkills, baseSkillRecord.base_passive_skills);
            // A negative other_skill id means there is none.
            if (skillsRecord.other_skill >= 0)
            {
                CharacterUtil.AddSkill(cfg.skills, cfg.skillGrowths, skillsRecord.other_skill, 1);
            }
            // The active and assist skills join the skill list only when unlocked, and the assist
            // cast skill only when its id is not negative.
            ISkillData skill = userHero.skills.GetSkill(SkillDataType.Active);
            if (skill != null && skill.unlocked)
            {
                CharacterUtil.AddSkill(cfg.skills, cfg.skillGrowths, skill.id, skill.level);
            }
            AsstSkill asst = userHero.skills.GetSkill<AsstSkill>(SkillDataType.Asst);
            if (asst != null && asst.unlocked)
            {
                cfg.asstSkill = asst;
                if (asst.castSkillId >= 0)
                {
                    CharacterUtil.AddSkill(cfg.skills, cfg.skillGrowths, asst.castSkillId, asst.level);
                }
            }
            // Passive skills come from both the base skill table and the hero's server battle
            // info.
            CharacterUtil.AddPassiveSkills(cfg.passiveSkills, userHero.RawInfo.battle_info.passive_skills);
            cfg.bubbleOffset = new Vector2(userHero.AnimRecord.bubble_offset.x, userHero.AnimRecord.bubble_offset.y);
            return new CacheConfig (userHero, cfg);
        }

        /// <summary>
        /// Looks up the wake record at stage 0 of the hero's wake configuration and returns its
        /// background sprite name, or null when either record is missing.
        /// </summary>
        private string StaticHeroHeadFrame(int heroId)
        {
            var record = TableManager.Instance.hero_.GetRecord(heroId);
            if (record == null)
            {
                return null;
            }
            int key = DorneLix.TableMetaInfo.HeroWakeMeta.get_map_key(record.wake_conf_id, 0);
            var wake = TableManager.Instance.hero_wake_.GetRecord(key);
            if (wake == null)
            {
                return null;
            }
            return wake.hero_bg_sprite_name;
        }
        
        /// <summary>
        /// Never returns null; a missing AI group gives an empty list.
        /// </summary>
        public static List<int> AIs(int id)
        {
            List<int> ids = new List<int> ();
            HeroAiGroupsRecord record = TableManager.Instance.hero_ai_groups.GetRecord (id);
            if (record != null)
            {
                ids.AddRange (record.ai);
            }
            return ids;
        }

        /// <summary>
        /// Guarded by heroReady so heroes are created only once per Setup. Spawn must come first,
        /// since leader skill dispatch needs the current hero and the statistics handlers need
        /// HeroData entries.
        /// </summary>
        public void SpawnHeros()
        {
            if (heroReady)
            {
                return;
            }
            Spawn();
            DispatchLeaderSkill();
            for (int i = 0; i < mHeros.Count; ++i)
            {
                SubscribeStatisticHandlers(i);
            }
        }

        /// <summary>
        /// Creates every configured hero in order, then marks the player ready and attaches
        /// control.
        /// </summary>
        private void Spawn()
        {
            for (int i = 0; i < mHeroCfgs.Count; ++i)
            {
                SpawnOne(i);
            }
            // heroReady is set before SetupController because that method does nothing while it is
            // false.
            heroReady = true;
            this.SetupController();
            this.State(mHeroIndex, HeroState.Combat);

            // Each hit is re-raised as a game-wide event with the hero and the hit's second
            // parameter, the same value the damage statistics add up.
            for (int i = 0; i < mHeros.Count; ++i)
            {
                var hero = mHeros[i];
                hero.events.Subscribe(CharacterEvents.Event.OnAttackHit,
                                     (TargetObject t, int[] p) => { GameEvent.Fire(GameEvent.HeroAttackHit, hero, p[1]); });
            }
        }
        
        /// <summary>
        /// The index parameter is captured by the death handler, so each hero reports its own slot
        /// when it dies.
        /// </summary>
        private void SpawnOne(int i)
        {
            Character hero = CreateHero(mHeroCfgs[i], this.transform, (TargetObject t, int[] p) => { HeroDead(i); });
            // For the local player, skill casts darken the scene at start and restore it at end.
            if (localPlayer)
            {
                hero.motion.Subscribe (MotionType.Skill, MotionStage.Start, (MotionNode m) => {
                    BattleSceneFader.FadeToDark();
                }, -1);
                hero.motion.Subscribe (MotionType.Skill, MotionStage.End, (MotionNode m) => {
                    BattleSceneFader.FadeToNormal();
                }, -1);
            }
            if (localPlayer)
            {
                hero.indicator.barColor = StatusBarPanel.BarColor.Green;
                hero.indicator.SetMiniMapIcon(MiniMap.Icon.Hero);
            }
            else 
            {
                // Other players' heroes are red when their camp is hostile to the local player's
                // camp and blue otherwise.
                if (Relation.Is(BattlefieldManager.Instance.player.mine.camp, camp, Relation.Hostile))
                {
                    hero.indicator.barColor = StatusBarPanel.BarColor.Red;
                    hero.indicator.SetMiniMapIcon(MiniMap.Icon.HostileHero);
                }
                else 
                {
                    hero.indicator.barColor = StatusBarPanel.BarColor.Blue;
                    hero.indicator.SetMiniMapIcon(MiniMap.Icon.OtherHero);
                }
            }

            // Adding to all three lists here keeps their indices aligned with mHeroCfgs.
            mHeros.Add (hero);
            mHeroData.Add (new HeroData ());
            mGroup.Add (hero);
        }
        
        /// <summary>
        /// When the controlled hero dies and this client has control, another hero is searched for,
        /// starting after the dead one and wrapping round. The first living hero is taken, but a
        /// living Waiting hero replaces it and ends the search. The death event fires either way.
        /// </summary>
        private void HeroDead(int index)
        {
            if (this.hasControl && this.mHeroIndex == index)
            {
                int indexFound = -1;
                // Example with four heroes and index 1: j visits 2, 3, 0. If 2 is alive but in
                // Callout and 3 is alive and Waiting, 2 is taken first and 3 then replaces it. The
                // dead hero itself is skipped because i starts at 1.
                for (int i = 1; i < mHeros.Count; ++i) 
                {
                    int j = (i + index) % mHeros.Count;
                    // 优先找状态为等待状态的英雄
                    if (mHeros [j].status.alive && (indexFound == -1 || mHeroData [j].state == HeroState.Waiting)) 
                    {
                        indexFound = j;
                        if (mHeroData [j].state == HeroState.Waiting)
                        {
                            break;
                        }
                    }
                }
                // The switch goes through SwitchCheck, so it is refused when switching is disabled
                // or an earlier switch-out is still running.
                if (indexFound != -1) 
                {
                    this.SwitchHeroTo (indexFound);
                }
            }
            GameEvent.Fire(GameEvent.HeroDead, this, index);
        }
        
        /// <summary>
        /// Spawns the model from the pool under the given transform, initializes the character,
        /// wires its events, then hides it; heroes become visible only when switched in or through
        /// FullSync.
        /// </summary>
        private Character CreateHero(CacheConfig config, Transform transform, CharacterEvents.OnEventD onDead)
        {
            Transform heroT = SpawnPoolManager.Instance.characterPool.Spawn (config.prefab, transform);
            heroT.position = Vector3.zero;
            heroT.rotation = Quaternion.identity;
            heroT.tag = localPlayer ? "Player" : "OtherPlayer";
            Character hero = Character.Init (heroT.gameObject, config.config);
            hero.layer = battleType == BattleType.BT_Pvp ? 10 : 12;
            SubscribeBubbleEvents(hero);
            SubscribeCvEvents(hero);
            if (onDead != null)
            {
                hero.events.Subscribe (CharacterEvents.Event.OnDead, onDead);
            }
            // Every hero gets the same mGroup list instance, so heroes added to it later are seen
            // by the AI of heroes already created.
            hero.ai.SetAIGroup(mGroup);
            hero.transform.position = Vector3.zero;
            hero.events.Fire(CharacterEvents.Event.OnSpawned, hero.targetObject);
            // OnSpawned fires while the hero is still active, before it is hidden.
            hero.SetActive(false);
            return hero;
        }

        /// <summary>
        /// The handlers capture the HeroData object itself: a kill adds 1, damage adds the second
        /// hit parameter and healing adds the first.
        /// </summary>
        private void SubscribeStatisticHandlers(int index)
        {
            HeroData hd = mHeroData[index];
            mHeros [index].events.Subscribe (CharacterEvents.Event.OnKill,
                                             (TargetObject t, int[] p) => { hd.totalKilled += 1; });
            mHeros [index].events.Subscribe (CharacterEvents.Event.OnAttackHit,
                                             (TargetObject t, int[] p) => { hd.totalDamage += p [1]; });
            mHeros [index].events.Subscribe (CharacterEvents.Event.OnHealHit,
                                             (TargetObject t, int[] p) => { hd.totalHeal += p [0]; });
        }

        /// <summary>
        /// Each bubble table row whose event bubble has at least one candidate gets a trigger on
        /// this character. When it fires, a random roll against prob decides whether a random
        /// bubble from the list is shown, and only rows with bubble type 0 show one.
        /// </summary>
        private void SubscribeBubbleEvents(Character character)
        {
            int size = TableManager.Instance.hero_bubbles_.Size();
            for (int i = 0; i < size; ++i) 
            {
                HeroBubblesRecord record = TableManager.Instance.hero_bubbles_.RecordList [i];
                if (record != null)
                {
                    int bubbleType = record.bubble_type;
                    var ebRecord = TableManager.Instance.event_bubbles_.GetRecord (record.event_bubble);
                    if (ebRecord != null && ebRecord.rnd_bubble_list.Count > 0)
                    {
                        TriggerParser.GeneralizeEventD onEvent = (TargetObject t) => {
                            if (SRand.value <= ebRecord.prob) 
                            {
                                int randIndex = SRand.Range (0, ebRecord.rnd_bubble_list.Count);
                                int bubble = ebRecord.rnd_bubble_list [randIndex];
                                if (bubbleType == 0)
                                {
                                    character.indicator.AddBubble (bubble);
                                }
                            }
                        };
                        TriggerParser triggerParser = new TriggerParser (ebRecord.ev);
                        triggerParser.Subscribe (character, onEvent, ebRecord.trigger_count);
                    }
                }
            }
        }

        /// <summary>
        /// CV rows are read at sub-index 0, 1, 2 and so on until a key has no record, so the first
        /// gap ends the scan. Rows with an empty event string are skipped.
        /// </summary>
        private void SubscribeCvEvents(Character character)
        {
            for (int i = 0;; ++i)
            {
                int key = DorneLix.TableMetaInfo.HeroCvMeta.get_map_key(character.cv, i);
                HeroCvRecord record = TableManager.Instance.hero_cv_.GetRecord (key);
                if (record == null)
                {
                    break;
                }
                if (!string.IsNullOrEmpty (record.ev))
                {
                    TriggerParser triggerParser = new TriggerParser (record.ev);
                    // Each trigger picks a random voice line from the row and plays it at the
                    // row's priority; a negative pick plays nothing.
                    triggerParser.Subscribe (character, (TargetObject t) => {
                        int cv = record.RandomCv ();
                        if (cv >= 0) {
                            ExclCv.Play (cv, record.priority);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// The leader skill is read from the first configuration, the leader chosen in Setup, and
        /// its effects are applied through the current hero.
        /// </summary>
        private void DispatchLeaderSkill ()
        {
            if (mHeroCfgs.Count == 0)
            {
                return;
            }
            LeaderSkill leaderSkill = mHeroCfgs [0].config.leaderSkill;
            if (leaderSkill != null)
            {
                ApplyEffect.SendEffectsDirectly (leaderSkill.skillEffects, this.hero, false);
            }
        }
        
        /// <summary>
        /// With force, all checks are skipped; ApplySwitch uses this for switches received from the
        /// network. The old hero becomes Waiting and the new one Combat, control moves across and
        /// the switch-out animation starts.
        /// </summary>
        public void SwitchHeroTo (int index, bool force = false)
        {
            if (!force && !SwitchCheck(index))
            {
                return;
            }

            // Ends any switch-out still in progress before states change; a forced switch can
            // arrive while one is running.
            mSwitchUpdate.FinishNow();

            State(mHeroIndex, HeroState.Waiting);
            // A hero out on a callout is recalled before it takes over.
            if (State(index) == HeroState.Callout)
            {
                callPartner.Cancel(mHeros[index]);
            }
            State(index, HeroState.Combat);

            // The outgoing hero is read before mHeroIndex changes, since the hero property depends
            // on it.
            Character heroOut = hero;
            Character heroIn = mHeros [index];
            this.mHeroIndex = index;
            ControllerSystem.SwapController(heroOut, heroIn);
            mSwitchUpdate.Start (heroOut, heroIn);
            if (FollowTargetConfig.DisableCallHero)
            {
                heroIn.indicator.ShowStatusBar ();
            }
            // Only the controlling client builds the sync message, and only the local player
            // raises the switch game event.
            if (hasControl)
            {
                if (multiplayer)
                {
                    var msg = mSyncSwitch.Build ();
                    msg.index = index;
                }
                if (localPlayer)
                {
                    GameEvent.Fire (GameEvent.HeroSwitch, this, index);
                }
            }
        }

        /// <summary>
        /// A switch is refused when switching is disabled, when the index is out of range or
        /// already current, when a switch-out is still running, or when the target is dead.
        /// </summary>
        private bool SwitchCheck (int index)
        {
            if (this.disableSwitch)
            {
                return false;
            }

            if (index < 0 || index >= mHeros.Count || this.mHeroIndex == index)
            {
                return false;
            }

            if (! mSwitchUpdate.finished)
            {
                return false;
            }
            if (! mHeros [index].status.alive)
            {
                return false;
            }
            // While the current hero is alive, the target must also be Waiting and the current
            // motion must accept a SwitchOut transition; after the current hero dies, these two
            // checks are skipped.
            if (this.hero.status.alive)
            {
                if (State(index) != HeroState.Waiting || !this.hero.motion.TransitionTest (MotionType.SwitchOut, true))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Handler for incoming switch messages. Out-of-range indices are dropped, and valid ones
        /// are applied with force so local checks such as the cooldown state and disableSwitch do
        /// not block the remote side.
        /// </summary>
        private void ApplySwitch(ProtoBuf.IExtensible message)
        {
            MSG_CC_SyncSwitch msg = (MSG_CC_SyncSwitch)message;
            if (msg.index < 0 || msg.index >= mHeros.Count)
            {
                return;
            }
            SwitchHeroTo (msg.index, true);
        }

        /// <summary>
        /// Exposes the MonoBehaviour enabled flag to the update interface.
        /// </summary>
        bool IUpdate.enabled
        {
            get { return this.enabled; }
        }
    }

}
