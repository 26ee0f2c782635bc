/*
 * Circles the weapon around the shooter's character at a fixed radius, always facing the
 * character's position. Init parents it to the character and sets the start angle; each
 * CFixedUpdate advances the angle and recomputes the pose. velocity stays at the zero set by
 * base.Init, so hits use the weapon-to-target direction.
 */
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    [AddComponentMenu("Ranged Weapon/Trajectory RotateAround")]
    public class RotateAround : Trajectory
    {
        public float radius;
        public float speed;
        public float height;

        Character character
        {
            get { return rangedWeapon.shooter.character; }
        }

        float angle;
        float radianSpeed;

        public override void InitData()
        {
            base.InitData();
            
            radius = rangedWeapon.record.trajectory_params[0];
            speed = rangedWeapon.record.trajectory_params[1];
            height = rangedWeapon.record.trajectory_params[2];
        }

        public override void Init()
        {
            base.Init();

            if (null == character)
            {
                // base.Init has already run when this throws.
                throw new System.Exception("RangedWeapon using \"RotateAround\" required that shooter is a Character");
            }

            cachedTransform.parent = character.cachedTransform;
            cachedTransform.localRotation = Quaternion.identity;
            cachedTransform.localScale = Vector3.one;

            // Converts degrees to radians. Example: forwardRotation 90 starts at pi/2, which is
            // along world +x.
            angle = rangedWeapon.parameters.forwardRotation / 180f * Mathf.PI;
            radianSpeed = speed / 180f * Mathf.PI;

            UpdatePosition();
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}|{1}|{2}", radius, speed, height);
        }

        void UpdatePosition()
        {
            // The offset uses world axes, and height is scaled by radius as well. Example: radius
            // 2, height 0.5 and angle 0 put the weapon 1 unit up and 2 units along +z.
            Vector3 offset = new Vector3(Mathf.Sin(angle), height, Mathf.Cos(angle));

            cachedTransform.position = character.position + offset*radius;
            cachedTransform.rotation = Quaternion.LookRotation(character.position - cachedTransform.position, Vector3.up);
        }

        public override void CFixedUpdate()
        {
            angle += radianSpeed * TUpdater.deltaTime;
            UpdatePosition();

            base.CFixedUpdate();
        }
    }
}
