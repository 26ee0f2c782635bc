/*
 * Extends EffectPoint with an emission switch: once the effect loads, every ParticleSystem under
 * it, inactive ones included, is collected and set to emit or not. Setting ShowEmission before
 * loading only stores the flag, which is applied when the load completes. Unlike ShowEffect, the
 * objects stay active.
 */
using UnityEngine;

namespace DorneLix.UI
{
    // 添加播放时的 转换器
    public class EmissionEffectPoint : EffectPoint
    {
        bool show_emission = true;

        [SerializeField]
        [HideInInspector]
        private ParticleSystem [] emissionEffectParticles;
        public bool ShowEmission
        {
            get
            {
                return show_emission;
            }
            set
            {
                show_emission = value;
                updateEmision();
            }
        }

        private void updateEmision()
        {
            if (emissionEffectParticles != null)
            {
                for (int i = 0; i < emissionEffectParticles.Length; ++i)
                {
                    emissionEffectParticles[i].enableEmission = show_emission;
                }
            }
        }

        protected override void NotifyAssetLoadCompleted()
        {
            if (obj_effect != null)
            {
                emissionEffectParticles = obj_effect.GetComponentsInChildren<ParticleSystem>(true);
                updateEmision();
            }
        }
    }
}
