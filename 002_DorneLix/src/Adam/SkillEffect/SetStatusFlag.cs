/*
 * SetStatusFlag is an effect whose deserialized data holds one character status flag, which the
 * flag property reads through the cast data.
 */
#region Namespace

using System;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class SetStatusFlag : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public CharacterStatus.Flag f;

            public void PostDeserialize() { }
        }

        #region Private Field

        #endregion

        #region Public Method

        public SetStatusFlag() { }

        #endregion

        #region Property

        /// <summary>
        /// Null when the record had no custom data, and then reading flag throws
        /// NullReferenceException.
        /// </summary>
        public Data data { get { return (Data)customData; } }

        public CharacterStatus.Flag flag { get { return data.f; } }

        #endregion
    }
}
