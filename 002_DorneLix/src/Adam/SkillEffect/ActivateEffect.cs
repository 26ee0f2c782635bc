/*
 * A skill effect whose data is a list of string keys; keys returns the live list held by the Data
 * object that data casts customData to.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class ActivateEffect : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public List<string> keys = new List<string>();
            public void PostDeserialize() { }
        }

        public ActivateEffect() { }

        public Data data { get { return (Data)customData; } }

        public List<string> keys { get { return data.keys; } }
    }
}
