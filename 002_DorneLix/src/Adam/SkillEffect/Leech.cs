#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Leech : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float f;
            public void PostDeserialize() { }
        }

        public Leech() { }

        public Data data { get { return (Data)customData; } }

        /// <summary>The share of the last damage dealt that heals the dealer.</summary>
        public float factor { get { return data.f; } }
    }
}
