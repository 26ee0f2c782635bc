#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class SetDamageByFlag : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            [EffectSerializer.Serializable]
            public class Group
            {
                public int v;
                public float scl;
            }

            public CharacterStatus.Flag flag;
            public List<Group> groups = new List<Group>();
            public List<int> eids = new List<int>();
            /// <summary>The trigger text, as TriggerParser reads it.</summary>
            public string trigger;

            [NonSerialized]
            public TriggerParser parsedTrigger;

            public void PostDeserialize()
            {
                parsedTrigger = new TriggerParser(trigger);
            }
        }

        public SetDamageByFlag() { }

        public Data data { get { return (Data)customData; } }

        /// <summary>The status flag a target must carry for the bonus and the extra effects.</summary>
        public CharacterStatus.Flag Flag { get { return data.flag; } }

        public List<Data.Group> groups { get { return data.groups; } }

        /// <summary>Given to a flagged target each time the trigger fires.</summary>
        public List<int> effectId { get { return data.eids; } }

        public TriggerParser trigger { get { return data.parsedTrigger; } }
    }
}
