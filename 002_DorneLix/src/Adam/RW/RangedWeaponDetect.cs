/*
 * Base for target detectors attached to a ranged weapon. It exposes the shooter's camp and the
 * relation to test. It records the weapon's spawnId at Init, so objectValid turns false once the
 * weapon is despawned or the pooled object is reused for a new spawn.
 */
using UnityEngine;

namespace DorneLix.Adam.RW
{
    public abstract class RangedWeaponDetect : TargetObjectSystem.ITargetPredicate, TargetObjectSystem.IDetect
    {
        protected int mSpawnId;
        protected RangedWeapon mRangedWeapon;

        public int camp
        {
            get { return mRangedWeapon.shooterCamp; }
        }

        public int targetRelation
        {
            get { return mRangedWeapon.parameters.testRelation; }
        }

        public virtual bool objectValid
        {
            get
            {
                return (null != mRangedWeapon.gameObject && !mRangedWeapon.despawned && mSpawnId == mRangedWeapon.spawnId);
            }
        }

        protected void Init(RangedWeapon rangedWeapon)
        {
            mSpawnId = rangedWeapon.spawnId;
            mRangedWeapon = rangedWeapon;
        }

        public abstract bool IsTarget(TargetObject target);
        public abstract void OnContact(TargetObject targetObject, object context);

        void TargetObjectSystem.IDetect.OnContactFinish()
        {
        }
    }
}
