/*
 * Singleton holding equipment-cast state: the current equipment index, a task-click flag, and a
 * per-index task progress list that CleanUp recreates empty.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using DorneLix;
using table;
using proto;

namespace DorneLix
{
   
    class EquipCastManager
    {
        private static EquipCastManager s_instance = new EquipCastManager();
        public static EquipCastManager Instance
        {
            get { return s_instance; }
        }

        public int _current_equip_index = 0;
        public bool is_click_task = false;

        private List<int> _list_task_process;

        /// <summary>
        /// Returns -1 for any index outside the list. The list is null until CleanUp runs, so
        /// CleanUp must be called first.
        /// </summary>
        public int GetListTaskProcess(int id)
        {
            if (id < 0 || id >= _list_task_process.Count)
            {
                return -1;
            }
            return _list_task_process[id];
        }
        public void CleanUp()
        {
            _list_task_process = new List<int>();
        }
    }
}
