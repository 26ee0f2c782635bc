/*
 * Shows the military rank panel: a scroll list with one item per prestige rank record, and a
 * header with the current rank's name, icon, prestige text and progress slider. OnEventSetup binds
 * close and initializes the container with the slot template. OnVisible rebuilds the list first,
 * then fills the header from PrestigeManager and the rank table.
 */
using System;
using System.Collections.Generic;
using DorneLix;

using UnityEngine;

using DorneLix.Locale;
using DorneLix.Net.Message;
using DorneLix.Net.Message.Model;


namespace DorneLix.UI
{
	sealed class PrestigeMilitaryRankPanel : Panel
	{
		public GameObject obj_close_btn;

		public UILabel lb_current_prestige_num;
		public UISlider sl_current_prestige;
		public UILabel lb_current_prestige_rank;
		public UISprite sp_rank_icon;
		
	    public GameObject obj_slot_template;
        public ContainerScrollView SlotContainer;

		public void Open()
		{
			Show = true;
		}
		
		protected override void OnVisible()
		{
			base.OnVisible();

			ShowMilitaryRankDetail();
			int rank = PrestigeManager.Instance.GetPrestigeRank();
			
			table.PrestigeRankRecord record = TableManager.Instance.prestige_rank_.GetRecord(rank);
			
			if(record == null)
			{
				return;
			}
			lb_current_prestige_rank.text = DorneLix.Table.StringTable.getValue(record.name);
			sp_rank_icon.spriteName = record.icon;
			int world_prestige = PrestigeManager.Instance.WorldPrestige;
			// The ratio is capped at 1 and a full ratio sets the slider to 0; at exactly max, a
			// missing next rank restores 1 and shows "500/500" for max 500, else the next rank's
			// min is shown. Above max the text is not updated.
			float value = (float)Math.Min(((float)world_prestige/record.prestige_max),1.0);
			if(value == 1)
			{
				sl_current_prestige.value = 0;
			}
			else
			{
				sl_current_prestige.value = value;
			}
			
			if(world_prestige < record.prestige_max)
			{		
				lb_current_prestige_num.text= string.Format("{0}/{1}", world_prestige, record.prestige_max);
			}
			else if(world_prestige == record.prestige_max)
			{
				table.PrestigeRankRecord next_record = TableManager.Instance.prestige_rank_.GetRecord(rank + 1);
				if(next_record == null)
				{
					lb_current_prestige_num.text= string.Format("{0}/{1}", world_prestige, record.prestige_max);
					sl_current_prestige.value = 1;
				}
				else
				{
					lb_current_prestige_num.text= string.Format("{0}/{1}", world_prestige, next_record.prestige_min);
				}
			}
		}
		
		protected override void OnEventSetup()
	    {
			UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
	        {
				Close();				
			};
			
			SlotContainer.Init(obj_slot_template, 1f, 0f, 0f);
            SlotContainer.SetCanScrollFlag(SlotContainer.script_can_scroll_flag);
		}


		public void Close()
		{
			Show = false;
		}

		
		/// <summary>
		/// Hides all items, then reuses or creates one per record keyed by index; names use
		/// ten-digit zero padding, so index 7 becomes "0000000007" and text order matches index
		/// order.
		/// </summary>
		void ShowMilitaryRankDetail()
        {
            SlotContainer.HideAll();
			
			List<table.PrestigeRankRecord> record_list = TableManager.Instance.prestige_rank_.RecordList;

			if (null == record_list) 
			{
				return;
			}
			
			for (int i = 0; i < record_list.Count; i++) 
			{
			
				SlotPresitgeMilitaryRankItem element = SlotContainer.GetElement<SlotPresitgeMilitaryRankItem>(i.ToString());
				if (null == element) 
				{
					element = SlotContainer.NewElement<SlotPresitgeMilitaryRankItem>(i.ToString());
				}
				
				SlotPresitgeMilitaryRankItem.RankData data = new SlotPresitgeMilitaryRankItem.RankData();
				data.recordList_ = record_list;
				data.record_index = i;
				element.gameObject.name = String.Format("{0:D10}", i);
				element.BindData(data);
			}
			SlotContainer.Reposition(true, true);
			
			
        }
		
    }
}
