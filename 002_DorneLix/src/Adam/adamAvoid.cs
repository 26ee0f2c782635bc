/*
 * Steers an AI-driven character sideways around obstacles ahead. Each Update casts three rays
 * forward from the front of the body, from the centre, left and right, on the component's layer,
 * and ignores hits on the controller's next target. A hit on one side only steers toward the other
 * side. A centre hit keeps the current direction or picks a random one, and otherwise avoidance
 * stops. The result is a lateral displacement for this frame, which is zero when the component is
 * disabled or the AI is not running.
 */
using System;
using SLua;
using UnityEngine;
using DorneLix;

namespace DorneLix.Adam {
[CustomLuaClass]
public class adamAvoid : MovementSystem.Component {

    enum Dir {
        None = -1,
        Mid = 0,
        Left = 1,
        Right = 2,
    };

    public float viewDistance = 2.0f;
    public float avoidSpeed = 2.0f;

    string      mCacheTag;
    Ray[]       mRays = new Ray[3];
    Collider[]  mHits = new Collider[3];

    /// <summary>
    /// Kept between frames, so a centre-only hit doesn't flip the direction every frame.
    /// </summary>
    Dir         mAvoidDir = Dir.None;

    public adamAvoid() {
    }

    Vector3 Origin(Vector3 v) {
        // Overwrites y with half of bodyHeight rather than adding it to the given position.
        v.y = bodyHeight * 0.5f;
        return v;
    }

    public override void Init() {
        // Starts disabled, so Update returns zero until enabled is set.
        enabled = false;
        Clear();
        mCacheTag = gameObject.tag;
    }

    public override void Clear() {
        for (int i=0; i<mHits.Length; ++i) {
            mHits[i] = null;
        }

        mAvoidDir = Dir.None;
    }

    public override Vector3 Update() {
        if (enabled && character.controller.runningAI) {
            var origin = character.position;
            var forward = character.forward;
            var right = character.right;

            mRays[0] = new Ray(Origin (forward *  bodyRadius + origin), forward);
            // Index 1 is offset to the left (forward minus right) and index 2 to the right.
            mRays[1] = new Ray(Origin ((forward - right) * bodyRadius + origin), forward);
            mRays[2] = new Ray(Origin ((forward + right) * bodyRadius + origin), forward);

            for (int i=0; i<mRays.Length; ++i) {
                mHits[i] = null;

                RaycastHit hit;
                if (Physics.Raycast(mRays[i], out hit, viewDistance, 1 << layer)) {
                    TargetObject nextTarget = character.controller.nextTarget; 
                    if (null == nextTarget || nextTarget.cachedTransform != hit.transform) {
                        mHits[i] = hit.collider;
                    }
                }
            }

            // If the left ray is blocked and the right is clear, the character moves right, and
            // the reverse also holds. For example, if both side rays hit but the centre is clear,
            // only the last branch matches and avoidance stops.
            if (null != mHits[1] && null == mHits[2]) {
                mAvoidDir = Dir.Right;
            } else if (null == mHits[1] && null != mHits[2]) {
                mAvoidDir = Dir.Left;
            } else if (null != mHits[0]) {
                if (mAvoidDir == Dir.None)
                    mAvoidDir = (Dir)SRand.Range(1, 3);
            } else {
                mAvoidDir = Dir.None;
            }

            if (mAvoidDir != Dir.None) {
                var dest = (mAvoidDir == Dir.Left ? -character.right : character.right);
                // For example, an avoidSpeed of 2 and a 0.02 s frame give a 0.04 step sideways.
                return dest.normalized * avoidSpeed * TUpdater.deltaTime;
            }
        }
        return Vector3.zero;
    }

    //================================================
    //================================================
    //================================================
    public override void OnDrawGizmosSelected() {
        for (int i=0; i<mRays.Length; ++i) {
            var ray = mRays[i];
            // Red marks a ray that hit an obstacle this frame; yellow marks a clear ray.
            Gizmos.color = (null != mHits[i]) ? Color.red : Color.yellow;
            Gizmos.DrawRay(ray.origin, ray.direction * viewDistance);
        }
    }
}
} // adam
