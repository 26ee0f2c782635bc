/*
 * Owns every NPC of the current scene. OnSceneStart requires that no pool is left. It creates a
 * pool preloaded with playerPreloadAmount copies of npcPrefab and spawns one initialized Npc per
 * adapter entry. GetNpc looks NPCs up by id, and OnSceneEnd despawns them all and destroys the
 * pool.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Interact;

namespace DorneLix.Interact
{
	//管理场景内的所有Npc
	public class NpcManager : MonoBehaviour
	{
		public static NpcManager Instance { get; private set; }

		public Transform		npcPrefab;
		[System.NonSerialized]
		public PathologicalGames.SpawnPool			npcPool;
		public int				playerPreloadAmount = 20;

		public void OnSceneStart(InteractAdapter adapter)
		{
			if (null != npcPool)
			{
				throw new System.Exception("null != npcPool");
			}
			// The adapter check runs after the pool check and before any state is touched.
			if (null == adapter)
			{
				throw new System.Exception("Npc OnSceneStart adapter == null");
			}
			mCurrentAdapter = adapter;
			InitSpawnPools();
			mNpcs.Clear();
			for (int i = 0; i < adapter.npcList.Count; i++)
			{
				AddNpc(adapter.npcList[i]);
			}
		}

		public void OnSceneEnd()
		{
			npcPool.DespawnAll();
			Destroy(npcPool.gameObject);
			npcPool = null;
			mCurrentAdapter = null;
			mNpcs.Clear();
		}

		//通过NpcId,取得一个Npc对象.
		public Npc GetNpc(int npcId)
		{
			// This is a linear search returning the first match by id, or null when none exists.
			for (int i = 0; i < mNpcs.Count; i++)
			{
				if (mNpcs[i].npcId == npcId)
				{
					return mNpcs[i];
				}
			}

			return null;
		}

		void Awake()
		{
			Instance = this;
		}

		private void AddNpc(InteractAdapter.NpcInfo info)
		{
			// The spawned instance is parented under the manager, and npcPrefab must carry an Npc
			// component.
			Transform xform = npcPool.Spawn(npcPrefab, transform);
			Npc npc = xform.GetComponent<Npc>();
			npc.Init(info);
			mNpcs.Add(npc);
		}

		//创建对象池
		private void InitSpawnPools()
		{
			GameObject poolPointGo = new GameObject("Interact.Npc", new System.Type[1] { typeof(PathologicalGames.SpawnPool) });
			poolPointGo.transform.parent = transform;
			poolPointGo.transform.Reset();

			npcPool = poolPointGo.GetComponent<PathologicalGames.SpawnPool>();

			// The pool is keyed by the prefab's name and preloads playerPreloadAmount instances.
			PathologicalGames.PrefabPool pool = new PathologicalGames.PrefabPool(npcPrefab, npcPrefab.name);
			pool.preloadAmount = playerPreloadAmount;
			npcPool.CreatePrefabPool(pool);
		}

		private List<Npc> mNpcs = new List<Npc>();
		private InteractAdapter mCurrentAdapter;

    }
}
