/*
 * StrikeBack is an effect whose deserialized data holds a factor and a distance, both read through
 * the cast data.
 */
#region Namespace

using System;
using UnityEngine;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class StrikeBack : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float f;
            public float dist;
            public void PostDeserialize() { }
        }

        #region Public Method

        public StrikeBack() { }

        #endregion

        #region Property

        /// <summary>
        /// Null when the record had no custom data; factor and distance then throw
        /// NullReferenceException.
        /// </summary>
        public Data data { get { return (Data)customData; } }

        public float factor { get { return data.f; } }

        public float distance { get { return data.dist; } }

        #endregion
    }
}
