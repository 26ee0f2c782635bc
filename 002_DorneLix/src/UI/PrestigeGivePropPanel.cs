/*
 * Shows the prestige gift panel. Its header holds the player's world prestige, rank icon and name,
 * a progress slider and a talking gift model. Below it are three item rows, each tied by index to
 * a prestige item table record. OnEventSetup binds the close button and initializes each row.
 * OnVisible refreshes the header, fills each row's icon and name, and registers for prop updates
 * so every row re-reads its owned count when inventory changes. A row's FreshData also checks
 * whether world prestige has left the rank bracket recorded at the last give click; if so, it
 * opens the rank promotion panel and hides this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using DorneLix;
using DorneLix.Util;
using DorneLix.Locale;


namespace DorneLix.UI
{
    sealed class PrestigeGivePropPanel : Panel
    {
		/// <summary>
		/// Row count: OnEventSetup, OnVisible and OnPropUpdate index _give_prop from 0 to
		/// PROP_ITEM_COUNT-1, so the serialized array must hold that many filled entries.
		/// </summary>
		private const int PROP_ITEM_COUNT = 3;
		
		public GameObject obj_close_btn;
		public UILabel lb_prestige_num; 
		public UISlider sl_prestige_process;
		public Transform tf_boss_anchor;
		public UILabel lb_gift_word;
		public UILabel lb_gift_welcome_word;
		
		public UISprite sp_rank_;
		public UILabel lb_rank;
		
		public GameObject obj_talk_frame;
		

		/// <summary>
		/// One item row; Init binds it to a prestige item record, FreshItemInfo fills icon, quality
		/// sprite and name once per show, and FreshData updates the owned count and runs the
		/// promotion check.
		/// </summary>
		[Serializable]
		public class GiveProp
		{
			public UILabel lb_prop_name;
			public UILabel lb_prop_count_green;
			public UILabel lb_prop_count_red;
			public GameObject obj_give_btn;
			public TexturePoint tp_prop_icon;
			public UISprite sp_prop_quality;
			
			private PrestigeGivePropPanel panel_;
			private table.PrestigeItemRecord prestige_item_record_;
			
			/// <summary>
			/// World prestige captured at the last give click made while the item was owned; -1
			/// means no such click yet, which makes OpenUpgradeRankPanel do nothing.
			/// </summary>
			private int last_world_prestige = -1;
			
			public int LastWorldPrestige
			{
				get{ return last_world_prestige; }
			}  
			
			public void Init(int index, PrestigeGivePropPanel panel)
			{
				panel_ = panel;
				
				// The row index 0..2 is the record key; if no record exists, prestige_item_record_
				// keeps its earlier value and FreshItemInfo skips the icon fill when it is null.
				table.PrestigeItemRecord prestige_item_record = TableManager.Instance.prestige_item_.GetRecord(index);
				if(prestige_item_record != null)
				{
					prestige_item_record_ = prestige_item_record;
				}
				
				UIEventListener.Get(obj_give_btn).onClick += OnGiveClick;
				// The give button uses += and keeps any handler already attached, while this
				// assignment replaces whatever click handler the quality sprite had.
				UIEventListener.Get(sp_prop_quality.gameObject).onClick = OnItemClick;
			}
			
			public void FreshItemInfo()
			{
				if(prestige_item_record_ != null)
				{
					table.PropItemRecord prop_item_record = TableManager.Instance.prop_item_.GetRecord(prestige_item_record_.item_id);
					if(prop_item_record != null)
					{
						tp_prop_icon.SetIcon(prop_item_record.icon, false, true);
						sp_prop_quality.spriteName = ItemManager.Instance.PropBgSpriteName(prop_item_record);
						lb_prop_name.text =  DorneLix.Table.StringTable.getValue(prop_item_record.name);
					}
				}
				FreshData();
			}
			
			public void FreshData()
			{
				int count = ItemManager.Instance.GetPropItemCountByID(prestige_item_record_.item_id);
				// Green text shows the count against one needed, for example 2 gives "2/1"; only
				// the green label is shown when at least one is owned, and only the red bare count
				// when none are.
				lb_prop_count_green.text = count + "/1";
				lb_prop_count_red.text = count.ToString();
				
				lb_prop_count_green.gameObject.SetActive(count > 0);
				lb_prop_count_red.transform.gameObject.SetActive(count < 1);
				
				OpenUpgradeRankPanel();
			}
			
			/// <summary>
			/// With none owned, opens the not-enough panel for this item and leaves the baseline
			/// untouched; otherwise it only records current world prestige as the baseline for the
			/// promotion check.
			/// </summary>
			private void OnGiveClick(GameObject go)
			{
				int count = ItemManager.Instance.GetPropItemCountByID(prestige_item_record_.item_id);
				if(count <= 0)
				{
					UIManager.Instance.OpenNeedNotEnoughPanel(prestige_item_record_.item_id, table.AwardType.prop_item, 0, 0);
					return;
				}
				last_world_prestige = PrestigeManager.Instance.WorldPrestige;
			}
			
			private void OnCancelClick(GameObject go)
			{
				
			}
			
			private void OnSendProp(GameObject go)
			{
				
			}
			
			private void OnItemClick(GameObject go)
			{
				// GiveProp is a plain serializable class, so the panel load coroutine runs on the
				// owning panel.
				panel_.StartCoroutine(UIManager.Instance.AsyncGetPanel<ItemDetailPanel>(delegate(Panel p) {
					((ItemDetailPanel)p).Open((uint)prestige_item_record_.item_id, ItemDetailPanelType.Drop);
				}, false, false));
			}
			
			/// <summary>
			/// Finds a rank bracket [prestige_min, prestige_max) that held the baseline and whose
			/// max current prestige has reached; for example min 0, max 100, baseline 90 and now
			/// 120 opens the promotion panel, hides this one once loaded, and moves the baseline to
			/// 120 so the same crossing fires only once.
			/// </summary>
			private void OpenUpgradeRankPanel()
			{
				if(LastWorldPrestige >= 0) // 有喂过清单
				{
					int world_prestige = PrestigeManager.Instance.WorldPrestige;
					List<table.PrestigeRankRecord> rank_arr = TableManager.Instance.prestige_rank_.RecordList;
					for (int i = 0; i < rank_arr.Count; ++i)
					{
						bool crossLevel = LastWorldPrestige >= rank_arr[i].prestige_min && LastWorldPrestige < rank_arr[i].prestige_max;
						if (crossLevel && world_prestige >= rank_arr[i].prestige_max)
						{
							panel_.StartCoroutine(UIManager.Instance.AsyncGetPanel<PrestigePromoteRankPanel>(delegate(Panel p) {
								((PrestigePromoteRankPanel)p).Open();
								panel_.Show = false;
							}, false, false));
							
							last_world_prestige = world_prestige;
							break;
						}
					}
				}
			}
		}

		public GiveProp[] _give_prop  = new GiveProp[PROP_ITEM_COUNT];

		/// <summary>
		/// Gift model currently built at tf_boss_anchor; -1 forces creation on the first ShowWords,
		/// after which the model is rebuilt only when the rank's gift_model_id changes.
		/// </summary>
		private int model_id = -1;
		
		
		protected override void OnEventSetup()
		{
			UIEventListener.Get(obj_close_btn).onClick = delegate(GameObject go)
	        {
				Close();				
			};
			
			for (int i = 0; i < PROP_ITEM_COUNT; ++i)
			{
				_give_prop[i].Init(i, this);
			}
			obj_talk_frame.gameObject.SetActive(false);
		}


		protected override void OnVisible()
		{
			base.OnVisible();
			FreshData();
			for (int i = 0; i < PROP_ITEM_COUNT; ++i)
			{
				_give_prop[i].FreshItemInfo(); 
			}
			
			// Registration happens on every show so prop changes refresh all rows through
			// OnPropUpdate.
			UIManager.Instance.propNotifyer.Register(this, OnPropUpdate);
		}

		private void OnPropUpdate()
		{
			for (int i = 0; i < PROP_ITEM_COUNT; ++i)
			{
				_give_prop[i].FreshData(); 
			}
		}
		
        /// <summary>
        /// Waits for any model rebuild, shows the talk frame, and when givenProp is true shows the
        /// after-gift bubble for three seconds before switching to the before-gift text; nothing
        /// shows if the rank has no record.
        /// </summary>
        IEnumerator ShowWords(bool givenProp)
        {
			int rank = PrestigeManager.Instance.GetPrestigeRank();
			table.PrestigeRankRecord record = TableManager.Instance.prestige_rank_.GetRecord(rank);
			if(record != null)
			{
				if(model_id != record.gift_model_id)
				{
					model_id = record.gift_model_id;
					yield return StartCoroutine(AvatarModel.CreateWait(tf_boss_anchor, PanelObj, record.gift_model_id, -1, null, -1, true));
				}
				obj_talk_frame.gameObject.SetActive(true);
				if(givenProp)
				{
					lb_gift_word.text = DorneLix.Table.StringTable.getValue(record.bubble_label_after);
					lb_gift_welcome_word.text = DorneLix.Table.StringTable.getValue(record.bubble_title_after);
					yield return new WaitForSeconds(3.0f);
				}
				lb_gift_word.text = DorneLix.Table.StringTable.getValue(record.bubble_label_before);
				lb_gift_welcome_word.text = DorneLix.Table.StringTable.getValue(record.bubble_title_before);
				
			}
        }

		public void FreshData(bool givenProp = false)
		{
			int world_prestige = PrestigeManager.Instance.WorldPrestige;
			// Stopping all coroutines cancels a running ShowWords and its three-second wait before
			// a new one starts; it also stops panel loads that rows started through this panel.
			StopAllCoroutines();
			StartCoroutine(ShowWords(givenProp));
			int rank = PrestigeManager.Instance.GetPrestigeRank();
			
			table.PrestigeRankRecord record = TableManager.Instance.prestige_rank_.GetRecord(rank);
			
			lb_prestige_num.text = world_prestige + "/" + record.prestige_max;
			sl_prestige_process.gameObject.SetActive(true);
			
			sp_rank_.spriteName = record.icon;
			lb_rank.text = DorneLix.Table.StringTable.getValue(record.name);
			
			// A negative min measures progress from min: min -100, max 100 and prestige 0 give
			// 100/200 = 0.5; otherwise prestige over max, so 250 of 500 gives 0.5.
			if(record.prestige_min < 0)
			{
				sl_prestige_process.value = (float)(world_prestige - record.prestige_min) / (float)(record.prestige_max - record.prestige_min);
			}
			else
			{
				if(record != null)
				{
					sl_prestige_process.value = (float)world_prestige / (float)record.prestige_max;
				}
			}
		}

		public void Open()
		{
			Show = true;
		}
		
		public void Close()
		{
			Show = false;
		}
		
		protected override void OnInvisible()
		{
			base.OnInvisible();
			
			// Hiding this panel also hides the reward control panel if it is visible.
			if(UIManager.Instance.IsPanelVisible<RewardControlPanel>()) UIManager.Instance.GetPanel<RewardControlPanel>().Show = false;
		}
    }
}
