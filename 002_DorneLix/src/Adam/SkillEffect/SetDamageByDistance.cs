#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class SetDamageByDistance : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            [EffectSerializer.Serializable]
            public class Range
            {
                public float l;
                public float h;
            }

            /// <summary>
            /// While the gap between the acceptor's and its target's bodies lies within rng (ends
            /// included), the damage rate takes v and scale scl; the first group that fits wins.
            /// </summary>
            [EffectSerializer.Serializable]
            public class Group
            {
                public Range rng = new Range();
                public int v;
                public float scl;
            }

            public List<Group> groups = new List<Group>();

            public void PostDeserialize() { }
        }

        public SetDamageByDistance() { }

        public Data data { get { return (Data)customData; } }

        public List<Data.Group> groups { get { return data.groups; } }
    }
}
