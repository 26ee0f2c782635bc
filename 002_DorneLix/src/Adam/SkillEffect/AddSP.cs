/*
 * Exposes the two figures of an SP-granting skill effect, a fixed amount and a regeneration
 * factor. Both are read from the effect's custom data, which must be an AddSP.Data.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class AddSP : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float val;
            public float regen;
            public void PostDeserialize() { }
        }

        public AddSP() { }

        /// <summary>
        /// The cast fails if customData holds another type, and so does every property below.
        /// </summary>
        public Data data { get { return (Data)customData; } }

        public float value { get { return data.val; } }

        /// <summary>Times the acceptor's ManaRegen, added to value.</summary>
        public float regenFactor { get { return data.regen; } }
    }
}
