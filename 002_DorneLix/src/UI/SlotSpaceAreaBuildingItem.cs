/*
 * Shows one row of home building squares from a list of HomeBuildingBaseRecord. Each square takes
 * the record at the same index, and squares beyond the list length are hidden before the table is
 * repositioned.
 */
using System;
using System.Collections.Generic;
using table;
using UnityEngine;
using UnityReference;

namespace DorneLix.UI
{
	public class SlotSpaceAreaBuildingItem : SlotTypeBase
	{
		public SpaceAreaBuildingSquare[] items;
		public UITable ui_table;
		public override UIWidget ElementBG{get{return script_slot_bg;}}

		public List<HomeBuildingBaseRecord> PropAdapter{get{return GridData as List<HomeBuildingBaseRecord>;}}

		public UIWidget script_slot_bg = null;

		public override bool Valid {get{ return GridData!=null; } }

		public override bool BindData(object grid_data)
		{
			GridData = grid_data;
			if(PropAdapter!=null)
			{
				Refresh();
				return true;
			}
			return false;
		}

		// 被动设置数值: 刷新信息
		private void Refresh()
		{
			if(Valid)
			{
				// With 5 squares and 3 records, squares 0 to 2 are bound and shown, and squares 3
				// and 4 are hidden.
				for(int i = 0; i < items.Length; ++i)
				{
					if(i < PropAdapter.Count)
					{
						items[i].gameObject.SetActive(true);
						items[i].BindData(PropAdapter[i]);
					}
					else
					{
						items[i].gameObject.SetActive(false);
					}
				}

			}

			// Runs even when nothing is bound, so the table layout is always refreshed.
			ui_table.Reposition();
		}
	}
}
