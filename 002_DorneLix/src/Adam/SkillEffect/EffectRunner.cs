/*
 * Runs one lasting skill-effect record on one target. A pooled runner gathers the stacks of
 * effects that share a record id and calls the handler's Start, Update and End on their instances.
 * Add grows the stack and either keeps one instance for all stacks or stores one instance per
 * stack, depending on multiple_instance. Update advances either one shared timer or a timer per
 * instance, ticks the handler every interval, and drops stacks after linger_time. Events listed by
 * the effect are subscribed to IntrCallback, which drops intr_dec_stack stacks each time one
 * fires. CFinalize undoes what Init put on the character and clears alive, and Dispose resets the
 * runner when it goes back to the pool.
 */
using System;
using System.Collections.Generic;
using DorneLix;
using DorneLix.Script;
using UnityEngine;

namespace DorneLix.Adam.SkillEffect
{
	public class EffectRunner : IDisposable, IPooling
	{
		private int mColorKey;

		private int mVfx = -1;

		private TargetObject mTargetObject;

		private TargetObject.HandlerBase mHandler;

		private CharacterEvents.OnEventD mIntrCallback;

		/// <summary>
		/// With a shared timer this counts toward linger_time while mSharedTimer counts toward the
		/// next interval tick, and both restart whenever a stack is accepted.
		/// </summary>
		private float mElapsedTime;

		private float mSharedTimer;

		private table.SkillEffectRecord mRecord;

		/// <summary>
		/// In multiple-instance mode there is one entry per stack, oldest first; otherwise there is
		/// a single entry whose instance is reused for every stack.
		/// </summary>
		private List<EffectRunner.Effect> mEffects = new List<EffectRunner.Effect>(1);

		/// <summary>
		/// Copied from the first effect in Init and emptied only by Dispose, so later effects added
		/// to this runner don't change which events are subscribed.
		/// </summary>
		private List<CharacterEvents.Event> mIntrEvents = new List<CharacterEvents.Event>();

		private static ObjectPool<EffectRunner> pool;

		private bool multipleInstance
		{
			get
			{
				return this.mRecord.multiple_instance != 0;
			}
		}

		private int decStack
		{
			get
			{
				return this.mRecord.intr_dec_stack;
			}
		}

		private bool shareTimer
		{
			get
			{
				// A single-instance runner always uses the shared timer: multiple_instance 0 gives
				// true even when share_timer is 0.
				return this.mRecord.share_timer != 0 || !this.multipleInstance;
			}
		}

		private bool replaceOldest
		{
			get
			{
				// Replacement applies only to multiple-instance runners; a single-instance runner
				// at full stack rejects new effects.
				return this.mRecord.replace != 0 && this.multipleInstance;
			}
		}

		private int vfx
		{
			get
			{
				return this.mRecord.vfx;
			}
		}

		private int debuffType
		{
			get
			{
				// The first debuff entry, or -1 when the list is empty, which turns off both the
				// status flag and the tint in Init and CFinalize.
				return (this.mRecord.debuff.Count <= 0) ? -1 : this.mRecord.debuff[0];
			}
		}

		private float lingerTime
		{
			get
			{
				return this.mRecord.linger_time;
			}
		}

		private float interval
		{
			get
			{
				return this.mRecord.interval;
			}
		}

		public TargetObject targetObject
		{
			get
			{
				return this.mTargetObject;
			}
		}

		public Character character
		{
			get
			{
				return this.mTargetObject.character;
			}
		}

		public int id
		{
			get
			{
				return this.mRecord.id;
			}
		}

		public table.SkillEffectRecord record
		{
			get
			{
				return this.mRecord;
			}
		}

		public bool alive { get; set; }

		public bool clearWhenSwitchToCdd
		{
			get
			{
				return this.mRecord.clear_when_switch_to_cdd != 0;
			}
		}

		public bool clearWhenDead
		{
			get
			{
				// An empty runner counts as clearable; otherwise the answer comes from the oldest
				// instance alone.
				return (this.mEffects.Count <= 0) ? true : this.mEffects[0].inst.clearWhenDead;
			}
		}

		public int mutexId
		{
			get
			{
				return (this.mRecord.mutex.Count <= 0) ? -1 : this.mRecord.mutex[0];
			}
		}

		public int mutexPriority
		{
			get
			{
				// The second mutex entry, but only when the mutex id is positive; for example
				// mutex [3] gives id 3 and priority 0, and mutex [0, 5] gives priority 0.
				return (this.mutexId <= 0 || this.mRecord.mutex.Count <= 1) ? 0 : this.mRecord.mutex[1];
			}
		}

		public int stack { get; private set; }

		public int maxStack
		{
			get
			{
				return this.mRecord.stack;
			}
		}

		public bool isKey
		{
			get
			{
				return this.mRecord.is_key != 0;
			}
		}

		public EffectRunner()
		{
			// The delegate is built once, so the same object is passed to every Subscribe and
			// Unsubscribe call for this runner.
			this.mIntrCallback = new CharacterEvents.OnEventD(this.IntrCallback);
		}

		static EffectRunner()
		{
			EffectRunner.pool = ObjectPoolManager.Instance.AddPool<EffectRunner>(50);
		}

		public static void Reclaim(EffectRunner p)
		{
			EffectRunner.pool.Dealloc(p);
		}

		/// <summary>
		/// The runner is only bound to e's record, target and handler here; e itself is stored and
		/// started by the Add call that must follow.
		/// </summary>
		public static EffectRunner Instantiate(EffectBase e, TargetObject t, TargetObject.HandlerBase handler)
		{
			EffectRunner effectRunner = EffectRunner.pool.AllocT();
			effectRunner.Init(e, t, handler);
			return effectRunner;
		}

		/// <summary>
		/// An instant effect gets Start and End back to back and is never stored in a runner;
		/// OnKeyEffect still fires for key effects.
		/// </summary>
		public static void ProcessInstantEffect(EffectBase e, TargetObject t, TargetObject.HandlerBase handler)
		{
			if (handler != null)
			{
				e.SetCurrentProcessing(t.character);
				handler.Start(e);
				e.SetCurrentProcessing(t.character);
				handler.End(e);
			}
			if (e.isKey && null != e.ctx.character)
			{
				e.ctx.character.events.Fire(CharacterEvents.Event.OnKeyEffect, null, new int[0]);
			}
		}

		/// <summary>
		/// Below maxStack the effect is accepted and the stack grows by one; at maxStack only a
		/// replace-oldest runner accepts it, rotating its oldest entry instead of growing. For
		/// example, with maxStack 3, stack 3 and replace on, ReplaceOldest runs, accepted is true,
		/// addInst is false, and the stack stays 3. A new instance is stored only when the stack
		/// was empty or, in multiple-instance mode, was still below the cap.
		/// </summary>
		public void Add(EffectBase e, out bool accepted, out bool addInst)
		{
			bool replaced = false;
			if (this.stack == this.maxStack && this.replaceOldest)
			{
				this.ReplaceOldest();
				replaced = true;
			}
			accepted = (this.stack < this.maxStack || replaced);
			addInst = (this.stack == 0 || (this.stack < this.maxStack && this.multipleInstance));
			if (accepted)
			{
				if (!replaced)
				{
					this.stack++;
				}
				if (addInst)
				{
					e.runner = this;
					this.mEffects.Add(new EffectRunner.Effect(e));
				}
				if (!replaced)
				{
					// This is the instance just added, or in single-instance mode the one existing
					// instance, so that instance gets one Start for each extra stack.
					EffectRunner.Effect effect = this.mEffects[this.mEffects.Count - 1];
					this.Start(effect.inst);
					this.AdjustIntrCallback();
				}
				if (this.shareTimer)
				{
					// Accepting any stack, including a replacement, restarts both the interval
					// countdown and the linger countdown.
					this.mElapsedTime = (this.mSharedTimer = 0f);
				}
			}
		}

		/// <summary>
		/// Every held instance goes back to its pool here, but changes made on the character are
		/// undone only by CFinalize, so the system finalizes a runner before reclaiming it.
		/// </summary>
		public void Dispose()
		{
			this.mVfx = -1;
			this.mColorKey = -1;
			this.mTargetObject = null;
			this.mHandler = null;
			this.mElapsedTime = 0f;
			this.mSharedTimer = 0f;
			this.mRecord = null;
			for (int i = 0; i < this.mEffects.Count; i++)
			{
				EffectBase.Reclaim(this.mEffects[i].inst);
			}
			this.mEffects.Clear();
			this.mIntrEvents.Clear();
			this.alive = false;
			this.stack = 0;
		}

		/// <summary>
		/// A negative interval turns off handler ticks and a non-positive linger_time turns off
		/// expiry. In shared mode, a failed tick removes that instance (multiple) or drops
		/// intr_dec_stack stacks (single), and linger expiry drops intr_dec_stack stacks. In
		/// per-instance mode, a failed tick or expiry removes only that entry. Either way the
		/// runner finalizes itself once nothing is left.
		/// </summary>
		public void Update()
		{
			if (this.shareTimer)
			{
				this.mSharedTimer += TUpdater.deltaTime;
				this.mElapsedTime += TUpdater.deltaTime;
				if (this.interval >= 0f && this.mSharedTimer >= this.interval)
				{
					if (this.multipleInstance)
					{
						int num = 0;
						while (num < this.mEffects.Count)
						{
							EffectRunner.Effect effect = this.mEffects[num];
							if (!this.Update(effect.inst))
							{
								this.RemoveInUpdate(num);
							}
							else
							{
								num++;
							}
						}
					}
					else
					{
						EffectRunner.Effect effect2 = this.mEffects[0];
						if (!this.Update(effect2.inst))
						{
							this.DecreaseStack(this.decStack);
						}
					}
					// Subtracting keeps the overshoot, so with interval 1 a timer at 1.3 restarts
					// at 0.3; at most one tick happens per frame.
					this.mSharedTimer -= this.interval;
				}
				if (this.lingerTime > 0f && this.mElapsedTime >= this.lingerTime && this.stack > 0)
				{
					this.DecreaseStack(this.decStack);
					this.mElapsedTime = (this.mSharedTimer = 0f);
				}
			}
			else
			{
				int num2 = 0;
				while (num2 < this.mEffects.Count)
				{
					EffectRunner.Effect value = this.mEffects[num2];
					value.timer += TUpdater.deltaTime;
					value.elapsedTime += TUpdater.deltaTime;
					if (this.interval >= 0f && value.timer >= this.interval)
					{
						if (!this.Update(value.inst))
						{
							this.RemoveInUpdate(num2);
							// The index is not advanced because RemoveAt moved the next entry into
							// this slot.
							continue;
						}
						value.timer -= this.interval;
					}
					if (this.lingerTime > 0f && value.elapsedTime >= this.lingerTime)
					{
						this.RemoveInUpdate(num2);
					}
					else
					{
						// Effect is a struct, so value is a copy and its timers persist only
						// through this write-back; removed entries skip it.
						this.mEffects[num2] = value;
						num2++;
					}
				}
			}
			if (this.stack == 0 || this.mEffects.Count == 0)
			{
				this.CFinalize();
			}
		}

		/// <summary>
		/// A second call returns at once because alive is already false. Passing -1 to
		/// DecreaseStack ends every remaining stack before the status flag, tint, event
		/// subscriptions and vfx are taken off the character.
		/// </summary>
		public void CFinalize()
		{
			if (!this.alive)
			{
				return;
			}
			if (this.stack > 0)
			{
				this.DecreaseStack(-1);
			}
			this.alive = false;
			if (null != this.character)
			{
				if (this.debuffType >= 0)
				{
					CharacterStatus.Flag flag = (CharacterStatus.Flag)(9 + this.debuffType);
					this.character.status.SetFlag(flag, false);
					this.character.effects.RemoveEffectColor(this.mColorKey, true);
				}
				for (int i = 0; i < this.mIntrEvents.Count; i++)
				{
					this.character.events.Unsubscribe(this.mIntrEvents[i], this.mIntrCallback);
				}
			}
			if (this.mVfx != -1)
			{
				if (null != this.character)
				{
					this.character.effects.Remove(this.mVfx);
				}
				this.mVfx = -1;
			}
		}

		public void OnDrawGizmosSelected()
		{
			for (int i = 0; i < this.mEffects.Count; i++)
			{
				this.mEffects[i].inst.OnDrawGizmosSelected();
			}
		}

		/// <summary>
		/// Runs once per pooled use, before the first Add: it subscribes no events yet, and the vfx
		/// and debuff are applied once for the whole runner rather than once per stack.
		/// </summary>
		private void Init(EffectBase e, TargetObject me, TargetObject.HandlerBase handler)
		{
			this.mTargetObject = me;
			this.mRecord = e.record;
			this.mHandler = handler;
			this.mIntrEvents.AddRange(e.intrEvents);
			this.alive = true;
			if (this.vfx != -1 && null != this.character)
			{
				this.mVfx = this.character.effects.Add(this.vfx, 1f);
			}
			if (this.debuffType >= 0 && null != this.character)
			{
				CharacterStatus.Flag flag = (CharacterStatus.Flag)(9 + this.debuffType);
				this.character.status.SetFlag(flag, true);
				this.mColorKey = this.character.effects.AddEffectColor(this.debuffType);
			}
		}

		private void Start(EffectBase e)
		{
			if (this.mHandler != null)
			{
				e.SetCurrentProcessing(this.character);
				this.mHandler.Start(e);
			}
			if (this.isKey && null != e.ctx.character)
			{
				e.ctx.character.events.Fire(CharacterEvents.Event.OnKeyEffect, null, new int[0]);
			}
		}

		private bool Update(EffectBase e)
		{
			bool result = true;
			if (this.mHandler != null)
			{
				e.SetCurrentProcessing(this.character);
				result = this.mHandler.Update(e);
			}
			return result;
		}

		private void End(EffectBase e)
		{
			if (this.mHandler != null)
			{
				e.SetCurrentProcessing(this.character);
				this.mHandler.End(e);
			}
		}

		private void DecreaseStack(int decCount)
		{
			// A count that is not positive, or that is larger than the stack, means the whole
			// stack: with stack 3, a count of 2 stays 2, while 5, 0 or -1 become 3.
			decCount = ((decCount > 0 && this.stack > decCount) ? decCount : this.stack);
			// Multiple-instance mode ends and reclaims the oldest instances; single-instance mode
			// calls End on the one shared instance once per dropped stack.
			if (this.multipleInstance)
			{
				for (int i = 0; i < decCount; i++)
				{
					EffectBase inst = this.mEffects[i].inst;
					this.End(inst);
					EffectBase.Reclaim(inst);
					this.stack--;
				}
			}
			else
			{
				EffectBase inst2 = this.mEffects[0].inst;
				for (int j = 0; j < decCount; j++)
				{
					this.End(inst2);
					this.stack--;
				}
			}
			// Entries are removed after the loop so the indices used above stay valid; the single
			// shared instance is dropped only when its last stack is gone.
			if (this.multipleInstance)
			{
				this.mEffects.RemoveRange(0, decCount);
			}
			else if (this.stack == 0)
			{
				EffectBase.Reclaim(this.mEffects[0].inst);
				this.mEffects.RemoveAt(0);
			}
		}

		/// <summary>
		/// The oldest instance is reused at the back of the list with fresh timers, and neither End
		/// nor Start is called on it.
		/// </summary>
		private void ReplaceOldest()
		{
			EffectRunner.Effect effect = this.mEffects[0];
			this.mEffects.RemoveAt(0);
			effect.timer = 0f;
			effect.elapsedTime = 0f;
			this.mEffects.Add(effect);
			if (this.debuffType >= 0 && null != this.character)
			{
				this.mColorKey = this.character.effects.UpdateEffectColor(this.mColorKey, this.debuffType);
			}
		}

		/// <summary>
		/// The order is End, then removing the entry, then returning the instance to its pool; the
		/// caller must not advance its index afterwards.
		/// </summary>
		private void RemoveInUpdate(int i)
		{
			EffectBase inst = this.mEffects[i].inst;
			this.End(inst);
			this.stack--;
			this.mEffects.RemoveAt(i);
			EffectBase.Reclaim(inst);
		}

		/// <summary>
		/// Fired by any subscribed event; it drops intr_dec_stack stacks, or all of them when that
		/// value is not positive.
		/// </summary>
		private void IntrCallback(TargetObject t, int[] p)
		{
			this.DecreaseStack(this.decStack);
			if (this.stack == 0 || this.mEffects.Count == 0)
			{
				this.CFinalize();
			}
		}

		private void AdjustIntrCallback()
		{
			// Each event is unsubscribed before it is subscribed again, so repeated Adds leave one
			// subscription per event.
			if (null != this.character)
			{
				for (int i = 0; i < this.mIntrEvents.Count; i++)
				{
					this.character.events.Unsubscribe(this.mIntrEvents[i], this.mIntrCallback);
					this.character.events.Subscribe(this.mIntrEvents[i], this.mIntrCallback, -1);
				}
			}
		}

		/// <summary>
		/// One entry per held instance, in list order (oldest first), carrying only its timers.
		/// </summary>
		public proto.MSG_CC_SyncEffect.EffectRunner Sync()
		{
			proto.MSG_CC_SyncEffect.EffectRunner effectRunner = new proto.MSG_CC_SyncEffect.EffectRunner();
			for (int i = 0; i < this.mEffects.Count; i++)
			{
				effectRunner.effects.Add(new proto.MSG_CC_SyncEffect.EffectRunner.Effect
				{
					timer = this.mEffects[i].timer,
					elapsed_time = this.mEffects[i].elapsedTime
				});
			}
			return effectRunner;
		}

		public void ApplySync(proto.MSG_CC_SyncEffect.EffectRunner message)
		{
			for (int i = 0; i < message.effects.Count; i++)
			{
			}
		}

		/// <summary>
		/// Holds one instance and, in per-instance timer mode, its own interval timer and linger
		/// clock.
		/// </summary>
		private struct Effect
		{
			public EffectBase inst;

			public float timer;

			public float elapsedTime;

			public Effect(EffectBase e)
			{
				this.inst = e;
				this.timer = 0f;
				this.elapsedTime = 0f;
			}
		}
	}
}
