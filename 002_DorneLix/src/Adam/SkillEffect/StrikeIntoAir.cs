/*
 * StrikeIntoAir is an effect whose deserialized data holds a factor, a distance and a direction
 * mode, each read through the cast data.
 */
#region Namespace

using System;
using UnityEngine;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class StrikeIntoAir : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public float f;
            public float dist;
            /// <summary>
            /// Inside this class, Type names the nested enum and not System.Type, even though
            /// System is imported.
            /// </summary>
            public Type type;
            public void PostDeserialize() { }
        }

        /// <summary>
        /// A Data whose type is never set holds 0, which is Orient.
        /// </summary>
        public enum Type
        {
            Orient = 0,
            AlongZAxis = 1,
        }

        #region Public Method

        public StrikeIntoAir() { }

        #endregion

        #region Property

        /// <summary>
        /// Null when the record had no custom data; factor, distance and type then throw
        /// NullReferenceException.
        /// </summary>
        public Data data { get { return (Data)customData; } }

        public float factor { get { return data.f; } }

        public float distance { get { return data.dist; } }

        public Type type { get { return data.type; } }

        #endregion
    }
}
