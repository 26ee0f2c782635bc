/*
 * Taunt is an effect whose deserialized data holds a single float value, exposed through the value
 * property.
 */
#region Namespace

using System;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Taunt : EffectBase
    {
        #region Define
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float val;

            public void PostDeserialize() { }
        }

        #endregion

        #region Public Method

        public Taunt() { }

        #endregion

        #region Property

        public Data data { get { return (Data)customData; } }

        /// <summary>
        /// Throws NullReferenceException when the record had no custom data, because data is then
        /// null.
        /// </summary>
        public float value { get { return data.val; } }
        #endregion
    }
}
