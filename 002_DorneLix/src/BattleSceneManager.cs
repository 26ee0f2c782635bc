/*
 * Drives the scene side of a battle through a singleton set in Awake. GoToBattle stores the
 * config, sizes the visited flags and loads the first scene, and GoToBattleScene moves between
 * scenes while setting the battlefield phase to Loading. StartBattle finishes preloading, starts
 * widgets and the battlefield in peace mode, and FinishLoading waits for the server ack in
 * multiplayer before OnSceneCurtainUp queues the intro directors, whose end callback lifts peace.
 * EndBattle with a server message either shows victory, defers teardown until loading ends, or
 * tears down at once. The parameterless EndBattle resets all per-battle state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Collections;
using UnityEngine;
using static StopWatch;

using DorneLix.Adam.BattleGameplayNS;

using DorneLix.Network;
using DorneLix.Scene;
using DorneLix.Table;

using DorneLix.Adam.Preload;
using DorneLix.Adam.BattleEvents;
using DorneLix.Adam.SceneDirectors;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Adam.DanmuSystem;

using DorneLix.Test;


using XInput = DorneLix.Adam.XInput;
using proto;
using table;

namespace DorneLix
{
    public class BattleSceneManager : MonoBehaviour
    {
		private static BattleSceneManager s_instance = null;
		public static BattleSceneManager Instance { get { return s_instance; } }

		private BattleConfig _battleConfig;
		private int mSceneNum;
		/// <summary>
		/// One bit per scene of the config, sized in GoToBattle and indexed by the current scene
		/// index.
		/// </summary>
		private BitArray mSceneVistedFlag;
		/// <summary>
		/// Set by the server's loading ack or by EndBattle; it ends the resend loop in SyncLoading.
		/// </summary>
		private bool mFinishLoadingAck;
		private int mCurStartPointID = -1;
		private int mCurSceneIndex = -1;
		
        public DateTime battleStartTime { get; set; }
        public StageUnit BattleStage() { return _battleConfig.stage; }

		public BattleConfig battleConfig { get { return _battleConfig; } }
		public string miniMapName { get; set; }
        public string aimDes { get; set; }

        public MSG_SC_EndBattle cachedEndBattleMessage { get; private set; }
        public bool InDemoBattle
        {
            get { return _battleConfig != null && _battleConfig.demoBattle; }
        }
        public bool In3V3GuideBattle
        {
            get { return _battleConfig != null && _battleConfig.guide3v3Battle; }
        }

        void Awake()
        {
			s_instance = this;

			miniMapName = null;
			aimDes = string.Empty;
        }

        public void FinishLoadingAck()
        {
            this.mFinishLoadingAck = true;
        }
        public IEnumerator FinishLoading()
        {
			if (Adam.LockedStepTester.active)
			{
				yield return Adam.LockedStepTester.Instance.ConnectToLockedStepServer();
			}
			if (BattlefieldManager.Instance.Multiplayer)
			{
				// Multiplayer waits here until the server confirms that every client has loaded,
				// before the curtain-up callback is registered.
				yield return StartCoroutine(SyncLoading());
			}

			SceneManager.Instance.loadParams.onFinished.Add(new LoadParams.Callback(OnSceneCurtainUp));
		}

		private IEnumerator SyncLoading()
		{
			// The timer starts at 0, so the first frame sends at once, and later frames resend
			// every 5 seconds until the ack arrives. Unscaled time keeps this going while
			// timeScale is 0.
			for (float timer = 0f; !this.mFinishLoadingAck; )
			{
				if ((timer -= Time.unscaledDeltaTime) <= 0f)
				{
					timer = 5f;

					MSG_CS_FinishLoading msg = new MSG_CS_FinishLoading();
					msg.battlefield_id = BattlefieldManager.Instance.battlefieldId;
					NetworkManager.Instance.SendMessage(msg, false);
				}
				yield return null;
			}
		}

		IEnumerator OnSceneCurtainUp(object p)
		{
			// Runs only while still loading; if EndBattle already moved the phase on, the intro is
			// skipped.
			if (BattlefieldManager.Instance.battlePhase != BattlefieldManager.BattlePhase.Loading)
				yield break;

            BGM.Clear();

			SceneDirector director = SceneDirector.Instance;
            BattlefieldManager bfm = BattlefieldManager.Instance;
			// A result that arrived during loading is shown straight after the opening, without
			// starting play.
			if (this.cachedEndBattleMessage != null)
			{
				director
                    .Push<Opening>()
					.Push<ShowVictory>(cachedEndBattleMessage);
				yield break;
			}

			this.MarkSceneVisited();

			director = SceneDirector.Instance;
			// Runs when the director queue finishes. Until then the battlefield stays in the peace
			// mode set by StartBattle, and Peace(false) here starts actual play.
			director.callbackOnEnd += delegate()
			{
				if (!this._battleConfig.demoBattle)
				{
                    if (bfm.stageType == StageType.BOSS_4)
                    {
                        // BOSS_4 stages use a fixed track; other stages pick one of the common
                        // battle tracks at random.
                        BGM.Play(20004);
                    }
                    else
                    {
                        int i = Adam.SRand.Range(0, DorneLix.Prefabs.BGM.battleCommon.Length);
                        BGM.Play(DorneLix.Prefabs.BGM.battleCommon[i]);
                    }
				}

				bfm.Peace(false);
                
				if(!this._battleConfig.guide3v3Battle)
				{
					Adam.GameEvent.Fire(Adam.GameEvent.BattleCurtainUp);
				}

                ShowFPS.StartRecordFPS();
            };

			// Push order sets play order: demo start or PvP player display comes before Opening,
			// and a demo battle skips Opening altogether.
			if (bfm.battleType == BattleType.BT_PVE_DUNGEON)
			{
                if (this._battleConfig.demoBattle)
                {
                    director.Push<DemoBattleStart>();
                }
			}
			else
			{
				if (!this._battleConfig.guide3v3Battle)
				{
					director.Push<ShowPvpPlayers>();
				}
			}
			if (!this._battleConfig.demoBattle)
			{
				director.Push<Opening>();
			}



            SceneWidgetManager.Instance.ActivateRigs();
			// The start time is stamped at curtain-up rather than at load, so it excludes loading
			// and intro time.
			bfm.battleHasStarted = true;
			bfm.battleStartTime = GameClock.now;
		}

        public IEnumerator StartBattle()
        {
			if (!Preloader.Instance.completed)
			{
				using (new Clock("[wc] 1. [BattleSceneManager.StartBattle]preload", false))
				{
					CoroutineEx completeLoading = this.StartCoroutineEx(Preloader.Instance.CompleteLoading());
					yield return completeLoading.coroutine;
					// The coroutine runs through a wrapper so that an error raised during
					// preloading is checked after it completes.
					completeLoading.CheckError();
				}
			}

			using (new Clock("[wc] 2. [BattleSceneManager.StartBattle]start scene widget", false))
			{
                EventNode.OnResultChanged callback;
				// A config-supplied end handler takes precedence over the battlefield's default
				// result handler.
				if (_battleConfig.onBattleEnd != null)
				{
					callback = _battleConfig.onBattleEnd;
				}
				else
				{
					callback = BattlefieldManager.Instance.OnBattleResultChanged;
				}
				SceneWidgetManager.Instance.StartBattle(callback); 
			}

			using (new Clock("[wc] 3. [BattleSceneManager.StartBattle]start battle field", false))
			{
				BattlefieldManager.Instance.StartBattle();
			}

			// The battle starts paused in peace mode; the director end callback in
			// OnSceneCurtainUp lifts it.
			BattlefieldManager.Instance.Peace(true);

			SetupSceneFader();
        }

		public void SetupSceneFader()
		{
			GameObject sceneEnv = SceneManager.Instance.sceneEnv;
			if (sceneEnv == null) return;

            sceneEnv.AddComponent<DorneLix.BattleLogic.BattleSceneFader>();
		}

        public void EndBattle(MSG_SC_EndBattle message)
        {
            // Cached so that OnSceneCurtainUp can still show the result if this arrives while a
            // scene is loading.
            this.cachedEndBattleMessage = message;

            // Relies on BattlePhase ordering: any phase after Loading means the battle is being
            // shown.
            if (BattlefieldManager.Instance.battlePhase > BattlefieldManager.BattlePhase.Loading)
            {
                BattlefieldManager.Instance.battlePhase = BattlefieldManager.BattlePhase.End;
				BattlefieldManager.Instance.connectivity.Pause(false);

                // Avoids a second victory sequence; in multiplayer any queued directors are
                // dropped so that victory shows at once.
                if (!SceneDirector.Instance.Contains<ShowVictory>())
                {
                    if (BattlefieldManager.Instance.Multiplayer)
                    {
                        SceneDirector.Instance.Clear();
                    }
                    SceneDirector.Instance.Push<ShowVictory>(message);
                }
            }
			else if (!SceneManager.isLoadFinish)
			{
				this.FinishLoadingAck();
				SceneManager.Instance.loadParams.onFinished.Add(new LoadParams.Callback(EndBattle));
			}
            else
            {
                Instance.EndBattle();
                SceneManager.Instance.Load<MainScene>();
            }
        }

        /// <summary>
        /// Load-finished callback form of the teardown used when the end message arrives mid-load.
        /// </summary>
        IEnumerator EndBattle(object[] p)
        {
            Instance.EndBattle();
            SceneManager.Instance.Load<MainScene>();
            yield break;
        }

		public void EndBattle()
		{
			// Does nothing when the phase is already None, so repeated calls such as CleanUp after
			// EndBattle are harmless.
			if (BattlefieldManager.Instance.battlePhase != BattlefieldManager.BattlePhase.None)
			{
				// Restores normal time, since pausing may have set timeScale to 0.
				Time.timeScale = 1.0f;

				SceneDirector.Instance.Clear();
				BattleGameplay.Instance.Clear();
				BattlefieldManager.Instance.EndBattle();

                BattleTimeManager.Instance.pause = false;

				SpawnPoolManager.Instance.ReclaimAll();
                Adam.SyncObjectSystem.Instance.Clear();
                Preloader.Instance.Clear();
                ObjectPoolManager.Instance.Clear();
                // Also stops SyncLoading and any other coroutines this component started.
                StopAllCoroutines();
                ShowFPS.StopRecordFPS();
				_battleConfig = null;

                miniMapName = null;
                aimDes = string.Empty;
                cachedEndBattleMessage = null;
                mCurStartPointID = -1;
                mSceneNum = 0;
                mCurSceneIndex = -1;
                mSceneVistedFlag = null;
                mFinishLoadingAck = false;
                // MaxValue marks that no battle is running.
                this.battleStartTime = DateTime.MaxValue;

                Adam.GameEvent.Fire(Adam.GameEvent.BattleEnd);
			}
		}

		public void CleanUp()
		{
			EndBattle();
			// Sequence is reset after teardown, so the next battle starts from -1.
			BattlefieldManager.Instance.sequence = -1;
		}

		public void GoToBattle(BattleConfig config)
		{
			_battleConfig = config;

			mSceneNum = _battleConfig.sceneData.Count;
            // All scenes start unvisited; OnSceneCurtainUp marks each scene as it is entered.
            mSceneVistedFlag = new BitArray(mSceneNum);

			BattlefieldManager.Instance.SetupBattle(_battleConfig);
			// Input stays disabled here; nothing in this class turns it back on.
			XInput.InputSystem.enabled = false;
	        GoToBattleScene(0, _battleConfig.firstSpawnpointID);
		}

        public void GoToBattleScene(int sceneIndex, int spawn_index)
        {
            // An invalid index is logged with context and the call returns before any state
            // changes.
            if (sceneIndex < 0 || sceneIndex >= _battleConfig.sceneData.Count)
            {
                UnityEngine.Debug.LogError(string.Format(
                    "GoToBattleScene: sceneIndex out of range => index:{0}, count:{1}, test_mode:{2}, scene:{3}, stage:{4}",
                    sceneIndex,
                    _battleConfig.sceneData.Count,
                    TestBattleScene.Instance.clientBattleScene,
                    this.GetSceneID(),
                    _battleConfig.stage != null ? _battleConfig.stage.TBStage.id : -1));

                return;
            }

			{	// 判断场景数据是否存在
				// The scene record is looked up before the current index and spawn point change,
				// so a missing record leaves the previous scene state intact.
				BattlesceneResRecord battlescene = TableManager.Instance.battlescene_res_.GetRecord(_battleConfig.sceneData[sceneIndex].id);
				if (battlescene == null)
				{
					Debug.LogError("GoToBattleScene Index:" + sceneIndex + " error! can't find it!");
					return;
				}

				mCurSceneIndex = sceneIndex;
				mCurStartPointID = spawn_index;

				// Leaving a scene in active battle notifies the battlefield and deactivates rigs
				// before the phase drops to Loading; OnSceneCurtainUp reactivates rigs for the new
				// scene.
				if (BattlefieldManager.Instance.battlePhase == BattlefieldManager.BattlePhase.Battle)
				{
					BattlefieldManager.Instance.OnLeaveScene();
					SceneWidgetManager.Instance.DeactivateRigs();
				}
				BattlefieldManager.Instance.battlePhase = BattlefieldManager.BattlePhase.Loading;

				SceneManager.Instance.Load<BattleScene>(battlescene.res_name);

				aimDes = StringTable.getValue(battlescene.aim);
				miniMapName = battlescene.minimap_name;
			}
        }

		public int GetSceneNum()
		{
			return mSceneNum;
		}

		public int GetSceneID(int sceneindex = -1)
		{
			// A negative argument means the current scene; if no scene is current or the index is
			// out of range, the result is -1.
			if (sceneindex < 0)
				sceneindex = mCurSceneIndex;
			if (sceneindex >= 0 && sceneindex < _battleConfig.sceneData.Count)
				return _battleConfig.sceneData[sceneindex].id;
			return -1;
		}

        public int GetSceneIndex(int sceneId = -1)
        {
            if (sceneId < 0)
                return mCurSceneIndex;
            else
                return this._battleConfig.sceneData.FindIndex((v) => v.id == sceneId);
        }

		public int GetStartPointID()
		{
			return mCurStartPointID;
		}

		public bool IsCurSceneVisted()
		{
			// Requires a current scene, because BitArray throws for index -1, which is the value
			// before any scene is entered and after teardown.
			return mSceneVistedFlag[mCurSceneIndex];
		}

		public void MarkSceneVisited()
		{
			mSceneVistedFlag[mCurSceneIndex] = true;
		}
    }
}
