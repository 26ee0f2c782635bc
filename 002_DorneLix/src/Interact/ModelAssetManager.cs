/*
 * Loads model prefabs into a per-scene spawn pool and hands out pooled instances. SpawnModel
 * groups caller requests by prefab into Asset entries and queues one load request for each new
 * prefab. InitDaemon first loads everything already queued at once, throwing if any load fails and
 * then letting each Asset process its requests. After that, a daemon loads later requests one per
 * pass. Update polls every Asset with the pool each frame, and OnSceneEnd tears everything down so
 * the next OnSceneStart passes its checks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Interact.Utilities;

namespace DorneLix.Interact
{
	public class ModelAssetManager : MonoBehaviour
	{
		//========================
		// public
		//========================
    	static public int loadRelaxFrames = 1;
    	static public int spawnRelaxFrames = 1;
    	public static ModelAssetManager Instance { get; private set; }
		
		/// <summary>
		/// This maps a prefab path to its load request for the batch in progress, so OnLoadFinish
		/// can find it by path. It is cleared at the start of each batch.
		/// </summary>
		public Dictionary<string, Request> mCacheRequests = new Dictionary<string, Request>();

		//========================
		// public method
		//========================
		public void OnSceneStart()
		{
			// State from an earlier scene must be gone before a pool is created; each leftover
			// throws.
			if (null != mModelPool)
			{
				throw new System.Exception("null != mModelPool");
			}
			if (mAssets.Count > 0)
			{
				throw new System.Exception("mAssets.Count > 0");
			}
			if (mLoadQueue.requests.Count > 0)
			{
				throw new System.Exception("mLoadQueue.requests.Count > 0");
			}
			if (null != mLoadAllRoutine)
			{
				throw new System.Exception("null != mLoadAllRoutine");
			}
			if (null != mDaemonRoutine)
			{
				throw new System.Exception("null != mDaemonRoutine");
			}
			InitPool();
		}
		
		public void OnSceneEnd()
		{
			// Instances are returned to the pool before it is destroyed. The routine handles are
			// nulled because StopAllCoroutines does not clear them, and OnSceneStart checks them.
			mModelPool.DespawnAll();
			Destroy(mModelPool.gameObject);
			for (int i = 0; i < mAssets.Count; ++i)
			{
				mAssets[i].Dispose();
			}
			mAssets.Clear();
			mLoadQueue.Clear();
			StopAllCoroutines();
			mDaemonRoutine = null;
			mLoadAllRoutine = null;
		}

		public CoroutineEx InitDaemon()
		{
			return this.StartCoroutineEx(InitDaemonRoutine());
		}

		public void SpawnModel(Request request)
		{
			// Only the first request for a prefab creates a load request and an Asset. Later ones
			// attach to the existing Asset, so each prefab is loaded once and a path never appears
			// twice in one batch. The queued request is a separate object, so cancelling the
			// caller's request does not cancel the load.
			Asset asset = FindAsset(request.prefab);
			if (null == asset)
			{
				Request req = new Request();
				req.prefab = request.prefab;
				mLoadQueue.requests.Enqueue(req);

				asset = new Asset(req);
				mAssets.Add(asset);
			}
			asset.AddRequest(request);
		}
		
		public void DespawnModel(Transform xform)
		{
			mModelPool.DespawnToPool(xform);
		}
		
		//========================
		// protected
		//========================
		void Awake()
		{
			Instance = this;
		}
		
		void Update()
		{
			for (int i = 0; i < mAssets.Count; ++i)
			{
				mAssets[i].Update(mModelPool);
			}
		}

		//========================
		// private
		//========================
		private void InitPool()
		{
			GameObject poolPointGo = new GameObject("Interact.Models", new System.Type[1] { typeof(PathologicalGames.SpawnPool) });
			poolPointGo.transform.parent = transform;
			poolPointGo.transform.Reset();

			mModelPool = poolPointGo.GetComponent<PathologicalGames.SpawnPool>();
		}
		private Asset FindAsset(string prefab)
		{
			for (int i = 0; i < mAssets.Count; ++i)
			{
				if (string.Compare(mAssets[i].prefab, prefab) == 0)
				{
					return mAssets[i];
				}
			}
			return null;
		}
		private IEnumerator InitDaemonRoutine()
		{
			// The daemon starts only after the whole initial batch has finished and CheckError has
			// returned.
			mLoadAllRoutine = this.StartCoroutineEx(LoadAll());
			yield return mLoadAllRoutine.coroutine;
			mLoadAllRoutine.CheckError();
			mLoadAllRoutine = null;

			mDaemonRoutine = this.StartCoroutineEx(DaemonRoutine());
		}
		private IEnumerator DaemonRoutine()
		{
			while (true)
			{
				// The counter is reset to loadRelaxFrames on every pass, so with the default of 1
				// the decrement gives 0 and each pass waits one frame. An empty queue also waits
				// one frame and then runs an empty pass.
				if (mLoadQueue.requests.Count == 0 || --mLoadQueue.relaxFrames >= 0)
				{
					yield return null;
				}
				mLoadQueue.relaxFrames = loadRelaxFrames;
				mCacheRequests.Clear();
				while (mLoadQueue.requests.Count > 0)
				{
					Request req = mLoadQueue.requests.Dequeue();
					mCacheRequests.Add(req.prefab, req);
					// Cancelled requests are discarded. At most one live request is loaded per
					// pass, waiting for its load; the break leaves the rest queued for later
					// passes.
					if (!req.cancel)
					{
						ResourceManager.AssetType type = ResourceManager.AssetType.Player;
						// Prefab paths containing the Monster root load as Monster assets; all
						// others load as Player assets.
						if (req.prefab.Contains(ResourceManager.assetConfig[(int)ResourceManager.AssetType.Monster].pathRoot))
						{
							type = ResourceManager.AssetType.Monster;
						}
						yield return StartCoroutine(ResourceManager.LoadAsset(
							req.prefab,
							type,
							(p, o) =>
							{
								if (!OnLoadFinish(p, o)) Debug.LogError("failed to load: " + p);
							},
							null,
							null,
							true));
						break;
					}
				}
			}
		}

		private IEnumerator LoadAll()
		{
			// The paths are captured before dequeuing so that loading tracks every outstanding
			// load. Each callback removes its path, and the wait below ends when all have
			// reported.
			Request[] rs = mLoadQueue.requests.ToArray();			

			List<string> loading = new List<string>();
			for (int i = 0; i < rs.Length; ++i) loading.Add(rs[i].prefab);

			List<string> failed = new List<string>();
			
			mCacheRequests.Clear();
			while (mLoadQueue.requests.Count > 0)
			{
				var req = mLoadQueue.requests.Dequeue();
				mCacheRequests.Add(req.prefab, req);
				ResourceManager.AssetType type = ResourceManager.AssetType.Player;
				if(req.prefab.Contains(ResourceManager.assetConfig[(int)ResourceManager.AssetType.Monster].pathRoot))
				{
					type = ResourceManager.AssetType.Monster;
				}
				// Unlike the daemon, this starts every load at once and does not check cancel;
				// OnLoadFinish skips pool creation for cancelled requests.
				StartCoroutine(ResourceManager.LoadAsset(
					req.prefab,
					type,
					(p, o) =>
					{
						if (!OnLoadFinish(p, o))
						{
							failed.Add(p);
						}
						loading.Remove(p);
					}, 
					null, 
					null,
					true));
			}

			while (loading.Count > 0)
			{
				yield return null;
			}

			if (failed.Count > 0)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder("some prefabs are failed to load: ");
				for (int i = 0; i < failed.Count; ++i)
				{
					sb.Append(failed[i]);
					if (i < failed.Count - 1) sb.Append(", ");
				}
				// The message lists the failed paths separated by commas. Throwing here means no
				// Asset gets ProcessAllRequests.
				throw new System.Exception(sb.ToString());
			}

			for (int i = 0; i < mAssets.Count; ++i)
			{
				mAssets[i].ProcessAllRequests(mModelPool);
			}
		}

    	/// <summary>
    	/// It returns false only for a known, uncancelled request whose loaded object is null.
    	/// Unknown paths and cancelled requests count as success. On success it registers a prefab
    	/// pool named by the path and marks the request ready.
    	/// </summary>
    	bool OnLoadFinish(string path, Object o)
		{
			Request req;
			if (mCacheRequests.TryGetValue(path, out req))
			{
				if (!req.cancel)
				{
					GameObject prefab = (GameObject)o;
					if (null == prefab)
					{
						return false;
					}
					PathologicalGames.PrefabPool pool = new PathologicalGames.PrefabPool(prefab.transform, req.prefab);
					mModelPool.CreatePrefabPool(pool);
					req.ready = true;
				}
			}
			return true;
		}

		PathologicalGames.SpawnPool mModelPool;
		CoroutineEx mLoadAllRoutine;
		CoroutineEx mDaemonRoutine;
		List<Asset> mAssets = new List<Asset>();
		RequestQueue mLoadQueue = new RequestQueue();

	}
}
