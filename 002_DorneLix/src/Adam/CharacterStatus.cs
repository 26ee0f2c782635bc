/*
 * Holds a character's HP, SP, revive count and status flags, and turns HP changes into death and
 * revive motions and events. The values live in the sibling AOStatus component, which CAwake
 * fetches. In multiplayer, SetHp and the sp setters act only on the master object, which also
 * records sync messages; other copies take values from incoming messages. Flags are reference
 * counts, and their on/off transitions run handlers that change layer, rendering, blocking, marks
 * and camera. COnDespawned resets the state so the next spawn starts from zero flags.
 */
namespace DorneLix.Adam
{
	using UnityEngine;
	using System;
	using System.Collections.Generic;
	using DorneLix;
	using DorneLix.UI;
	using DorneLix.Util;

	[RequireComponent(typeof(AOStatus))]
	public class CharacterStatus : CharacterComponent
	{
		public enum Flag
		{
			Blink,
			WindWalk,
			Invincible,
			StrikeIntoAirInvincible,
			Blocking,
			Silence,
			Stealth,
			ShieldBashing,
			Underground,
			Posion,
			Burn,
			Blind,
			Paralyze,
			Freeze,
			Slow,
			Weak,
			Coma,
			Wound,
			Lethal,
			Shield,
		}
		/// <summary>
		/// Must equal the number of Flag members (20), since it sizes both flags and the handler
		/// array, which are indexed by (int)Flag.
		/// </summary>
		public const int flagCount = 20;
		/// <summary>
		/// Posion and Lethal sit at indices 9 and 18, so this pair brackets the debuff members by
		/// enum order, and reordering Flag moves the range.
		/// </summary>
		public const int debuffStart = (int)Flag.Posion;
		public const int debuffEnd = (int)Flag.Lethal;		/* Public variable */

		private bool mPeace;
		private int mReviveCount = 0;
		private int m_cachedLayer;
		private TopMark mSilenceMark;

		/// <summary>
		/// The handler array is created by its field initializer before this body runs, so
		/// InitFlagHandlers can fill it before flags is allocated.
		/// </summary>
		public CharacterStatus()
		{
			InitFlagHandlers();
			flags = new int[flagCount];
		}

		public static Flag ToFlag(string s)
		{
			return EnumCvt<Flag>.Get(s, false);
		}

		public AOStatus.Value GetStatus(Status v)
		{
			return aoStatus.values[(int)v];
		}

		public void Subscribe(Status s, StatusEvent statusEvent, int percentage, AOStatus.OnStatusEventD onEvent, int triggerCount = -1)
		{
			aoStatus.values[(int)s].Subscribe(statusEvent, percentage, onEvent, triggerCount);
		}

		public void Unsubscribe(Status s, StatusEvent statusEvent, int percentage, AOStatus.OnStatusEventD onEvent)
		{
			aoStatus.values[(int)s].Unsubscribe(statusEvent, percentage, onEvent);
		}

		public AOStatus aoStatus 
		{ 
			get;
			private set; 
		}

		public string characterName
		{ 
			get;
			private set; 
		}

		public float strikeFactor 
		{ 
			get;
			private set; 
		}

		public int[] flags 
		{ 
			get;
			private set; 
		}

		public bool alive
		{
			get { return hp > 0; }
		}

		public bool invincible
		{
			get { return GetFlag(Flag.Invincible); }
		}

		public bool underground
		{
			get { return GetFlag(Flag.Underground); }
		}

		public bool peace
		{
			get { return mPeace; }
			set
			{
				// Entering peace cancels the current motion, and ControllerSystem stops asking the
				// controller for input while peace is set.
				mPeace = value;
				if (value)
				{
					character.motion.CancelMotion(false);
				}
			}
		}

		public int reviveCount
		{
			get { return mReviveCount; }
			set
			{
				// Any copy can store the count, but only the master object queues a revive sync
				// message; receivers write mReviveCount directly, so they do not send it again.
				mReviveCount = value;
				if (multiplayer && character.syncObject.isMasterObject)
				{
					mSyncRevive.Build().revive_count = value;
				}
			}
		}

		public override void Awake()
		{
			RegisterSync();
		}

		void Update()
		{
			// Keeps a character with HP at or below 0 in the Die motion, re-entering it on any
			// frame where something else moved it out.
			if (hp <= 0 && character.motion.type != Motion.MotionType.Die)
			{
				int dieFrame = character.action.ReactionRTIndex(Motion.MotionType.Die, 0);
				character.motion.DirectTransit(dieFrame, 1f, false, null);
			}
		}

		public override void CAwake()
		{
			// The lookup happens only once and the component stays cached across despawns, while
			// HP is reinitialised from ccfg.initHP on every CAwake.
			if (aoStatus == null)
			{
				aoStatus = GetComponent<AOStatus>();
			}
			characterName = ccfg.name;
			strikeFactor = ccfg.strikeFactor;
			aoStatus.Init(ccfg.initHP, -1);
		}

		public override void COnDespawned()
		{
			characterName = null;
			strikeFactor = 0;
			// Zeroing the counters directly runs no flag handlers, so the silence mark is
			// destroyed explicitly below.
			Array.Clear(flags, 0, flags.Length);
			mReviveCount = 0;
			mPeace = false;
			if (mSilenceMark != null)
			{
				mSilenceMark.Destroy();
				mSilenceMark = null;
			}
		}

		#region HP_OPERATIONAL
		public int hp
		{
			get { return aoStatus.hp; }
		}

		public float normalizedHp
		{
			get { return aoStatus.values[0].normalized; }
		}

		public void DecHp(int delta, TargetObject attacker = null)
		{
			// Abs makes the sign of delta irrelevant: DecHp(-50) and DecHp(50) both subtract 50.
			SetHp(aoStatus.hp - Mathf.Abs(delta), attacker);
		}

		public void IncHp(int delta, TargetObject healer = null)
		{
			SetHp(aoStatus.hp + Mathf.Abs(delta), healer);
		}

		public void SetHp(int value, TargetObject cause, bool apply = false)
		{
			// ApplySyncHp passes apply = true so a non-master copy can take the received value;
			// otherwise only single player or the master object writes HP.
			if (apply || !multiplayer || character.syncObject.isMasterObject)
			{
				int oldValue = aoStatus.hp;
				aoStatus.hp = value;

				// Only the master records the new HP, plus the cause's sync id when it has one,
				// for the other copies.
				if (multiplayer && character.syncObject.isMasterObject)
				{
					var message = mSyncHp.Build();
					message.hp = aoStatus.hp;
					if (cause && cause.syncObject)
					{
						message.cause = cause.syncObject.id;
					}
				}

				// Revive and death are detected by crossing 0. The old value had to be at or
				// below 0, or the new value has to be at or below 0.
				if (oldValue <= 0 && aoStatus.hp > 0)
				{
					int rtIndex = character.action.BehaviourRTIndex(Motion.MotionType.Idle, 0);
					character.motion.DirectTransit(rtIndex, 1f, false, null);
					character.events.Fire(CharacterEvents.Event.OnRevive, character.targetObject);
				}
				else if (oldValue > 0 && aoStatus.hp <= 0)
				{
					var parameter = Motion.Parameter.Alloc();
					// Slot 4 of the die motion parameter carries the killer, which may be null.
					parameter.Add(4, cause);
					int dieRtIndex = character.action.ReactionRTIndex(Motion.MotionType.Die, 0);
					character.motion.DirectTransit(dieRtIndex, 1.0f, false, parameter);
					if (cause && cause.character)
					{
						cause.character.events.Fire(CharacterEvents.Event.OnKill, character.targetObject);
					}
				}
			}
		}
		#endregion

		#region SP_OPERATIONAL

		public int sp
		{
			get { return aoStatus.sp; }
			set
			{
				// Non-master writes are dropped, and unlike IncSp and DecSp this path builds no SP
				// sync message.
				if (!multiplayer || character.syncObject.isMasterObject)
				{
					SetSp(value);
				}
			}
		}

		public float normalizedSp
		{
			get { return aoStatus.values[1].normalized; }
		}

		public void DecSp(int delta)
		{
			ModifySp(-Mathf.Abs(delta));
		}

		public void IncSp(int delta)
		{
			ModifySp(Mathf.Abs(delta));
		}

		/// <summary>
		/// Shared by IncSp and DecSp. For example, sp 30 with DecSp(10) gives SetSp(20), and in
		/// multiplayer the master then queues the value read back from aoStatus for the other
		/// copies.
		/// </summary>
		private void ModifySp(int delta)
		{
			if (!multiplayer || character.syncObject.isMasterObject)
			{
				SetSp(aoStatus.sp + delta);

				if (multiplayer)
				{
					mSyncSp.Build().sp = aoStatus.sp;
				}
			}
		}

		/// <summary>
		/// Writes the value straight to AOStatus with no master check and no sync, which is what
		/// ApplySyncSp needs.
		/// </summary>
		public void SetSp(int value)
		{
			aoStatus.sp = value;
		}
		#endregion

		public void Suicide()
		{
			// Deals twice the Health attribute with no attacker and no hit reaction; with Health
			// 500, Damage is called with 1000.
			int totalHp = character.attr.GetAttr(Attr.Health);
			Damage(null, totalHp * 2, false, Vector3.zero);
		}

		public void Damage(TargetObject attacker, int damage, bool causeStiff, Vector3 direction)
		{
			// Zero or negative damage does nothing at all: no HP change, flash or aggro.
			if (damage <= 0)
			{
				return;
			}

			DecHp(damage, attacker);
			// Shakes only when enabled in the quality settings, when the camera follows this
			// character and when the stage is not Kizuna.
			if (QualityManager.Instance.cameraShakeInBattle && CameraSystem.Instance.IsLookingAt(character) && BattlefieldManager.Instance.stageType != proto.StageType.Kizuna)
			{
				CameraSystem.Instance.shake.Shake();
			}

			character.effects.Twinkle(CharacterEffects.TwinkleColor.White);
			// The hit reaction needs the character still alive after the HP drop, a stiffening hit
			// and not being underground; slot 0 holds the unit vector opposite to direction.
			if (alive && causeStiff && !underground)
			{
				var p = Motion.Parameter.Alloc();
				p.Add(0, (-direction).normalized);
				character.action.React(Motion.MotionType.TakeHit, p);
			}

			if (attacker != null)
			{
				// Aggro is credited with the full requested damage, not with the HP actually lost.
				character.aggro.Add(attacker, damage, true);
			}
		}
		public void Revive()
		{
			// Revives while keeping the current revive count.
			Revive(reviveCount);
		}

		/// <summary>
		/// The HP gain truncates toward zero, so Health 1000 at rate 0.35 adds 350. The revive only
		/// happens through SetHp's crossing check, so from -200 HP a rate of 0.1 reaches only -100
		/// and fires no OnRevive. SP is raised by the full Mana attribute.
		/// </summary>
		public void Revive(int count, float recoverHpRate = 1.0f)
		{
			reviveCount = count;
			IncHp((int)(character.attr.GetAttr(Attr.Health) * recoverHpRate));
			IncSp(character.attr.GetAttr(Attr.Mana));
		}

		#region FlagOperational
		delegate void OnFlagChanged(bool val);
		OnFlagChanged[] mOnFlagChanged = new OnFlagChanged[CharacterStatus.flagCount];

		/// <summary>
		/// Flags are counters, so overlapping sources stack. Two SetFlag(Silence) calls make 2 and
		/// fire the handler once; the first SetFlag(Silence, false) leaves 1 with no handler call,
		/// and the second reaches 0 and fires it with false. A release below 0 is logged and
		/// ignored.
		/// </summary>
		public void SetFlag(Flag f, bool val = true)
		{
			bool oldValue = GetFlag(f);
			int newValue = flags[(int)f] + (val ? 1 : -1);
			if (newValue < 0)
			{
				Debug.LogError(string.Format("flag value is below zero: {0} -> {1}", f, newValue));
				return;
			}

			flags[(int)f] = newValue;
			bool realValue = GetFlag(f);
			if (mOnFlagChanged[(int)f] != null && oldValue != realValue)
			{
				mOnFlagChanged[(int)f](realValue);
			}
		}

		public bool GetFlag(Flag f)
		{
			return flags[(int)f] > 0;
		}

		private void InitFlagHandlers()
		{
			// Only these six flags have handlers; the other flags only change their counter.
			mOnFlagChanged[(int)Flag.WindWalk] += OnWindWalk;
			mOnFlagChanged[(int)Flag.Blink] += OnBlink;
			mOnFlagChanged[(int)Flag.Blocking] += OnBlock;
			mOnFlagChanged[(int)Flag.Silence] += OnSilence;
			mOnFlagChanged[(int)Flag.Blind] += OnBlind;
			mOnFlagChanged[(int)Flag.Stealth] += OnStealth;
		}
		#endregion

		#region FlagHandlers
		private void OnWindWalk(bool val)
		{
			if (val)
			{
				// The previous layer is cached only when wind walk turns on, so it is restored
				// once, when the counter returns to 0.
				m_cachedLayer = character.layer;
				character.layer = 16;
			}
			else
			{
				character.layer = m_cachedLayer;
			}
		}

		private void OnBlink(bool val)
		{
			for (int i = 0; i < character.renderers.Count; ++i)
			{
				character.renderers[i].enabled = !val;
			}
			// Blink and Stealth both write enableShadow, so whichever of the two changes last
			// decides the shadow.
			character.enableShadow = !val;
		}

		private void OnBlock(bool val)
		{
			if (val)
			{
				// Entering block sets the block budget to the Defence attribute and resets the
				// amount blocked so far.
				character.damage.blockTotalDamage = character.attr.GetAttr(Attr.Defence);
				character.damage.damageBlocked = 0.0f;
			}
		}

		private void OnSilence(bool val)
		{
			if (val)
			{
				// The mark sits at the focus point, 0.4 beyond the body radius, and is kept until
				// the flag clears or the character despawns.
				mSilenceMark = TopMark.Create(TopMark.Type.Silence, character.focus, character.targetObject.bodyRadius + 0.4f, float.MaxValue);
			}
			else if (mSilenceMark != null)
			{
				mSilenceMark.Destroy();
				mSilenceMark = null;
			}
		}

		private void OnBlind(bool val)
		{
			// Only the character the camera is looking at changes the camera distance restriction
			// and the DarkLight effect; a blind flag on any other character has no effect here.
			if (CameraSystem.Instance.IsLookingAt(character))
			{
				CameraSystem.Instance.axis.manual.restrictDistance = val;
				var dl = CameraSystem.Instance.GetComponent<DarkLight>();
				dl.enabled = val;
			}
		}

		private void OnStealth(bool val)
		{
			character.enableShadow = !val;
		}
		#endregion		/* Private */

		#region Sync
		Adam.Sync.Stub<proto.MSG_CC_SyncRevive> mSyncRevive;
		Adam.Sync.Stub<proto.MSG_CC_SyncHp> mSyncHp;
		Adam.Sync.Stub<proto.MSG_CC_SyncSp> mSyncSp;

		private void RegisterSync()
		{
			// The stubs stay null in single player or without a character, and every sync write
			// above is guarded by multiplayer.
			if (multiplayer && character != null)
			{
				mSyncRevive = character.syncObject.RegisterSync<proto.MSG_CC_SyncRevive>(ApplySyncRevive, FullSyncRevive);
				mSyncHp = character.syncObject.RegisterSync<proto.MSG_CC_SyncHp>(ApplySyncHp, FullSyncHp);
				mSyncSp = character.syncObject.RegisterSync<proto.MSG_CC_SyncSp>(ApplySyncSp, FullSyncSp);
			}
		}

		/// <summary>
		/// The snapshot builders below are passed to RegisterSync alongside the matching apply
		/// callbacks.
		/// </summary>
		ProtoBuf.IExtensible FullSyncRevive()
		{
			return new proto.MSG_CC_SyncRevive()
			{
				revive_count = reviveCount,
			};
		}

		ProtoBuf.IExtensible FullSyncHp()
		{
			return new proto.MSG_CC_SyncHp()
			{
				hp = hp,
			};
		}

		ProtoBuf.IExtensible FullSyncSp()
		{
			return new proto.MSG_CC_SyncSp()
			{
				sp = sp,
			};
		}

		ProtoBuf.IExtensible FullSyncStatus()
		{
			var msg = new proto.MSG_CC_SyncStatus();
			msg.flags.AddRange(flags);
			return msg;
		}

		private void ApplySyncRevive(ProtoBuf.IExtensible message)
		{
			// Writes the field, not the property, so a received count is not queued for sending
			// again.
			mReviveCount = (message as proto.MSG_CC_SyncRevive).revive_count;
		}

		private void ApplySyncHp(ProtoBuf.IExtensible message)
		{
			var msg = message as proto.MSG_CC_SyncHp;
			TargetObject cause = null;
			// The cause is resolved from its sync id, and an unknown id leaves it null. HP is then
			// applied through SetHp with apply = true, so death and revive motions and events also
			// happen on this copy.
			if (msg.causeSpecified)
			{
				var syncObject = SyncObjectSystem.Instance.Find(msg.cause);
				if (syncObject != null)
				{
					cause = syncObject.targetObject;
				}
			}
			if (msg.hpSpecified)
			{
				SetHp(msg.hp, cause, true);
			}
		}

		private void ApplySyncSp(ProtoBuf.IExtensible message)
		{
			var msg = message as proto.MSG_CC_SyncSp;
			if (msg.spSpecified)
			{
				SetSp(msg.sp);
			}
		}

		private void ApplySyncStatus(ProtoBuf.IExtensible message)
		{
            var realmsg = message as proto.MSG_CC_SyncStatus;
            for (int i = 0; i < flags.Length && i < realmsg.flags.Count; ++i)
            {
                flags[i] = realmsg.flags[i];
            }
        }
        #endregion
    }
}
