#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class SetAttrByTeamTag : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            /// <summary>
            /// The attribute attr, or when it is None the blackboard variable evar, takes value and
            /// scale times the number of the team's heroes called out.
            /// </summary>
            public Attr attr = Attr.None;
            public string evar;
            public int val;
            public float scl;

            public void PostDeserialize() { }
        }

        public SetAttrByTeamTag() { }

        public Data data { get { return (Data)customData; } }

        public Attr attr { get { return data.attr; } }

        public string evar { get { return data.evar; } }

        public int value { get { return data.val; } }

        public float scale { get { return data.scl; } }
    }
}
