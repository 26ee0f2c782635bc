/*
 * Fires a projectile in a straight line, pitched up or down from the aim direction; when there is
 * a target, the angle is taken from it. Init sets the rotation once, and each CFixedUpdate moves
 * the projectile along the transform's forward at a fixed speed.
 */
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    [AddComponentMenu("Ranged Weapon/Trajectory Pitch")]
    public class Pitch : Trajectory
    {
        public float speed;
        public float pitchAngle;
        public float minPitch;
        public float maxPitch;
        
        public override void InitData()
        {
            base.InitData();

            speed = rangedWeapon.record.trajectory_params[0];
            pitchAngle = rangedWeapon.record.trajectory_params[1];
            minPitch = rangedWeapon.record.trajectory_params[2];
            maxPitch = rangedWeapon.record.trajectory_params[3];
        }
        
        public override void Init()
        {
            base.Init();

            // Without a target, the configured pitchAngle is used as is, without clamping.
            float pitch = pitchAngle;
            Vector3 forward = rangedWeapon.aimForward;
            Vector3 right = rangedWeapon.aimRight;			
			if (null != target)
			{
                // Vector3.Angle is unsigned (0 to 180); its sign about aimRight is taken, then it is clamped to the min/max range.
                Vector3 toTarget = target.position - cachedTransform.position;
                // Example: a target below the aim gives a cross product along aimRight, so pitch
                // is positive, and a positive angle about right tilts forward downward. Mathf.Sign
                // returns 1 for a zero dot product.
                pitch = Vector3.Angle(toTarget, forward) * Mathf.Sign(Vector3.Dot(Vector3.Cross(forward, toTarget), right));
                pitch = Mathf.Clamp(pitch, minPitch, maxPitch);
			}
            Vector3 dir = Quaternion.AngleAxis(pitch, right) * forward;
            cachedTransform.rotation = Quaternion.LookRotation(dir);

            // CFixedUpdate sets velocity from the rotation, so velocity stays zero until the first
            // step that actually moves.
            velocity = Vector3.zero;
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}|{1}|{2}|{3}", speed, pitchAngle, minPitch, maxPitch);
        }

        public override void CFixedUpdate()
        {
            velocity = cachedTransform.forward * speed;
            cachedTransform.position += velocity * TUpdater.deltaTime;

            base.CFixedUpdate();
        }
    }
}
