/*
 * AcceptFilter accepts an effect only when every filter in its list passes, checking them in the
 * order they were added and stopping at the first one that rejects. Filters tied to a character
 * share a base that reads that character's transform, status and attributes on each access. The
 * other filters test the effect's exact runtime type or the tag captured in its context. Order
 * matters: BlockingDamage fires an event when it rejects, so a filter placed before it that
 * rejects first means the event is never fired.
 */
#region Namespace

using System.Collections.Generic;
using System;
using UnityEngine;

#endregion

namespace DorneLix.Adam.SkillEffect
{
    public class AcceptFilter
    {
        #region Public Method

        public AcceptFilter() { }

        /// <summary>
        /// A filter already in the list is skipped, so adding it twice does not make it run twice.
        /// The method returns this so that calls can be chained.
        /// </summary>
        public AcceptFilter Add(IFilter filter)
        {
            if (!mFilters.Contains(filter))
            {
                mFilters.Add(filter);
            }

            return this;
        }

        public void Remove(IFilter filter)
        {
            mFilters.Remove(filter);
        }

        /// <summary>
        /// With no filters added, every effect is accepted.
        /// </summary>
        public bool Test(EffectBase e)
        {
            for (int i = 0; i < mFilters.Count; ++i)
            {
                if (!mFilters[i].Test(e))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Public Vars 

        public interface IFilter
        {
            bool Test(EffectBase e);
        }

        #endregion

        #region Private Var

        /// <summary>
        /// Filters run in insertion order; Remove keeps the order of the ones that are left.
        /// </summary>
        private List<IFilter> mFilters = new List<IFilter>();
        #endregion
    }

    #region CharacterFilters

    /// <summary>
    /// Base for filters bound to one character; the protected properties read through the stored
    /// character on every call instead of caching its parts.
    /// </summary>
    public abstract class CharacterBase : AcceptFilter.IFilter
    {
        #region Public Method

        public abstract bool Test(EffectBase e);

        #endregion

        #region Protected Method

        /// <summary>
        /// The character is stored as given; if it is null, the first access to transform, status
        /// or attr throws.
        /// </summary>
        public CharacterBase(Character character) { this.character = character; }

        #endregion

        #region Protected Var
        protected Character character { get; private set; }
        protected Transform transform { get { return character.cachedTransform; } }
        protected CharacterStatus status { get { return character.status; } }
        protected CharacterAttr attr { get { return character.attr; } }

        #endregion
    }

    public class StatusCheck : CharacterBase
    {
        #region Protected Method

        public StatusCheck(Character character) : base(character) { }

        #endregion

        #region Public Method

        /// <summary>
        /// Rejects when the character is dead, or when the effect is negative and the character is
        /// invincible. It then rejects if any deactive_status flag is set. Finally, if
        /// active_status is non-empty, at least one of its flags must be set. Example:
        /// active_status [A, B] with only B set passes on the second pass of the loop.
        /// </summary>
        public override bool Test(EffectBase e)
        {
            if (!status.alive || (e.isNegative && status.invincible))
            {
                return false;
            }

            for (int i = 0; i < e.record.deactive_status.Count; ++i)
            {
                var flag = CharacterStatus.ToFlag(e.record.deactive_status[i]);
                if (status.GetFlag(flag))
                {
                    return false;
                }
            }

            if (e.record.active_status.Count > 0)
            {
                bool check = false;
                // The loop stops as soon as one required flag is found set.
                for (int i = 0; i < e.record.active_status.Count && !check; ++i)
                {
                    var flag = CharacterStatus.ToFlag(e.record.active_status[i]);
                    check |= status.GetFlag(flag);
                }

                if (!check)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }

    public class DebuffResistance : CharacterBase
    {
        public DebuffResistance(Character character) : base(character) { }

        public override bool Test(EffectBase e)
        {
            // Positive effects and debuffs of level 0 always pass. Otherwise the chance to land is
            // debuffLevel divided by the resistance attribute for that debuff type. Example: level
            // 3 against resistance 6 gives 0.5, so the effect is accepted only when SRand.value is
            // at most 0.5. A resistance of 0 gives positive infinity, which is accepted every
            // time.
            if (e.isNegative && e.debuffLevel > 0)
            {
                var rate = (float)e.debuffLevel / (float)attr.GetAttr(AOAttr.DebuffType(e.debuffType));
                return rate >= SRand.value;
            }

            return true;
        }
    }

    public class BlockingDamage : CharacterBase
    {
        public BlockingDamage(Character character) : base(character) { }

        public override bool Test(EffectBase e)
        {
            // The angle runs from 0 to 180 degrees between the character's facing and the reversed
            // hit direction. A value of 60 or less means the hit arrives from within 60 degrees of
            // straight ahead.
            var angle = Vector3.Angle(character.forward, -e.ctx.direction);
            if ( e is Damage && angle <= 60 && status.GetFlag(CharacterStatus.Flag.ShieldBashing))
            {
                // The event is fired with the effect's source target object and an empty int
                // array, before the damage is rejected.
                character.events.Fire(CharacterEvents.Event.OnHitWhenShieldBashing, e.ctx.targetObject, new int[0]);
                return false;
            }
            
            return true;
        }
    }
    #endregion

    #region MiscFilters

    public class IsType : AcceptFilter.IFilter
    {
        #region Public Method

        /// <summary>
        /// Matches only the exact type T, so an effect of a subclass of T is rejected.
        /// </summary>
        public static IsType Accept<T>() where T : EffectBase
        {
            return new IsType { mType = typeof(T) };
        }

        public bool Test(EffectBase e)
        {
            return e.GetType() == mType;
        }

        #endregion

        #region Private Method

        public IsType() { }

        #endregion

        #region Private Var

        private Type mType;

        #endregion
    }

    public class IsTag : AcceptFilter.IFilter
    {
        #region Public Method

        public IsTag(List<string> tags) { mTags = tags; }

        /// <summary>
        /// Checks the tag captured in the effect context.
        /// </summary>
        public bool Test(EffectBase e)
        {
            // The effect passes if its context tag equals any listed tag. An empty list rejects
            // every effect, and so does a context whose tag is null.
            for (int i = 0; i < mTags.Count; ++i)
            {
                var tag = mTags[i];
                if (e.ctx.CompareTag(tag))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region Private Var

        List<string> mTags;

        #endregion
    }
    #endregion
}
