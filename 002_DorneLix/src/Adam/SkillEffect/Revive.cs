/*
 * Holds the health share a revive skill effect restores, read from its serialized Data. hpRate is
 * 0 unless the data sets it.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Revive : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float hpRate;
            public void PostDeserialize() { }
        }

        public Revive() { }

        public Data data { get { return (Data)customData; } }

        public float recoverHpRate { get { return data.hpRate; } }
    }
}
