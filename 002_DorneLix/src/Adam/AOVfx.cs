/*
 * Spawns pooled visual effects described by vfx_res_ table rows, either at a world position or on
 * one of this object's attach points. Attached effects get a handle from a counter reset on
 * despawn; unless the row asks to detach, they stay in a list until they finish, are removed or
 * detached, or the owner despawns. Failures are logged, and Add reports them as -1.
 */
namespace DorneLix.Adam
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
	using table;

	[RequireComponent(typeof(Attachpoints))]
	public class AOVfx : AdamObject
	{
		private int mSpawnIndex;
		
		private Attachpoints mAttachpoints;
		private List<VfxPlayer> mPlayers = new List<VfxPlayer>(10);

		protected override void AOAwake()
		{
			mAttachpoints = GetComponent<Attachpoints>();
		}

		void Update()
		{
			// The index advances only when nothing is removed, so the element shifted into slot i
			// is also checked.
			for (int i = 0; i < mPlayers.Count;)
			{
				if (!mPlayers[i].isAlive)
				{
					SpawnPoolManager.Instance.vfxPool.DespawnToPool(mPlayers[i].transform);
					mPlayers.RemoveAt(i);
				}
				else
				{
					++i;
				}
			}
		}

		void OnDespawned()
		{
			mSpawnIndex = 0;
			RemoveAll();
		}

		/// <summary>
		/// Fire-and-forget: the effect plays at scale 1 and despawns itself, with no handle kept.
		/// </summary>
		public static void AddToPosition(int id, Vector3 position)
		{
			if (AdamProfiler.Instance.disableVfx)
			{
				// 用于性能测试
				return;
			}
			
			VfxResRecord record = TableManager.Instance.vfx_res_.GetRecord(id);
			if (null == record)
			{
				Debug.LogError("invalid vfx: " + id);
				return;
			}
			
			try
			{
				Transform go = SpawnPoolManager.Instance.vfxPool.Spawn(record.prefab);
				go.Reset();
				go.position = position;
				VfxPlayer vfx = go.GetComponent<VfxPlayer>();
				if (null == vfx)
				{
					Debug.LogError(string.Format("vfx({0}:{1}) is not properly setup, VfxPlayer is missing", id, record.prefab));
					SpawnPoolManager.Instance.vfxPool.DespawnToPool(go);
					return;
				}
				vfx.Play(1, 1, false, VfxSelector.RelationType.None);
				vfx.AutoDespawn();
			} catch (Exception e){
				Debug.LogException(e);
			}
		}

		public int Add(int id, float speed = 1f, float scale = 1f, VfxSelector.RelationType relation = VfxSelector.RelationType.None)
		{
			if (AdamProfiler.Instance.disableVfx)
			{
				// 用于性能测试
				return -1;
			}
			
			VfxResRecord record = TableManager.Instance.vfx_res_.GetRecord( id );
			if (null == record)
			{
				Debug.LogError("invalid vfx: " + id);
				return -1;
			}

			try
			{
				Transform ap = mAttachpoints.Find(record.attach_point);
				if (null == ap)
				{
					Debug.LogError(string.Format("{0}: AOVfx find attachpoint error => id:{1}, ap:{2}", name, id, record.attach_point));
					return -1;
				}
				
				Transform go = SpawnPoolManager.Instance.vfxPool.Spawn(record.prefab, ap);
				// 生成在Attachpoint上的Vfx，不使用其本身Transform中position, rotataion, scale作变换
				go.localPosition = Vector3.zero;
				go.localRotation = Quaternion.identity;
				// Scale is reset only when an attach point is named.
				if (record.attach_point.Length > 0)
				{
					go.localScale = Vector3.one;
				}
				if (relation != VfxSelector.RelationType.None || false == Mathf.Approximately(scale, 1f))
				{
					VfxSelector.Select(go, scale, relation);
				}
				
				VfxPlayer vfx = go.GetComponent<VfxPlayer>();
				if (null == vfx)
				{
					Debug.LogError(string.Format("vfx({0}:{1}) is not properly setup, VfxPlayer is missing", id, record.prefab));
					SpawnPoolManager.Instance.vfxPool.DespawnToPool(go);
					return -1;
				}
				// Handles grow with each spawn, including auto-despawned effects that never enter
				// mPlayers; Remove and Detach ignore such handles.
				vfx.index = mSpawnIndex++;
				// The owner's x scale is passed as the effect's scale.
				vfx.Play(cachedTransform.localScale.x, speed, false, relation);
				
				if (record.detach_after_created != 0)
				{
					vfx.AutoDespawn();
				}
				else
				{
					mPlayers.Add(vfx);
				}
				return vfx.index;
			} catch (Exception e){
				Debug.LogException(e);
			}
			
			return -1;
		}

		public void Remove(int index)
		{
			index = ArrayIndex(index);
			if (index != -1)
			{
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(mPlayers[index].transform);
				mPlayers.RemoveAt(index);
			}
		}

		public void RemoveAll()
		{
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				SpawnPoolManager.Instance.vfxPool.DespawnToPool(mPlayers[i].transform);
			}
			mPlayers.Clear();
		}

		/// <summary>
		/// Unlike Remove, the effect keeps playing and despawns itself; it just stops being
		/// tracked.
		/// </summary>
		public void Detach(int index)
		{
			index = ArrayIndex(index);
			if (index != -1)
			{
				mPlayers[index].AutoDespawn();
				mPlayers.RemoveAt(index);
			}
		}

		/// <summary>
		/// Linear search turning a handle into a list position, or -1.
		/// </summary>
		private int ArrayIndex(int index)
		{
			for (int i = 0; i < mPlayers.Count; ++i)
			{
				if (mPlayers[i].index == index)
				{
					return i;
				}
			}
			return -1;
		}
    }
}
