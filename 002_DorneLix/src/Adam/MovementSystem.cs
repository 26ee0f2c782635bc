/*
 * Moves a character once per fixed tick. Awake adds five pluggable Components, and each tick their
 * displacements are summed and flattened to the horizontal plane, which also gives
 * intendedVelocity. Only the side that owns the character (single player, or the master sync
 * object) moves the CharacterController, pins the height to groundAlt and sends the changed pose.
 * Remote copies take their pose from ApplySyncMovement instead. Every tick then hands the pose to
 * a MovementInterpolator, and CUpdate renders it smoothly each frame. Components get Init in
 * CStart and are cleared by Reset on death, despawn or disable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.Adam
{
    public class MovementSystem : CharacterComponent
    {
        public delegate void OnTriggerD(Collider c);

        /// <summary>
        /// This is the base for one displacement source. Update returns this tick's world
        /// displacement, which the owner stores in displacementOfFrame and adds to the total. Init
        /// runs once from CStart and Clear runs on every Reset. The owner's loop calls Update
        /// whatever enabled is; components that honour enabled check it themselves. movement must
        /// be set before any accessor is used, and AddMoveComponent sets it.
        /// </summary>
        public abstract class Component
        {
            public MovementSystem movement;
            public Vector3 displacementOfFrame;
            public bool enabled = true;

            public abstract void Init();
            public abstract Vector3 Update();
            public abstract void Clear();

            /// <summary>
            /// Gets the character.
            /// </summary>
            /// <value>The character.</value>
            public Character character { get { return movement.character; } }
            /// <summary>
            /// Gets the transform.
            /// </summary>
            /// <value>The transform.</value>
            public Transform transform { get { return movement.cachedTransform; } }
            /// <summary>
            /// Gets the game object.
            /// </summary>
            /// <value>The game object.</value>
            public GameObject gameObject { get { return movement.gameObject; } }
            /// <summary>
            /// Gets the layer of game object.
            /// </summary>
            /// <value>The layer.</value>
            public int layer { get { return movement.gameObject.layer; } }

            /// <summary>
            /// Gets the width of character's body.
            /// </summary>
            /// <value>radius of character</value>
            public float bodyRadius { get { return movement.bodyRadius; } }
            /// <summary>
            /// Gets the height of character's body.
            /// </summary>
            /// <value>height of character</value>
            public float bodyHeight { get { return movement.bodyHeight; } }

            /// <summary>
            /// This is a no-op hook by default; the owner's OnDrawGizmosSelected calls it on every
            /// component.
            /// </summary>
            public virtual void OnDrawGizmosSelected()
            {

            }
        }

        /// <summary>
        /// Horizontal velocity implied by the last tick's summed displacement; adamShove reads it
        /// to tell whether this character is moving toward a neighbour.
        /// </summary>
        public Vector3 intendedVelocity;
        public bool useGravity = true;
        /// <summary>
        /// This is a one-shot rotation, applied by the owning side after its next move and then
        /// cleared. Identity means nothing is pending, so identity itself cannot be requested this
        /// way.
        /// </summary>
        public Quaternion instantRotation = Quaternion.identity;

        public adamMove move;
        public adamShove shove;
        public adamStrike strike;
        public adamEnvironment env;             // environment
        public adamAvoid avoid;                 // avoid walk deadlock

        /// <summary>
        /// Behavior triggered when character enter collision.
        /// </summary>
        public OnTriggerD onTriggerEnter;
        /// <summary>
        /// Behavior triggered when character exit collision.
        /// </summary>
        public OnTriggerD onTriggerExit;

        /// <summary>
        /// ignition alt of ground
        /// </summary>
        public static float groundAlt = 0.025f;

        private CharacterController mController;
        private CapsuleCollider mCapsuleCollider;
        private MovementInterpolator mInterpolator;
        private float mBodyHeight;
        private float mBodyRadius;
        /// <summary>
        /// Components are updated in the order they were added, so any side effects inside their
        /// Update calls happen in that order.
        /// </summary>
        private List<Component> mComponents = new List<Component>();
        /// <summary>
        /// The pose at the end of the previous tick; the owning side compares against it so it only
        /// sends fields that changed.
        /// </summary>
        private Vector3 mLastPos;
        private Quaternion mLastRot;
        /// <summary>
        /// This is assigned only by RegisterSync, when multiplayer is on and a character exists;
        /// Build is called only under multiplayer checks.
        /// </summary>
        private Adam.Sync.Stub<proto.MSG_CC_SyncMovement> mSync;


        /// <summary>
        /// Configured dimensions are scaled by the world x scale. A radius of 0.5 with lossyScale.x
        /// of 2 gives a bodyRadius of 1.
        /// </summary>
        public float bodyHeight { get { return mBodyHeight * cachedTransform.lossyScale.x; } }
        public float bodyRadius { get { return mBodyRadius * cachedTransform.lossyScale.x; } }
        /// <summary>
        /// Gets the character controller.
        /// </summary>
        /// <value> character controller</value>
        public CharacterController controller { get { return mController; } }
        /// <summary>
        /// Gets the components.
        /// </summary>
        /// <value>components</value>
        public List<Component> components { get { return mComponents; } }

        #region implement ComponentBehavior

        /// <summary>
        /// Components are created here but only get Init in CStart. Warp puts both interpolator
        /// samples on the current pose, so the first render frame does not blend from the origin.
        /// </summary>
        public override void Awake()
        {
            if (null != character)
            {
                move = AddMoveComponent<adamMove>();
                shove = AddMoveComponent<adamShove>();
                strike = AddMoveComponent<adamStrike>();
                env = AddMoveComponent<adamEnvironment>();
                avoid = AddMoveComponent<adamAvoid>();
                mController = GetComponent<CharacterController>();
                mCapsuleCollider = GetComponent<CapsuleCollider>();
                mInterpolator = new MovementInterpolator(character.renderObject);
                mInterpolator.Warp();

                RegisterSync();
            }
        }

        /// <summary>
        /// The uniform scale is applied here. The body dimensions are stored unscaled, and the
        /// bodyHeight and bodyRadius getters scale them.
        /// </summary>
        public override void CAwake()
        {
            cachedTransform.localScale = new Vector3(ccfg.bodyScale, ccfg.bodyScale, ccfg.bodyScale);
            mBodyHeight = ccfg.bodyHeight;
            mBodyRadius = ccfg.bodyRadius;
        }
        public override void CStart()
        {
            for (int i = 0; i < mComponents.Count; ++i)
            {
                mComponents[i].Init();
            }

            character.events.Subscribe(CharacterEvents.Event.OnDying, OnDying);
            character.events.Subscribe(CharacterEvents.Event.OnRevive, OnRevive);
        }

        /// <summary>
        /// This re-enables the controller and capsule that OnDying may have disabled, so the next
        /// spawn starts with collision on. The body dimensions stay at zero until CAwake reloads
        /// them.
        /// </summary>
        public override void COnDespawned()
        {
            onTriggerEnter = null;
            onTriggerExit = null;
            intendedVelocity = Vector3.zero;
            mBodyHeight = 0;
            mBodyRadius = 0;
            mController.enabled = true;
            mCapsuleCollider.enabled = true;
            mLastPos = Vector3.zero;
            mLastRot = Quaternion.identity;
            Reset();
        }

        public override void CUpdate()
        {
            mInterpolator.RenderUpdate();
        }

        public override void CFixedUpdate()
        {
            Vector3 displacement = Vector3.zero;
            for (int i = 0; i < mComponents.Count; ++i)
            {
                mComponents[i].displacementOfFrame = mComponents[i].Update();
                displacement += mComponents[i].displacementOfFrame;
            }
            // Vertical movement from components is discarded; height is set only by ApplyGravity.
            displacement.y = 0f;

            // A zero step would divide by zero, so in that case intendedVelocity keeps its
            // previous value. Otherwise a displacement of (0.1, 0, 0) over 0.02 s gives 5 units
            // per second.
            if (TUpdater.deltaTime > 0)
            {
                intendedVelocity = displacement / TUpdater.deltaTime;
            }

            // Only this branch moves the character. Non-master copies in multiplayer skip it and
            // get their pose from ApplySyncMovement.
            if (!multiplayer || character.syncObject.isMasterObject)
            {
                if (mController.enabled)
                {
                    // While dead the controller is disabled, so the horizontal move is skipped,
                    // but the height is still pinned below.
                    mController.Move(displacement);
                }
                // The height is pinned after Move, so any height change made by the controller's
                // move is overwritten in the same tick.
                ApplyGravity();

                if (instantRotation != Quaternion.identity)
                {
                    cachedTransform.rotation = instantRotation;
                    instantRotation = Quaternion.identity;
                }
                if (multiplayer)
                {
                    // The message from Build is filled in place, and only the fields that changed
                    // since last tick are set. The receiving ApplySyncMovement checks pos for null
                    // and checks rotSpecified before applying each one.
                    if (mLastPos != position || mLastRot != rotation)
                    {
                        var sync = mSync.Build();
                        if (mLastPos != position)
                        {
                            sync.pos = CharacterUtil.ConvertVector(position);
                        }
                        if (mLastRot != rotation)
                        {
                            // Only yaw is sent, and the receiver rebuilds the rotation as Euler(0,
                            // yaw, 0).
                            sync.rot = rotation.eulerAngles.y;
                        }
                    }
                }
            }

            // Recorded on every copy, though only the owning side compares against these values.
            mLastPos = position;
            mLastRot = rotation;

            // This runs for owner and remote copies alike, so a remote pose set by
            // ApplySyncMovement is also smoothed.
            mInterpolator.CFixedUpdate(position, rotation);
        }

        #endregion

        private void OnDisable()
        {
            Reset();
        }

        /// <summary>
        /// Implements unity3d
        /// </summary>
        /// <param name="c">C.</param>
        private void OnTriggerEnter(Collider c)
        {
            // Triggers hit by the character's own object are ignored; all others are forwarded to
            // subscribers such as adamShove.
            if (c.gameObject != gameObject && onTriggerEnter != null)
            {
                onTriggerEnter(c);
            }
        }

        /// <summary>
        /// Implements unity3d.
        /// </summary>
        /// <param name="c">C.</param>
        private void OnTriggerExit(Collider c)
        {
            if (c.gameObject != gameObject && onTriggerExit != null)
            {
                onTriggerExit(c);
            }
        }

        private void OnDrawGizmosSelected()
        {
            if (null != cachedTransform)
            {
                for (int i = 0; i < mComponents.Count; ++i)
                {
                    mComponents[i].OnDrawGizmosSelected();
                }
            }
        }

        #region warp

        /// <summary>
        /// Snaps the rendered object back onto the current transform.
        /// </summary>
        public void Warp()
        {
            // This only snaps the render object's smoothing to where the transform already is; the
            // logical pose does not change.
            mInterpolator.Warp();
        }

        /// <summary>
        /// Warp to position ,rotation, instantly, and sync transform if multi-player mode is on.
        /// </summary>
        /// <param name="position">Position to.</param>
        public void Warp(Vector3 position)
        {
            Warp(position, cachedTransform.rotation);
        }

        /// <summary>
        /// Warp to position ,rotation, instantly, and sync transform if multi-player mode is on.
        /// </summary>
        /// <param name="rotation">Rotation to.</param>
        public void Warp(Quaternion rotation)
        {
            Warp(cachedTransform.position, rotation);
        }

        /// <summary>
        /// Warp to position ,rotation, instantly, and sync transform if multi-player mode is on.
        /// </summary>
        /// <param name="position">Position to.</param>
        /// <param name="rotation">Rotation to.</param>
        public void Warp(Vector3 position, Quaternion rotation)
        {
            // The warp flag tells receivers to snap their interpolator too, so they don't blend
            // from the old pose.
            WarpLocal(position, rotation);

            if (multiplayer && character.syncObject.isMasterObject)
            {
                var sync = mSync.Build();
                sync.pos = CharacterUtil.ConvertVector(position);
                sync.rot = rotation.eulerAngles.y;
                sync.warp = true;
            }
        }

        /// <summary>
        /// Only warpping to position and rotation instantly, multi-player excluded.
        /// </summary>
        /// <param name="position">Position.</param>
        /// <param name="rotation">Rotation.</param>
        public void WarpLocal(Vector3 position, Quaternion rotation)
        {
            // Warping the interpolator after the transform is set means both samples take the new
            // pose.
            cachedTransform.position = position;
            cachedTransform.rotation = rotation;
            mInterpolator.Warp();
        }

        #endregion


        /// <summary>
        /// Gets the move component.
        /// </summary>
        public T Get<T>() where T : Component
        {
            // This returns the first component, in insertion order, that is a T or derives from T,
            // or null if none is.
            for (int i = 0; i < mComponents.Count; ++i)
            {
                if (mComponents[i] is T)
                {
                    return mComponents[i] as T;
                }
            }
            return null;
        }

        /// <summary>
        /// Resets the movement.
        /// </summary>
        public void Reset()
        {
            instantRotation = Quaternion.identity;
            if (null != mComponents)
            {
                // If a component's Clear throws NullReferenceException, the exception is logged
                // and the components after it are not cleared.
                try
                {
                    for (int i = 0; i < mComponents.Count; ++i)
                    {
                        mComponents[i].displacementOfFrame = Vector3.zero;
                        mComponents[i].Clear();
                    }
                }
                catch (NullReferenceException e)
                {
                    Debug.LogException(e, gameObject);
                }
            }
        }

        #region gravity

        /// <summary>
        /// Tricky processing on gravity, doesn't apply gravity on character simulatedly.
        /// </summary>
        private void ApplyGravity()
        {
            // Falling is not simulated. Whenever useGravity is on, y is set to groundAlt, so a
            // height of 1.0 becomes 0.025 in the same tick. Approximately avoids rewriting the
            // transform when it is already there.
            if (useGravity)
            {
                var position = cachedTransform.position;
                if (!Mathf.Approximately(position.y, groundAlt))
                {
                    position.y = groundAlt;
                    cachedTransform.position = position;
                }
            }
        }

        #endregion

        #region internal methods

        /// <summary>
        /// The component is bound to this system and appended, so the order of calls in Awake fixes
        /// the order of Update calls.
        /// </summary>
        private T AddMoveComponent<T>() where T : Component, new()
        {
            T v = new T();
            v.movement = this;
            mComponents.Add(v);
            return v;
        }

        /// <summary>
        /// Accept EventMessage.OnDying
        /// </summary>
        private void OnDying(TargetObject targetObject, int[] p)
        {
            // With the controller disabled, CFixedUpdate skips Move; with the capsule disabled,
            // the trigger callbacks that adamShove relies on stop.
            mController.enabled = false;
            mCapsuleCollider.enabled = false;
            Reset();
        }

        /// <summary>
        /// Accept EventMessage.OnRevive
        /// </summary>
        private void OnRevive(TargetObject targetObject, int[] p)
        {
            // Revive only re-enables collision; component state was already cleared by Reset when
            // dying.
            mController.enabled = true;
            mCapsuleCollider.enabled = true;
        }

        #endregion

        #region simple multiplayer ai

        /// <summary>
        /// Registers the sync of ai.
        /// </summary>
        private void RegisterSync()
        {
            if (multiplayer && null != character)
            {
                // Two callbacks are registered: one applies incoming moves, and the other builds a
                // full snapshot on demand.
                mSync = character.syncObject.RegisterSync<proto.MSG_CC_SyncMovement>(ApplySyncMovement, FullSyncMovement);
            }
        }

        /// <summary>
        /// The snapshot always carries warp true, so a receiver snaps straight to this pose instead
        /// of blending from a stale one.
        /// </summary>
        private ProtoBuf.IExtensible FullSyncMovement()
        {
            return new proto.MSG_CC_SyncMovement
            {
                pos = CharacterUtil.ConvertVector(position),
                rot = rotation.eulerAngles.y,
                warp = true,
            };
        }

        private void ApplySyncMovement(ProtoBuf.IExtensible message)
        {
            // Position and yaw are applied independently, and warp then snaps the interpolator
            // onto whatever pose results.
            var moveMessage = message as proto.MSG_CC_SyncMovement;
            if (moveMessage.pos != null)
            {
                cachedTransform.position = CharacterUtil.ConvertVector(moveMessage.pos);
            }
            if (moveMessage.rotSpecified)
            {
                cachedTransform.rotation = Quaternion.Euler(0, moveMessage.rot, 0);
            }
            if (moveMessage.warp)
            {
                mInterpolator.Warp();
            }
        }

        #endregion
    }
}
