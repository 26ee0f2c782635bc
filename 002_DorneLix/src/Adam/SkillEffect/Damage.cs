/*
 * Carries the serialized settings of a damage skill effect and reads each one from customData on
 * every access. Fields the data leaves out start neutral: multiplier and revise rate 1, both gates
 * on, decrease not ignored and no element. An effect that sets only pct or nothing therefore keeps
 * plain scaling.
 */
#region Namespace

using System;
using System.Collections.Generic;
using proto;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Damage : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float pct;
            public int byLeftHp;
            public float mult = 1f;
            public float revise = 1f;
            public bool crtGate = true;
            public bool bsGate = true;
            public bool ignoreDec;
            /// <summary>
            /// ET_NONE unless the data names an element; eleFactor and eleDamage start at 0.
            /// </summary>
            public ElementType eleFlag = ElementType.ET_NONE;
            public float eleFactor;
            public float eleDamage;
            public void PostDeserialize() { }
        }

        public Damage() { }

        public Data data { get { return (Data)customData; } }

        /// <summary>Non-zero: damage is this share of the victim's health (see calcByLeftHp).</summary>
        public float percentage { get { return data.pct; } }

        /// <summary>0 takes the share of the maximum health, any other value of the health left.</summary>
        public int calcByLeftHp { get { return data.byLeftHp; } }

        public float damageMultiplier { get { return data.mult; } }

        public float skillDamageReviseRate { get { return data.revise; } }

        /// <summary>
        /// Both gates are true unless the data turns them off.
        /// </summary>
        public bool criticalGate { get { return data.crtGate; } }

        public bool backstabGate { get { return data.bsGate; } }

        public bool ignoreDec { get { return data.ignoreDec; } }

        public ElementType eleFlag { get { return data.eleFlag; } }

        public float eleFactor { get { return data.eleFactor; } }

        public float eleDamage { get { return data.eleDamage; } }
    }
}
