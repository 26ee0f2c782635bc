/*
 * Builds one widget root per battle scene, keeps the roots keyed by scene id, and answers
 * battle-wide queries, network sync and end-of-battle statistics across all of them. Awake
 * publishes the component as the static Instance. The first StartBattle call loads every scene's
 * data from the sw store, creates an inactive Root child for each scene and merges each scene's
 * events into one shared event set; later calls only reselect the current root. Most queries walk
 * every root, active or not, while ActivateRigs and DeactivateRigs touch only the current one.
 * Clear returns rigs to the spawn pool, destroys the roots and the event set and resets state, so
 * the next StartBattle rebuilds everything.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Network;
using DorneLix.Adam.BattleEvents;

namespace DorneLix.Adam.SceneWidgets
{
    public class SceneWidgetManager : MonoBehaviour
    {
        /// <summary>
        /// Unity does not serialize this field; it is set from outside during a battle.
        /// InfiniteControllerStatistic reads it and does nothing while it is null, and Clear resets
        /// it to null.
        /// </summary>
        [NonSerialized]
        public InfiniteStageController infiniteController;

        /// <summary>
        /// Root selected by the last StartBattle call. It is null before that call, after Clear, or
        /// when the selected scene id had no root.
        /// </summary>
        Root mCurrentRoot;
        /// <summary>
        /// One Root per scene id, filled only during the build in StartBattle. Dictionary.Add
        /// throws if the same scene id is listed twice.
        /// </summary>
        Dictionary<int, Root> mRootDict = new Dictionary<int, Root>();
        /// <summary>
        /// Guards the one-time build in StartBattle. It is set only after every scene has loaded,
        /// and Clear resets it.
        /// </summary>
        bool mInitialized;
        /// <summary>
        /// Battle-wide event component added to this GameObject, into which each scene's events are
        /// merged. battleResult reads from it, so it needs StartBattle to have run.
        /// </summary>
        EventSetObject mEventSet;

        public static SceneWidgetManager Instance
        {
            get;
            private set;
        }

        /// <summary>
        /// Needs BattleSceneManager.Instance and its battle config to be ready. Does nothing while
        /// this object is inactive in the hierarchy.
        /// </summary>
        public void StartBattle(EventNode.OnResultChanged onResultChanged)
        {
            if (!this.gameObject.activeInHierarchy) return;

            BattleSceneManager battleSceneManager = BattleSceneManager.Instance;

            if (!mInitialized)
            {
                mEventSet = gameObject.AddComponent<EventSetObject>();
                // The caller's callback and OnBattleResultChanged are combined into one delegate.
                // Both hear every result change, and the event set stops itself once a result is
                // reached.
                mEventSet.Init(battleSceneManager.battleConfig.battleEvents, onResultChanged + OnBattleResultChanged);
                mEventSet.Active();

                // Offset passed to each Root.Initialize, so rig ids of different scenes start in
                // separate ranges.
                int base_rig_id = 0;
                for (int i = 0, imax = battleSceneManager.GetSceneNum(); i < imax; i++)
                {
                    //载入Root
                    int sceneId = battleSceneManager.GetSceneID(i);
                    telrelor.Root telrelorRoot = LoadData(sceneId);
                    // A scene that fails to load ends the build early. mInitialized stays false,
                    // and roots created for earlier scenes remain in mRootDict.
                    if (telrelorRoot == null)
                    {
                        //从RuntimeAssetBundle里载入sw失败，应该停止战斗，应该有其他机制会回退至StageSelection
                        return;
                    }

                    // The Root component is attached at creation. Its local transform is reset
                    // under this manager, so the root sits at the manager's origin, which Awake
                    // places at the world origin.
                    GameObject rootGameObject = new GameObject("Root_" + sceneId, typeof(Root));
                    rootGameObject.transform.parent = this.transform;
                    rootGameObject.transform.localPosition = Vector3.zero;
                    rootGameObject.transform.localRotation = Quaternion.identity;
                    rootGameObject.transform.localScale = Vector3.one;

                    Root root = rootGameObject.GetComponent<Root>();
                    root.Deserialize(telrelorRoot);
                    root.Initialize(base_rig_id);

                    //同一关卡里多波次共用ID前缀，跨关卡从100其实ID开始
                    int maxId = 0;
                    root.rigs.ForEach(r => maxId = Mathf.Max(maxId, r.id));
                    // The offset grows by the largest rig id rounded up to a multiple of 100. With
                    // maxId 37 it grows by 100, with 200 by exactly 200, and with maxId 0 not at
                    // all.
                    base_rig_id += Mathf.CeilToInt(maxId / 100f) * 100;

                    //获取每个关卡内的事件并合并
                    table.BattlesceneResRecord record = TableManager.Instance.battlescene_res_.GetRecord(sceneId);
                    // Scene events come from this scene's battlescene_res table record. They are
                    // initialized without a callback and then merged into the battle-wide set
                    // created above.
                    root.eventSet.Init(record.battle_events, null);
                    mEventSet.eventSet.Add(root.eventSet.eventSet);

                    rootGameObject.SetActive(false);

                    mRootDict.Add(sceneId, root);
                }

                mInitialized = true;
            }

            // Runs on every call, so a StartBattle after the build only switches mCurrentRoot to
            // the scene that GetSceneID(-1) returns. On a miss, TryGetValue leaves mCurrentRoot
            // null and the error is logged.
            if (!mRootDict.TryGetValue(battleSceneManager.GetSceneID(-1), out mCurrentRoot))
            {
                Debug.LogError("Root_" + battleSceneManager.GetSceneID(-1) + " doesn't exist");
            }
        }

        /// <summary>
        /// Reads the scene's widget data from the sw store, keyed by the scene id written in
        /// decimal. StartBattle treats a null result as a failed load.
        /// </summary>
        public static telrelor.Root LoadData(int sceneId)
        {
            return IO.sw.Read<telrelor.Root>(sceneId.ToString(), false);
        }

        /// <summary>
        /// Applies received full snapshots in list order, handing each one to SyncObjectSystem.
        /// </summary>
        public void FullSync(List<proto.SyncObject> syncRigs)
        {
            for (int i = 0; i < syncRigs.Count; i++)
            {
                var syncObj = syncRigs[i];
                SyncObjectSystem.Instance.RecvFullSync(syncObj);
            }
        }

        /// <summary>
        /// Builds a full snapshot of every rig in every root, whether or not that root is current.
        /// Rigs whose sync object returns null add nothing.
        /// </summary>
        public List<proto.SyncObject> FullSync()
        {
            List<proto.SyncObject> rs = new List<proto.SyncObject>();
            var snPairs = mRootDict.GetEnumerator();
            while (snPairs.MoveNext())
            {
                var root = snPairs.Current.Value;
                for (int i = 0; i < root.rigs.Count; i++)
                {
                    Rig r = root.rigs[i];	// maybe disabled
                    proto.SyncObject obj = r.syncObject.FullSync();
                    if (obj != null)
                    {
                        rs.Add(obj);
                    }
                }
            }
            return rs;
        }

        public Root root
        {
            get
            {
                return mCurrentRoot;
            }
        }

        /// <summary>
        /// A sceneId of -1 means every root. A scene id without a root runs the action on nothing.
        /// </summary>
        public void ForEach<T>(Action<T> action, int sceneId = -1) where T : Widget
        {
            if (sceneId == -1)
            {
                var snPairs = mRootDict.GetEnumerator();
                while (snPairs.MoveNext())
                {
                    snPairs.Current.Value.ForEach(action);
                }
            }
            else if (mRootDict.ContainsKey(sceneId))
            {
                mRootDict[sceneId].ForEach(action);
            }
        }

        /// <summary>
        /// With sceneId -1 every root must pass, and the walk stops at the first failure; with no
        /// roots at all the result is true. A scene id without a root gives false.
        /// </summary>
        public bool TrueForAll<T>(Predicate<T> pred, int sceneId = -1) where T : Widget
        {
            if (sceneId == -1)
            {
                var snPairs = mRootDict.GetEnumerator();
                while (snPairs.MoveNext())
                {
                    if (!snPairs.Current.Value.TrueForAll(pred))
                    {
                        return false;
                    }
                }
                return true;
            }
            else if (mRootDict.ContainsKey(sceneId))
            {
                return mRootDict[sceneId].TrueForAll(pred);
            }
            return false;
        }

        /// <summary>
        /// Returns null when the scene has no root, because TryGetValue leaves the out value at its
        /// default.
        /// </summary>
        public Root FindRoot(int sceneId)
        {
            Root root;
            mRootDict.TryGetValue(sceneId, out root);
            return root;
        }

        /// <summary>
        /// Affects only the current root. Does nothing until StartBattle has selected one.
        /// </summary>
        public void ActivateRigs()
        {
            if (null != mCurrentRoot)
            {
                mCurrentRoot.Active();
            }
        }

        public void DeactivateRigs()
        {
            if (null != mCurrentRoot)
            {
                mCurrentRoot.Deactive();
            }
        }

        /// <summary>
        /// Must run before StartBattle can rebuild the roots, since this is what clears
        /// mInitialized.
        /// </summary>
        public void Clear()
        {
            var pool = SpawnPoolManager.Instance.swPool;
            var snPairs = mRootDict.GetEnumerator();
            while (snPairs.MoveNext())
            {
                var root = snPairs.Current.Value;
                // The root and each rig are switched active before rigs that have a prefab go back
                // to the shared sw pool.
                root.gameObject.SetActive(true);
                for (int i = 0; i < root.rigs.Count; i++)
                {
                    Rig r = root.rigs[i];
                    r.gameObject.SetActive(true);
                    if (r.prefab != null)
                    {
                        pool.DespawnToPool(r.transform);
                    }
                }
                GameObject.Destroy(root.gameObject);
            }
            mRootDict.Clear();
            // The event set is stopped before its component is destroyed and the reference
            // dropped. battleResult can't be read again until the next StartBattle.
            if (null != mEventSet)
            {
                mEventSet.Deactive();
                GameObject.Destroy(mEventSet);
                mEventSet = null;
            }
            mCurrentRoot = null;
            mInitialized = false;
            infiniteController = null;
        }

        /// <summary>
        /// Throws if read before StartBattle has built the event set or after Clear, because
        /// mEventSet is null then.
        /// </summary>
        public BattleResult battleResult
        {
            get
            {
                return mEventSet.eventSet.battleResult;
            }
        }

        public bool allTreasureChestOpened
        {
            get
            {
                // Checks chests in every root. The result is true when there are none.
                return TrueForAll<TreasureChestReward>(tcr => tcr.rewardDispatched);
            }
        }

        public bool allCombatTargetDestroyed
        {
            get
            {
                // Only targets whose camp passes Relation.Is(camp, 0, 4) are checked. Each of
                // those counts when its health is above zero and its target object is disabled;
                // all other targets count as passed.
                return TrueForAll<CombatTarget>(ct =>
                {
                    bool required = Relation.Is((int)ct.camp, 0, 4);
                    return !required || (ct.combatBase.attr.GetAttr(Attr.Health) > 0 && !ct.targetObject.enabled);
                });
            }
        }

        public bool allMonstersDead
        {
            get
            {
                // True only when every spawn point in every root reports allDead. It is also true
                // when there are no spawn points.
                return TrueForAll<MonsterSpawnpoint>(sp => sp.allDead);
            }
        }

        /// <summary>
        /// Passes the new host flag to every rig of every root, not only the current one.
        /// </summary>
        public void HostChanged(bool isHost)
        {
            var snPairs = mRootDict.GetEnumerator();
            while (snPairs.MoveNext())
            {
                for (int ridx = 0; ridx < snPairs.Current.Value.rigs.Count; ridx++)
                {
                    Rig r = snPairs.Current.Value.rigs[ridx];
                    r.ChangeHost(isHost);
                }
            }
        }

        /// <summary>
        /// Fills the infinite-mode counts from the controller. building_kill_num is always written
        /// as 0.
        /// </summary>
        public void InfiniteControllerStatistic(proto.BattleStatisticalData battleStatisticData)
        {
            if (infiniteController == null) return;

            battleStatisticData.infinite_data = new proto.BattleStatisticalData.InfiniteData();
            battleStatisticData.infinite_data.boss_kill_num = infiniteController.bossKillNum;
            battleStatisticData.infinite_data.common_kill_num = infiniteController.commonKillNum;
            battleStatisticData.infinite_data.building_kill_num = 0;
            battleStatisticData.infinite_data.wave_num = infiniteController.waveNum;
        }

        /// <summary>
        /// Adds one SceneStatistical per scene, in BattleSceneManager's scene order, even for
        /// scenes with no chests. It then sets is_open_all_chest to whether every chest in those
        /// scenes has dispatched its reward.
        /// </summary>
        public void TreasureChestStatistic(proto.BattleStatisticalData battleStatisticData)
        {
            var battleSceneManager = BattleSceneManager.Instance;
            bool allChestOpened = true;
            for (int si = 0, simax = battleSceneManager.GetSceneNum(); si < simax; si++)
            {
                int sceneId = battleSceneManager.GetSceneID(si);
                // Maps each chest's reward index to whether its reward was dispatched, for this
                // scene only.
                Dictionary<int, bool> open = new Dictionary<int, bool>();
                ForEach<TreasureChestReward>(tcr =>
                {
                    // Chests with a negative index are left out of the flags but still count
                    // toward allChestOpened. A repeated index keeps the first chest's state and
                    // logs an error.
                    if (tcr.rewardIndex >= 0)
                    {
                        if (!open.ContainsKey(tcr.rewardIndex))
                        {
                            open.Add(tcr.rewardIndex, tcr.rewardDispatched);
                        }
                        else
                        {
                            Debug.LogError("reward index duplicated, check widget configuration, scene:" + sceneId);
                        }
                    }
                    allChestOpened &= tcr.rewardDispatched;
                }, sceneId);

                proto.BattleStatisticalData.SceneStatistical sceneStatistical = new proto.BattleStatisticalData.SceneStatistical();
                if (open.Count > 0)
                {
                    // The array has one slot per distinct index, so only indices 0 to count-1 are
                    // stored. With indices 0, 1 and 3 there are three slots: index 3 is dropped
                    // and slot 2 stays false.
                    var flags = new bool[open.Count];
                    var it = open.GetEnumerator();
                    while (it.MoveNext())
                    {
                        var kv = it.Current;
                        if (kv.Key < 0 || kv.Key >= flags.Length) continue;
                        flags[kv.Key] = kv.Value;
                    }
                    sceneStatistical.chest_open_flags.AddRange(flags);
                }

                battleStatisticData.scenes.Add(sceneStatistical);
            }
            // Also true when no scene has any chest, since the value starts true and is only ANDed
            // with chest states.
            battleStatisticData.is_open_all_chest = allChestOpened;
        }

        /// <summary>
        /// Lets every widget of every rig in every root add its own data to the end-battle message.
        /// </summary>
        public void FillEndBattleMessge(proto.MSG_CS_EndBattle message)
        {
            var snPairs = mRootDict.GetEnumerator();
            while (snPairs.MoveNext())
            {
                var root = snPairs.Current.Value;
                for (int i = 0; i < root.rigs.Count; i++)
                {
                    for (int j = 0; j < root.rigs[i].widgets.Count; j++)
                    {
                        Widget w = root.rigs[i].widgets[j];
                        w.FillEndBattleMessge(message);
                    }
                }
            }
        }

        /// <summary>
        /// Calls SyncChanges on every rig in every root, whether or not that root is current.
        /// </summary>
        public void SyncChanges()
        {
            var snPairs = mRootDict.GetEnumerator();
            while (snPairs.MoveNext())
            {
                for (int ridx = 0; ridx < snPairs.Current.Value.rigs.Count; ridx++)
                {
                    Rig r = snPairs.Current.Value.rigs[ridx];
                    r.SyncChanges();
                }
            }
        }

        /// <summary>
        /// Registered in StartBattle. Once any result other than None arrives, the battle-wide
        /// event set is deactivated.
        /// </summary>
        void OnBattleResultChanged(BattleResult battleResult, EventNode keyNode)
        {
            if (battleResult != BattleResult.None)
            {
                mEventSet.Deactive();
            }
        }

        /// <summary>
        /// Publishes this component as Instance; a later instance replaces it.
        /// </summary>
        void Awake()
        {
            Instance = this;
            // Places the manager at the world origin with identity rotation, so roots reset to
            // local zero under it share that origin.
            transform.position = Vector3.zero;
            transform.rotation = Quaternion.identity;
            transform.localScale = Vector3.one;
        }
    }
}
