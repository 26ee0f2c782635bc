using UnityEngine;

namespace DorneLix
{
    public static class ParticleSystemExtensions
    {
        /// <summary>
        /// Seconds the effect under this transform plays: the longest duration among its particle
        /// systems (inactive ones too); 0 with none.
        /// </summary>
        public static float ParticleSystemLength(this Transform transform)
        {
            float length = 0f;
            ParticleSystem[] systems = transform.GetComponentsInChildren<ParticleSystem>(true);
            for (int i = 0; i < systems.Length; i++)
            {
                ParticleSystem ps = systems[i];
                length = Mathf.Max(length, ps.duration);
            }
            return length;
        }
    }
}
