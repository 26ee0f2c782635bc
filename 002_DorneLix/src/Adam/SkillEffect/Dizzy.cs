#region Namespace

using System;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    /// <summary>
    /// Keeps the acceptor in the Dizzy motion while it lasts.
    /// </summary>
    public class Dizzy : EffectBase
    {
        public Dizzy() { }
    }
}
