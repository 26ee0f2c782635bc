/*
 * Drops a strike at a point instead of flying. The object stays hidden while an optional marker
 * effect shows the aim point, and after a delay it appears at that point. Init starts two routines
 * that share mStrikePosition. Aiming chooses the point and can keep following the target. Striking
 * waits, then teleports the object, activates it and removes the marker.
 */
using System.Collections;
using System.Text;
using UnityEngine;
using PathologicalGames;

namespace DorneLix.Adam.RW
{
    [AddComponentMenu("Ranged Weapon/Trajectory PointStrike")]
    public class PointStrike : Trajectory
    {
        public float delay;
        public int soundFx = -1;
        public int aimFx;
        public bool trackTarget;

        private Transform mAimFx;
        private Vector3 mStrikePosition;

        /// <summary>
        /// The object stays inactive after Init; Striking is what activates it.
        /// </summary>
        public override bool activeAfterInit
        {
            get { return false; }
        }

        public override void InitData()
        {
            base.InitData();
            
            delay = rangedWeapon.record.trajectory_params[0];
            soundFx = rangedWeapon.record.trajectory_params[1];
            aimFx = rangedWeapon.record.trajectory_params[2];
            trackTarget = rangedWeapon.record.trajectory_params[3] != 0;
        }

        public override void Init()
        {
            base.Init();

            TUpdater.StartRoutine(rangedWeapon, Aiming());
            TUpdater.StartRoutine(rangedWeapon, Striking());
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}|{1}|{2}|{3}", delay, soundFx, aimFx, trackTarget ? 1f : 0f);
        }

        IEnumerator Aiming()
        {
            Vector3 aimPosition = rangedWeapon.aimPosition;
            Vector3 aimForward = rangedWeapon.aimForward;
            Quaternion aimRotation = rangedWeapon.aimRotation;

            // Without a target, the strike lands two units ahead of the aim point.
            mStrikePosition = aimPosition + aimForward*2f;
            if (null != target)
            {
                mStrikePosition = target.position;
            }
            // A negative aimFx means no marker is spawned.
            if (aimFx >= 0)
            {
                table.VfxResRecord vfxRecord = TableManager.Instance.vfx_res_.GetRecord(aimFx);
                SpawnPool vfxPool = SpawnPoolManager.Instance.vfxPool;
                mAimFx = vfxPool.Spawn(vfxRecord.prefab, mStrikePosition, aimRotation);
            }

            if (trackTarget)
            {
                // Follows the target each step until the target becomes null. The marker check is
                // needed because Striking or OnDespawned may already have returned the marker to
                // the pool.
                while (null != target)
                {
                    mStrikePosition = target.position;
                    if (null != mAimFx)
                    {
                        mAimFx.position = mStrikePosition;
                    }

                    yield return null;
                }
            }
        }

        IEnumerator Striking()
        {
            cachedTransform.rotation = rangedWeapon.aimRotation;
            // With no positive delay it still waits one step, which gives Aiming a step to run
            // before the strike position is read.
            if (delay > 0f)
            {
                yield return delay;
            }
            else
            {
                yield return null;
            }
            
            // The strike uses whatever position Aiming holds at this moment; tracking after this
            // point does not move the strike.
            cachedTransform.position = mStrikePosition;
            gameObject.SetActive(true);

            SfxManager.Instance.Add(soundFx);

            if (null != mAimFx)
            {
                SpawnPool vfxPool = SpawnPoolManager.Instance.vfxPool;
                vfxPool.DespawnToPool(mAimFx);
                mAimFx = null;
            }
        }

        /// <summary>
        /// Pool message handler: returns the marker to the pool if the weapon is despawned before
        /// Striking has removed it.
        /// </summary>
        void OnDespawned()
        {
            if (null != mAimFx)
            {
                SpawnPool vfxPool = SpawnPoolManager.Instance.vfxPool;
                vfxPool.DespawnToPool(mAimFx);
                mAimFx = null;
            }
        }
    }
}
