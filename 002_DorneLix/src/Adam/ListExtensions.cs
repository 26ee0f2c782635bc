using System;
using System.Collections.Generic;

namespace DorneLix
{
    public static class ListExtensions
    {
        /// <summary>
        /// Sorts in place keeping the order of equal items (insertion sort; the lists sorted are
        /// short: targets in sight, threat entries, players).
        /// </summary>
        public static void StableSort<T>(this List<T> list, IComparer<T> comparer)
        {
            list.StableSort(comparer.Compare);
        }

        public static void StableSort<T>(this List<T> list, Comparison<T> comparison)
        {
            for (int i = 1; i < list.Count; ++i)
            {
                T item = list[i];
                int j = i - 1;
                while (j >= 0 && comparison(list[j], item) > 0)
                {
                    list[j + 1] = list[j];
                    --j;
                }
                list[j + 1] = item;
            }
        }

        /// <summary>
        /// Puts the items in a random order drawn from the battle's seeded random (SRand), so every
        /// client of a battle gets the same order.
        /// </summary>
        public static void Shuffle<T>(this List<T> list)
        {
            for (int i = list.Count - 1; i > 0; --i)
            {
                int j = DorneLix.Adam.SRand.Range(0, i + 1);
                T item = list[i];
                list[i] = list[j];
                list[j] = item;
            }
        }
    }
}
