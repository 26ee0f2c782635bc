/*
 * Exposes the share of attack that a skill effect converts, read from its serialized Data.
 * PostDeserialize does nothing, so rate is used exactly as it was loaded.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class AtkToEle : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float rate;
            public void PostDeserialize() { }
        }

        public AtkToEle() { }

        public Data data { get { return (Data)customData; } }

        /// <summary>The share of attack turned into element damage.</summary>
        public float transferRate { get { return data.rate; } }
    }
}
