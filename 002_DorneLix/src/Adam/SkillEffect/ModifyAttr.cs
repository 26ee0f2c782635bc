#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class ModifyAttr : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            /// <summary>
            /// Changes the attribute attr, or when it is None the blackboard variable evar, by v
            /// and scale scl while the effect lasts.
            /// </summary>
            [EffectSerializer.Serializable]
            public class Group
            {
                public Attr attr = Attr.None;
                public string evar;
                public int v;
                public float scl;
            }

            public List<Group> groups = new List<Group>();

            public void PostDeserialize() { }
        }

        public ModifyAttr() { }

        public Data data { get { return (Data)customData; } }

        public List<Data.Group> groups { get { return data.groups; } }
    }
}
