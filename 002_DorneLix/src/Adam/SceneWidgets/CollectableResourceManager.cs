/*
 * Manages collectable objects taken from the VFX pool, each tied to an entry in the weighted
 * resourceConfig list. The master tracks live resources in mResources and queues new and removed
 * ones so SyncChanges can send a delta. Other clients build their list from ApplySync, and their
 * own local spawns stay hidden until a sync adopts them by id. When a player touches a resource,
 * OnTrigger fires with its id and exp, which CollectableResourceArea listens for, and the resource
 * is despawned. Hero deaths spawn extra resources, and the IncEnergyGain global state raises exp
 * and switches on extra visuals. Initialize must run before random spawning, because it computes
 * the total weight.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
    [UnityEngine.AddComponentMenu("Scene Widgets/SW CollectableResourceManager")]
    public class CollectableResourceManager : Widget
    {
        /// <summary>
        /// Sent as the first OnTrigger argument. ResourceSpawn is followed by the id,
        /// ResourceDespawn by the collider's object, id and exp, and FullSyncFinish by nothing.
        /// </summary>
        public enum TriggerEvent
        {
            ResourceSpawn,
            ResourceDespawn,
            FullSyncFinish
        }

        /// <summary>
        /// weight is relative to the sum of all weights. globalStatePerc is the fraction added to
        /// exp while IncEnergyGain is valid, so exp 10 with 0.5 gives 15.
        /// </summary>
        public class ResourceConfig
        {
            public int exp;
            public int weight;
            public string prefab;
            public float globalStatePerc;


            /// <summary>
            /// Marked NonSerialized and left out of SerializeData, so it never travels with the
            /// widget data.
            /// </summary>
            [System.NonSerialized]
            public UnityEngine.GameObject demoModel;
        }

        /// <summary>
        /// resourceIndex selects a resourceConfig entry, and spawnNum is how many resources spawn
        /// per hero death.
        /// </summary>
        public class HeroDeadSpawnConfig
        {
            public int resourceIndex;
            public int spawnNum;
        }

        private static Rig.Event[] s_emitEvents = new Rig.Event[] { Rig.Event.OnTrigger };
        public override Rig.Event[] emitEvents
        {
            get { return s_emitEvents ; }
        }

        /// <summary>
        /// id comes from mSpawnIndex for local spawns or from the sync message for remote ones.
        /// configIndex indexes resourceConfig, and obj becomes null once the object returns to the
        /// pool.
        /// </summary>
        public class Resource
        {
            public int id;
            public int configIndex;
            public UnityEngine.GameObject obj;
            public UnityEngine.Transform globalState;
            public DroppedCoin dropStar;
            public void Hide()
            {
                obj.SetActive(false);
            }

            public void Show()
            {
                obj.SetActive(true);
            }

            /// <summary>
            /// Turns on the "global_state" child found at spawn and turns off obj's child named
            /// "state"; either may be absent.
            /// </summary>
            public void ActiveGlobalStates()
            {
                if (null != globalState)
                    globalState.gameObject.SetActive(true);

                UnityEngine.Transform t = obj.transform.FindChild("state");
                if (t != null)
                    t.gameObject.SetActive(false);
            }
        }

        public List<ResourceConfig> resourceConfig = new List<ResourceConfig>();
        public HeroDeadSpawnConfig heroDeadSpawnConfig = new HeroDeadSpawnConfig();
        public string resourcePrefab;

        /// <summary>
        /// Set on BattleStart. While it is null, no exp boost or global-state visuals apply.
        /// </summary>
        PvpGlobalStates mRigPvpGlobalStates = null;
        /// <summary>
        /// Resources confirmed on this client. The master's own spawns go here, as do spawns
        /// created from sync data.
        /// </summary>
        private List<Resource> mResources = new List<Resource>();
        /// <summary>
        /// Locally spawned resources not yet sent (on the master) or not yet confirmed (on other
        /// clients). ClearCacheData returns whatever is still here to the pool.
        /// </summary>
        private List<Resource> mCachedNewResources = new List<Resource>();
        /// <summary>
        /// Removed resources waiting to be sent as delete ids. ClearCacheData pools their objects
        /// and empties the list.
        /// </summary>
        private List<Resource> mCachedDeleteResources = new List<Resource>();
        /// <summary>
        /// Sum of all config weights, computed in Initialize.
        /// </summary>
        private int mTotalRandomWeight = 0;

        /// <summary>
        /// An out-of-range configIndex means pick by weight. With weights 3 and 1, any r up to 3
        /// picks index 0, and only r above 3 picks index 1. The method returns null when no entry
        /// is reached, for example when the list is empty. A negative id means a local spawn that
        /// draws a new id and is queued for sync.
        /// </summary>
        public Resource Spawn(int configIndex = -1, int id = -1)
        {
            if (configIndex < 0 || configIndex >= resourceConfig.Count)
            {
                int r = SRand.Range(0, mTotalRandomWeight);
                int ww = 0;
                for (int i = 0; i < resourceConfig.Count; i++)
                {
                    ww += resourceConfig[i].weight;
                    if (r <= ww)
                    {
                        configIndex = i;
                        break;
                    }
                }

                if (configIndex < 0 || configIndex >= resourceConfig.Count)
                {
                    return null;
                }
            }

            ResourceConfig cfg = resourceConfig[configIndex];

            Resource newRes = null;
            {
                UnityEngine.Transform newObj = SpawnPoolManager.Instance.vfxPool.Spawn(cfg.prefab, transform);
                newObj.Reset();

                newRes = new Resource();
                newRes.id = (id < 0) ? mSpawnIndex++ : id;
                newRes.obj = newObj.gameObject;
                newRes.globalState = newObj.FindChild("global_state");
                TriggerMessageProxy proxy = newObj.GetComponent<TriggerMessageProxy>();
                newRes.dropStar = newObj.GetComponent<DroppedCoin>();
                // Removing the handler before adding it keeps exactly one subscription even when a
                // pooled object is reused.
                proxy.onTriggerEnter -= OnContactEnter;
                proxy.onTriggerEnter += OnContactEnter;
                newRes.configIndex = configIndex;

                if (mRigPvpGlobalStates != null && mRigPvpGlobalStates.IsStatesValid(PvpGlobalStates.Type.IncEnergyGain))
                    newRes.ActiveGlobalStates(); 

                // Non-master local spawns are hidden and kept only in the pending cache until
                // ApplySync adopts them by id; otherwise ClearCacheData pools them.
                if (isMasterObject || id >= 0)
                    mResources.Add(newRes);
                else
                    newRes.Hide();

                if (id < 0)
                    mCachedNewResources.Add(newRes);
            }

            // Fires for synced spawns as well as local ones.
            rig.Fire(Rig.Event.OnTrigger, TriggerEvent.ResourceSpawn, newRes.id);

            return newRes;
        }

        /// <summary>
        /// Does nothing for an unknown id.
        /// </summary>
        public void Despawn(int id, bool immediate = false, bool clear = true)
        {
            Resource res = FindResource(id);
            if (res != null)
                Despawn(res, immediate, clear);
        }

        /// <summary>
        /// Immediate returns the object to the pool and clears obj; otherwise the object is only
        /// hidden. With clear the resource leaves both lists and is queued once for deletion;
        /// without it the caller handles list membership.
        /// </summary>
        void Despawn(Resource res, bool immediate = false, bool clear = true)
        {
            if(res.obj != null)
            {
                if (immediate)
                {
                    SpawnPoolManager.Instance.vfxPool.DespawnToPool(res.obj.transform);
                    res.obj = null;
                }
                else
                {
                    res.Hide();
                }
            }

            if (clear)
            {
                mResources.Remove(res);
                mCachedNewResources.Remove(res);
                if (!mCachedDeleteResources.Contains(res))
                    mCachedDeleteResources.Add(res);
            }
        }

        /// <summary>
        /// Searches the pending-new cache as well, so resources spawned but not yet synced can be
        /// found.
        /// </summary>
        public Resource FindResource(int id)
        {
            for (int i = 0; i < mResources.Count; i++)
            {
                if (mResources[i].id == id)
                    return mResources[i];
            }

            for (int i = 0; i < mCachedNewResources.Count; i++)
            {
                if (mCachedNewResources[i].id == id)
                    return mCachedNewResources[i];
            }

            return null;
        }

        Resource FindResource(UnityEngine.GameObject obj)
        {
            for (int i = 0; i < mResources.Count; i++)
            {
                if (mResources[i].obj == obj)
                    return mResources[i];
            }

            for (int i = 0; i < mCachedNewResources.Count; i++)
            {
                if (mCachedNewResources[i].obj == obj)
                    return mCachedNewResources[i];
            }

            return null;
        }

        /// <summary>
        /// Despawns with clear=false, so pending-new objects return to the pool while their list is
        /// emptied below. Callers that want to keep pending resources must move or clear them out
        /// first, as Sync and ChangeHost do.
        /// </summary>
        void ClearCacheData()
        {
            for (int i = 0; i < mCachedNewResources.Count; i++)
            {
                Despawn(mCachedNewResources[i], true ,false);
            }
            mCachedNewResources.Clear();

            for (int i = 0; i < mCachedDeleteResources.Count; i++)
            {
                Resource res = mCachedDeleteResources[i];
                if (res.obj != null)
                {
                    SpawnPoolManager.Instance.vfxPool.DespawnToPool(res.obj.transform);
                    res.obj = null;
                }
            }
            mCachedDeleteResources.Clear();
        }

        private void Awake()
        {
        }

        public override void CFixedUpdate()
        {
            
        }

        /// <summary>
        /// Unsubscribes the three game events subscribed in Initialize and returns every tracked
        /// and cached object to the pool.
        /// </summary>
        void OnDespawned()
        {
            GameEvent.Unsubscribe(GameEvent.BattleStart, OnBattleStart);
            GameEvent.Unsubscribe(GameEvent.HeroDead, OnHeroDead);
            GameEvent.Unsubscribe(GameEvent.PvpGlobalEvent, OnPvpGlobalEvent);

            for (int i = 0; i < mResources.Count; i++)
                 Despawn(mResources[i], true, false);

            mResources.Clear();
            ClearCacheData();
        }

        Sync.Stub<proto.MSG_CC_SyncCollectableResourceManager> mSync;
        /// <summary>
        /// Registers the sync handlers, subscribes to the game events and sums the weights that
        /// Spawn needs for random picks.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            mSync = this.RegisterSync<proto.MSG_CC_SyncCollectableResourceManager>(ApplySync, FullSync);

            GameEvent.Subscribe(GameEvent.BattleStart, OnBattleStart);
            GameEvent.Subscribe(GameEvent.HeroDead, OnHeroDead);
            GameEvent.Subscribe(GameEvent.PvpGlobalEvent, OnPvpGlobalEvent);

            mTotalRandomWeight = 0;
            for (int i = 0; i < resourceConfig.Count; i++)
                mTotalRandomWeight += resourceConfig[i].weight;
        }

        protected override ProtoBuf.IExtensible SerializeData()
        {
            telrelor.WidgetCollectableResourceManager wd = new telrelor.WidgetCollectableResourceManager();

            for (int i = 0; i < resourceConfig.Count; i++)
            {
                telrelor.WidgetCollectableResourceManager.ResourceConfig rc = new telrelor.WidgetCollectableResourceManager.ResourceConfig();
                rc.exp = resourceConfig[i].exp;
                rc.weight = resourceConfig[i].weight;
                rc.resource_prefab = resourceConfig[i].prefab;
                rc.globalStatePerc = resourceConfig[i].globalStatePerc;
                wd.resource_config.Add(rc);
            }

            wd.hero_dead_spawn_config = new telrelor.WidgetCollectableResourceManager.HeroDeadSpawnConfig();
            wd.hero_dead_spawn_config.resource_index = heroDeadSpawnConfig.resourceIndex;
            wd.hero_dead_spawn_config.spawn_num = heroDeadSpawnConfig.spawnNum;

            return wd;
        }

        /// <summary>
        /// Replaces the config list. The hero-death config keeps its previous values when the
        /// message has none.
        /// </summary>
        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            telrelor.WidgetCollectableResourceManager rd = (telrelor.WidgetCollectableResourceManager)d;
            resourceConfig.Clear();

            for (int i = 0; i < rd.resource_config.Count; i++)
            {
                ResourceConfig rc = new ResourceConfig();
                rc.exp = rd.resource_config[i].exp;
                rc.weight = rd.resource_config[i].weight;
                rc.prefab = rd.resource_config[i].resource_prefab;
                rc.globalStatePerc = rd.resource_config[i].globalStatePerc;

                resourceConfig.Add(rc);
            }

            if (rd.hero_dead_spawn_config != null)
            {
                heroDeadSpawnConfig.resourceIndex = rd.hero_dead_spawn_config.resource_index;
                heroDeadSpawnConfig.spawnNum = rd.hero_dead_spawn_config.spawn_num;
            }
        }

        /// <summary>
        /// Sends the pending delta only when running multiplayer as master.
        /// </summary>
        public override void SyncChanges()
        {
            if (mCachedNewResources.Count >= 0 || mCachedDeleteResources.Count >= 0)
            {
                if (multiplayer && isMasterObject)
                {
                    Sync(mSync.Build());
                }
            }
        }

        /// <summary>
        /// Next id for local spawns. A full sync carries it so that a client that later becomes
        /// host continues the same numbering.
        /// </summary>
        int mSpawnIndex = 0;
        /// <summary>
        /// A new host adopts its pending local spawns, showing them and moving them into
        /// mResources, so the ClearCacheData call that follows pools only deleted objects.
        /// </summary>
        public override void ChangeHost(bool isHost)
        {
            if (isHost)
            {
                for (int i = 0; i < mCachedNewResources.Count; i++)
                {
                    Resource res = mCachedNewResources[i];
                    if (mResources.Contains(res))
                        continue;

                    mCachedNewResources[i].Show();
                    mResources.Add(mCachedNewResources[i]);
                }
                mCachedNewResources.Clear();

                ClearCacheData();
            }
        }


        /// <summary>
        /// spawn_index is set only by a full Sync, so its presence marks a full message. A full
        /// message pools every tracked resource first. Each listed id is then kept if already
        /// tracked, adopted from the pending cache if spawned locally, or else spawned with the
        /// sent config and id. Leftover unconfirmed local spawns are pooled by the ClearCacheData
        /// call at the end.
        /// </summary>
        void ApplySync(IExtensible sd)
        {
            proto.MSG_CC_SyncCollectableResourceManager sync = (proto.MSG_CC_SyncCollectableResourceManager)sd;

            bool full = sync.spawn_indexSpecified;

            if (full)
            {
                mSpawnIndex = sync.spawn_index;
            }

            if (full)
            {
                for (int i = 0; i < mResources.Count; i++)
                {
                    Despawn(mResources[i], true, false);
                }
                mResources.Clear();
            }

            for (int i = 0; i < sync.resource_list.Count; i++)
            {
                proto.MSG_CC_SyncCollectableResourceManager.Resource proto_res = sync.resource_list[i];
                Resource res = mResources.Find(v =>v.id == proto_res.id );
                if (res == null)
                {
                    res = mCachedNewResources.Find(v => v.id == proto_res.id);
                    if (res == null)
                    {
                        res = Spawn(proto_res.config_index, proto_res.id);
                    }
                    else
                    {
                        res.Show();
                        mResources.Add(res);
                        mCachedNewResources.Remove(res);
                    }
                }

                // Spawn returns null when the sent config index matches no entry, so no position
                // is applied.
                if (res == null)
                {
                    continue;
                }

                if (proto_res.pos != null)
                {
                    res.obj.transform.localPosition = new UnityEngine.Vector3(proto_res.pos.x, proto_res.pos.y, proto_res.pos.z);
                }
            }

            for (int i = 0; i < sync.delete_resource_list.Count; i++)
            {
                int deleteId = sync.delete_resource_list[i];
                Resource res = FindResource(deleteId);
                if (res != null)
                {
                    // While the pickup animation is playing, the resource is left alone, because
                    // the animation's callback will despawn it through ContactEnter.
                    if (!res.dropStar.isPlaying)
                        Despawn(res, true, true);
                }
            }

            ClearCacheData();

            // Lets areas prune points whose resources disappeared during the full sync.
            if (full)
            {
                rig.Fire(Rig.Event.OnTrigger, TriggerEvent.FullSyncFinish);
            }
        }

        /// <summary>
        /// A full message carries spawn_index and every tracked resource with its local position. A
        /// delta carries pending new resources and delete ids, and clears the new list before
        /// ClearCacheData so that the sent objects are not pooled. The filled message is returned.
        /// </summary>
        IExtensible Sync(proto.MSG_CC_SyncCollectableResourceManager sync, bool full = false)
        {
            if (full)
            {
                sync.spawn_index = mSpawnIndex;
            }

            List<Resource> l = mResources;
            if (!full)
                l = mCachedNewResources;
            for (int i = 0; i < l.Count; i++)
            {
                Resource res = l[i];
                proto.MSG_CC_SyncCollectableResourceManager.Resource pr = new proto.MSG_CC_SyncCollectableResourceManager.Resource();
                pr.id = res.id;
                pr.config_index = res.configIndex;
                pr.pos = new proto.V3
                {
                    x = res.obj.transform.localPosition.x,
                    y = res.obj.transform.localPosition.y,
                    z = res.obj.transform.localPosition.z,
                };
                sync.resource_list.Add(pr);
            }
            if(!full)
                mCachedNewResources.Clear();

            if (!full)
            {
                for (int i = 0; i < mCachedDeleteResources.Count; i++)
                {
                    Resource res = mCachedDeleteResources[i];
                    sync.delete_resource_list.Add(res.id);
                }
            }
            if (!full)
                ClearCacheData();

            return sync;
        }

        IExtensible FullSync()
        {
            return Sync(new proto.MSG_CC_SyncCollectableResourceManager(), true);
        }

        /// <summary>
        /// Only colliders tagged "Player" or "OtherPlayer" count. The local "Player" first plays
        /// the dropStar animation and collects when it finishes, while other players collect at
        /// once.
        /// </summary>
        void OnContactEnter(UnityEngine.Collider other, TriggerMessageProxy self)
        {
            bool isSelf = other.CompareTag("Player");
            if (!isSelf && !other.CompareTag("OtherPlayer"))
            {
                return;
            }

            Resource r = FindResource(self.gameObject);
            if (null == r)
            {
                return;
            }


            if(isSelf )
            {
                r.dropStar.Play(()=>
                {
                    ContactEnter(r, other);
                });
            }
            else
            {
                ContactEnter(r, other);
            }
        }

        /// <summary>
        /// Example: exp 20 with globalStatePerc 0.25 gives 25. The int cast truncates, so 7 with
        /// 0.5 gives 10. The immediate despawn with clear queues the id for the next delta.
        /// </summary>
        void ContactEnter(Resource r, UnityEngine.Collider other)
        {
            int addExp = 0;
            if (r.configIndex >= 0 && r.configIndex < resourceConfig.Count)
            {
                ResourceConfig cfg = resourceConfig[r.configIndex];
                addExp = cfg.exp;

                if (mRigPvpGlobalStates != null && mRigPvpGlobalStates.IsStatesValid(PvpGlobalStates.Type.IncEnergyGain))
                    addExp = (int)(addExp * (1f + cfg.globalStatePerc));
            }

            rig.Fire(Rig.Event.OnTrigger, TriggerEvent.ResourceDespawn, other.gameObject, r.id, addExp);

            Despawn(r, true, true);
        }

        void OnBattleStart(int e, object[] p)
        {
            // Caches the scene's PvpGlobalStates used for exp boosts and spawn visuals.
            mRigPvpGlobalStates = SceneWidgetManager.Instance.root.FindWidget<PvpGlobalStates>();
        }

        /// <summary>
        /// p[0] is the BattlePlayer and p[1] the hero index. Only the master spawns, and each
        /// resource is placed at a random spot within 1 unit of the hero on x and z, keeping its
        /// own height. With an invalid index the resource stays where Spawn placed it.
        /// </summary>
        void OnHeroDead(int e, object[] p)
        {
            if (isMasterObject)
            {
                for (int i = 0; i < heroDeadSpawnConfig.spawnNum; i++)
                {
                    Resource res = Spawn(heroDeadSpawnConfig.resourceIndex);

                    BattlePlayer bp = (BattlePlayer)p[0];
                    int heroIndex = (int)p[1];
                    if (heroIndex >= 0 && heroIndex < bp.heros.Count)
                    {
                        Character c = bp.heros[heroIndex];
                        res.obj.transform.position = new UnityEngine.Vector3(
                            SRand.Range(c.position.x - 1f, c.position.x + 1f),
                            res.obj.transform.position.y,
                            SRand.Range(c.position.z - 1f, c.position.z + 1f));
                    }
                }
            }
        }

        void OnPvpGlobalEvent(int e, object[] p)
        {
            // Only IncEnergyGain is handled here, applying its visuals to tracked resources. Later
            // spawns get the visuals in Spawn instead.
            PvpGlobalStates.Type t = (PvpGlobalStates.Type)(int)p[0];
            switch (t)
            {
                case PvpGlobalStates.Type.IncEnergyGain:
                    for (int i = 0; i < mResources.Count; i++)
                        mResources[i].ActiveGlobalStates();
                    break;
            }
        }
    }
}
