#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Counter : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public int skill;
            public void PostDeserialize() { }
        }

        public Counter() { }

        public Data data { get { return (Data)customData; } }

        /// <summary>The id of the counter-attack skill cast when the counter ends.</summary>
        public int value { get { return data.skill; } }
    }
}
