/*
 * A skill effect whose data holds an int val and a float scl, read through value and scale; data
 * casts the base customData to Data, so customData of another type throws InvalidCastException.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class AbsorbDamage : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public int val;
            public float scl;
            public void PostDeserialize() { }
        }

        public AbsorbDamage() { }

        public Data data { get { return (Data)customData; } }

        public int value { get { return data.val; } }

        public float scale { get { return data.scl; } }
    }
}
