/*
 * Singleton cache of equipment-melt state: the pot's current element, its refresh time kept as a
 * raw game-clock value, and requirement settings. Callers push server values through the two
 * Update methods, and CleanUp restores the defaults.
 */
using System;
using UnityEngine;
using proto;
using table;

namespace DorneLix
{
    public class EquipMeltManager 
    {
        private static EquipMeltManager s_instance = new EquipMeltManager();
        public static EquipMeltManager Instance
        {
            get { return s_instance; }
        }

        public bool AutoAddExtra
        { get; set; }

        public int RequirElement
        { get; set; }

        public int  RequirQuality
        { get; set; }

        private UInt32 element_fresh_time_ = 0;
        /// <summary>
        /// Converted through GameClock on every read; after CleanUp it converts a stored value of
        /// 0.
        /// </summary>
        public DateTime ElementFreshTime
        {
            get { return GameClock.ToDateTime(element_fresh_time_); }
        }

        private Int32 melt_pot_element_ = 0;
        public Int32 MeltPotElement
        { 
            get{return melt_pot_element_;} 
        }

        /// <summary>
        /// Overwrites the value returned by MeltPotElement; no range check is done.
        /// </summary>
        public void UpdatePotElement(Int32 element)
        {
            melt_pot_element_ = element;
        }

        public void UpdateFreshTime(UInt32 time)
        {
            element_fresh_time_ = time;
        }

        public void CleanUp()
        {
            AutoAddExtra = false;
            // Both requirements reset to -1, not 0, while the melt element and refresh time reset
            // to 0.
            RequirElement = -1;
            RequirQuality = -1;
            element_fresh_time_ = 0;
            melt_pot_element_ = 0;
        }

    }
}
