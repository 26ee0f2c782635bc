/*
 * One scroll row of the picker. BindData takes a list of adapters (the select panel builds rows of
 * four) and hands each one to the matching entry in items, binding null to any item past the end
 * of the list. A null or wrongly typed list hides the row and returns false.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DorneLix.UI
{
    public class EquipDecomposeMaterialRoot : SlotTypeBase
    {
        [HideInInspector]
        public GridEquipSquare grid_equip_temp = null;
        public List<EquipDecomposeMaterialItem> items;
		public List<EquipDecomposeAdapter> Data { get { return GridData as List<EquipDecomposeAdapter>; } }

        public override UIWidget ElementBG
        {
            get
            {
                return GetComponent<UIWidget>();
            }
        }
        public override bool BindData(object grid_data)
        {
			GridData = grid_data as List<EquipDecomposeAdapter>;
            if (GridData == null)
            {
                gameObject.SetActive(false);
                return false;
            }
            RefreshData();
            return true;
        }

       
        public void RefreshData()
        {
            gameObject.SetActive(true);
            for (int i = 0; i < items.Count; i++)
            {
                // Items past the data get null, which leaves their overlays hidden once a square
                // exists.
                if (i < Data.Count)
                {
                    items[i].BindData(Data[i]);
                }
                else
                {
                    items[i].BindData(null);
                }
            }
        }
    }
}
