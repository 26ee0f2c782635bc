#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class AddHP : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float val;
            public float atk;
            public float hpPct;
            public bool hideText;
            public void PostDeserialize() { }
        }

        public AddHP() { }

        public Data data { get { return (Data)customData; } }

        public float value { get { return data.val; } }

        /// <summary>Added as it stands, beside value and the share of the maximum health.</summary>
        public float atkFactor { get { return data.atk; } }

        public float HpPercentage { get { return data.hpPct; } }

        /// <summary>No number is shown for a heal on a target already at full health.</summary>
        public bool hideText { get { return data.hideText; } }
    }
}
