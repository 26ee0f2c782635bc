/*
 * Applies hit effects when the trigger reports a target. OnHit does nothing unless the shooter is
 * still valid. It then applies either the skill or each listed effect id, fires
 * OnProcessTargetPass on the shooter's character, and queues the hit sound. The direction passed
 * to the effects comes from the trajectory velocity, flattened to the ground plane.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;

namespace DorneLix.Adam.RW
{
    public class ProcessTarget : Processor
    {
        public int hitSound;

        public ProcessTarget()
            :base()
        {
        }

        public override void InitData(List<int> processorParams)
        {
            hitSound = processorParams[0];
        }
        
        public override void Init()
        {
            // Each call adds one more OnHit handler to the trigger's event.
            trigger.onTrigger += OnHit;
        }

        public override void Export(StringBuilder sb)
        {
            sb.AppendFormat("{0}", hitSound);
        }
        
        private void OnHit(TargetObject target)
        {
            if (!valid)
                return;

            Vector3 direction = Direction(rangedWeapon.trajectory.velocity, target);
            
            // A skill takes precedence; skillEffects are used only when no skill is set.
            if (null != skill)
            {
                ApplyEffect.ProcessTarget(skill, target, rangedWeapon.parameters.effectIndex, direction, rangedWeapon.parameters.attr);
            }
            else
            {
                for (int i = 0; i < skillEffects.Count; ++i)
                {
                    // A new effect object is created for each id on each hit, and ids that create
                    // nothing are skipped.
                    SkillEffect.EffectBase effect = SkillEffect.EffectBase.CreateEffect(skillEffects[i]);
                    if (null != effect)
                    {
                        // The context prefers the shooter's TargetObject together with the
                        // weapon's own attr array. Without a TargetObject it falls back to the raw
                        // shooter, the weapon's shooterCamp and the shooter's AOAttr component.
                        if (null != rangedWeapon.shooterTargetObject)
                        {
                            effect.ctx.Capture(rangedWeapon.shooterTargetObject, rangedWeapon.parameters.attr, null, direction);
                        }
                        else
                        {
                            effect.ctx.Capture(rangedWeapon.shooter, rangedWeapon.shooterCamp, rangedWeapon.shooter.GetComponent<AOAttr>(), direction);
                        }
                        target.Accept(effect);
                    }
                }
            }
            
            if (null != rangedWeapon.shooterTargetObject)
            {
                if( null != rangedWeapon.shooterTargetObject.character) 
                {
                    rangedWeapon.shooterTargetObject.character.events.Fire(
                        CharacterEvents.Event.OnProcessTargetPass, null, new int[0]);
                }
            }

            SfxManager.Instance.Add(hitSound);
        }

        private Vector3 Direction(Vector3 velocity, TargetObject target)
        {
            Vector3 direction = velocity;
            if (null != target)
            {
                // Zero velocity, as with trajectories that never set it, falls back to the line
                // from the weapon to the target.
                if (velocity == Vector3.zero)
                {
                    direction = target.position - rangedWeapon.cachedTransform.position;
                }
                else if (TooFast(velocity, target))
                {
                    // When the weapon moves at least bodyRadius + 0.3 in one fixed step, the
                    // direction is taken from the shooter to the target instead.
                    direction = target.position - rangedWeapon.shooter.cachedTransform.position;
                }
            }
           
            // Only the horizontal direction is kept. A vector with no horizontal length normalizes
            // to zero.
            direction.y = 0f;
            return direction.normalized; 
        }

        private bool TooFast(Vector3 velocity, TargetObject target)
        {
            // Example: bodyRadius 0.5 and fixedDeltaTime 0.02 give a threshold of 0.8 / 0.02 = 40
            // units per second.
            float speed = (target.bodyRadius + 0.3f) / Time.fixedDeltaTime;
            return velocity.magnitude >= speed;
        }
    }
}
