/*
 * Shows kill notices one at a time from a queue, reusing a fixed pool of max KillNotify objects.
 * PvpKill events queue kill objects whose show flag is true, and Update dequeues one only when no
 * notice is showing. Notices older than duration seconds of unscaled time are reclaimed oldest
 * first, which lets the next queued kill appear. BattleEnding reclaims every active notice and
 * hides the panel.
 */
using static DorneLix.Atlas;
using DorneLix.Adam;
using DorneLix.Adam.SceneWidgets;
using DorneLix.Table.Village;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI.Battle
{
	public class BattleKillNotify : Panel
	{
		public KillNotify killNotifyPrefab;
		public UIGrid grid;
		public Transform pool;
		
		/// <summary>
		/// Pool size, instantiated once in OnEventSetup.
		/// </summary>
		public int max = 5;
		public float duration = 5;
		
		private List<KillNotify> mPool = new List<KillNotify>();
		private List<KillNotify> mActive = new List<KillNotify>();
		/// <summary>
		/// Counter stamped on each shown notice; Sort uses it to put the newest first.
		/// </summary>
		private int mAllocIndex;

		Queue<ConflictZone2.KillObject> delegateList = new Queue<ConflictZone2.KillObject>();

		/// <summary>
		/// Captures the killer's comboKill at construction, and takes monsterCamp from the
		/// spawnpoint's first monster, or 4 when there is no spawnpoint or it has no monsters.
		/// </summary>
		public class KillNotifyInfo
		{
			public ConflictZone2.KillEvent killEvent;
			public ConflictZone2.Player killer;
			public ConflictZone2.Player victim;
			public MonsterSpawnpoint msp;
			public int comboKill;
			public int monsterCamp;
			
			public KillNotifyInfo(ConflictZone2.KillEvent k, ConflictZone2.Player killer, ConflictZone2.Player victim, MonsterSpawnpoint msp)
			{
				killEvent = k;
				this.killer = killer;
				this.victim = victim;
				this.msp = msp;
				if (null != killer)
				{
					comboKill = killer.comboKill;
				}
				else
				{
					comboKill = 0;
				}
				if (msp != null && msp.monsters.Count > 0)
				{
					monsterCamp = msp.monsters[0].targetObject.camp;
				}
				else
				{
					monsterCamp = 4;
				}
			}
		}

		protected override void OnEventSetup()
		{
			for (int i = 0; i < max; i++)
			{
				GameObject go = (GameObject)Instantiate(killNotifyPrefab.gameObject);
				go.transform.parent = pool;
				go.transform.Reset();
				mPool.Add(go.GetComponent<KillNotify>());
			}
			
			grid.onCustomSort = Sort;
			
			GameEvent.Subscribe(GameEvent.BattleStart, this.Init);
			GameEvent.Subscribe(GameEvent.PvpKill, OnPvpKill);
			GameEvent.Subscribe(GameEvent.BattleEnding, Clear);
		}

		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.BattleStart, this.Init);
			GameEvent.Unsubscribe(GameEvent.PvpKill, OnPvpKill);
			GameEvent.Unsubscribe(GameEvent.BattleEnding, Clear);
			
			base.OnDestroy();
		}

		int Sort(Transform l, Transform r)
		{
			KillNotify left = l.GetComponent<KillNotify>();
			KillNotify right = r.GetComponent<KillNotify>();
			// Descending order: for indexes 5 (left) and 7 (right) it returns 2, so 7 sorts ahead.
			return right.allocIndex - left.allocIndex;
		}
		
		bool showingInfo = false;
		void Update()
		{
			if (delegateList.Count > 0 && !showingInfo)
			{
				ConflictZone2.KillObject info = delegateList.Dequeue();
				Next(info);
				showingInfo = true;
			}
				
		    // mActive is in creation order, so only the head needs checking, and the loop stops at
		    // the first notice still within duration.
		    while(mActive.Count > 0)
			{
				KillNotify notify = mActive[0];
				if (Time.unscaledTime - notify.createTime < duration)
				{
					break;
				}
				
				Reclaim();
				showingInfo = false;
			}
		}
		
		void Init(int e, object[] p)
		{
			Show = true;
		}
		
		void OnPvpKill(int e, object[] p)
		{
			bool show = (bool)p[1];
			if (show)
			{
				delegateList.Enqueue((ConflictZone2.KillObject)p[0]);
			}
		}

		void Clear(int e, object[] p)
		{
			while (mActive.Count > 0)
			{
				Reclaim();
			}
			showingInfo = false;
			Show = false;
		}

		private void Next(ConflictZone2.KillObject info)
		{
			// An exhausted pool frees the oldest active notice so the new one can reuse it.
			if (mPool.Count == 0)
			{
				Reclaim();
			}

			KillNotify notify = null;
			if (mPool.Count > 0)
			{
				notify = mPool[mPool.Count-1];
				mPool.RemoveAt(mPool.Count-1);
				notify.gameObject.SetActive(true);
				notify.createTime = Time.unscaledTime;
				notify.allocIndex = ++mAllocIndex;
				grid.AddChild(notify.transform);
				mActive.Add(notify);
			}
			notify.Init(info);
		}
		
		private void Reclaim()
		{
			if (mActive.Count > 0)
			{
				Reclaim(mActive[0]);
			}
		}
		
		private void Reclaim(KillNotify notify)
		{
			KillNotify k = notify;
			// Always removes the head of mActive, which matches the only caller, since it passes
			// mActive[0].
			mActive.RemoveAt(0);
			k.Dispose();
			grid.RemoveChild(k.transform);
			k.transform.parent = pool;
			k.gameObject.SetActive(false);
			mPool.Add(k);
		}
	}
}
