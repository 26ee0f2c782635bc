/*
 * Scans a selector area for hostile targets at intervals, keeps the nearest one as target, and
 * fires OnTargetInSight when that target changes to a new object. On each fixed step, UpdateTarget
 * runs the scan on its timer, then UpdateConstraints turns the lookAt transform toward the current
 * target. An optional second scan at warningScale shows warningVfx while the local hero is inside
 * the enlarged area. FullSync and ApplySync exchange target ids and the lookAt pose so peers share
 * the same selection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using proto;
using ProtoBuf;
using DorneLix.Adam.Sync;
using static DorneLix.Adam.Sync.Stub;
using DorneLix.Util;

namespace DorneLix.Adam.SceneWidgets
{
    [AddComponentMenu("Scene Widgets/SW TargetScanner")]
	public class TargetScanner : Widget
	{
        private static Rig.Event[] s_emitEvent = new Rig.Event[] { Rig.Event.OnTargetInSight };
        public override Rig.Event[] emitEvents { get { return s_emitEvent; } }

		public int selectorId;
		public BattleCamp camp = BattleCamp.NEUTRAL;
		public bool draw;

		public Selector area;
		public float scanInterval = 0.5f;

		public LookAt lookAt;

        public float warningScale;
        public VfxPlayer warningVfx;
        TargetObject m_lastTarget;

		private List<TargetObject> m_targets = new List<TargetObject>();
		private TargetComparer.SortByDistance m_targetComparer = new TargetComparer.SortByDistance();

		public TargetObject target { get; private set; }

		class TargetPred : TargetObjectSystem.ITargetPredicate
		{
			private TargetScanner mTargetScanner;

			/// <summary>
			/// If the rig has a CombatTarget, its camp replaces the scanner's camp, so the
			/// hostility check uses the rig's own side.
			/// </summary>
			public TargetPred(TargetScanner s)
			{
				mTargetScanner = s;
				var combat_target = mTargetScanner.rig.FindWidget<CombatTarget>();
				if (null != combat_target)
				{
					mTargetScanner.camp = combat_target.camp;
				}
			}

			public int camp { get { return (int)mTargetScanner.camp; } }
			public int targetRelation { get { return Relation.Hostile; } }

			public bool IsTarget(TargetObject targetObject)
			{
				// Accepts every object, so filtering comes only from the camp and the hostile
				// relation.
				return true;
			}
		}

		private TargetPred m_targetPred;

		[System.Serializable]
		public class LookAt
		{
			public Transform transform;
			public float speed;

			public void Update(Transform target)
			{
				if (null != transform && null != target)
				{
					Vector3 relative = target.position - transform.position;
					relative.y = 0.0f;
					// The direction is flattened and normalized so the transform only yaws.
					// Slerping by deltaTime times speed, for example 0.02 s at speed 5, covers a
					// tenth of the remaining turn.
					relative.Normalize();
					Quaternion direction = Quaternion.LookRotation(relative);
					transform.rotation = Quaternion.Slerp(transform.rotation, direction, TUpdater.deltaTime * speed);
				}
			}
		}

		/// <summary>
		/// A value of -1 marks a timer that has not started yet.
		/// </summary>
		private float mScanTimer = -1;
		public override void CFixedUpdate()
		{
			UpdateTarget();
			UpdateConstraints();
		}

		void OnDrawGizmosSelected()
		{
			if (draw && null != area)
			{
				area.OnDrawGizmosSelected(transform);
			}
		}

		void OnDisable()
		{
			// Clearing the selection on disable means a re-enabled scanner fires OnTargetInSight
			// again for the first target it sees.
			StopAllCoroutines();
            target = null;
            m_lastTarget = null;
			m_targets.Clear();
		}

		public override void Initialize()
		{
			base.Initialize();

			m_targetPred = new TargetPred(this);
			area = Selector.Create(selectorId);

            // When the rig is a combat target, the scanner disables itself once the rig is
            // destroyed.
            if (null != GetComponent<CombatTarget>())
            {
				rig.InternalSubscribe(Rig.Event.OnDestroy, OnRigDestroy);
            }

			RegisterSync<proto.MSG_CC_SyncTargetScanner>(ApplySync, FullSync);
		}

		private void UpdateTarget()
		{
			if (mScanTimer < 0)
			{
				// A random starting offset between 0 and scanInterval spreads the first scans of
				// several scanners across frames.
				mScanTimer = SRand.Range(0.0f, scanInterval);
			}

			mScanTimer += TUpdater.deltaTime;
			if (mScanTimer >= scanInterval)
			{
				mScanTimer = 0;

				m_targets.Clear();

                // The warning pass runs only for a nonzero warningScale, and it toggles warningVfx
                // by whether the local hero's target object was selected.
                if (!Mathf.Approximately(warningScale, 0))
				{
					TargetObjectSystem.Instance.Select(area, m_targetPred, cachedTransform, m_targets, warningScale);
                    if (m_targets.Contains(battlefield.player.mine.hero.targetObject))
                    {
                        if (warningVfx != null)
                        {
                            warningVfx.gameObject.SetActive(true);
                        }
                    }
                    else
                    {
                        if (warningVfx != null)
                        {
                            warningVfx.gameObject.SetActive(false);
                        }
                    }
				}

                TargetObjectSystem.Instance.Select(area, m_targetPred, cachedTransform, m_targets, 1f);
				// A stable sort by distance from this scanner puts the nearest target first, and
				// equal distances keep their selection order.
				m_targets.StableSort(m_targetComparer.Setup(cachedTransform.position));
				m_targetComparer.Reset();

				target = m_targets.Count > 0 ? m_targets[0] : null;
				// Fires only when the target changes to a non-null object, so losing a target or
				// keeping the same one fires nothing.
				if (m_lastTarget != target && null != target)
				{
					rig.Fire(Rig.Event.OnTargetInSight, target);
				}

                m_lastTarget = target;
			}
		}

		private void UpdateConstraints()
		{
			var target_xform = null != target ? target.transform : null;
			lookAt.Update(target_xform);
		}

		private void OnRigDestroy(Rig sourceRig, Rig.Event e, params object[] p)
		{
			enabled = false;
		}

		private ProtoBuf.IExtensible FullSync()
		{
			var sync_data = new proto.MSG_CC_SyncTargetScanner();
			if (null != target)
			{
				// Objects are sent by sync object id, and the list is sent in its sorted order.
				sync_data.target = target.syncObject.id;
			}
            if (null != m_lastTarget)
            {
                sync_data.last_target = m_lastTarget.syncObject.id;
            }
			for (int i = 0; i < m_targets.Count; ++i)
			{
				sync_data.targets.Add(m_targets[i].syncObject.id);
			}
			if (null != lookAt.transform)
			{
				sync_data.constraints_xform = new TR {
					position = CharacterUtil.ConvertVector(lookAt.transform.position),
					rotation = lookAt.transform.rotation.eulerAngles.y
				};
			}
			return sync_data;
		}

		private void ApplySync(ProtoBuf.IExtensible message)
		{
			var sync_data = message as proto.MSG_CC_SyncTargetScanner;
            // An id that no longer resolves to an object leaves the target null.
            target = sync_data.targetSpecified ? Convert(sync_data.target) : null;
            m_lastTarget = sync_data.last_targetSpecified ? Convert(sync_data.last_target) : null;

			m_targets.Clear();
			for (int i = 0; i < sync_data.targets.Count; ++i)
			{
				// Ids that no longer resolve are dropped from the list.
				var t = Convert(sync_data.targets[i]);
				if (null != t)
				{
					m_targets.Add(t);
				}
			}

			if (null != lookAt.transform)
			{
				var xform = sync_data.constraints_xform;
				var lot = lookAt.transform;
				lot.position = CharacterUtil.ConvertVector(xform.position);
				var euler = lot.rotation.eulerAngles;
				// Only the yaw comes from the message; the other Euler angles keep their local
				// values.
				euler.y = xform.rotation;
				lot.rotation = Quaternion.Euler(euler);
			}

			// Reapplied at once so the lookAt turns toward the received target without waiting for
			// the next fixed step.
			UpdateConstraints();
		}

		private TargetObject Convert(int id)
		{
			var so = SyncObjectSystem.Instance.Find(id);
			return null != so ? so.targetObject : null;
		}
	}
}
