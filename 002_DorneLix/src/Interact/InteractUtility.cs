/*
 * Provides small interact-scene helpers: a damage formatter that abbreviates large numbers with K,
 * M or B suffixes, a holder for a pair of callbacks, and locale keys for world boss messages.
 */
using DorneLix.Adam;
using DorneLix.UI;
using UnityEngine;
using LUPType = proto.LineUpType;

namespace DorneLix.Interact
{
    public class InteractUtility : MonoBehaviour
    {
        public class DelegateSet
        {
            public System.Action first;
            public System.Action second;
        }

        /// <summary>
        /// Values below 10000 are returned as they are. Larger ones are scaled to thousands,
        /// millions or billions. Two decimals are shown only when the scaled value is under 10 and
        /// the remainder is at least a hundredth of the unit; otherwise the value is rounded to a
        /// whole number. For example, 1,500,000 gives 1.50M, while 12,345 gives 12K.
        /// </summary>
        public static string FormatDamage(ulong damage)
        {
            double f = 0;

            if (damage < 10000)
                return damage.ToString();
            if (damage >= 1000 && damage < 1000000)
            {
                f = damage / 1000.0f;
                if (damage % 1000 >= 10 && f < 10)
                    return string.Format("{0}{1}", f.ToString("f2"), "K");
                else
                    return string.Format("{0}{1}", f.ToString("f0"), "K");
            }

            if (damage >= 1000000 && damage < 1000000000)
            {
                f = damage / 1000000.0f;
                if (damage % 1000000 >= 10000 && f < 10)
                    return string.Format("{0}{1}", f.ToString("f2"), "M");
                else
                    return string.Format("{0}{1}", f.ToString("f0"), "M");
            }

            f = damage / 1000000000.0f;

            if (damage % 1000000000 >= 10000000 && f < 10)
                return string.Format("{0}{1}", f.ToString("f2"), "B");
            else
                return string.Format("{0}{1}", f.ToString("f0"), "B");
        }

        public enum MessageType
        {
            WORLDBOSS = 0,

            NUM
        }

        public static class Message
        {
            public static class WorldBoss
            {
                /// <summary>
                /// Four title keys and four content keys, looked up through the locale system.
                /// </summary>
                public static string[] titles = { "D_ACTIVITY_WORLDBOSS_TITLE01", "D_ACTIVITY_WORLDBOSS_TITLE02", "D_ACTIVITY_WORLDBOSS_TITLE03", "D_ACTIVITY_WORLDBOSS_TITLE04" };
                public static string[] contents = { "D_ACTIVITY_WORLDBOSS_CONTENT01", "D_ACTIVITY_WORLDBOSS_CONTENT02", "D_ACTIVITY_WORLDBOSS_CONTENT03", "D_ACTIVITY_WORLDBOSS_CONTENT04" };
            }
        }
    }
}
