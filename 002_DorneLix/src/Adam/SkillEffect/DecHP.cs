#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class DecHP : EffectBase
    {
        /// <summary>
        /// What the percentage is taken of: the maximum health, the health left or the health lost.
        /// </summary>
        public enum CalcType
        {
            Max = 0,
            Current = 1,
            Lost = 2,
        }

        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float pct;
            public CalcType type;
            public bool deadly;
            public void PostDeserialize() { }
        }

        public DecHP() { }

        public Data data { get { return (Data)customData; } }

        public float percentage { get { return data.pct; } }

        public CalcType calcType { get { return data.type; } }

        /// <summary>A deadly loss may kill; any other leaves at least 1 HP.</summary>
        public bool deadly { get { return data.deadly; } }
    }
}
