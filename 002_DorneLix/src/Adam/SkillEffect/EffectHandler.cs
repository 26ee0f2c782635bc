/*
 * EffectHandler adapts typed callbacks for one effect type T to the untyped Start, Update and End
 * calls of a target object handler, casting each effect to T first. The cast throws
 * InvalidCastException when an effect of another type is passed. Any callback may be null: a
 * missing start or end does nothing, and a missing update returns true so the effect keeps
 * running.
 */
#region Namespace

using UnityEngine;
using System;

#endregion
#region Delegete

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class EffectHandler<T> : TargetObject.HandlerBase where T : EffectBase
    {
        #region Public Method

        #region Public Delegate
        public delegate void FuncD(T e);
        public delegate bool OnUpdateD(T e);
        #endregion
        /// <summary>
        /// All three callbacks are replaced, so calling Setup again without onUpdate or onEnd
        /// clears them.
        /// </summary>
        public void Setup(FuncD onStart, OnUpdateD onUpdate = null, FuncD onEnd = null)
        {
            this.onStart = onStart;
            this.onUpdate = onUpdate;
            this.onEnd = onEnd;
        }

        public void Start(EffectBase e)
        { if (onStart != null) onStart((T)e); }

        // false - end effect
        public bool Update(EffectBase e)
        {
            return onUpdate != null ? onUpdate((T)e) : true;
        }

        public void End(EffectBase e)
        { if (onEnd != null) onEnd((T)e); }

        #endregion

        #region Private Field
        FuncD onStart;
        OnUpdateD onUpdate;
        FuncD onEnd;
        #endregion
    }
}
