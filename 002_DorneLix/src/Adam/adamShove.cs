/*
 * Lets player and monster characters push each other when their trigger volumes meet. On entry, a
 * character on the opposing layer whose strikeFactor is not higher is recorded as a target. Each
 * tick, UpdateTargets works out a horizontal push and passes it to the target's own adamShove
 * through Shove, which keeps one pooled Pusher for each pushing character. Update adds up the
 * velocities of the live pushers into this tick's displacement. Leaving the trigger, or Clear,
 * calls Remove on the other side; this disengages the pusher, which lingers for engageLinger
 * seconds and then expires.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam
{
    public class adamShove : MovementSystem.Component
    {
        /// <summary>
        /// A Pusher holds the push one other character applies to this one. It expires when that
        /// character is inactive, or once it has been disengaged for longer than its linger time.
        /// </summary>
        public class Pusher : IDisposable, IPooling
        {
            public Character target;
            public Vector3 instantVelocity;

            private float mTime;
            private float mLinger;
            private bool mEngaged;

            /// <summary>
            /// &amp;&amp; binds tighter than ||. A pusher disengaged at time 10 with a linger of
            /// 0.25 expires once the time passes 10.25.
            /// </summary>
            public bool expired { get { return !Character.IsActive(target) || !mEngaged && BattleUpdater.time - mTime > mLinger; } }

            public bool engaged
            {
                get { return mEngaged; }
                // Setting engaged either way stamps the time, so the linger counts from the moment
                // of disengaging.
                set { mEngaged = value; mTime = BattleUpdater.time; }
            }

            public void Setup(Character target, Vector3 velocity, float linger)
            {
                this.target = target;
                mLinger = linger;
                UpdateVelocity(velocity);
            }

            public void UpdateVelocity(Vector3 velocity)
            {
                instantVelocity = velocity;
                engaged = true;
            }

            #region IDisposable Members

            /// <summary>
            /// This resets the pooled instance for reuse. mLinger is left as it is because Setup
            /// always sets it.
            /// </summary>
            public void Dispose()
            {
                target = null;
                instantVelocity = Vector3.zero;
                mTime = 0;
                mEngaged = false;
            }

            #endregion
        }

        /// <summary>
        /// speedRatio scales every push. An overlap of at least bodyDistanceThreshold replaces the
        /// unit push with bodyOverlappedPushForce.
        /// </summary>
        public float speedRatio = 1f;
        public float engageLinger = 0.25f;
        public float bodyDistanceThreshold = 0.15f;
        public float bodyOverlappedPushForce = 3f;
        public LinkedList<Pusher> pushers = new LinkedList<Pusher>();
        public List<Character> targets = new List<Character>();

        /// <summary>
        /// The Pusher pool is registered only if the pool manager exists when the type is first
        /// used; AllocPusher relies on that pool.
        /// </summary>
        static adamShove()
        {
            if (null != ObjectPoolManager.Instance)
            {
                ObjectPoolManager.Instance.AddPool<Pusher>(1);
            }
        }

        #region implement MovementSystem.Component

        public override void Init()
        {
            // Shoving is off in multiplayer battlefields. The trigger handlers then return at
            // once, so this side never collects targets.
            enabled = null == BattlefieldManager.Instance || !BattlefieldManager.Instance.Multiplayer;

            // Subscribed once, from Init, which the owner calls in CStart.
            movement.onTriggerEnter += OnTriggerEnter;
            movement.onTriggerExit += OnTriggerExit;

            Clear();
        }

        public override Vector3 Update()
        {
            UpdateTargets();

            Vector3 displacement = Vector3.zero;
            // While this character is invincible, pushes are ignored and expired pushers are not
            // reclaimed either.
            if (!character.status.invincible)
            {
                LinkedListNode<Pusher> p = pushers.First;
                while (p != null)
                {
                    // The next node is captured before reclaiming, because removing a node from
                    // the LinkedList detaches it from its neighbours.
                    var next = p.Next;
                    var pusher = p.Value;
                    if (pusher.expired)
                    {
                        ReclaimPusher(p);
                    }
                    else
                    {
                        displacement += pusher.instantVelocity;
                    }
                    p = next;
                }
            }
            // Pushers hold velocities, which are turned into a displacement here: a push of 3 over
            // a 0.02 s step moves 0.06.
            return displacement * TUpdater.deltaTime;
        }


        /// <summary>
        /// This returns this character's own pushers to the pool. It also tells each active target
        /// to disengage the pusher that target holds for this character, so those pushes fade out
        /// instead of persisting.
        /// </summary>
        public override void Clear()
        {
            ReclaimAllPushers();

            for (int i = 0; i < targets.Count; ++i)
            {
                var target = targets[i];
                if (Character.IsActive(target))
                {
                    target.movement.shove.Remove(character);
                }
            }

            targets.Clear();
        }

        #endregion

        #region shove targets

        private Pusher AllocPusher()
        {
            var pusher = ObjectPoolManager.Instance.Alloc<Pusher>();

            pushers.AddLast(pusher);

            return pusher;
        }

        private void ReclaimPusher(LinkedListNode<Pusher> node)
        {
            var pusher = node.Value;
            pushers.Remove(node);
            ReclaimPusher(pusher);
        }

        private void ReclaimPusher(Pusher pusher)
        {
            if (null != ObjectPoolManager.Instance)
            {
                ObjectPoolManager.Instance.Dealloc(pusher);
            }
        }

        private void ReclaimAllPushers()
        {
            for (var p = pushers.First; p != null; p = p.Next)
            {
                var pusher = p.Value;
                ReclaimPusher(pusher);
            }
            // The list is cleared only after the loop, so that traversing it and removing from it
            // never overlap.
            pushers.Clear();
        }

        /// <summary>
        /// Each target has at most one pusher: an existing one has its velocity refreshed, and
        /// otherwise a new one is taken from the pool. If a NullReferenceException is thrown, for
        /// example when the pool manager is absent, it is logged and the push is dropped.
        /// </summary>
        private void Shove(Character target, Vector3 velocity)
        {
            try
            {
                for (var p = pushers.First; p != null; p = p.Next)
                {
                    if (p.Value.target == target)
                    {
                        p.Value.UpdateVelocity(velocity);
                        return;
                    }
                }

                var pusher = AllocPusher();
                pusher.Setup(target, velocity, engageLinger);
            }
            catch (NullReferenceException e)
            {
                Debug.LogException(e, gameObject);
            }
        }

        /// <summary>
        /// This only disengages the pusher; Update reclaims it once its linger runs out.
        /// </summary>
        private void Remove(Character target)
        {
            for (var p = pushers.First; p != null; p = p.Next)
            {
                if (p.Value.target == target)
                {
                    p.Value.engaged = false;
                    break;
                }
            }
        }

        #endregion

        #region collision

        private bool CheckLayer(int targetLayer)
        {
            // Only player–monster pairs shove, in either direction; pairs on the same layer never
            // do.
            return (targetLayer == Layers.Player && layer == Layers.Monster) ||
                    (layer == Layers.Player && targetLayer == Layers.Monster);
        }

        private int FindInList(List<Character> list, GameObject go, out Character target)
        {
            target = null;
            for (int i = 0; i < list.Count; ++i)
            {
                if (list[i].gameObject == go)
                {
                    target = list[i];
                    return i;
                }
            }
            return -1;
        }

        private bool Contains(GameObject go)
        {
            for (int i = 0; i < targets.Count; ++i)
            {
                if (targets[i].gameObject == go)
                {
                    return true;
                }
            }
            return false;
        }

        private void OnTriggerEnter(Collider c)
        {
            if (!enabled ||
                !character.status.alive || !CheckLayer(c.gameObject.layer))
            {
                return;
            }

            // A second enter from an object already tracked is ignored, so each target appears
            // only once.
            if (Contains(c.gameObject))
            {
                return;
            }

            var target = c.GetComponent<Character>();
            // A target with a higher strikeFactor, a dead one or one underground is not pushed.
            if (null == target || !target.status.alive || target.status.underground || character.status.strikeFactor < target.status.strikeFactor)
            {
                return;
            }
            targets.Add(target);
        }

        private void UpdateTargets()
        {
            // The index only advances when the current target was kept, because RemoveAt shifts
            // the next one into place.
            for (int i = 0; i < targets.Count;)
            {
                var target = targets[i];
                if (!Character.IsActive(target))
                {
                    targets.RemoveAt(i);
                    continue;
                }

                var direction = target.position - character.position;
                direction.y = 0;
                // The combined radii minus the centre distance. For radii
                // 0.5 and 0.5 at distance 0.8, it is 0.2. A gap of 0.2
                // (distance 1.2) gives -0.2.
                var overlappingDistance = (target.movement.bodyRadius + movement.bodyRadius) - direction.magnitude;
                // If the two centres coincide the direction normalizes to zero, and the push is
                // zero.
                direction = direction.normalized;
                var velocity = movement.intendedVelocity;
                velocity.y = 0;
                var impact = Vector3.Dot(velocity, direction);
                // An overlap of 0.2 with threshold 0.15 gives impact 3 from
                // bodyOverlappedPushForce. An overlap of 0.1 while moving toward the target gives
                // 1. An overlap of 0.1 while moving away gives 0.
                impact = (impact > 0 || overlappingDistance >= bodyDistanceThreshold) ? 1f : 0f;          // if the character is toward target, shove him
                if (overlappingDistance >= bodyDistanceThreshold)
                {
                    impact = bodyOverlappedPushForce;
                }
                // Shove is called even when impact is 0, which keeps the target's pusher engaged
                // with zero velocity while the two stay in contact.
                target.movement.shove.Shove(character, direction * impact * speedRatio);
                ++i;
            }
        }

        private void OnTriggerExit(Collider c)
        {
            if (!enabled)
            {
                return;
            }

            Character target;
            int i = FindInList(targets, c.gameObject, out target);
            if (i != -1)
            {
                // The target is told to disengage this character's pusher before this side forgets
                // the target.
                target.movement.shove.Remove(character);
                targets.RemoveAt(i);
            }
        }

        #endregion
    }
}
