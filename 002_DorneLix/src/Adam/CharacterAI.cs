/*
 * Runs one of several RAIN AI rigs for a character: CAwake spawns a rig from the AI pool for each
 * id in the configuration, parks each one inactive and activates the first. AIUpdate, called with
 * the wanted index, updates navigation, swaps the active rig when the index changes and lets the
 * active rig think. Clearing memory, on a scene-area change, on dying or on disable, resets
 * behaviour, empties working memory and drops the shared target. COnDespawned returns every rig to
 * the pool and restores default state.
 */
using DorneLix.Adam.Rain;
using PathologicalGames;
using RAIN.Core;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam
{
	[CharacterComponent.Name("ai")]
	public class CharacterAI : CharacterComponent
	{
		/// <summary>
		/// mIds and mRigs are parallel arrays indexed by AI slot; a negative id leaves its rig slot
		/// null, and mAiIndex of -1 means no slot is active.
		/// </summary>
		internal int[] mIds;
		internal AIRig[] mRigs;
		internal int mAiIndex = -1;

		internal List<Character> mGroup;

		internal int mSceneArea = -1;

		public int aiIndex
		{
			get
			{
				return mAiIndex;
			}
		}

		public AIRig rig
		{
			get
			{
				// Null when no slot is active or the index is out of range.
				return (mAiIndex >= 0 && mAiIndex < mRigs.Length) ? mRigs[mAiIndex] : null;
			}
		}

		public bool hasError
		{
			get;
			private set;
		}

		public TargetObject target
		{
			get;
			set;
		}

		public List<Character> group
		{
			get
			{
				return mGroup != null ? mGroup : null;
			}
		}

		public AINavigation navigation
		{
			get;
			private set;
		}

		public int sceneArea
		{
			get { return mSceneArea; }
			// Changing the area wipes the memory of every rig, not only the active one.
			set
			{
				mSceneArea = value;
				ClearMemory();
			}
		}

		/// <summary>
		/// Behaviour and memory are only reset once the component has been initialized; navigation
		/// is told about the disable either way.
		/// </summary>
		void OnDisable()
		{
			if (initialized)
			{
				ResetBehavior();
				ClearMemory();
			}

			if (navigation != null)
			{
				navigation.OnDisable();
			}
		}

		void OnDrawGizmos()
		{
			if (AINavigation.drawPath)
				navigation.DrawPath();
		}

		void OnDrawGizmosSelected()
		{
			if (!AINavigation.drawPath && navigation.selectedDrawPath)
				navigation.DrawPath();
		}

		/// <summary>
		/// Navigation is created once per object and survives despawns.
		/// </summary>
		public override void Awake()
		{
			if (null != character)
				navigation = new AINavigation(character);
		}

		public override void CAwake()
		{
			if (ccfg.ais != null && ccfg.ais.Count > 0)
			{
				mIds = new int[ccfg.ais.Count];
				mRigs = new AIRig[ccfg.ais.Count];
				for (int i = 0; i < ccfg.ais.Count; i++)
				{
					int id = ccfg.ais[i];
					mIds[i] = id;

					// A negative id keeps a null rig in its slot; the null checks elsewhere skip
					// it.
					if (id < 0) continue;

					// Spawn AI GameObject
					var record = TableManager.Instance.battle_ai_.GetRecord(id);

					SpawnPool pool = SpawnPoolManager.Instance.aiPool;
					Transform aiObj = pool.Spawn(record.prefab, cachedTransform);
					if (null != aiObj)
					{
						AIRig rig = aiObj.GetComponent<AIRig>();
						rig.AI.Body = gameObject;
						AIParams.Set(rig, id);
						mRigs[i] = rig;
						// Rigs start inactive; only SwitchAI activates one.
						aiObj.gameObject.SetActive(false);
					}
				}

				// Activates slot 0; if that slot has no rig, nothing is shown but the index is
				// still set to 0.
				SwitchAI(0);
			}

			character.events.Subscribe(CharacterEvents.Event.OnDying, (t, p) =>
			{
				ClearMemory();
			});
		}

		public override void COnDespawned()
		{
			SpawnPool pool = SpawnPoolManager.Instance.aiPool;
			if (mRigs != null)
			{
				for (int i = 0; i < mRigs.Length; i++)
				{
					if (null != mRigs[i])
					{
						ResetBehavior(i);
						ClearMemory(i, false);
						// Each rig is reactivated before it is handed back to the pool.
						mRigs[i].gameObject.SetActive(true);
						pool.DespawnToPool(mRigs[i].transform);
					}
				}
			}

			mIds = null;
			mRigs = null;
			mAiIndex = -1;

			mGroup = null;
			mSceneArea = -1;

			// Reset so a rig that threw during the previous spawn may think again.
			hasError = false;
		}

		public void SetAIGroup(List<Character> group)
		{
			mGroup = group;
		}

		/// <summary>
		/// Skipped when the profiler disables AI or there are no rigs. After the first exception
		/// hasError stops all thinking until despawn, so a failing rig is logged once rather than
		/// every tick.
		/// </summary>
		public void AIUpdate(int aiIndex)
		{
			if (!AdamProfiler.Instance.disableAI &&
				 mRigs != null && mRigs.Length > 0)
			{
				navigation.Update();

				SwitchAI(aiIndex);

				AIRig rig = mRigs[mAiIndex];
				if (null != rig && !hasError)
				{
					try
					{
						// update ai time
						rig.AI.UpdateTime();
						// AI logic
						rig.AI.Think();
					}
					catch (System.Exception e)
					{
						hasError = true;
						Debug.LogException(e);
					}
				}
			}
		}

		void SwitchAI(int index)
		{
			// Ignores an unchanged or out-of-range index and keeps the current rig. The outgoing
			// rig is cleared and its parameters reapplied before it is hidden, so it restarts
			// clean if chosen again. Example: with rigs in slots 0 and 1 and slot 0 active,
			// SwitchAI(1) clears and hides rig 0 and then shows rig 1.
			if (mAiIndex != index &&
				 index >= 0 && index < mRigs.Length)
			{
				if (mAiIndex >= 0 && mAiIndex < mRigs.Length)
				{
					ClearMemory(mAiIndex);
					ActiveRig(mAiIndex, false);
				}
				mAiIndex = index;
				ActiveRig(mAiIndex, true);
			}
		}

		void ActiveRig(int index, bool value)
		{
			AIRig rig = mRigs[index];
			if (null != rig)
			{
				rig.gameObject.SetActive(value);
			}
		}

		/// <summary>
		/// The guard only requires a valid active index, yet every rig is cleared.
		/// </summary>
		internal void ClearMemory(bool setParams = true)
		{
			if (mRigs != null && mAiIndex >= 0 && mAiIndex < mRigs.Length)
			{
				// clear all rigs memory
				for (int i = 0; i < mRigs.Length; ++i)
				{
					ClearMemory(i, setParams);
				}
			}
		}

		internal void ClearMemory(int index, bool setParams = true)
		{
			AIRig rig = mRigs[index];
			if (null != rig)
			{
				ResetBehavior(index);
				target = null;
				rig.AI.WorkingMemory.Clear();

				// AIParams.Set is reapplied with the slot's table id, the same call made when the
				// rig was spawned; COnDespawned passes false because the rig is leaving.
				if (setParams)
				{
					AIParams.Set(rig, mIds[index]);
				}
			}
		}

		internal void ResetBehavior()
		{
			if (mRigs != null && mAiIndex >= 0 && mAiIndex < mRigs.Length)
			{
				ResetBehavior(mAiIndex);
			}
		}

		void ResetBehavior(int index)
		{
			AIRig rig = mRigs[index];
			if (null != rig)
			{
				// Assumes the rig's mind is a RAIN BasicMind.
				RAIN.Minds.BasicMind mind = rig.AI.Mind as RAIN.Minds.BasicMind;
				mind.ResetBehavior();
			}
		}
	}

}
