/*
 * Describes a skill effect that sets attributes from where a status stands relative to its
 * maximum. Data holds the attributes, the status watched (HP unless set), a flag to read the
 * status from before its last change, and ranges that each map to a value and a scale.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class SetAttrByStatus : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            [EffectSerializer.Serializable]
            public class Range
            {
                /// <summary>
                /// Bounds of the share, both 0 unless set. For example, l 0 and h 0.5 match at half
                /// health or below, including exactly 0.5.
                /// </summary>
                public float l;
                public float h;
            }

            /// <summary>
            /// While the status, as a share of its maximum, lies within rng (ends included), the
            /// attributes take v and scale scl.
            /// </summary>
            [EffectSerializer.Serializable]
            public class Group
            {
                /// <summary>
                /// Created empty, so a group whose data has no range still has one, with both
                /// bounds 0.
                /// </summary>
                public Range rng = new Range();
                public int v;
                public float scl;
            }

            public List<Attr> attrs = new List<Attr>();
            public Status status = Status.HP;
            public bool beforeLastChange;
            public List<Group> groups = new List<Group>();

            public void PostDeserialize() { }
        }

        public SetAttrByStatus() { }

        public Data data { get { return (Data)customData; } }

        public List<Attr> attrs { get { return data.attrs; } }

        public Status status { get { return data.status; } }

        public bool useStatusBeforeLastChange { get { return data.beforeLastChange; } }

        public List<Data.Group> groups { get { return data.groups; } }
    }
}
