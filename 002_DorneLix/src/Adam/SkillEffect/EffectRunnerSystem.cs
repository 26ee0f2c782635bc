/*
 * Keeps a target's effect runners, with one list per time channel, and sends each incoming effect
 * either to an instant Start/End or to the runner with the same record id in the effect's channel.
 * A new runner is made when none is found or the one found is no longer alive, and making one
 * finalizes runners with the same mutex id whose priority is lower or equal. Update for a channel
 * ticks the live runners and then reclaims every runner that is no longer alive. Remove and the
 * clear methods finalize and reclaim matching runners at once, in both channels.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using UnityEngine;

namespace DorneLix.Adam.SkillEffect
{
	public class EffectRunnerSystem
	{
		/// <summary>
		/// mRunners is sized to match, and TimeChannel values index it directly, so a channel must
		/// convert to 0 or 1.
		/// </summary>
		public const int timeChannelCount = 2;

		private TargetObject mTargetObject;

		private List<EffectRunner>[] mRunners;

		public EffectRunnerSystem(TargetObject targetObject)
		{
			this.mTargetObject = targetObject;
			this.mRunners = new List<EffectRunner>[2];
			for (int i = 0; i < this.mRunners.Length; i++)
			{
				this.mRunners[i] = new List<EffectRunner>(10);
			}
		}

		/// <summary>
		/// accepted and addInst come straight from the runner's Add, except for instant effects,
		/// which are always accepted and never stored.
		/// </summary>
		public void Add(EffectBase e, TargetObject.HandlerBase handler, out bool accepted, out bool addInst)
		{
			if (e.instant)
			{
				EffectRunner.ProcessInstantEffect(e, this.mTargetObject, handler);
				accepted = true;
				addInst = false;
			}
			else
			{
				EffectRunner effectRunner = this.Find(e);
				if (effectRunner == null || !effectRunner.alive)
				{
					effectRunner = EffectRunner.Instantiate(e, this.mTargetObject, handler);
					this.RList(e.timeChannel).Add(effectRunner);
					// This runs after the new runner is listed; the same-id check inside skips the
					// new runner, so it survives.
					this.RemoveMutexEffects(e);
				}
				effectRunner.Add(e, out accepted, out addInst);
			}
		}

		/// <summary>
		/// Removes every runner with this id, not just the first; the index stays put after each
		/// RemoveAt.
		/// </summary>
		public void Remove(int id)
		{
			for (int i = 0; i < this.mRunners.Length; i++)
			{
				int num = 0;
				while (num < this.mRunners[i].Count)
				{
					EffectRunner effectRunner = this.mRunners[i][num];
					if (effectRunner.id == id)
					{
						effectRunner.CFinalize();
						EffectRunner.Reclaim(effectRunner);
						this.mRunners[i].RemoveAt(num);
					}
					else
					{
						num++;
					}
				}
			}
		}

		public bool Contains(int id)
		{
			for (int i = 0; i < this.mRunners.Length; i++)
			{
				for (int j = 0; j < this.mRunners[i].Count; j++)
				{
					EffectRunner effectRunner = this.mRunners[i][j];
					if (effectRunner.id == id)
					{
						return true;
					}
				}
			}
			return false;
		}

		public void Clear()
		{
			for (int i = 0; i < this.mRunners.Length; i++)
			{
				for (int j = 0; j < this.mRunners[i].Count; j++)
				{
					EffectRunner effectRunner = this.mRunners[i][j];
					effectRunner.CFinalize();
					EffectRunner.Reclaim(effectRunner);
				}
				// The lists are emptied only after every runner in them has been finalized and
				// reclaimed.
				this.mRunners[i].Clear();
			}
		}

		public void ClearWhenDead()
		{
			for (int i = 0; i < this.mRunners.Length; i++)
			{
				int num = 0;
				while (num < this.mRunners[i].Count)
				{
					EffectRunner effectRunner = this.mRunners[i][num];
					if (effectRunner.clearWhenDead)
					{
						effectRunner.CFinalize();
						EffectRunner.Reclaim(effectRunner);
						this.mRunners[i].RemoveAt(num);
					}
					else
					{
						num++;
					}
				}
			}
		}

		public void ClearWhenSwitchToCdd()
		{
			for (int i = 0; i < this.mRunners.Length; i++)
			{
				int num = 0;
				while (num < this.mRunners[i].Count)
				{
					EffectRunner effectRunner = this.mRunners[i][num];
					if (effectRunner.clearWhenSwitchToCdd)
					{
						effectRunner.CFinalize();
						EffectRunner.Reclaim(effectRunner);
						this.mRunners[i].RemoveAt(num);
					}
					else
					{
						num++;
					}
				}
			}
		}

		/// <summary>
		/// The first pass ticks only live runners. The second pass reclaims every dead runner,
		/// including ones finalized outside Update, such as by RemoveMutexEffects.
		/// </summary>
		public void Update(TimeChannel channel)
		{
			List<EffectRunner> list = this.mRunners[(int)channel];
			for (int i = 0; i < list.Count; i++)
			{
				EffectRunner effectRunner = list[i];
				if (effectRunner.alive)
				{
					effectRunner.Update();
				}
			}
			int num = 0;
			while (num < list.Count)
			{
				EffectRunner effectRunner2 = list[num];
				if (!effectRunner2.alive)
				{
					EffectRunner.Reclaim(effectRunner2);
					list.RemoveAt(num);
				}
				else
				{
					num++;
				}
			}
		}

		/// <summary>
		/// Returns the first runner with the id in the effect's channel, whether or not it is still
		/// alive.
		/// </summary>
		public EffectRunner Find(EffectBase e)
		{
			List<EffectRunner> list = this.RList(e.timeChannel);
			for (int i = 0; i < list.Count; i++)
			{
				if (list[i].id == e.id)
				{
					return list[i];
				}
			}
			return null;
		}

		public List<EffectRunner> RList(TimeChannel channel)
		{
			return this.mRunners[(int)channel];
		}

		/// <summary>
		/// True when another runner in the same channel shares the mutex id with a strictly higher
		/// priority; for example, existing priority 2 against a new priority 1 gives true, and
		/// equal priorities give false.
		/// </summary>
		public bool LowerMutex(EffectBase e)
		{
			if (e.mutexId == -1)
			{
				return false;
			}
			List<EffectRunner> list = this.RList(e.timeChannel);
			for (int i = 0; i < list.Count; i++)
			{
				EffectRunner effectRunner = list[i];
				if (effectRunner.id != e.id)
				{
					if (effectRunner.mutexId == e.mutexId && effectRunner.mutexPriority > e.mutexPriority)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// The lower-or-equal runners are only finalized here and stay listed until their channel's
		/// next Update reclaims them.
		/// </summary>
		public void RemoveMutexEffects(EffectBase e)
		{
			if (e.mutexId == -1)
			{
				return;
			}
			List<EffectRunner> list = this.RList(e.timeChannel);
			for (int i = 0; i < list.Count; i++)
			{
				EffectRunner effectRunner = list[i];
				if (effectRunner.id != e.id)
				{
					if (effectRunner.mutexId == e.mutexId && effectRunner.mutexPriority <= e.mutexPriority)
					{
						effectRunner.CFinalize();
					}
				}
			}
		}
	}
}
