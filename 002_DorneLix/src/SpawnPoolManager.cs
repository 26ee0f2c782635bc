/*
 * Keeps one PathologicalGames SpawnPool per PoolKey value, each on its own child GameObject built
 * in Awake, and fills those pools with prefabs loaded asynchronously. LoadResourceFromAsset marks
 * a prefab as in flight for its pool and loads it through ResourceManager. It can pass a clone
 * through a ProcessPrefab delegate, then builds a PrefabPool whose settings come from the preload
 * amount setting and the first matching PrefabPoolOptions entry. Failed loads are kept for callers
 * to read through hasLoadError and failedPrefabs. Processed clones are tracked by prefab name so
 * they are destroyed along with their pool, and ReclaimAll and Reclaim despawn instances before
 * destroying pools.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using DorneLix.Adam;
using DorneLix.Adam.Preload;

using PathologicalGames;

namespace DorneLix {
	/// <summary>
	/// Spawn池管理器
	/// </summary>
	public class SpawnPoolManager : MonoBehaviour {
		/// <summary>
		/// Filled in Awake from a component on the same GameObject; CreatePrefabPool queries it for
		/// each prefab and AddPreloadAmountOpt adds to it.
		/// </summary>
		[System.NonSerialized]
		public PreloadAmountSetting preloadAmount;
		/// <summary>
		/// When assigned, receives the realtime seconds spent building each PrefabPool.
		/// </summary>
		public StopWatch.Clock createPoolClock;

		/// <summary>
		/// Settings copied onto each new PrefabPool; an entry is chosen first by prefabRegex
		/// against the prefab name, then by poolName.
		/// </summary>
		[System.Serializable]
		public class PrefabPoolOptions {
			public string poolName;
			public string prefabRegex;

			public bool preloadTime;
			public float preloadDelay;
			public int preloadAmount = 1;
			public int preloadFrames = 2;

			public bool limitInstances;

			public bool limitFIFO;

			public int limitAmount = 100;

			public bool cullDespawned;
			public int cullAbove = 50;
			public int cullDelay = 60;
			public int cullMaxPerPass = 5;

			public bool _logMessages;
		}
		/// <summary>
		/// Order matters: the first regex match wins, and any regex match takes priority over a
		/// poolName match.
		/// </summary>
		public List<PrefabPoolOptions> prefabPoolOptions = new List<PrefabPoolOptions>();

		#region 池子管理
		/// <summary>
		/// The arrays below are indexed by (int)PoolKey and cast back from the index, so PoolKey
		/// values must run 0, 1, 2… without gaps.
		/// </summary>
		public static string[] poolNames = System.Enum.GetNames(typeof(PoolKey));

		private PoolObj[] mPoolObjs = new PoolObj[poolNames.Length];
		private class PoolObj
		{
			public GameObject owner;
			public SpawnPool pool;

			public PoolObj(PoolKey key, Transform parent)
			{
				owner = new GameObject(key.ToString(), typeof(SpawnPool));
				owner.transform.parent = parent;
				pool = owner.GetComponent<SpawnPool>();
			}
		}

		#endregion

		#region 预加载
		public class FailedPrefab
		{
			public PoolKey key;
			public string prefab;
			public ResourceManager.AssetType assetType;
			public ProcessPrefab processPrefab;

			public FailedPrefab(PoolKey key, string prefab, ResourceManager.AssetType assetType, ProcessPrefab processPrefab)
			{
				this.key = key;
				this.prefab = prefab;
				this.assetType = assetType;
				this.processPrefab = processPrefab;
			}
		}

		/// <summary>
		/// Processed clones keyed by prefab name; Dictionary.Add throws if the same name is
		/// processed again before its clone is removed.
		/// </summary>
		private Dictionary<string, GameObject> mPrefabGOs = new Dictionary<string, GameObject>();
		/// <summary>
		/// Per-pool sets of prefab names being loaded; Preload uses them to skip duplicates and
		/// loading reports whether any set is non-empty.
		/// </summary>
		private HashSet<string>[] mLoading = new HashSet<string>[poolNames.Length];
		/// <summary>
		/// Grows with every failed load and is emptied only by ReclaimAll.
		/// </summary>
		private List<FailedPrefab> mFailed = new List<FailedPrefab>();
		#endregion

		/// <summary>
		/// Must run before GetPool, GetKey or any load, since those index into the arrays filled
		/// here.
		/// </summary>
		void Awake() {
			preloadAmount = GetComponent<PreloadAmountSetting>();

			for(int key = 0; key < poolNames.Length; ++key) {
				PoolKey pkey = (PoolKey)key;
				mPoolObjs[key] = new PoolObj(pkey, transform);
				mLoading[key] = new HashSet<string>();
			}
		}

		public static SpawnPoolManager Instance { get; private set; }
		/// <summary>
		/// Instantiates the manager prefab, keeps it across scene loads, parents it under the given
		/// object and publishes it as Instance.
		/// </summary>
		public static void Init(GameObject parent)
		{
			GameObject root = (GameObject)ResourceManager.InstantiateResource("Prefabs_System/Managers/spawn_pool_manager");
			DontDestroyOnLoad(root);
			root.transform.parent = parent.transform;
			SpawnPoolManager.Instance = root.GetComponent<SpawnPoolManager>();
		}
		/// <summary>
		/// Silently does nothing when Init has not run yet.
		/// </summary>
		public static void AddPreloadAmountOpt(PreloadAmountSetting.Option opt)
		{
			if(null != Instance) {
				Instance.preloadAmount.Add(opt);
			}
		}

		public SpawnPool characterPool
		{
			get { return GetPool(PoolKey.Character); }
		}
		public SpawnPool vfxPool
		{
			get { return GetPool(PoolKey.Vfx); }
		}
		public SpawnPool sfxPool
		{
			get { return GetPool(PoolKey.Sfx); }
		}
		public SpawnPool uiPool
		{
			get { return GetPool(PoolKey.UI); }
		}
		public SpawnPool aiPool
		{
			get { return GetPool(PoolKey.AI); }
		}
		public SpawnPool swPool
		{
			get { return GetPool(PoolKey.SceneWidget); }
		}
		public SpawnPool weaponPool
		{
			get { return GetPool(PoolKey.Weapon); }
		}
		public SpawnPool rangedWeaponPool
		{
			get { return GetPool(PoolKey.RangedWeapon); }
		}

		public bool hasLoadError
		{
			get { return mFailed.Count > 0; }
		}
		public List<FailedPrefab> failedPrefabs
		{
			get { return mFailed; }
		}
		public bool loading
		{
			get
			{
				for(int i = 0; i < mLoading.Length; ++i) {
					if(mLoading[i].Count > 0) {
						return true;
					}
				}
				return false;
			}
		}

		#region 池子管理
		public enum PoolKey
		{
			Character = 0,	//角色池
			Vfx,			//特效池
			Sfx,			//音效池
			UI,				//UI池
			AI,				//AI池
			SceneWidget,	//场景Widget池（血条，任务气泡）
			Weapon,			//武器池
			RangedWeapon,	//投射类武器池
		};

		/// <summary>
		/// After DestroyPool clears the reference, a still-existing owner gets its SpawnPool found
		/// or re-added; if the owner itself is gone, null is returned.
		/// </summary>
		public SpawnPool GetPool(PoolKey pk)
		{
			PoolObj obj = mPoolObjs[(int)pk];
			if(null == obj.pool && null != obj.owner) {
				if(null == (obj.pool = obj.owner.GetComponent<SpawnPool>())) {
					obj.pool = obj.owner.AddComponent<SpawnPool>();
				}
			}
			return obj.pool;
		}
		/// <summary>
		/// Linear search by reference; throws for a pool this manager does not own, which the
		/// loading methods rely on to find their set in mLoading.
		/// </summary>
		public PoolKey GetKey(SpawnPool pool)
		{
			for(int key = 0; key < mPoolObjs.Length; ++key) {
				if(mPoolObjs[key].pool == pool) {
					return (PoolKey)key;
				}
			}
			throw new System.Exception("SpawnPoolManager.GetKey error");
		}

		/// <summary>
		/// Instances are despawned first so that destroying the pools and processed clones does not
		/// pull live objects away. The loading sets are left as they are; ClearLoading empties
		/// them.
		/// </summary>
		public void ReclaimAll()
		{
			DespawnAll();
			DestroyAll();

			HeroCommonAnimations.Instance.UnloadClassAnimations();

			preloadAmount.Clear();
			mFailed.Clear();
		}
		/// <summary>收回池</summary>
		public void Reclaim(PoolKey key)
		{
			// Reads the field rather than GetPool, so a pool that was already destroyed is not
			// recreated just to be reclaimed.
			SpawnPool pool = mPoolObjs[(int)key].pool;
			if(null != pool) {
				pool.DespawnAll();
				DestroyPool(key);
			}
		}
		public void DestroyProcessedPrefabGO(string prefabName)
		{
			GameObject go;
			if(mPrefabGOs.TryGetValue(prefabName, out go)){
				Destroy(go);
				mPrefabGOs.Remove(prefabName);
			}
		}

		public void ClearLoading()
		{
			for(int i = 0; i < mLoading.Length; ++i) {
				mLoading[i].Clear();
			}
		}

		private PrefabPoolOptions FindOptions(string poolName, string prefabName)
		{
			// An empty prefabRegex matches every name, so such an entry would shadow all later
			// entries and the poolName fallback.
			PrefabPoolOptions opt = prefabPoolOptions.Find((v) => { return Regex.IsMatch(prefabName, v.prefabRegex); });
			if(null != opt) {
				return opt;
			}
			return prefabPoolOptions.Find((v) => { return 0 == string.Compare(v.poolName, poolName); });
		}
		private void CreatePrefabPool(SpawnPool spawnpool, string prefabName, Transform prefabObject)
		{
			PrefabPool prefpool = new PrefabPool(prefabObject, prefabName);
			// While the profiler logs spawn pool usage, every prefab preloads exactly one
			// instance; otherwise the amount is looked up by prefab name.
			prefpool.preloadAmount = AdamProfiler.Instance.logSpawnPoolUsage ? 1 : preloadAmount.Query(prefabName);

			PrefabPoolOptions opt = FindOptions(spawnpool.poolName, prefabName);
			if(null != opt) {
				prefpool.preloadTime = opt.preloadTime;
				prefpool.preloadFrames = opt.preloadFrames;
				prefpool.preloadDelay = opt.preloadDelay;
				prefpool.limitInstances = opt.limitInstances;
				prefpool.limitAmount = opt.limitAmount;
				prefpool.limitFIFO =  opt.limitFIFO;
				prefpool.cullDespawned = opt.cullDespawned;
				prefpool.cullAbove = opt.cullAbove;
				prefpool.cullDelay = opt.cullDelay;
				prefpool.cullMaxPerPass = opt.cullMaxPerPass;
				prefpool._logMessages = opt._logMessages;
			}
			
			spawnpool.CreatePrefabPool(prefpool);
		}

		/// <summary>
		/// Returns null instead of an enumerator when the same prefab is already loading into this
		/// pool, so callers must handle a null result.
		/// </summary>
		internal IEnumerator Preload(SpawnPool spawnpool, string prefab, ResourceManager.AssetType asset_type, ProcessPrefab processPrefab)
		{
			if(mLoading[(int)GetKey(spawnpool)].Contains(prefab)) {
				return null;
			}
			return LoadResourceFromAsset(spawnpool, prefab, asset_type, false, processPrefab);
		}
		internal IEnumerator LoadResourceFromAsset(SpawnPool spawnpool, string prefab, ResourceManager.AssetType asset_type, bool cacheAssetBundle = true, ProcessPrefab processPrefab = null)
		{
			PoolKey key = GetKey(spawnpool);
			// Marked before the load starts so a concurrent Preload of the same name is skipped;
			// the mark is cleared after the load coroutine ends, whether or not it succeeded.
			mLoading[(int)key].Add(prefab);

			yield return StartCoroutine(
					ResourceManager.LoadAsset(prefab, asset_type,
					(string prefabName, UnityEngine.Object go) => {
						// On failure no PrefabPool is created; the entry keeps everything needed
						// to retry the load.
						if(null == go) {
							Debug.LogError(new StringBuilder().AppendFormat("spawn load ({0}) failed", prefabName));
							mFailed.Add(new FailedPrefab(key, prefabName, asset_type, processPrefab));
							return;
						}
						
						GameObject processGo = (GameObject)go;
						if(null != processPrefab) {
							float start_time = Time.realtimeSinceStartup;
							
							// Processing works on a clone, not the loaded asset; the result is
							// parented under the pool and deactivated so it acts as an inactive
							// template.
							GameObject clone = (GameObject)Object.Instantiate(go);
							clone.name = prefabName;
							processGo = processPrefab.Invoke(clone);
							processGo.transform.parent = spawnpool.transform;
							processGo.SetActive(false);
							
							mPrefabGOs.Add(prefabName, processGo);
							
							if(null != Preloader.Instance && null != Preloader.Instance.processPrefabClock) {
								Preloader.Instance.processPrefabClock.Update(Time.realtimeSinceStartup - start_time);
							}
						}

						float create_start_time = Time.realtimeSinceStartup;

						// The pool is keyed by the requested name, and its template is either the
						// loaded asset or the processed clone.
						CreatePrefabPool(spawnpool, prefab, processGo.transform);

						if(null != createPoolClock) {
							createPoolClock.Update(Time.realtimeSinceStartup-create_start_time);
						}
						return;
					}, null, null, false));
			mLoading[(int)key].Remove(prefab);
		}
		
		private void DespawnAll()
		{
			for(int key = 0; key < mPoolObjs.Length; ++key) {
				if(null != mPoolObjs[key].pool) {
					mPoolObjs[key].pool.DespawnAll();
				}
			}
		}
		/// <summary>
		/// Prefab names are copied before the pool is destroyed, then used to destroy and forget
		/// the processed clones tracked under those names.
		/// </summary>
		private void DestroyPool(PoolKey pk)
		{
			PoolObj obj = mPoolObjs[(int)pk];
			SpawnPool pool = obj.pool;
			if(null != pool) {
				List<string> names = new List<string>(pool.prefabs.Keys);
				PoolManager.Pools.Destroy(pool.poolName);
				obj.pool = null;

				for(int i = 0; i < names.Count; ++i) {
					GameObject go;
					if(mPrefabGOs.TryGetValue(names[i], out go)) {
						Destroy(go);
						mPrefabGOs.Remove(names[i]);
					}
				}
			}
		}
		/// <summary>
		/// Destroys every processed clone, then every pool registered with PoolManager.
		/// </summary>
		private void DestroyAll()
		{
			foreach(var v in mPrefabGOs) {
				Destroy(v.Value);
			}
			mPrefabGOs.Clear();
			PoolManager.Pools.DestroyAll();
		}
		#endregion

		/// <summary>
		/// Receives the fresh clone and returns the GameObject to use as the pool template, which
		/// may be the clone itself or another object.
		/// </summary>
		public delegate GameObject ProcessPrefab(GameObject prefab);
    }
}
