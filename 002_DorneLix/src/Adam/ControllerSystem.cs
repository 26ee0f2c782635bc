/*
 * Runs a character's controller each fixed update and collects its output in a shared InputFrame.
 * In multiplayer it sends changes of direction, next target and growable-skill requests to the
 * other copies. CFixedUpdate asks the controller for input and tracks its next target, then fires
 * game events and builds a sync message holding only the changed fields; CLateUpdate clears the
 * controller. It also keeps per-motion callback lists that other code subscribes to and fires.
 */
namespace DorneLix.Adam
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	public class InputFrame
	{
		/// <summary>
		/// Num and a skillKey of -1 mark an empty frame, and Clear restores these same values.
		/// </summary>
		public Motion.MotionType motion = Motion.MotionType.Num;
		public Vector3 direction = Vector3.zero;
		public int skillKey = -1;
		public bool growableSkill = false;

		public void Clear()
		{
			motion = Motion.MotionType.Num;
			direction = Vector3.zero;
			skillKey = -1;
			growableSkill = false;
		}
	}

	public class ControllerSystem : CharacterComponent
	{
		public delegate void SubscribeD();
		ControllerBase mController;
		TargetObject mNextTarget;
		InputFrame mInputFrame = new InputFrame();
		Vector3 mPrevDirection;
		/// <summary>
		/// Keyed by CharacterAction.SubscribeIndex of a motion type; several callbacks on one key
		/// are combined into a single delegate.
		/// </summary>
		Dictionary<long, SubscribeD> mSubscribers = new Dictionary<long, SubscribeD>();

		public ControllerSystem() { }

		public bool runningAI
		{
			// True only while the battle delegate state is on, a controller exists and that
			// controller has not set interruptAI.
			get { return delegateState && controller != null && !controller.interruptAI; }
		}

		public InputFrame inputFrame
		{
			get { return mInputFrame; }
		}

		public TargetObject nextTarget
		{
			// With a controller the target comes from it; without one, the value last set by sync
			// is returned.
			get { return mController != null ? mController.nextTarget : mNextTarget; }
		}

		public Dictionary<long, SubscribeD> subscribers
		{
			get { return mSubscribers; }
		}

		public override void Awake()
		{
			RegisterSync();
		}

		public override void CAwake()
		{
			controller = ccfg.controller;
		}

		#region UPDATE_LOGIC_FIXED
		public override void CFixedUpdate()
		{
			if (mController != null)
			{
				// Assigned again on every step, so a controller handed over elsewhere still points
				// at this system.
				mController.controllerSystem = this;
				// Dead or peaceful characters get no new input, but the controller's Update and
				// the target tracking still run.
				if (character.status.alive && !character.status.peace)
				{
					mController.UpdateInput();
				}
				bool nextTargetChanged = UpdateNextTarget();
				mController.Update();

				// Compared with the previous step's direction, so a held direction is sent only
				// once.
				bool directionChanged = mPrevDirection != inputFrame.direction;
				mPrevDirection = inputFrame.direction;

				if (nextTargetChanged)
				{
					GameEvent.Fire(GameEvent.NextTargetChanged, mNextTarget);
				}

				bool growableSkillChanged = false;
				if (inputFrame.growableSkill)
				{
					growableSkillChanged = true;
					GameEvent.Fire(GameEvent.PlayerGrowableSkillNotify, battlefield.player.GetPlayer(character));
				}

				// The message gets only the fields that changed; next_target -1 means no target,
				// or a target without a sync object.
				if (multiplayer && (nextTargetChanged || directionChanged || growableSkillChanged))
				{
					var msg = mSync.Build();
					if (nextTargetChanged)
					{
						msg.next_target = -1;
						if (mNextTarget != null)
						{
							var syncObject = mNextTarget.syncObject;
							if (syncObject != null)
							{
								msg.next_target = syncObject.id;
							}
						}
					}
					if (directionChanged)
					{
						msg.direction = CharacterUtil.ConvertVector(inputFrame.direction);
					}
					if (growableSkillChanged)
					{
						msg.growable_skill = inputFrame.growableSkill;
					}
				}
			}
		}
		#endregion		/* UPDATE_LOGIC_FIXED */

		#region UPDATE_LOGIC_LATE
		/// <summary>
		/// Gives the controller its per-frame Clear call after the frame's logic has run.
		/// </summary>
		public override void CLateUpdate()
		{
			Clear();
		}
		#endregion		/* UPDATE_LOGIC_LATE */

		public override void COnDespawned()
		{
			Clear();
			if (mController != null)
			{
				mController.OnDestroy();
				mController = null;
			}
			mNextTarget = null;
			mPrevDirection = Vector3.zero;
			mInputFrame.Clear();
			mSubscribers.Clear();
		}

		public T Controller<T>() where T : ControllerBase
		{
			return (T)mController;
		}
	
		public void Fire(Motion.MotionType motionType)
		{
			SubscribeD cb;
			var subscriber = CharacterAction.SubscribeIndex(motionType);
			if (mSubscribers.TryGetValue(subscriber, out cb))
			{
				if (cb != null)
				{
					cb();
				}
			}
		}

		/// <summary>
		/// Adds cb to any callbacks already on this motion's key and returns that key.
		/// </summary>
		public long Subscribe(Motion.MotionType motionType, SubscribeD cb)
		{
			SubscribeD x;
			var subscriber = CharacterAction.SubscribeIndex(motionType);
			if (mSubscribers.TryGetValue(subscriber, out x))
			{
				mSubscribers[subscriber] = x + cb;
			}
			else
			{
				mSubscribers.Add(subscriber, cb);
			}
			return subscriber;
		}

		/// <summary>
		/// Removes every callback on the motion's key, not just one.
		/// </summary>
		public void Unsubscribe(Motion.MotionType motionType)
		{
			var subscriber = CharacterAction.SubscribeIndex(motionType);
			mSubscribers.Remove(subscriber);
		}

		public void Clear()
		{
			if (mController != null)
			{
				mController.Clear();
			}
		}

		/// <summary>
		/// Only Swipe and Skill under a PlayerController are cacheable; everything else returns
		/// false, including the case with no controller.
		/// </summary>
		public bool MotionCacheable(Motion.MotionType motionType)
		{
			if (mController != null)
			{
				if ((motionType == Motion.MotionType.Swipe || motionType == Motion.MotionType.Skill))
				{
					return mController.type == ControllerBase.Type.PlayerController;
				}
			}
			return false;
		}

		public ControllerBase controller
		{
			get { return mController; }
			// The outgoing controller gets OnDestroy before the new one is bound and started, and
			// assigning null just ends the old one.
			set
			{
				if (mController != null)
				{
					mController.OnDestroy();
				}
				mController = value;
				if (mController != null)
				{
					mController.controllerSystem = this;
					mController.Start();
				}
			}
		}

		#region static_controller_utility

		/// <summary>
		/// With left holding A and right holding B, A gets OnDestroy and B starts in left; then B
		/// gets OnDestroy from right and A starts there, so B sees Start before OnDestroy.
		/// </summary>
		public static void SwapController(Character left, Character right)
		{
			var tmp = left.controller.controller;
			left.controller.controller = right.controller.controller;
			right.controller.controller = tmp;
		}

		#endregion

		public bool delegateState
		{
			get 
			{ 
				// False when no BattlefieldManager exists.
				return BattlefieldManager.Instance == null ? false : BattlefieldManager.Instance.battleDelegate.state;
			}
		}

		public bool Match(ControllerBase.Type type)
		{
			return controller != null && controller.type == type;
		}

		private bool UpdateNextTarget()
		{
			// OnTargetInSight fires only when a target appears after none; switching from one
			// target to another just records the new one.
			var changed = mNextTarget != mController.nextTarget;
			if (changed)
			{
				var next = mController.nextTarget;
				if (mNextTarget == null)
				{
					character.events.Fire(CharacterEvents.Event.OnTargetInSight, next);
				}
				mNextTarget = next;
			}
			return changed;
		}

		#region sync rpc
		Adam.Sync.Stub<proto.MSG_CC_SyncController> mSync;
		public void RegisterSync()
		{
			if (multiplayer && character != null)
			{
				mSync = character.syncObject.RegisterSync<proto.MSG_CC_SyncController>(ApplySyncController, SyncController);
			}
		}

		ProtoBuf.IExtensible SyncController()
		{
			var msg = new proto.MSG_CC_SyncController();
			msg.direction = CharacterUtil.ConvertVector(inputFrame.direction);
			if (mNextTarget != null && mNextTarget.syncObject != null)
			{
				msg.next_target = mNextTarget.syncObject.id;
			}
			return msg;
		}

		void ApplySyncController(ProtoBuf.IExtensible message)
		{
			var msg = message as proto.MSG_CC_SyncController;
			// Remote input overwrites the local frame's direction, and an unknown target id leaves
			// no target.
			if (msg.direction != null)
			{
				inputFrame.direction = CharacterUtil.ConvertVector(msg.direction);
			}
			if (msg.next_targetSpecified)
			{
				mNextTarget = null;
				var syncObject = SyncObjectSystem.Instance.Find(msg.next_target);
				if (syncObject != null)
				{
					mNextTarget = syncObject.targetObject;
				}
			}
			if (msg.growable_skill)
			{
				GameEvent.Fire(GameEvent.PlayerGrowableSkillNotify, battlefield.player.GetPlayer(character));
			}
		}
		#endregion

		void OnDisable()
		{
			if (mController != null)
			{
				mController.OnDisable();
			}
		}
	}
}
