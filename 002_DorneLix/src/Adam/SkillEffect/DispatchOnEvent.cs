/*
 * Holds an event-driven skill effect as a trigger text and groups of effect ids, each group with
 * its own chance. PostDeserialize turns the text into a TriggerParser, so trigger stays null until
 * PostDeserialize has run.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class DispatchOnEvent : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            /// <summary>Each time the trigger fires, the group's effects go out with chance prob.</summary>
            [EffectSerializer.Serializable]
            public class Group
            {
                public EVar prob;
                public List<int> eids = new List<int>();
            }

            public List<Group> grp = new List<Group>();
            /// <summary>The trigger text, as TriggerParser reads it.</summary>
            public string trigger;

            /// <summary>
            /// Built from trigger rather than loaded, so it is left out of serialization.
            /// </summary>
            [NonSerialized]
            public TriggerParser parsedTrigger;

            public void PostDeserialize()
            {
                // Each call builds a new parser and replaces any earlier one.
                parsedTrigger = new TriggerParser(trigger);
            }
        }

        public DispatchOnEvent() { }

        public Data data { get { return (Data)customData; } }

        public List<Data.Group> effectGroups { get { return data.grp; } }

        public TriggerParser trigger { get { return data.parsedTrigger; } }
    }
}
