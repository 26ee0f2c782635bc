#region Namespace

using System;
using System.Collections.Generic;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class QuickTimeEvent : EffectBase
    {
        [EffectSerializer.Serializable]
        public class Data : ICustomData
        {
            /// <summary>The character event that opens the quick-time window, and its length in seconds.</summary>
            public CharacterEvents.Event ev;
            public float timeout;

            public void PostDeserialize() { }
        }

        public QuickTimeEvent() { }

        public Data data { get { return (Data)customData; } }

        public CharacterEvents.Event ev { get { return data.ev; } }

        public float timeout { get { return data.timeout; } }

        /// <summary>The handler subscribed while the effect lasts, kept to unsubscribe it.</summary>
        public CharacterEvents.OnEventD callback { get; set; }

        public override void Dispose()
        {
            base.Dispose();
            callback = null;
        }
    }
}
