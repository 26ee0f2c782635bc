// Stand-in for the PoolManager plug-in (PathologicalGames) as the game calls it: a SpawnPool component keeps, for
// each prefab it was given (CreatePrefabPool, Add, or a Spawn by prefab object), the instances it made. Spawn hands
// out a despawned instance or instantiates a new one, activates it under the given parent (the pool by default) and
// sends it OnSpawned; Despawn sends OnDespawned and deactivates it, keeping it for the next Spawn. PoolManager.Pools
// holds the pools by name; destroying a pool destroys its instances. Limits, culling and timed preloading are kept as
// set and not applied: preloadAmount instances are made at once.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class PrefabPool
    {
        public int preloadAmount = 1;
        public bool preloadTime;
        public int preloadFrames = 2;
        public float preloadDelay;
        public bool limitInstances;
        public int limitAmount = 100;
        public bool limitFIFO;
        public bool cullDespawned;
        public int cullAbove = 50;
        public int cullDelay = 60;
        public int cullMaxPerPass = 5;
        public bool _logMessages;

        internal readonly List<Transform> spawned = new List<Transform>();
        internal readonly List<Transform> despawned = new List<Transform>();

        public PrefabPool(Transform prefab, string name)
        {
            this.prefab = prefab;
            this.name = name;
        }

        public Transform prefab { get; private set; }

        public string name { get; private set; }

        public int totalCount { get { return spawned.Count + despawned.Count; } }
    }

    public class SpawnPool : MonoBehaviour
    {
        public string poolName = "";

        readonly Dictionary<string, PrefabPool> mPrefabPools = new Dictionary<string, PrefabPool>();
        readonly Dictionary<string, Transform> mPrefabs = new Dictionary<string, Transform>();

        public Dictionary<string, PrefabPool> prefabPools { get { return mPrefabPools; } }

        public Dictionary<string, Transform> prefabs { get { return mPrefabs; } }

        void Awake()
        {
            if (string.IsNullOrEmpty(poolName))
            {
                poolName = gameObject.name;
            }
            PoolManager.Pools.Add(this);
        }

        void OnDestroy()
        {
            PoolManager.Pools.Remove(this);
            foreach (PrefabPool pool in mPrefabPools.Values)
            {
                foreach (Transform t in pool.spawned)
                {
                    if (null != t) Destroy(t.gameObject);
                }
                foreach (Transform t in pool.despawned)
                {
                    if (null != t) Destroy(t.gameObject);
                }
            }
            mPrefabPools.Clear();
            mPrefabs.Clear();
        }

        /// <summary>Registers the prefab pool under its name and makes its preloadAmount instances, despawned.</summary>
        public void CreatePrefabPool(PrefabPool prefabPool)
        {
            mPrefabPools[prefabPool.name] = prefabPool;
            mPrefabs[prefabPool.name] = prefabPool.prefab;
            while (prefabPool.totalCount < prefabPool.preloadAmount)
            {
                Transform t = Make(prefabPool);
                t.gameObject.SetActive(false);
                prefabPool.despawned.Add(t);
            }
        }

        /// <summary>Adds a live instance to the prefab pool of that name (made with it as the prefab when none).</summary>
        public void Add(Transform instance, string prefabName, bool despawn)
        {
            PrefabPool pool;
            if (!mPrefabPools.TryGetValue(prefabName, out pool))
            {
                pool = new PrefabPool(instance, prefabName) { preloadAmount = 0 };
                CreatePrefabPool(pool);
            }
            pool.spawned.Add(instance);
            if (despawn)
            {
                Despawn(instance);
            }
        }

        public Transform Spawn(string prefabName)
        {
            return Spawn(prefabName, null);
        }

        public Transform Spawn(string prefabName, Transform parent)
        {
            PrefabPool pool;
            if (null == prefabName || !mPrefabPools.TryGetValue(prefabName, out pool))
            {
                Debug.LogError(string.Format("SpawnPool {0}: no prefab pool for {1}", poolName, prefabName));
                return null;
            }
            return Spawn(pool, parent);
        }

        public Transform Spawn(string prefabName, Vector3 position, Quaternion rotation)
        {
            Transform t = Spawn(prefabName, null);
            if (null != t)
            {
                t.position = position;
                t.rotation = rotation;
            }
            return t;
        }

        public Transform Spawn(Transform prefab, Transform parent)
        {
            foreach (PrefabPool pool in mPrefabPools.Values)
            {
                if (pool.prefab == prefab)
                {
                    return Spawn(pool, parent);
                }
            }
            PrefabPool created = new PrefabPool(prefab, prefab.name) { preloadAmount = 0 };
            CreatePrefabPool(created);
            return Spawn(created, parent);
        }

        public Transform Spawn(GameObject prefab, Transform parent)
        {
            return Spawn(prefab.transform, parent);
        }

        public void Despawn(Transform instance)
        {
            PrefabPool pool = Find(instance);
            if (null == pool || !pool.spawned.Remove(instance))
            {
                Debug.LogError(string.Format("SpawnPool {0}: {1} is not spawned here", poolName, null != instance ? instance.name : "null"));
                return;
            }
            pool.despawned.Add(instance);
            instance.BroadcastMessage("OnDespawned", null, SendMessageOptions.DontRequireReceiver);
            instance.gameObject.SetActive(false);
        }

        public void DespawnAll()
        {
            foreach (PrefabPool pool in mPrefabPools.Values)
            {
                foreach (Transform t in pool.spawned.ToArray())
                {
                    Despawn(t);
                }
            }
        }

        public bool IsSpawned(Transform instance)
        {
            PrefabPool pool = Find(instance);
            return null != pool && pool.spawned.Contains(instance);
        }

        Transform Spawn(PrefabPool pool, Transform parent)
        {
            Transform t = null;
            while (null == t && pool.despawned.Count > 0)
            {
                t = pool.despawned[pool.despawned.Count - 1];
                pool.despawned.RemoveAt(pool.despawned.Count - 1);
            }
            if (null == t)
            {
                t = Make(pool);
            }
            pool.spawned.Add(t);
            t.parent = null != parent ? parent : transform;
            t.gameObject.SetActive(true);
            t.BroadcastMessage("OnSpawned", null, SendMessageOptions.DontRequireReceiver);
            return t;
        }

        Transform Make(PrefabPool pool)
        {
            Transform t = ((GameObject)Instantiate(pool.prefab.gameObject)).transform;
            t.name = pool.name;
            t.parent = transform;
            return t;
        }

        PrefabPool Find(Transform instance)
        {
            foreach (PrefabPool pool in mPrefabPools.Values)
            {
                if (pool.spawned.Contains(instance) || pool.despawned.Contains(instance))
                {
                    return pool;
                }
            }
            return null;
        }
    }

    public static class PoolManager
    {
        public static readonly SpawnPoolsDict Pools = new SpawnPoolsDict();
    }

    public class SpawnPoolsDict : IEnumerable<KeyValuePair<string, SpawnPool>>
    {
        readonly Dictionary<string, SpawnPool> mPools = new Dictionary<string, SpawnPool>();

        internal void Add(SpawnPool pool)
        {
            mPools[pool.poolName] = pool;
        }

        internal void Remove(SpawnPool pool)
        {
            SpawnPool held;
            if (mPools.TryGetValue(pool.poolName, out held) && ReferenceEquals(held, pool))
            {
                mPools.Remove(pool.poolName);
            }
        }

        /// <summary>Destroys the SpawnPool component of that name with its instances; its GameObject stays.</summary>
        public bool Destroy(string poolName)
        {
            SpawnPool pool;
            if (!mPools.TryGetValue(poolName, out pool))
            {
                return false;
            }
            mPools.Remove(poolName);
            Object.DestroyImmediate(pool);
            return true;
        }

        public void DestroyAll()
        {
            foreach (string name in new List<string>(mPools.Keys))
            {
                Destroy(name);
            }
        }

        public IEnumerator<KeyValuePair<string, SpawnPool>> GetEnumerator()
        {
            return mPools.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
