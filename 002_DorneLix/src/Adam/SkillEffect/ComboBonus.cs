/*
 * Holds the combo scaling of a skill effect as a base scale and a per-level step. A field the data
 * leaves out keeps its default of 1 and 0, so by default the bonus does not grow with the level.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class ComboBonus : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float baseScl = 1f;
            public float lvScl;
            public void PostDeserialize() { }
        }

        public ComboBonus() { }

        public Data data { get { return (Data)customData; } }

        public float baseScale { get { return data.baseScl; } }

        /// <summary>Added per combo level above the first.</summary>
        public float levelScale { get { return data.lvScl; } }
    }
}
