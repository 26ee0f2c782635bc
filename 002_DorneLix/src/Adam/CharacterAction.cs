/*
 * Maps motion types to runtime motion indices for one character. CStart reads the skill_behaviour
 * record named by the configuration, initializes each listed motion in the motion system and
 * stores its runtime index under a key built by SubscribeIndex, in one table for behaviours and
 * one for reactions. The first motion of each behaviour type is also bound to the controller so
 * input triggers Act. Act and React look the index up and ask the motion system for a transition;
 * COnDespawned empties both tables so the next spawn can rebuild them.
 */
using System;
using System.Collections.Generic;
using DorneLix.Adam.Motion;
using table;
using DorneLix.Util;

namespace DorneLix.Adam
{
	public class CharacterAction : CharacterComponent
	{
		private Dictionary<long, int> mBehaviours = new Dictionary<long, int>(); // behaviour rt_idxs
		private Dictionary<long, int> mReactions = new Dictionary<long, int>(); 	// reaction rt_idxs

		/// <summary>
		/// The key is motionIndex * 20 + the motion type value, unique while type values stay below
		/// 20; e.g. type value 3 at index 2 gives 43. Negative indices clamp to 0.
		/// </summary>
		public static long SubscribeIndex(MotionType motionType, int motionIndex = 0)
		{
			if (motionIndex < 0) motionIndex = 0;
			return motionIndex * 20L + (int)motionType;  //20 motion types
		}

		public bool qte
		{
			get;
			set;
		}

		public float qteTimeout
		{
			get;
			set;
		}

		public override void CStart()
		{
			SetupBehaviours();
			SetupActions();
		}

		public override void COnDespawned()
		{
			qte = false;
			qteTimeout = 0;

			mBehaviours.Clear();
			mReactions.Clear();
		}

		void SetupBehaviours()
		{
			var behaviour = TableManager.Instance.skill_behaviour_.GetRecord(ccfg.behaviourId);
			// Sets the motion the character starts in before any behaviour motion is initialized.
			character.motion.StartAt(behaviour.start_at);
			for (int i = 0; i < behaviour.behaviours.Count; ++i)
			{
				var data = behaviour.behaviours[i];
				var motion = EnumCvt<MotionType>.Get(data.motion_type, true);
				for (int j = 0; j < data.motion_id.Count; ++j)
				{
					var motionId = data.motion_id[j];
					// Failures are logged per motion and the loop continues; a repeated key makes
					// Dictionary.Add throw, which is caught here too.
					try
					{
						var node = character.motion.InitializeMotion(motion, motionId);

						// keep the first motion as the key behaviour to work with controller
						long index = SubscribeIndex(motion, j);
						mBehaviours.Add(index, node.index);
						// Only the first motion of each type is bound; rtIdx is a fresh local each
						// pass, so the closure keeps that value.
						if (j == 0)
						{
							// subscribe control
							int rtIdx = node.index;
							if (rtIdx >= 0)
							{
								character.controller.Subscribe(motion, () => { Act(rtIdx); });
							}
							else
							{
								// A negative runtime index removes any controller binding for this
								// motion type.
								character.controller.Unsubscribe(motion);
							}
						}
					}
					catch (Exception e)
					{
						UnityEngine.Debug.LogException(e, gameObject);
					}
				}
			}
		}

		void SetupActions()
		{
			var behaviour = TableManager.Instance.skill_behaviour_.GetRecord(ccfg.behaviourId);
			for (int i = 0; i < behaviour.reactions.Count; ++i)
			{
				var data = behaviour.reactions[i];
				var motion = EnumCvt<MotionType>.Get(data.motion_type, true);
				for (int j = 0; j < data.motion_id.Count; ++j)
				{
					var motionId = data.motion_id[j];
					try
					{
						var node = character.motion.InitializeMotion(motion, motionId);
						int rtIdx = node.index;
						long index = SubscribeIndex(motion, j);
						mReactions.Add(index, rtIdx);
					}
					catch (Exception e)
					{
						UnityEngine.Debug.LogException(e, gameObject);
					}
				}
			}
		}

		public int BehaviourRTIndex(MotionType motion, int motionIndex = 0)
		{
			int rtIdx;
			long index = SubscribeIndex(motion, motionIndex);
			if (mBehaviours.TryGetValue(index, out rtIdx))
			{
				return rtIdx;
			}
			return -1;
		}

		/// <summary>
		/// A failed lookup passes -1 straight through; the result is whatever the motion system's
		/// transition request returns.
		/// </summary>
		public bool Act(int rtIdx)
		{
			return character.motion.TransitionRequest(rtIdx);
		}

		public bool Act(MotionType motion, int motionIndex = 0)
		{
			return Act(BehaviourRTIndex(motion, motionIndex));
		}

		public int ReactionRTIndex(MotionType motion, int motionIndex = 0)
		{
			int rtIdx;
			long index = SubscribeIndex(motion, motionIndex);
			if (mReactions.TryGetValue(index, out rtIdx))
			{
				return rtIdx;
			}
			return -1;
		}

		/// <summary>
		/// Reactions always use slot 0 of the motion type; a missing reaction logs a warning and
		/// returns false.
		/// </summary>
		public bool React(MotionType motion, Parameter parameters = null)
		{
			int rtIdx = ReactionRTIndex(motion);
			if (rtIdx != -1)
			{
				return character.motion.TransitionRequest(rtIdx, 1, parameters);
			}
			else
			{
				UnityEngine.Debug.LogWarning("reaction doesn't exist: " + motion);
				return false;
			}
		}
	}
}
