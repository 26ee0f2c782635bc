/*
 * Moves a CharacterController and keeps its horizontal position and yaw in step across the
 * network. When sending, motions add velocity each frame, Update moves once by the sum, and Sample
 * writes x, z and facing only when they changed since the last sample. When receiving, ApplySync
 * snaps the pose only when it is far off and records the start pose and the interval to the next
 * message. Simulate then interpolates toward the received target over that interval. Height is
 * never sent and always stays local.
 */
using UnityEngine;
using DorneLix.Adam;

namespace DorneLix.Interact.Mech
{
    public class SyncMovement: IMech
    {
        private CharacterController mController;
        /// <summary>
        /// Velocity summed from AddVelocity calls since the last Update.
        /// </summary>
        private Vector3 mVelocityOfFrame;
        /// <summary>
        /// Last x and z that were sent. After MasterFlagChanged it is zero, so the first Sample
        /// sends the position unless it is at the origin.
        /// </summary>
        private Vector2 mLastSampledPosition;
        private float mLastSampledFacing;

        private Vector3 mSimulateStartPosition;
        private Quaternion mSimulateStartRotation;
        private float mSimulateTimer;
        /// <summary>
        /// Holds the interval between this sync message and the next, which Simulate uses as the
        /// interpolation length.
        /// </summary>
        private float mSyncTimestamp;

        public Transform transform;
        public SyncMovement(CharacterController controller)
        {
            mController = controller;
            transform = controller.transform;
        }

        public void AddVelocity(Vector3 velocity)
        {
            mVelocityOfFrame += velocity;
        }

        public void MasterFlagChanged(bool master)
        {
            mVelocityOfFrame = Vector3.zero;
            mLastSampledPosition = Vector2.zero;
            mLastSampledFacing = 0;

            mSimulateStartPosition = this.transform.localPosition;
            mSimulateStartRotation = this.transform.localRotation;
            mSimulateTimer = 0;
            mSyncTimestamp = 0;
        }

        public void Sample(proto.Mechanism sync)
        {
            float currentFacing = this.transform.localRotation.eulerAngles.y;
            Vector3 currentPosition = this.transform.localPosition;
            // Uses the current y, so that vertical motion alone never counts as a change.
            Vector3 lastPosition = new Vector3(mLastSampledPosition.x, currentPosition.y, mLastSampledPosition.y);
            bool positionChanged = lastPosition != this.transform.localPosition;
            bool rotationChanged = !Mathf.Approximately(mLastSampledFacing, currentFacing);

            if (positionChanged || rotationChanged)
            {
                sync.movement = new proto.Mechanism.Movement();
                if (positionChanged)
                {
                    sync.movement.x = currentPosition.x;
                    sync.movement.z = currentPosition.z;
                    mLastSampledPosition = new Vector2(currentPosition.x, currentPosition.z);
                }
                if (rotationChanged)
                {
                    sync.movement.facing = currentFacing;
                    mLastSampledFacing = currentFacing;
                }
            }
        }

        /// <summary>
        /// Moves once by the summed velocity and clears it, so motions must call AddVelocity every
        /// frame before this runs.
        /// </summary>
        public void Update(float deltaTime)
        {
            mController.Move(mVelocityOfFrame * deltaTime);
            mVelocityOfFrame = Vector3.zero;
        }

        public void ApplySync(proto.Mechanism sync, proto.Mechanism next)
        {
            if(sync.movement != null)
            {
                mSimulateStartPosition = this.transform.localPosition;
                if(sync.movement.xSpecified && sync.movement.zSpecified)
                {
                    var x = sync.movement.x;
                    var y = this.transform.localPosition.y;
                    var z = sync.movement.z;
                    var off = new Vector3(x, y, z);
                    // Snaps only when more than 0.5 units away horizontally (a squared distance of
                    // 0.25); smaller errors are left for Simulate to interpolate out.
                    if (Vector3.SqrMagnitude(this.transform.localPosition - off) > 0.25f)
                        this.transform.localPosition = mSimulateStartPosition = off;
                }

                mSimulateStartRotation = this.transform.localRotation;
                if(sync.movement.facingSpecified)
                {
                    var rot = Quaternion.Euler(0, sync.movement.facing, 0);
                    // Likewise, the yaw snaps only when it is off by more than 15 degrees.
                    if (Quaternion.Angle(this.transform.localRotation, rot) > 15)
                    {
                        this.transform.localRotation = mSimulateStartRotation = rot;
                    }
                }

                mSimulateTimer = 0;
                mSyncTimestamp = next.timestamp - sync.timestamp;
            }
        }

        public void Simulate(proto.Mechanism sync, float deltaTime)
        {
            if(sync != null && sync.movement != null)
            {
                // progress runs from 0 at ApplySync to 1 at the end of the interval. Unity's Lerp
                // clamps it, so the pose holds at the target afterwards. Example: with an interval
                // of 0.1 s, after 0.05 s the pose is halfway.
                float progress = (mSimulateTimer += deltaTime) / mSyncTimestamp;

                if(sync.movement.xSpecified && sync.movement.zSpecified)
                {
                    var e = new Vector3(sync.movement.x, this.transform.localPosition.y, sync.movement.z);
                    this.transform.localPosition = Vector3.Lerp(mSimulateStartPosition, e, progress);
                }

                if(sync.movement.facingSpecified)
                {
                    var q = Quaternion.Euler(0, sync.movement.facing, 0);
                    this.transform.localRotation = Quaternion.Lerp(mSimulateStartRotation, q, progress);
                }
            }
        }
    }
}
