/*
 * Moves a projectile in a straight line along the aim direction. The direction can be bent toward
 * a target, and gravity pulls it down after a start delay. InitData reads six record parameters.
 * Init picks the direction and the base velocity. Each CFixedUpdate then adds a downward part that
 * grows with the time since the delay ended. When there is a delay and disableWhenDelay is set,
 * the object stays inactive until the InactiveDelay routine turns it on.
 */
using System.Collections;
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    [AddComponentMenu("Ranged Weapon/Trajectory Linear")]
    public class Linear : Trajectory
    {
        public float speed;
        public float gravity;
        public float moveDelay;
        public bool constraintXRotation;
        public bool constraintYPosition;
        public bool disableWhenDelay;

        public float forwardRotation
        {
            get
            {
                return rangedWeapon.parameters.forwardRotation;
            }
        }
        
        private float mTimer;
        private Vector3 mHorizontal;

        /// <summary>
        /// The object is active right after Init unless moveDelay is nonzero and disableWhenDelay
        /// is set; in that case InactiveDelay turns it on instead.
        /// </summary>
        public override bool activeAfterInit
        {
            get { return Mathf.Approximately(moveDelay, 0.0f) || !disableWhenDelay; }
        }
        
        public override void InitData()
        {
            base.InitData();
            
            // The parameter slots follow the same order that Export writes. Slots 3 to 5 are
            // flags, where any nonzero value means true.
            speed = rangedWeapon.record.trajectory_params[0];
            gravity = rangedWeapon.record.trajectory_params[1];
            moveDelay = rangedWeapon.record.trajectory_params[2];
            constraintXRotation = rangedWeapon.record.trajectory_params[3] != 0;
            constraintYPosition = rangedWeapon.record.trajectory_params[4] != 0;
            disableWhenDelay = rangedWeapon.record.trajectory_params[5] != 0;
        }

        // if aim target
        private Vector3 Aim()
        {
            Vector3 aimDirection = rangedWeapon.aimForward;
            if (null != target)
            {
                Vector3 targetPosition = target.position;
                // Aims at the middle of the target's body rather than at its feet.
                targetPosition.y += target.bodyHeight*0.5f;
                Vector3 toAim = (targetPosition - rangedWeapon.cachedTransform.position).normalized;
                if (constraintYPosition)
                {
                    toAim.y = 0;
                }
                // The target direction replaces the aim only when it lies within alignTolerance
                // degrees of the aim horizontally. Otherwise the weapon keeps flying straight
                // along aimForward.
                if (Align(toAim))
                {
                    aimDirection = toAim;
                }
            }
            return aimDirection;
        }

        private bool Align(Vector3 targetDirection)
        {
            Vector3 aimDirection = rangedWeapon.aimForward;
            // targetDirection is a Vector3 copy, so zeroing its y here leaves toAim in Aim
            // unchanged, and only the horizontal angle is compared. Example: with tolerance 5 and
            // a target 3 degrees off the aim, this returns true.
            aimDirection.y = targetDirection.y = 0;

            return Vector3.Angle(aimDirection, targetDirection) < rangedWeapon.parameters.alignTolerance;
        }

        public override void Init()
        {
            base.Init();
            
            Vector3 dir = Aim();

            // forwardRotation only effects X/Z axis
            dir = Quaternion.AngleAxis(forwardRotation, Vector3.up) * dir;

            // constraintXRotation only levels the visible rotation; velocity still follows dir,
            // including any y part it has.
            Vector3 euler = Quaternion.LookRotation(dir).eulerAngles;
            if (constraintXRotation)
            {
                euler.x = 0f;
            }
            Quaternion rot = Quaternion.Euler(euler);

            mTimer = 0.0f;

            // Base velocity without gravity; CFixedUpdate adds the falling part on top of it each
            // step.
            mHorizontal = dir * speed;
            velocity = mHorizontal;

            cachedTransform.rotation = rot;

            if (!Mathf.Approximately(moveDelay, 0) && disableWhenDelay)
            {
                TUpdater.StartRoutine(rangedWeapon, InactiveDelay());
            }
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}|{1}|{2}|{3}|{4}|{5}", speed, gravity, moveDelay, 
                constraintXRotation ? 1f : 0f, constraintYPosition ? 1f : 0f, disableWhenDelay ? 1f : 0f);
        }

        IEnumerator InactiveDelay()
        {
            // Yields moveDelay to the TUpdater routine runner. Setting mTimer to moveDelay
            // afterwards makes the fall time on the next update start at zero.
            yield return moveDelay;
            mTimer = moveDelay;
            gameObject.SetActive(true);
        }

        public override void CFixedUpdate()
        {
            // t is read before mTimer advances, so the first moving step has no downward speed.
            // Example: with moveDelay 0.5 and deltaTime 0.02, steps return early until mTimer
            // reaches 0.5. After that t runs 0, 0.02, 0.04, and the vertical speed is gravity
            // times t.
            float t = mTimer - moveDelay;
            
            mTimer += TUpdater.deltaTime;

            if (t < 0)
            {
                // Returning here also skips base.CFixedUpdate, so the interpolator gets no pose
                // during the delay.
                return;
            }

            Vector3 vertical = Vector3.down*(gravity*t);

            velocity = mHorizontal + vertical;
            cachedTransform.position += velocity * TUpdater.deltaTime;

            base.CFixedUpdate();
        }
    }
}
