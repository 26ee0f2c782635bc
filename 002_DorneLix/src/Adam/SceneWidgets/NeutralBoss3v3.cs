/*
 * Tracks which battle player brought down a neutral boss and moves the monsters spawned afterwards
 * into that player's camp. When the boss rig fires the spawn event, OnSpawnBoss reads the player
 * from the CombatTarget's destroyAttacker. On the master it stores that player, builds a full sync
 * in multiplayer and spawns from the configured spawn point; other clients keep a synced or
 * first-seen player. Once all monsters are spawned, each one is recoloured, given the owner in its
 * AI memory and hooked for kill broadcasts. OnBattleStart has to run first, because it finds the
 * ConflictZone2 and PvpGlobalStates widgets that the conversion uses.
 */
using DorneLix.Adam.EntryProc;
using DorneLix.Adam.SkillEffect;
using DorneLix.Adam.Sync;
using DorneLix.Table;
using DorneLix.UI;
using proto;
using telrelor;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace DorneLix.Adam.SceneWidgets
{
    /// <summary>
    /// 地图中3v3中立Boss
    /// </summary>
    [AddComponentMenu("Scene Widgets/SW NeutralBoss3v3")]
    public class NeutralBoss3v3 : Widget
    {
        #region 配置数据
        /// <summary>
        /// Rig that holds the MonsterSpawnpoint whose monsters are converted. It is stored by id
        /// and resolved in DeserializeData, and Initialize reads its MonsterSpawnpoint, so it must
        /// be set by then.
        /// </summary>
        public Rig mspRig;
        public string hitAnimation;//boss受击动作
        #endregion
        /// <summary>
        /// Cached from mspRig in Initialize; used for spawning and for applying global boss buffs.
        /// </summary>
        private MonsterSpawnpoint mMspWidget;
        private UnityEngine.Animation mAnimation;//boss动画组件
        #region 同步数据
        private Sync.Stub<MSG_CC_SyncNeutralBoss3v3> mSync;
        /// <summary>
        /// Player credited with the boss kill. Null means no owner, and then OnAllMonsterSpawed
        /// converts nothing; it travels in sync messages as a player index.
        /// </summary>
        private BattlePlayer mBattlePlayer;
        #endregion
        private PvpGlobalStates mRigPvpGlobalStates;
        private ConflictZone2 mConflictZone2;
        private bool needTochange = false;

        /// <summary>
        /// OnTrigger is the only event this widget declares it can emit.
        /// </summary>
        private static Rig.Event[] s_emitEvents = new Rig.Event[1]
        {
            Rig.Event.OnTrigger
        };
        public override Rig.Event[] emitEvents { get { return s_emitEvents; } }

        //公开属性及方法
        public BattlePlayer attackPlayer
        {
            get
            {
                return mBattlePlayer;
            }
        }

        /// <summary>
        /// Walks the event delegates' rigs in order and returns the monster id of the first point
        /// of the first rig that has a MonsterSpawnpoint. It assumes such a rig exists and has at
        /// least one point.
        /// </summary>
        public int MonsterId
        {
            get
            {
                MonsterSpawnpoint mspWidget = null;
                var widgets = this.eventDelegates;
                for (int i = 0; i < widgets.Count; ++i)
                {
                    Rig rig = widgets[i].rig;
                    MonsterSpawnpoint msp = rig.FindWidget<MonsterSpawnpoint>();
                    if (msp != null)
                    {
                        mspWidget = msp;
                        break;
                    }
                }

                return mspWidget.points[0].monsterId;
            }
        }
        #region 私有方法

        /// <summary>
        /// 转移阵营
        /// </summary>
        private void ChangeMonter(Character monster, MonsterSpawnpoint msp)
        {
            // Conversion steps: take the owner's camp, play the camp-change effect, and route this
            // monster's kills to OnMonsterKilled with its spawn point.
            monster.targetObject.camp = mBattlePlayer.camp;
            mConflictZone2.CharacterVfx(mBattlePlayer.camp, monster, false);//换阵营 特效
            monster.events.Subscribe(CharacterEvents.Event.OnKill, (t, tp) =>
            {
                OnMonsterKilled(msp, t);
            });
            if (monster.ai.rig != null)
            {
                // The owner is written into the AI working memory under "__player" only when the
                // monster has an AI rig.
                monster.ai.rig.AI.WorkingMemory.SetItem("__player", mBattlePlayer);
            }
            // Monsters spawned after an IncBossAtk event missed the buff pass in OnPvpGlobalEvent,
            // which only covers monsters that already exist, so they get the buffs here instead.
            if (mRigPvpGlobalStates != null)
            {
                if (mRigPvpGlobalStates.IsStatesValid(PvpGlobalStates.Type.IncBossAtk)) //当全局有extra怪物攻击力提升时，重新设置
                {
                    mRigPvpGlobalStates.AddBossBufs(monster);
                }
            }
            // The bar colour is relative to the local player's camp: red if the new camp is
            // hostile to the local player, blue otherwise.
            if (Relation.Is(BattlefieldManager.Instance.player.mine.camp, monster.targetObject.camp, Relation.Hostile))
            {
                monster.indicator.barColor = StatusBarPanel.BarColor.Red;
            }
            else
            {
                monster.indicator.barColor = StatusBarPanel.BarColor.Blue;
            }
            // Keeps the status bar visible instead of letting it fade.
            monster.indicator.statusBar.infoFader.alwaysShow = true;
        }

        void Awake()
        {
            TargetObject to = this.cachedTransform.GetComponent<TargetObject>();
            if (to != null)
            {
                to.acceptFilter.Add(new IsTag(new List<string> { "Player", "OtherPlayer" }));
            }
        }

        /// <summary>
        /// Clears the owner and drops the two GameEvent subscriptions taken in Initialize, so a
        /// despawned instance stops reacting to battle events.
        /// </summary>
        void OnDespawned()
        {
            mBattlePlayer = null;
            GameEvent.Unsubscribe(GameEvent.BattleStart, OnBattleStart);
            GameEvent.Unsubscribe(GameEvent.PvpGlobalEvent, OnPvpGlobalEvent);
        }

        #endregion
        public override void Initialize()
        {
            base.Initialize();
            // ApplySync consumes incoming messages and FullSync produces the complete state for
            // late joiners or resyncs.
            mSync = this.RegisterSync<MSG_CC_SyncNeutralBoss3v3>(ApplySync, FullSync);
            GameEvent.Subscribe(GameEvent.BattleStart, OnBattleStart);
            GameEvent.Subscribe(GameEvent.PvpGlobalEvent, OnPvpGlobalEvent);
            mMspWidget = mspRig.FindWidget<MonsterSpawnpoint>();
            // Hits on this widget's own rig drive the hit animation in OnHit.
            rig.InternalSubscribe(Rig.Event.OnHit, OnHit);
            // Uses the `animation` property when it is set, otherwise looks up the Animation
            // component on this object.
            mAnimation = animation == null ? GetComponent<UnityEngine.Animation>() : animation;
        }
        protected override ProtoBuf.IExtensible SerializeData()
        {
            return new WidgetNeutralBoss3v3
            {
                rig_id = mspRig.id,
                hit_anim = this.hitAnimation
            };
        }
        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            WidgetNeutralBoss3v3 widget = d as WidgetNeutralBoss3v3;
            mspRig = rig.root.FindRig(widget.rig_id);
            this.hitAnimation = widget.hit_anim;
            if (null == mspRig)
            {
                // The error is only logged; mspRig stays null.
                Debug.LogException(new Exception(string.Format("scene:{0} {1} PlayerGrowableSkillSummon.Deserialize Error: rig missig => {2}", rig.root.sceneId, rig.id, widget.rig_id)));
            }
        }
        /// <summary>
        /// 怪物被击杀，并且启用跑马灯等UI显示方式
        /// </summary>
        private void OnMonsterKilled(MonsterSpawnpoint msp, TargetObject target)
        {
            // Runs only when the killed target is a player character. The broadcast lists the
            // monster as killer and that player as the victim.
            if(target.CompareTag("Player") || target.CompareTag("OtherPlayer"))
            {
                //处理跑马灯：击杀组合
                foreach (var p in mConflictZone2.players)
                {
                    var player = p.Value;
                    if (player.battlePlayer.hero == target.character)
                    {
                        var ko = new ConflictZone2.KillObject();
                        ko.killEventList = new List<ConflictZone2.KillEvent>
                        {
                            ConflictZone2.KillEvent.MonsterKill
                        };
                        // Killer name, icon and camp come from the spawn point's first point and
                        // first monster.
                        var monster = msp.monsters[0];
                        var rcdMonster = TableManager.Instance.monsters_.GetRecord(msp.points[0].monsterId);
                        // A missing table record ends the whole handler, so no broadcast fires for
                        // any player.
                        if (rcdMonster == null)
                            return;
                        ko.killerName = StringTable.getValue(rcdMonster.name);
                        ko.killerCamp = monster.targetObject.camp;
                        ko.killerIcon = rcdMonster.icon;

                        ko.targetName = player.battlePlayer.playerName;
                        ko.targetCamp = player.battlePlayer.camp;
                        var cfg = player.battlePlayer.heroConfigs[player.battlePlayer.heroIndex];
                        ko.targetIcon = cfg.heroRecord.icon;
                        // talent_rank only receives the out value. targetQuality keeps its default
                        // when the hero has no heroData.
                        int talent_rank = 0;
                        if (cfg.heroData != null)
                            cfg.heroData.GetTalentQuality(out ko.targetQuality, out talent_rank);
                        //跑马灯广播
                        GameEvent.Fire(GameEvent.PvpKill, ko, true);
                    }
                }
            }
        }
        /// <summary>
        /// 查找全局状态和冲突区组件
        /// </summary>
        private void OnBattleStart(int e, object[] p)
        {
            // Both lookups search the whole scene root; either one may stay null, and later code
            // checks mRigPvpGlobalStates but not mConflictZone2.
            mRigPvpGlobalStates = SceneWidgetManager.Instance.root.FindWidget<PvpGlobalStates>(null);
            mConflictZone2 = SceneWidgetManager.Instance.root.FindWidget<ConflictZone2>(null);
        }
        private void OnPvpGlobalEvent(int e, object[] p)
        {
            // Expects p[0] to be a boxed int holding the PvpGlobalStates type.
            PvpGlobalStates.Type type = (PvpGlobalStates.Type)(int)p[0];
            if (type == PvpGlobalStates.Type.IncBossAtk)
            {
                // Applies boss buffs to every monster currently in the cached spawn point.
                // Monsters spawned later are buffed in ChangeMonter.
                if (mRigPvpGlobalStates != null)
                {
                    MonsterSpawnpoint msp = mMspWidget;
                    if (null != msp)
                    {
                        for (int i = 0; i < msp.monsters.Count; ++i)
                        {
                            Character monster = msp.monsters[i];
                            mRigPvpGlobalStates.AddBossBufs(monster);
                        }
                    }
                }
            }

        }
        private void OnHit(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // The hit animation plays only while this component is active and enabled.
            if (isActiveAndEnabled)
            {
                this.mAnimation.Play(this.hitAnimation);
            }
        }
        #region Master Slave Related
        /// <summary>
        /// Left empty: switching host keeps the current owner, and there is no host-only state to
        /// hand over.
        /// </summary>
        public override void ChangeHost(bool isHost)
        {

        }

        #endregion
        #region
        private void ApplySync(ProtoBuf.IExtensible message)
        {
            MSG_CC_SyncNeutralBoss3v3 sync = message as MSG_CC_SyncNeutralBoss3v3;

            // A negative index means no owner. It is ignored rather than clearing an owner that is
            // already set.
            if (sync.player_index >= 0)
            {
                mBattlePlayer = BattlefieldManager.Instance.player.GetPlayerByIndex(sync.player_index);
            }
        }
        private ProtoBuf.IExtensible FullSync()
        {
            return FullSyncBuild(null);
        }
        /// <summary>
        /// Fills the message from mSync.Build() when one is given, otherwise a new one. -1 encodes
        /// no owner, which matches the check in ApplySync.
        /// </summary>
        private ProtoBuf.IExtensible FullSyncBuild(MSG_CC_SyncNeutralBoss3v3 sync)
        {
            if (null == sync)
                sync = new MSG_CC_SyncNeutralBoss3v3();

            if (mBattlePlayer != null)
            {
                sync.player_index = battlefield.player.GetPlayerIndex(mBattlePlayer.guid);
            }
            else
            {
                sync.player_index = -1;
            }
            return sync;
        }
        #endregion
        #region Rig Event
        [Widget.EventMethod]
        public void OnSpawnBoss(Rig sourceRig, Rig.Event e, params object[] p)
        {
            CombatTarget combatTarget = rig.FindWidget<CombatTarget>();
            if (combatTarget == null)
            {
                return;
            }
            // The object that destroyed the boss's CombatTarget; the owning player is derived from
            // its character.
            TargetObject targetObject = combatTarget.destroyAttacker;
            if (targetObject == null)
            {
                return;
            }
            BattlePlayer bp = BattlefieldManager.Instance.player.GetPlayer(targetObject.character);
            if (bp == null)
            {
                return;
            }
            // The master always takes the new attacker and spawns the monsters. A non-master keeps
            // an owner already set by ApplySync and falls back to the local attacker only if none
            // arrived.
            if (isMasterObject)
            {
                mBattlePlayer = bp;
                if (multiplayer)
                {
                    //发给所有人
                    FullSyncBuild(mSync.Build());
                }
                
                //开生怪点才做转换阵营 以下是开怪 以及开boss特效等动作
                mMspWidget.Spawn(2, null);
            }
            else
            {
                if (mBattlePlayer == null)
                {
                    mBattlePlayer = bp;
                }
            }
        }
        [Widget.EventMethod]
        public void OnAllMonsterSpawed(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Converts the monsters of the spawn point on the rig that fired the event, which may
            // differ from mMspWidget.
            MonsterSpawnpoint msp = sourceRig.FindWidget<MonsterSpawnpoint>();
            if (mBattlePlayer == null)    //没杀到boss，所以這個變數沒有指向任何人，會導致驗證錯誤
            {
                return;
            }
            for (int i = 0; i < msp.monsters.Count; ++i)
            {
                Character monster = msp.monsters[i];
                ChangeMonter(monster, msp);
            }
        }
        [Widget.EventMethod]
        public void OnGroupMonstersAllDead(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Clears ownership once the group is gone, so later spawns are not converted until a
            // new boss kill sets an owner.
            mBattlePlayer = null;
        }

        [Widget.EventMethod]
        public void DespawnMonsterVfx(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Expects p[0] to be the Character. The -1 camp together with the true flag removes
            // the camp effect.
            Character monster = (Character)p[0];
            mConflictZone2.CharacterVfx(-1, monster, true);//去掉特效
        }
        #endregion
    }
}
