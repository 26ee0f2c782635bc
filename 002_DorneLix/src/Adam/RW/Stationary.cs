/*
 * Keeps the weapon in place, apart from a fall down to y = 0, with fall speed proportional to the
 * weapon's total elapsed time. Init resets the rotation to identity, and velocity stays zero.
 */
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    [AddComponentMenu("Ranged Weapon/Trajectory Stationary")]
    public class Stationary : Trajectory
    {
        public float gravity;
        
        public override void InitData()
        {
            base.InitData();
            
            gravity = rangedWeapon.record.trajectory_params[0];
        }

        public override void Init()
        {
            base.Init();
            
            cachedTransform.rotation = Quaternion.identity;
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}", gravity);
        }

        public override void CFixedUpdate()
        {
            Vector3 position = cachedTransform.position;

            if (position.y > 0f)
            {
                // Example: gravity 10 and timer 0.5 give a speed of 5, so a 0.02 step drops the
                // weapon 0.1 units.
                Vector3 vertical = Vector3.down*(gravity*rangedWeapon.timer);

                position += vertical*TUpdater.deltaTime;
                if (position.y < 0)
                {
                    position.y = 0;
                }
                cachedTransform.position = position;
            }

            base.CFixedUpdate();
        }
    }
}
