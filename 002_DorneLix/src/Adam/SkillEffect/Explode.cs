/*
 * Holds the serialized setup of an explosion skill effect, the explosion's record id and the
 * effect ids it carries on, read through properties over Data.
 */
#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class Explode : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            public int id;
            public List<int> eids = new List<int>();
            public void PostDeserialize() { }
        }

        public Explode() { }

        public Data data { get { return (Data)customData; } }

        /// <summary>The ranged weapon record created at the acceptor's position.</summary>
        public int explosionId { get { return data.id; } }

        /// <summary>
        /// Typed as IList but still the stored list, so edits reach the loaded data.
        /// </summary>
        public IList<int> skillEffects { get { return data.eids; } }
    }
}
