/*
 * Stores the team filter and the follow-up effect ids of a dispatching skill effect, read through
 * properties over the deserialized Data.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class DispatchByTeamTag : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            /// <summary>The effects go out once for each hero of the team with this element, faction or sex.</summary>
            public List<int> eids = new List<int>();
            /// <summary>
            /// ET_NONE by default. faction and sex start at their enum's zero value when the data
            /// leaves them out.
            /// </summary>
            public proto.ElementType element = proto.ElementType.ET_NONE;
            public proto.Faction faction;
            public table.Sex sex;

            public void PostDeserialize() { }
        }

        public DispatchByTeamTag() { }

        public Data data { get { return (Data)customData; } }

        /// <summary>
        /// Returns the stored list itself, so a caller that changes it changes the loaded effect
        /// data.
        /// </summary>
        public List<int> eids { get { return data.eids; } }

        public proto.ElementType elementType { get { return data.element; } }

        public proto.Faction faction { get { return data.faction; } }

        public table.Sex sex { get { return data.sex; } }
    }
}
