/*
 * A skill effect whose serialized data is a list of effect ids; effectIds returns that same list,
 * so changes made through it alter the data. customData of another type makes the cast in data
 * throw InvalidCastException.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Accumulate : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public List<int> eids = new List<int>();
            public void PostDeserialize() { }
        }

        public Accumulate() { }

        public Data data { get { return (Data)customData; } }

        /// <summary>Sent to the selected targets once the stack is full.</summary>
        public List<int> effectIds { get { return data.eids; } }
    }
}
