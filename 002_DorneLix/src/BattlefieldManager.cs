/*
 * Drives one battle's lifetime on the client as a single scene component. Init creates it from a
 * prefab and publishes it as Instance. SetupBattle builds connectivity, players, the minimap and
 * reward state from a BattleConfig; StartBattle enters the scene and starts the updater; EndBattle
 * clears every subsystem and returns each field to its idle value. Each physics step applies
 * incoming sync changes, runs the battle updater once the phase reaches Battle, and then pushes
 * local changes out. A reported result or a quit is handled one frame later: the phase moves to
 * End and an end-battle report with per-player statistics goes to the server.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using DorneLix.Adam;
using DorneLix.Adam.BattleEvents;
using DorneLix.Adam.NetworkEvents;
using DorneLix.Adam.RW;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.SkillEffect;
using DorneLix.Network;
using DorneLix.UI;
using IFSpy;
using proto;
using RAIN.Utility;
using UnityEngine;

namespace DorneLix
{
    public class BattlefieldManager : MonoBehaviour
    {
        /// <summary>
        /// The phases are ordered, and FixedUpdate tests with &gt;=, so the battle updater keeps
        /// running in End as well as in Battle. None is the idle value that EndBattle restores.
        /// </summary>
        public enum BattlePhase
        {
            None,
            Prepare,
            Loading,
            Battle,
            End,
        }

        void Awake()
        {
            waypoints = new Waypoints();
        }

        /// <summary>
        /// The order matters: remote changes are applied before the updater reads state, and local
        /// changes are synced only after it has run in the same step.
        /// </summary>
        void FixedUpdate()
        {
            SyncObjectSystem.Instance.ApplyChanges();

            if (battlePhase >= BattlePhase.Battle)
            {
                battleUpdater.CFixedUpdate();
            }

            SyncObjectSystem.Instance.SyncChanges();
        }

        void OnEnable()
        {
            // Registers the dump_oa debug command while the component is enabled; OnDisable
            // removes it by the same name.
            Spy.Instance.theSpy.dispatcher.Subscribe("dump_oa", DumpObscuredArray);
        }

        void OnDisable()
        {
            Spy.Instance.theSpy.dispatcher.Unsubscribe("dump_oa");
        }

        /// <summary>
        /// args[0] is the command word, args[1] picks the array and args[2] the player index. An
        /// unparsable index falls back to 0 and is clamped into range, so "dump_oa attr 9" with
        /// three players dumps player 2. Only the player's hero is dumped. The method returns null
        /// when too few args are given or the name is neither attr nor status.
        /// </summary>
        [IFSpy.Dispatcher.CmdDesc("dump_oa [attr|status] [player_index]")]
        string DumpObscuredArray(string[] args)
        {
            if (args.Length > 1)
            {
                string oa_name = args[1];
                int player_index = 0;
                if (args.Length > 2)
                {
                    int.TryParse(args[2], out player_index);
                    player_index = Mathf.Clamp(player_index, 0, player.battlePlayers.Count - 1);
                }

                Adam.BattlePlayer bp = player.battlePlayers[player_index];
                Character character = bp.hero;

                if (string.Compare(oa_name, "attr") == 0)
                {
                    return character.attr.aoAttr.raw.Dump(string.Format("attr -> {0},{1},{2}", bp.playerName, character.tableId, character.name));
                }
                if (string.Compare(oa_name, "status") == 0)
                {
                    return character.status.aoStatus.raw.Dump(string.Format("status -> {0},{1},{2}", bp.playerName, character.tableId, character.name));
                }
            }

            return null;
        }

        #region property

        /// <summary>
        /// Assigning the current value does nothing, so BattlePhaseChanged fires only on real
        /// transitions. Entering End pacifies every monster spawn point and, for each hero of each
        /// player, clears targetObject.ers and sets the Invincible flag before the event goes out.
        /// </summary>
        public BattlePhase battlePhase
        {
            get { return mBattlePhase; }
            set
            {
                if (mBattlePhase != value)
                {
                    mBattlePhase = value;

                    if (mBattlePhase == BattlePhase.End)
                    {
                        SceneWidgetManager.Instance.ForEach<MonsterSpawnpoint>(sp => sp.Peace(true));

                        // remove all target related
                        for (int i = 0; i < player.battlePlayers.Count; i++)
                        {
                            for (int j = 0; j < player.battlePlayers[i].heros.Count; j++)
                            {
                                Character character = player.battlePlayers[i].heros[j];

                                character.targetObject.ers.Clear();
                                character.status.SetFlag(CharacterStatus.Flag.Invincible, true);
                            }
                        }
                    }

                    // battle phase change event
                    GameEvent.Fire(GameEvent.BattlePhaseChanged, value);
                }
            }
        }

        public BattleConnectivity connectivity
        {
            get { return mConnectivity; }
        }

        /// <summary>
        /// These connectivity-based properties give false or 0 until SetupBattle has created
        /// mConnectivity.
        /// </summary>
        public bool isHost
        {
            get { return null != mConnectivity && mConnectivity.isHost; }
        }

        public ulong hostGuid
        {
            get { return null != mConnectivity ? mConnectivity.hostGuid : 0UL; }
        }

        /// <summary>
        /// Looked up through hostGuid, so before setup this asks the player point for guid 0.
        /// </summary>
        public Adam.BattlePlayer hostPlayer
        {
            get { return player.GetPlayer(hostGuid); }
        }

        /// <summary>
        /// True only when SetupBattle counted more than one player whose state was not UNCONNECT.
        /// </summary>
        public bool Multiplayer
        {
            get { return null != mConnectivity && mConnectivity.multiplayer; }
        }

        public bool multiPvp
        {
            get { return battleType == BattleType.PVP_MULTI; }
        }

        public BattleEvaluation battleEvaluation
        {
            get { return mBattleEvaluation; }
        }

        public BattleDelegate battleDelegate
        {
            get { return mBattleDelegate; }
        }

        public bool showStageAim { get; set; }

        /// <summary>
        /// End and None do not count as in battle. ProcessBattleResult relies on this, so only the
        /// first processed result switches to End and sends the report.
        /// </summary>
        public bool inBattle
        {
            get
            {
                return (battlePhase == BattlePhase.Prepare ||
                        battlePhase == BattlePhase.Loading ||
                        battlePhase == BattlePhase.Battle);
            }
        }

        #endregion

        #region lock partner

        public bool lockPartner { get; set; }
        public bool lockPartner2 { get; set; }
        public bool lockChangeHero { get; set; }

        #endregion

        #region lock camera helper

        /// <summary>
        /// Both refs are reset to null first, so callers get nulls when player.hero is null. The
        /// target is the controller's nextTarget when that is set, otherwise the first target
        /// perceived by sight, otherwise null.
        /// </summary>
        public static void UpdateHeroForCameraSystem(ref Transform hero, ref Transform heroTarget)
        {
            hero = null;
            heroTarget = null;
            var heroCharacter = Instance.player.hero;
            if (null != heroCharacter)
            {
                hero = heroCharacter.focus;
                if (null != heroCharacter.controller.nextTarget)
                {
                    heroTarget = heroCharacter.controller.nextTarget.cachedTransform;
                    return;
                }
                var per_tgts = heroCharacter.perception.Targets(PerceptionSystem.Type.Sight);
                if (null != per_tgts && per_tgts.Count > 0)
                {
                    heroTarget = per_tgts[0].cachedTransform;
                }
            }
        }

        #endregion

        #region Skybox

        public void SaveSkyBox(Material skybox)
        {
            mSkyBox = skybox;
        }

        /// <summary>
        /// Only swaps RenderSettings.skybox between the material saved by SaveSkyBox and none.
        /// EndBattle drops the saved material, so enabling afterwards sets a null skybox.
        /// </summary>
        public bool enableSkyBox
        {
            set { RenderSettings.skybox = value ? mSkyBox : null; }
        }

        #endregion

        #region minimap

        public MiniMap miniMap
        {
            get;
            private set;
        }

        #endregion

        #region Battle Type

        public BattleType battleType
        {
            get;
            private set;
        }

        public BattlePlayerCntType expectedPlayerCount
        {
            get;
            private set;
        }

        public Waypoints waypoints
        {
            get;
            private set;
        }

        public bool battleHasStarted { get; set; }

        public DateTime battleStartTime { get; set; }

        public StageType stageType
        {
            get;
            private set;
        }

        public  bool firstChallenge
        {
            get;
            private set;
        }

        public Adam.BattleEvents.EventNode lastEndingEvent
        {
            get;
            private set;
        }

        public int teamId { get; private set; }
        public int battlefieldId { get; private set; }

        #endregion

        #region SC's message

        public MSG_SC_StartBattle cachedStartBattleMessage { get; set; }

        public bool suspectedMemoryCheat { get; set; }

        #endregion

        #region Battle executioner, NOT executer :-)

        #region Instance

        public static BattlefieldManager Instance { get; private set; }

        #endregion

        #region Init

        /// <summary>
        /// Must run before Instance or battleUpdater is used. It instantiates the manager prefab,
        /// keeps it across scene loads, parents it under parent, and stores the BattleUpdater
        /// component in the static field that TUpdater.Creat registers.
        /// </summary>
        public static void Init(GameObject parent)
        {
            GameObject obj = (GameObject) ResourceManager.InstantiateResource("Prefabs_System/Managers/battlefield_manager");
            DontDestroyOnLoad(obj);

            obj.transform.parent = parent.transform;
            Instance = obj.GetComponent<BattlefieldManager>();

            battleUpdater = obj.GetComponent<BattleUpdater>();
            TUpdater.Creat(battleUpdater);
        }

        #endregion

        /// <summary>
        /// miniMap, waypoints and players enter the scene on every call. Reward, updater and
        /// evaluation initialisation and the BattleStart event run only while battleHasStarted is
        /// false, and this method never sets that flag. miniMap must already exist, so SetupBattle
        /// has to come first.
        /// </summary>
        public void StartBattle()
        {
            lastEndingEvent = null;

            this.miniMap.EnterScene();
            this.waypoints.EnterScene();
            this.player.EnterScene();

            if(!this.battleHasStarted)
            {
                if (null != mKilledReward)
                    mKilledReward.StartBattle();

                battleUpdater.Init();
                mBattleEvaluation.Init();

                GameEvent.Fire(GameEvent.BattleStart);
            }
        }

        public void SetupBattle(BattleConfig config)
        {	
            // Connectivity is created first because the player loop below writes hostGuid into it.
            mConnectivity = BattleConnectivity.Create(transform);
            mConnectivity.battletickInterval = config.battletickInterval;
            // The configured response threshold is doubled; for example, 500 in the config becomes
            // 1000.
            mConnectivity.responseThreashold = config.responseThreashold * 2;
            mConnectivity.disconnectTimeout = config.disconnectTimeout;

            SyncObjectSystem.Instance.syncInterval = config.syncInterval;

            stageType = config.stageType;

            firstChallenge = config.isFirstFinish;

            battleHasStarted = false;
            // DateTime.MaxValue marks that no start time has been recorded; EndBattle restores the
            // same value.
            battleStartTime = DateTime.MaxValue;

            // This fires BattlePhaseChanged and makes inBattle true.
            battlePhase = BattlePhase.Prepare;

            // The same seed feeds SRand, and RAIN's random source is replaced with a RAINRand
            // instance.
            SRand.Init(config.randSeed);

            RAIN.Utility.Random.Set(new RAINRand());

            // A player counts as connected in any state other than UNCONNECT. If several players
            // are flagged is_host, the last one wins. One connected player out of four gives
            // multiplayer false; two give true.
            int connected_count = 0;
            for (int i = 0; i < config.players.Count; i++)
            {
                // specify host guid
                if (config.players[i].is_host)
                {
                    mConnectivity.hostGuid = config.players[i].guid;
                }

                if (config.players[i].conn_state != BattlePlayerConnectState.State.UNCONNECT)
                {
                    connected_count++;
                }
            }

            mConnectivity.multiplayer = connected_count > 1;

            battleType = config.battleType;
            player.SetupPlayers(config.players);

            // Destroys a minimap left over from an earlier setup before creating the new one.
            if (null != miniMap)
            {
                ResourceManager.DestroyResource(miniMap.gameObject);
            }

            miniMap = MiniMap.Create();

            this.teamId = config.teamId;
            this.battlefieldId = config.battlefieldId;

            mBattleDelegate.Init();

			mKilledReward = KilledReward.Create(config.message);

            this.lockPartner = false;
			this.lockChangeHero = false;
        }

        /// <summary>
        /// If battleHasStarted is still false, the server is told the player quit. The message
        /// carries the current sequence, team id and battlefield id, which must be read before they
        /// are reset below. Afterwards the fields return to their idle values (phase None, ids -1,
        /// type NOT_BATTLE) and each battle subsystem, connectivity included, is cleared.
        /// </summary>
        public void EndBattle()
        {
            if (!battleHasStarted)
            {
                MSG_CS_EndBattle request = new MSG_CS_EndBattle();
                request.quit = true;
                request.sequence = sequence;
                request.team_id = teamId;
                request.battlefield_id = battlefieldId;
                NetworkManager.Instance.SendMessage(request, true);
            }

            AdamProfiler.Instance.LogSpawnPoolUsage();

            mSkyBox = null;
            mKilledReward = null;
            mBattleResult = Adam.BattleEvents.BattleResult.None;

            showStageAim = false;

            // Fires BattlePhaseChanged. The End-only cleanup in the setter is skipped here.
            battlePhase = BattlePhase.None;

            if (null != miniMap)
            {
                ResourceManager.DestroyResource(miniMap.gameObject);
            }

            miniMap = null;

            battleType = BattleType.NOT_BATTLE;
            expectedPlayerCount = BattlePlayerCntType.BPCT_NONE;
            waypoints.Clear();

            battleHasStarted = false;
            battleStartTime = DateTime.MaxValue;
            stageType = StageType.NONE;

            firstChallenge = false;

            lastEndingEvent = null;

            teamId = -1;
            battlefieldId = -1;

            suspectedMemoryCheat = false;

            lockPartner2 = false;

            player.DestroyPlayers();

            SceneWidgetManager.Instance.Clear();
            RangedWeaponSystem.Instance.Clear();
            SfxManager.Instance.Clear();
            InputStatistical.Instance.Clear();
            SkillEffectQueryer.Clear();
            EffectCustomDataQueryer.Instance.Clear();
            TargetObjectSystem.Instance.Clear();
            PlayerController.ClearFxs();
            BattleConnectivity.DestroyInstance(ref mConnectivity);

            battleUpdater.Clear();
            mBattleEvaluation.Clear();
            mBattleDelegate.Clear();
        }

        public void OnLeaveScene()
        {
            player.OnLeaveScene();
        }

        /// <summary>
        /// The cache is cleared before the handler runs, so a stored message is executed once. A
        /// message the handler caches again stays for the next call.
        /// </summary>
        public void CheckCachedStartBattle()
        {
            if (null != cachedStartBattleMessage)
            {
                MSG_SC_StartBattle message = cachedStartBattleMessage;
                cachedStartBattleMessage = null;
                MSG_SC_StartBattleHandler.Execute(message);
            }
        }

        #region Peace

        /// <summary>
        /// Applies the same peace state to the players and to every monster spawn point.
        /// </summary>
        public void Peace(bool val)
        {
            player.Peace(val);

            SceneWidgetManager.Instance.ForEach<MonsterSpawnpoint>(sp => sp.Peace(val));
        }

        #endregion

        #region Full Sync

        /// <summary>
        /// Acts only on snapshots taken in the Battle phase. Rigs are activated before their synced
        /// state is applied.
        /// </summary>
        public void FullSync(MSG_CSC_FullSync sync)
        {
            if (sync.battlefield_phase == (int)BattlefieldManager.BattlePhase.Battle)
            {
                player.FullSync(sync.battle_players);
                SceneWidgetManager.Instance.ActivateRigs();
                SceneWidgetManager.Instance.FullSync(sync.rigs);
                BattleTimeManager.Instance.SyncTimers(sync.sync_timers);
            }
        }

        /// <summary>
        /// The id and phase are always filled in. Players, rigs and timers are added only in
        /// Battle, which matches what the receiving overload applies.
        /// </summary>
        public MSG_CSC_FullSync FullSync()
        {
            MSG_CSC_FullSync fullSync = new MSG_CSC_FullSync();
            fullSync.battlefield_id = this.battlefieldId;
            fullSync.battlefield_phase = (int)battlePhase;

            if (this.battlePhase == BattlefieldManager.BattlePhase.Battle)
            {
                fullSync.battle_players.AddRange(player.FullSync());
                fullSync.rigs.AddRange(SceneWidgetManager.Instance.FullSync());
                fullSync.sync_timers.AddRange(BattleTimeManager.Instance.SyncTimers());
            }

            return fullSync;
        }

        #endregion

        #region Battle ends

        /// <summary>
        /// Only the host acts, and only on the first result. Once mBattleResult holds a value the
        /// check fails. A None result is also rejected because it equals the stored None.
        /// </summary>
        public void OnBattleResultChanged(BattleResult battleResult, EventNode keyNode)
        {
            if (mConnectivity.isHost && BattleResult.None == mBattleResult && mBattleResult != battleResult)
            {
                StartCoroutine(ProcessBattleResult(battleResult, keyNode));
            }
        }

        /// <summary>
        /// The default is Failure, with Victory for TEACH stages. Unlike OnBattleResultChanged,
        /// this does not check for the host or an earlier result, and it sends quit as true.
        /// </summary>
        public void Quit()
        {
            BattleResult result = BattleResult.Failure;
            if (BattleSceneManager.Instance.battleConfig.stageType == StageType.TEACH)
                result = BattleResult.Victory;
            StartCoroutine(ProcessBattleResult(result, null, true));
        }

        /// <summary>
        /// mBattleResult is stored before the end-of-frame wait, so a second OnBattleResultChanged
        /// in the same frame is already rejected. Evaluated leaves each player's own result as it
        /// is. The phase change, resuming connectivity with Pause(false) and the report happen only
        /// while inBattle holds.
        /// </summary>
        IEnumerator ProcessBattleResult(BattleResult battleResult, EventNode keyNode, bool quit = false)
        {
            // keep original data
            mBattleResult = battleResult;

            // wait for a while
            yield return new WaitForEndOfFrame();

            lastEndingEvent = keyNode;

            // set result
            if (battleResult != BattleResult.Evaluated)
            {
                for (int i = 0; i < player.battlePlayers.Count; i++)
                {
                    player.battlePlayers[i].battleResult = battleResult;
                }
            }

            if (inBattle)
            {
                battlePhase = BattlePhase.End;

                Instance.connectivity.Pause(false);

                SendEndBattleMessage(quit);
            }
        }

        /// <summary>
        /// Victory and Failure map directly; every other value, including None and Evaluated,
        /// becomes NONE.
        /// </summary>
        BattleResultType CvtResult(BattleResult result)
        {
            if (result == BattleResult.Victory)
            {
                return BattleResultType.VICTORY;
            }
            else if (result == BattleResult.Failure)
            {
                return BattleResultType.FAILURE;
            }

            return BattleResultType.NONE;
        }

        /// <summary>
        /// Stops FPS recording and reports the average, minimum and maximum. For each player it
        /// sends guid, damage, heal, converted result, camp, and each hero's current hp and sp.
        /// Scene widgets and the evaluation then add their own data.
        /// </summary>
        void SendEndBattleMessage(bool quit)
        {
            int avg_fps, min_fps, max_fps;
            ShowFPS.StopRecordFPS(out avg_fps, out min_fps, out max_fps);

            MSG_CS_EndBattle request = new MSG_CS_EndBattle();
            request.sequence = sequence;
            request.quit = quit;
            request.team_id = teamId;
            request.battlefield_id = battlefieldId;
            request.is_timeout = isTimeOut();

            request.fps = new BattleFps();
            request.fps.avg_fps = avg_fps;
            request.fps.min_fps = min_fps;
            request.fps.max_fps = max_fps;

            request.suspected_memory_cheat = suspectedMemoryCheat;

            for (int i = 0; i < player.battlePlayers.Count; i++)
            {
                Adam.BattlePlayer p = player.battlePlayers[i];
                PlayStatistic ps = new PlayStatistic();
                ps.guid = p.guid;
                ps.total_damage = p.totalDamage;
                ps.total_heal = p.totalHeal;
                ps.result = CvtResult(p.battleResult);
                ps.camp = (BattleCamp) p.camp;

                for (int j = 0; j < p.heros.Count; j++)
                {
                    Character character = p.heros[j];
                    PlayStatistic.Hero h = new PlayStatistic.Hero();
                    h.hp = character.status.hp;
                    h.sp = character.status.sp;
                    ps.heros.Add(h);
                }

                request.player_statistics.Add(ps);
            }

            SceneWidgetManager.Instance.FillEndBattleMessge(request);
            request.statistical_data = mBattleEvaluation.StatisticalData();
            NetworkManager.Instance.SendMessage(request, true);

            Adam.BattleEvents.BattleResult result = player.mine.battleResult;
        }

        /// <summary>
        /// Returns true when the ending event is a Timeout, or an EventSet whose lastNode is a
        /// Timeout. A null event, as after Quit, gives false.
        /// </summary>
        bool isTimeOut()
        {
            if (null != lastEndingEvent)
            {
                if (lastEndingEvent is Timeout)
                    return true;

                EventSet set = lastEndingEvent as EventSet;
                if (null != set && set.lastNode is Timeout)
                    return true;
            }
            return false;
        }
        #endregion

        #region Member variables

        /// <summary>
        /// Static and shared by all instances; Init assigns it.
        /// </summary>
        [NonSerialized]
        public static BattleUpdater battleUpdater;
        /// <summary>
        /// Copied into every end-battle request.
        /// </summary>
        [NonSerialized]
        public int sequence = -1;

        public PlayerPoint player;

        public int rivalCount = 1;
        public bool deliberatelyDisposeSvrResponse;
        public bool pauseInEditor;

        Material mSkyBox;
        KilledReward mKilledReward;
        /// <summary>
        /// None means no result has been processed yet; EndBattle resets it.
        /// </summary>
        Adam.BattleEvents.BattleResult mBattleResult;

        BattleEvaluation mBattleEvaluation = new BattleEvaluation();
        BattleDelegate mBattleDelegate = new BattleDelegate();
        BattlePhase mBattlePhase;
        BattleConnectivity mConnectivity;

        #endregion

        #endregion
    }
}
