/*
 * Decides which targets a character perceives and whether it has line of sight to them. CAwake
 * builds one Perception per Type from a perception table record, each holding a selector and a
 * sight flag. Perception.Select asks TargetObjectSystem for targets at most once per battle frame
 * and keeps them in a reused list. Targets hands that list out unless the character is blind or at
 * peace. IsTarget accepts only hostile targets and, when the flag is set, also requires sight
 * through body overlap or a raycast that ignores the sightMask layers.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DorneLix.Adam;

namespace DorneLix.Adam
{
    public class PerceptionSystem : CharacterComponent
    {
        public const int commonSightMask = 3186692;

        /// <summary>
        /// Passed with the transform to TargetObjectSystem.Select and to the gizmo drawing.
        /// </summary>
        public float scale = 1f;

        public enum Type
        {
            Target,
            Sight,
            Num,
        }

        public class Perception : TargetObjectSystem.ITargetPredicate
        {
            public Selector selector;
            public bool detectSight = false;
            public bool draw = false;
            PerceptionSystem mPS;

            /// <summary>
            /// Frame of the last selection; Select reuses mTargets when it is called again in the
            /// same frame.
            /// </summary>
            int mUpdatedFrame = 0;
            List<TargetObject> mTargets = new List<TargetObject>(10);

            public Perception(Selector s, bool ds, PerceptionSystem ps)
            {
                selector = s;
                detectSight = ds;
                mPS = ps;
            }

            /// <summary>
            /// The returned list is the cached internal one, so a caller that sorts or edits it
            /// changes what later calls in the same frame receive.
            /// </summary>
            public List<TargetObject> Select()
            {
                if (BattleUpdater.frameCount != mUpdatedFrame)
                {
                    mUpdatedFrame = BattleUpdater.frameCount;

                    mTargets.Clear();
                    TargetObjectSystem.Instance.Select(selector, this, mPS.cachedTransform, mTargets, mPS.scale);
                }
                return mTargets;
            }

            public int camp
            {
                get { return mPS.character.targetObject.camp; }
            }

            public int targetRelation
            {
                get { return -1; }
            }

            public bool IsTarget(TargetObject t)
            {
                return mPS.IsTarget(t, detectSight);
            }
        }

        public int sightMask { get; set; }

        Perception[] mPerceptions = new Perception[(int)Type.Num];
        public Perception[] perceptions { get { return mPerceptions; } }

        public override void CAwake()
        {
            // The fixed common mask is OR'd with the configured mask, so configuration can add
            // layers but never remove them.
            sightMask = commonSightMask;
            sightMask |= ccfg.sightMask;

            // A negative perceptionId or a record with no selectors leaves every perception null,
            // and Targets then returns null.
            if (ccfg.perceptionId >= 0)
            {
                var record = TableManager.Instance.perception_.GetRecord(ccfg.perceptionId);
                if (null == record)
                    throw new Exception("perception record doesn't exist: " + ccfg.perceptionId);

                if (record.selector.Count > 0)
                {
                    for (int i = 0; i < (int)Type.Num; i++)
                    {
                        // Types beyond the record's selector count reuse selector 0, so a single
                        // selector serves both Target and Sight.
                        var ss = i < record.selector.Count ? record.selector[i] : record.selector[0];
                        mPerceptions[i] = new Perception(
                            Selector.Create(ss.id),
                            0 != ss.detect_sight,
                            this);
                    }
                }
            }
        }

        /// <summary>
        /// Perceptions are nulled here and are only rebuilt by CAwake.
        /// </summary>
        public override void COnDespawned()
        {
            sightMask = 0;
            Array.Clear(mPerceptions, 0, mPerceptions.Length);
        }

        public Perception GetPerception(Type type)
        {
            return mPerceptions[(int)type];
        }

        public List<TargetObject> Targets(Type type)
        {
            var p = mPerceptions[(int)type];
            return Targets(p);
        }

        /// <summary>
        /// Returns null rather than an empty list for a missing perception, for blindness or for
        /// peace, so callers must check for null.
        /// </summary>
        public List<TargetObject> Targets(Perception p)
        {
            if (null != p &&
                !character.status.GetFlag(CharacterStatus.Flag.Blind) &&
                !character.status.peace)
                return p.Select();
            else
                return null;
        }

        public bool TargetInSight(TargetObject target)
        {
            // Overlap is tested first, so a target touching this character counts as seen without
            // a raycast.
            return OverlappedTest(target) || RaycastTest(target);
        }

        bool IsTarget(TargetObject target, bool detectSight)
        {
            return target.RelationWith(character, Relation.Hostile) &&
                (!detectSight || TargetInSight(target));
        }

        /// <summary>
        /// Casts from this character's mid-body height to the target's mid-body height over exactly
        /// the distance between them. Layers in sightMask are excluded from the ray, so they never
        /// block sight. Sight holds when nothing is hit or when the hit collider lies under the
        /// target's transform.
        /// </summary>
        bool RaycastTest(TargetObject target)
        {
            Vector3 origin = position;
            origin.y += character.movement.bodyHeight * 0.5f;

            Vector3 endPoint = target.position;
            endPoint.y += target.bodyHeight * 0.5f;

            Vector3 dir = endPoint - origin;

            RaycastHit hit;
            return
                !Physics.Raycast(origin, dir, out hit, dir.magnitude, ~sightMask) ||
                hit.collider.transform.IsChildOf(target.cachedTransform);
        }

        /// <summary>
        /// Compares horizontal distance with the sum of the two radii: with radii 0.5 and 1 and a
        /// gap of 1.2 on the ground plane, the bodies overlap because 1.2 &lt; 1.5.
        /// </summary>
        bool OverlappedTest(TargetObject target)
        {
            Vector3 o = position - target.position;
            o.y = 0;
            return o.magnitude < (character.targetObject.bodyRadius + target.bodyRadius);
        }

        void OnDrawGizmosSelected()
        {
            for (int i = 0; i < mPerceptions.Length; i++)
            {
                if (mPerceptions[i] != null && mPerceptions[i].draw)
                    mPerceptions[i].selector.OnDrawGizmosSelected(cachedTransform, scale);
            }
        }
    }
}
