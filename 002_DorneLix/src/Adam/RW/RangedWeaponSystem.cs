/*
 * Singleton that creates, tracks and despawns ranged weapons, and caps how many weapons of one id
 * a single shooter can have at once. Create spawns from the pool, scales to the shooter, and fills
 * in and initializes the weapon. It then registers the weapon in mRWs and in its limit queue,
 * which may evict the oldest one. Destroy and Clear reverse this and return queues to a small
 * object pool.
 */
using UnityEngine;
using System.Collections.Generic;
using PathologicalGames;

namespace DorneLix.Adam.RW
{
    public class RangedWeaponSystem : MonoBehaviour
    {
        /// <summary>
        /// Queue of live weapons for one shooter and weapon id, oldest first.
        /// </summary>
        public class Limit : System.IDisposable, IPooling
        {
            public List<RangedWeapon> queue = new List<RangedWeapon>(10);

            public void Dispose()
            {
            }
        }

        public static RangedWeaponSystem Instance
        {
            get;
            private set;
        }

        private static ObjectPool<Limit> mLimitPool;
        private static ObjectPool<Limit> limitPool
        {
            get
            {
                if (null == mLimitPool)
                {
                    mLimitPool = ObjectPoolManager.Instance.AddPool<Limit>(3);
                }

                return mLimitPool;
            }
        }

        private int mSpawnId;
        private List<RangedWeapon> mRWs = new List<RangedWeapon>(10);
        private Dictionary<long, Limit> mLimits = new Dictionary<long, Limit>();
        
        private void Awake()
        {
            Instance = this;
        }

        private long LimitKey(int syncId, int rwId)
        {
            // Casting through uint keeps a negative id from sign-extending into the other half of
            // the key. Example: syncId 1 and rwId -1 give 0x00000001FFFFFFFF.
            return ((long)(uint)syncId << 32) | (uint)rwId;
        }

        // SyncObject.id and RangedWeapon.id
        private void AddLimit(RangedWeapon rw)
        {
            int limit = rw.limit;
            if (limit > 0)
            {
                long key = LimitKey(rw.shooter.id, rw.id);
                Limit queue;
                if (!mLimits.TryGetValue(key, out queue))
                {
                    queue = limitPool.AllocT();
                    mLimits.Add(key, queue);
                }

                queue.queue.Add(rw);
                // Evicts the oldest weapon first. Example: with limit 2, a third weapon despawns
                // the first. Evicted weapons go straight to the pool without RangedWeapon.Destroy,
                // so their onDestroy handlers do not run.
                while (queue.queue.Count > limit)
                {
                    RangedWeapon destroyedRW = queue.queue[0];
                    mRWs.Remove(destroyedRW);
                    queue.queue.RemoveAt(0);
                    SpawnPoolManager.Instance.rangedWeaponPool.DespawnToPool(destroyedRW.cachedTransform);
                }
            }
        }

        private void RemoveLimit(RangedWeapon rw)
        {
            int limit = rw.limit;
            if (limit > 0)
            {
                long key = LimitKey(rw.shooter.id, rw.id);
                Limit queue;
                if (mLimits.TryGetValue(key, out queue))
                {
                    queue.queue.Remove(rw);
                    // Empty queues are removed and pooled, so the dictionary does not keep an
                    // entry for every past shooter.
                    if (queue.queue.Count == 0)
                    {
                        mLimits.Remove(key);
                        limitPool.Dealloc(queue);
                    }
                }
            }
        }

        private void Destroy(int index)
        {
            RangedWeapon rw = mRWs[index];
            mRWs.RemoveAt(index);
            RemoveLimit(rw);
            
            // The object is made active before it goes back to the pool, including weapons their
            // trajectory still keeps hidden.
            rw.gameObject.SetActive(true);
            SpawnPoolManager.Instance.rangedWeaponPool.DespawnToPool(rw.cachedTransform);
        }

        public RangedWeapon Create(int rwId, SyncObject shooter, TargetObject target, Vector3 position, RangedWeapon.Parameters parameters)
        {
            table.RangedWeaponRecord rwRecord = TableManager.Instance.ranged_weapon_.GetRecord(rwId);
            if (null == rwRecord)
            {
                // A missing record logs an error and returns null; SpawnNew reports that as a
                // failed spawn.
                Debug.LogError("ranged weapon record doesn't exist: " + rwId);
                return null;
            }

            Transform rw = SpawnPoolManager.Instance.rangedWeaponPool.Spawn(rwRecord.prefab);

            // Only the shooter's x scale is used, and it is applied uniformly to the weapon.
            Vector3 scale = shooter.cachedTransform.localScale;
            float vfxScale = scale.x;
            VfxSelector.Select(rw, vfxScale, VfxSelector.RelationType.None);
            rw.localScale = new Vector3(vfxScale, vfxScale, vfxScale);

            // The object is kept inactive during setup; Init activates it when the trajectory
            // allows.
            rw.gameObject.SetActive(false);
            rw.position = position;

            RangedWeapon rangedWeapon = rw.GetComponent<RangedWeapon>();
            // A running counter, so each spawn gets a different id even when a pooled object is
            // reused.
            rangedWeapon.spawnId = mSpawnId++;
            rangedWeapon.parameters = parameters;
            rangedWeapon.shooter = shooter;
            rangedWeapon.shooterTargetObject = shooter.GetComponent<TargetObject>();
            rangedWeapon.target = target;

            // InitData must run before Init, because Init relies on the values loaded from the
            // record.
            rangedWeapon.InitData(rwRecord);
            rangedWeapon.Init();

            mRWs.Add(rangedWeapon);

            // The new weapon is at the back of its queue, so with any positive limit it is never
            // the one evicted.
            AddLimit(rangedWeapon);

            return rangedWeapon;
        }

        public void Destroy(RangedWeapon rw)
        {
            // An index of -1 means the weapon is already gone, for example evicted by a limit, so
            // repeat calls do nothing.
            int index = mRWs.IndexOf(rw);
            if (index != -1)
                Destroy(index);
        }

        public void Clear()
        {
            for (int i = 0; i < mRWs.Count; ++i)
            {
                mRWs[i].gameObject.SetActive(true);
                SpawnPoolManager.Instance.rangedWeaponPool.Despawn(mRWs[i].cachedTransform);
            }
            mRWs.Clear();

            foreach(KeyValuePair<long, Limit> kvp in mLimits)
            {
                Limit queue = kvp.Value;
                queue.queue.Clear();
                limitPool.Dealloc(queue);
            }

            mLimits.Clear();

            // Stops only the coroutines started on this component.
            StopAllCoroutines();
        }
    }
}
