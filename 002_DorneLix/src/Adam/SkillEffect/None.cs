#region Namespace

using System;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    /// <summary>
    /// An effect that does nothing.
    /// </summary>
    public class None : EffectBase
    {
        public None() { }
    }
}
