using UnityEngine;
using PathologicalGames;

namespace DorneLix {
	/// <summary>
	/// The game's ways into a SpawnPool: spawning an effect or a UI effect by its table id, handing
	/// an instance back under the pool, and preloading a prefab through SpawnPoolManager.
	/// </summary>
	public static class SpawnPoolExtensions {
		/// <summary>Spawns the vfx_res record's prefab; null for an unknown id.</summary>
		public static Transform SpawnVfx(this SpawnPool pool, int id, Transform parent) {
			table.VfxResRecord record = TableManager.Instance.vfx_res_.GetRecord(id);
			if(null == record) {
				Debug.LogError("vfx_res lookup error => " + id);
				return null;
			}
			return pool.Spawn(record.prefab, parent);
		}

		/// <summary>Spawns the vfx_res record's prefab at the pool's own place.</summary>
		public static Transform SpawnVfx(this SpawnPool pool, int id) {
			return pool.SpawnVfx(id, null);
		}

		public static Transform SpawnVfx(this SpawnPool pool, int id, Vector3 position, Quaternion rotation) {
			Transform t = pool.SpawnVfx(id, null);
			if(null != t) {
				t.position = position;
				t.rotation = rotation;
			}
			return t;
		}

		/// <summary>Spawns the uifx_res record's prefab; null for an unknown id.</summary>
		public static Transform SpawnUI(this SpawnPool pool, int id, Transform parent) {
			table.UifxResRecord record = TableManager.Instance.uifx_res_.GetRecord(id);
			if(null == record) {
				Debug.LogError("uifx_res lookup error => " + id);
				return null;
			}
			return pool.Spawn(record.prefab, parent);
		}

		public static Transform SpawnUI(this SpawnPool pool, string prefab, Transform parent) {
			return pool.Spawn(prefab, parent);
		}

		/// <summary>Despawns the instance and puts it back under the pool's own object.</summary>
		public static void DespawnToPool(this SpawnPool pool, Transform instance) {
			instance.parent = pool.transform;
			pool.Despawn(instance);
		}

		public static void DespawnToPool(this Transform instance, SpawnPool pool) {
			pool.DespawnToPool(instance);
		}

		/// <summary>
		/// Starts loading the prefab into the pool unless it is loading already;
		/// SpawnPoolManager.loading tells when every load has ended.
		/// </summary>
		public static void Preload(this SpawnPool pool, string prefab, ResourceManager.AssetType assetType, SpawnPoolManager.ProcessPrefab processPrefab = null) {
			System.Collections.IEnumerator routine = SpawnPoolManager.Instance.Preload(pool, prefab, assetType, processPrefab);
			if(null != routine) {
				SpawnPoolManager.Instance.StartCoroutine(routine);
			}
		}
	}
}
