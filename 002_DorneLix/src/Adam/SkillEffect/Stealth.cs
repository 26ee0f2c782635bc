/*
 * Stealth is an effect without custom data whose alpha and speed are fixed at 0.5 and 0.1 instead
 * of coming from the record.
 */
#region Namespace


#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Stealth : EffectBase
    {
        #region Public Method

        public Stealth() { }

        #endregion

        #region Property

        public float alpha { get { return 0.5f; } }

        public float speed { get { return 0.1f; } }

        #endregion
    }
}
