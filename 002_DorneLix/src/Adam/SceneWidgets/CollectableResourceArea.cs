/*
 * Keeps the ids of collectable resources that this area has asked the scene's
 * CollectableResourceManager to spawn, scattered inside a rectangle. An OnRefreshResource event
 * sets how many spawns are owed. CFixedUpdate then spends that count in timed batches, and only
 * the master actually spawns. Removals arrive through the manager's OnTrigger event. The master
 * records additions and removals in two cache lists, which SyncChanges sends as a delta, while
 * FullSync sends the whole list. OnAreaCollectFinished fires when a removal leaves the area with
 * no points.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace DorneLix.Adam.SceneWidgets
{
    [UnityEngine.AddComponentMenu("Scene Widgets/SW CollectableResourceArea")]
    public class CollectableResourceArea : Widget
    {
        /// <summary>
        /// Holds only the manager's resource id; points are matched to resources purely by this id.
        /// </summary>
        public class Point
        {
            public int resourceId;
        }

        /// <summary>
        /// x and y are the centre in this widget's local space (x maps to local X, y to local Z);
        /// width and height are full extents, so spawns land within half of each on either side of
        /// the centre.
        /// </summary>
        public UnityEngine.Rect refreshArea;
        public float refreshTime;
        public float spawnInterval;
        public int spawnNumOnce;
        public int maxSpawnNum;
        /// <summary>
        /// Spawns still owed. OnRefreshResource sets it and each batch slot in CFixedUpdate counts
        /// it down.
        /// </summary>
        private int mResourceSpawningNum;
        /// <summary>
        /// Seconds since the last batch, built from TUpdater.deltaTime and reset to 0 when a batch
        /// runs.
        /// </summary>
        private float mLastSpawnTimer;

        /// <summary>
        /// One static array serves every instance, so callers must not modify it.
        /// </summary>
        private static Rig.Event[] s_emitEvent = new Rig.Event[]{ Rig.Event.OnAreaCollectFinished };
        public override Rig.Event[] emitEvents
        {
            get { return s_emitEvent; }
        }

        private List<Point> mResourcePoints = new List<Point>();
        /// <summary>
        /// Points added since the last delta sync. Sync moves them into the outgoing message and
        /// then empties this list.
        /// </summary>
        private List<Point> mCachedNewPoints = new List<Point>();
        /// <summary>
        /// Points removed since the last delta sync, sent as delete ids.
        /// </summary>
        private List<Point> mCachedDeletePoints = new List<Point>();

        private CollectableResourceManager mCachedResoureManager = null;
        /// <summary>
        /// Looks up the first CollectableResourceManager under the scene root. It keeps searching
        /// on each access until one is found and then keeps returning that one, and it returns null
        /// while none exists.
        /// </summary>
        private CollectableResourceManager mResoureManager
        {
            get
            {
                if (mCachedResoureManager == null)
                {
                    List<CollectableResourceManager> widgets = SceneWidgetManager.Instance.root.FindWidgets<CollectableResourceManager>();
                    if (widgets.Count > 0)
                        mCachedResoureManager = widgets[0];
                }
                return mCachedResoureManager;
            }
        }

        private Sync.Stub<proto.MSG_CC_SyncCollectableResourceArea> mSync;

        /// <summary>
        /// Removes the first point with this id and moves it from the pending-new cache to the
        /// pending-delete cache. The finish event fires whenever the list is empty afterwards,
        /// including when the id was not present and the list was already empty.
        /// </summary>
        void RemovePoint(int resourceId)
        {
            for (int i = 0; i < mResourcePoints.Count; i++)
            {
                Point p = mResourcePoints[i];
                if (p.resourceId == resourceId)
                {
                    mResourcePoints.RemoveAt(i);
                    
                    mCachedNewPoints.Remove(p);
                    mCachedDeletePoints.Add(p);

                    break;
                }
            }

            if (mResourcePoints.Count == 0)
            {
                rig.Fire(Rig.Event.OnAreaCollectFinished);
            }
        }

        void ClearCacheData()
        {
            mCachedNewPoints.Clear();
            mCachedDeletePoints.Clear();
        }

        void OnDespawned()
        {
            mResourcePoints.Clear();
            ClearCacheData();
        }

        /// <summary>
        /// Example: spawnInterval 0.5, spawnNumOnce 3 and 5 owed. After 0.5 s three spawn (5 to 2),
        /// and after another 0.5 s two spawn and the counter reaches 0, which stops further
        /// batches.
        /// </summary>
        public override void CFixedUpdate()
        {
            if (mResourceSpawningNum > 0)
            {
                mLastSpawnTimer += TUpdater.deltaTime;
                if (mLastSpawnTimer >= spawnInterval)
                {
                    mLastSpawnTimer = 0;
                    for (int i = 0; i < spawnNumOnce; i++)
                    {
                        // Without a manager or master status, the counter below still counts down,
                        // so the owed spawns are used up without spawning anything.
                        if (null != mResoureManager && isMasterObject)
                        {
                            CollectableResourceManager.Resource res = mResoureManager.Spawn();
                            // The height keeps the resource's own local y. Example: rect x=2, y=3,
                            // w=4, h=6 gives local x in about 0..4 and z in about 0..6.
                            UnityEngine.Vector3 localPos = new UnityEngine.Vector3(
                                refreshArea.x + SRand.Range(-refreshArea.width/2,refreshArea.width/2),
                                res.obj.transform.localPosition.y,
                                refreshArea.y + SRand.Range(-refreshArea.height/2,refreshArea.height/2));

                            // The local point is converted through this area's transform into
                            // world space, and the result is assigned as the world position.
                            res.obj.transform.position = transform.TransformPoint(localPos);

                            Point p = new Point();
                            p.resourceId = res.id;
                            mResourcePoints.Add(p);

                            mCachedNewPoints.Add(p);
                        }

                        // Counting down at the end of each slot lets a batch stop early when fewer
                        // than spawnNumOnce remain.
                        if ((--mResourceSpawningNum) <= 0)
                            break;
                    }
                }
            }
        }

        public override void Initialize()
        {
            base.Initialize();

            // ApplySync handles incoming messages and FullSync builds the snapshot for a full
            // sync.
            mSync = this.RegisterSync<proto.MSG_CC_SyncCollectableResourceArea>(ApplySync, FullSync);
        }

        /// <summary>
        /// Only the editor settings are stored here; the runtime point lists and counters are not.
        /// </summary>
        protected override ProtoBuf.IExtensible SerializeData()
        {
            return new telrelor.WidgetCollectableResourceArea
            {
                refresh_area = new telrelor.Rect
                {
                    x = refreshArea.x,
                    y = refreshArea.y,
                    w = refreshArea.width,
                    h = refreshArea.height
                },
                refresh_time = refreshTime,
                spawn_interval = spawnInterval,
                spawn_num_once = spawnNumOnce,
                max_spawn_num = maxSpawnNum
            };
        }

        protected override void DeserializeData(ProtoBuf.IExtensible d)
        {
            telrelor.WidgetCollectableResourceArea wd = (telrelor.WidgetCollectableResourceArea)d;
            refreshArea = new UnityEngine.Rect(wd.refresh_area.x, wd.refresh_area.y, wd.refresh_area.w, wd.refresh_area.h);
            refreshTime = wd.refresh_time;
            spawnInterval = wd.spawn_interval;
            spawnNumOnce = wd.spawn_num_once;
            maxSpawnNum = wd.max_spawn_num;
        }

        /// <summary>
        /// On a multiplayer master, this fills a fresh message with the pending delta and sends it
        /// through Sync.
        /// </summary>
        public override void SyncChanges()
        {
            if (mCachedNewPoints.Count >= 0 && multiplayer && isMasterObject)
            {
                Sync(mSync.Build());
            }
        }

        /// <summary>
        /// On becoming host, points whose resource the manager no longer knows are dropped (all of
        /// them if there is no manager). The caches are then emptied so that no delta left from
        /// before the host change is sent.
        /// </summary>
        public override void ChangeHost(bool isHost)
        {
            if (isHost)
            {
                for (int i = 0; i < mResourcePoints.Count; )
                {
                    if (null == mResoureManager || null == mResoureManager.FindResource(mResourcePoints[i].resourceId))
                        mResourcePoints.RemoveAt(i);
                    else
                        i++;
                }

                mCachedNewPoints.Clear();
                ClearCacheData();
            }
        }

        /// <summary>
        /// A full sync lists every point, sends no deletes and leaves the caches alone. A delta
        /// lists only pending new points and pending deletions, then empties both caches so each
        /// change goes out once. The filled message is returned.
        /// </summary>
        IExtensible Sync(proto.MSG_CC_SyncCollectableResourceArea sync, bool full = false)
        {

            List<Point> l = mResourcePoints;
            if (!full)
                l = mCachedNewPoints;

            for (int i = 0; i < l.Count; i++)
            {
                Point p = l[i];
                proto.MSG_CC_SyncCollectableResourceArea.Point point = new proto.MSG_CC_SyncCollectableResourceArea.Point();
                point.resource_id = p.resourceId;
                sync.point_list.Add(point);
            }
            if (!full)
                mCachedNewPoints.Clear();

            if (!full)
            {
                for (int i = 0; i < mCachedDeletePoints.Count; i++)
                {
                    Point p = mCachedDeletePoints[i];
                    sync.delete_point_list.Add(p.resourceId);
                }
            }
            if (!full)
                ClearCacheData();

            return sync;
        }

        IExtensible FullSync()
        {
            // is_full tells the receiving ApplySync to replace its list instead of merging into
            // it.
            return Sync(new proto.MSG_CC_SyncCollectableResourceArea { is_full = true }, true);
        }

        /// <summary>
        /// A full message first clears the list and resets the spawn counters so this client spends
        /// no owed spawns. Incoming ids already present are skipped to avoid duplicates, then
        /// deleted ids are removed, and finally any local pending changes are discarded.
        /// </summary>
        void ApplySync(IExtensible data)
        {
            proto.MSG_CC_SyncCollectableResourceArea sync = (proto.MSG_CC_SyncCollectableResourceArea)data;

            bool full = sync.is_full;

            if (full)
            {
                mResourcePoints.Clear();
                mResourceSpawningNum = 0;
                mLastSpawnTimer = 0;
            }

            for (int i = 0; i < sync.point_list.Count; i++)
            {
                proto.MSG_CC_SyncCollectableResourceArea.Point pp = sync.point_list[i];

                if (mResourcePoints.Find(v => v.resourceId == pp.resource_id) != null)
                    continue;

                Point p = new Point();
                p.resourceId = pp.resource_id;

                mResourcePoints.Add(p);
            }

            for (int i = 0; i < sync.delete_point_list.Count; i++)
            {
                // RemoveAll removes every point with this id, not just the first.
                mResourcePoints.RemoveAll(p => p.resourceId == sync.delete_point_list[i]);
            }

            ClearCacheData();
        }

        [Widget.EventMethod]
        public void OnRefreshResource(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // Example: maxSpawnNum 10 with 4 points sets 6 owed. If there are more points than the
            // maximum the value goes negative, and CFixedUpdate does nothing because it needs a
            // positive count.
            if (isMasterObject)
                mResourceSpawningNum = maxSpawnNum - mResourcePoints.Count;
        }

        [Widget.EventMethod]
        public void OnResouceManagerTrigger(Rig sourceRig, Rig.Event e, params object[] p)
        {
            // The manager's ContactEnter fires with (ResourceDespawn, collider object, id, exp),
            // so p[2] is the resource id.
            CollectableResourceManager.TriggerEvent tgEvent = (CollectableResourceManager.TriggerEvent)(int)p[0];

            if (tgEvent == CollectableResourceManager.TriggerEvent.ResourceDespawn)
            {
                if (isMasterObject)
                {
                    int id = (int)p[2];
                    RemovePoint(id);
                }
            }
            else if(tgEvent == CollectableResourceManager.TriggerEvent.FullSyncFinish)
            {
                // After the manager finishes a full sync, every client drops points whose
                // resources the manager no longer holds.
                for (int i = 0; i < mResourcePoints.Count; )
                {
                    if (null == mResoureManager ||
                        null == mResoureManager.FindResource(mResourcePoints[i].resourceId))
                    {
                        mResourcePoints.RemoveAt(i);
                    }
                    else
                        i++;
                }
            }
        }
    }
}
