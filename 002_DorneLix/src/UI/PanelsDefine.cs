/*
 * Builds the in-game store. ShopPanel copies the store item table and drops records the player
 * cannot see: level too low, outside the buy time window, or a unique item already bought. It
 * sorts the rest by sort_id and packs them three per row into SlotShopRoot elements, and each row
 * binds up to three SlotShopGoodsItem cells with the player's buy-times info. A cell's buy button
 * calls back into ShopPanel, which works out how many more can be bought and opens a
 * SelectNumPanel; confirming there sends the purchase through BuyManager. Opening and closing the
 * shop also hides and restores CallHeroPanel's visuals when that panel is visible.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using table;
using proto;
using DorneLix;
using DorneLix.Network;
using  DorneLix.Table;
using DorneLix.TableMetaInfo;

namespace DorneLix.UI
{
	sealed internal class ShopPanel : Panel
	{
		/// <summary>
		/// Passed as the untyped data argument through SelectNumPanel and cast back in
		/// OnBatchOperConfirm.
		/// </summary>
		struct BatchOperConfirmData
		{
			public int store_item_id;
		}

		public UIButton script_btn_close_;
		public BoxCollider script_btn_charge_;
		public Transform tf_boss_anchor;

		public ContainerScrollView script_container_group_items = null;
		public Transform script_can_scroll_flag = null;

		public GameObject template_slot_group_item = null;

		public GameObject template_grid_item = null;

		public ShopPanel()
			: base()
		{

		}

		protected override void OnEventSetup()
		{
			// The template stays inactive; the container is initialised with it and builds the
			// visible rows from it.
			template_slot_group_item.SetActive(false);
			UIEventListener.Get(script_btn_close_.gameObject).onClick = go => {
				Show = false;
			};
			UIEventListener.Get(script_btn_charge_.gameObject).onClick = go =>{
				GotoCharge();
			};
			script_container_group_items.Init(template_slot_group_item, 1, 0, 0);
			script_container_group_items.SetCanScrollFlag(script_can_scroll_flag);
		}

		/// <summary>
		/// When the shop closes over a visible CallHeroPanel, that panel reloads its data and shows
		/// its avatar again, undoing the CloseTexture call made in Open.
		/// </summary>
		protected override void OnInvisible()
		{
			base.OnInvisible();
			if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
			{
				CallHeroPanel panel = UIManager.Instance.GetPanel<CallHeroPanel>();
				panel.RefreshData();
				panel.ShowAvatar();
			}
		}

		public void Open()
		{
			// Show is set before UpdateInfo, because UpdateInfo returns at once while the panel is
			// hidden.
			Show = true;
			if (UIManager.Instance.IsPanelVisible<CallHeroPanel>())
			{
				CallHeroPanel panel = UIManager.Instance.GetPanel<CallHeroPanel>();
				panel.CloseTexture();
			}
			UpdateInfo();

			AvatarModel.Create(tf_boss_anchor, PanelObj, 60, -1, null, -2, true);
		}

		/// <summary>
		/// SelectNumPanel callback: data is the BatchOperConfirmData packed in OnStoreItemBuyClick,
		/// and select_num is the chosen quantity.
		/// </summary>
		void OnBatchOperConfirm(int select_num, object data)
		{
			var this_data = (BatchOperConfirmData)data;

			BuyManager.Instance.Send_MSG_CS_StoreItemBuy(this_data.store_item_id, select_num);
		}

		void OnStoreItemBuyClick(GameObject go)
		{
			if(go!=null){
				var slot = go.transform.GetComponentInParent<SlotShopGoodsItem>();
				if(slot!=null && slot.Valid){
					// A cell whose award is missing or not clickable shows a system notice instead
					// of the quantity picker.
					if(slot.goods==null || !slot.goods.award_can_click){
						UIManager.Instance.Notice(StringTable.getValue("D_SYSTEM_OTHER005"), null);
						return;
					}
					var store_item_record = TableManager.Instance.store_items_.GetRecord(slot.StoreItemData.id);
					var item_info = BuyManager.Instance.GetStoreItemInfo(slot.StoreItemData.id);
					// Both the table record and BuyManager's buy info for the item must exist,
					// otherwise nothing opens.
					if(store_item_record!=null && item_info!=null)
					{
						UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<SelectNumPanel>((Panel p) => {
							var this_data = new BatchOperConfirmData();
							this_data.store_item_id = slot.StoreItemData.id;
							int total_buy_times = BuyManager.Instance.GetStoreItemTotalBuyTimes(store_item_record);
							int available_buy_times = 0;
							// A total of -1 falls back to the per-purchase cap once_buy_max_num.
							// Otherwise the remainder is total minus already bought, floored at 0;
							// for example, total 5 with 3 bought gives 2.
							if(total_buy_times == -1)
							{
								available_buy_times = store_item_record.once_buy_max_num;
							}else{
								available_buy_times = Math.Max (0, BuyManager.Instance.GetStoreItemTotalBuyTimes (store_item_record) - item_info.buy_times);
							}
							// The remaining count and that count capped at 10 both go to
							// SelectNumPanel.Open; 25 remaining gives 25 and 10.
							int max_num = Math.Min(10, available_buy_times);
							// The picker opens only while at least one purchase remains.
							if(available_buy_times>0)
							{
								((SelectNumPanel)p).Open(OnBatchOperConfirm, this_data, 1, available_buy_times, max_num);
							}
						}, false, false));
					}
				}
			}

		}

		void GotoCharge()
		{
			UserManager.Instance.OpenChangePanel();

		}

		int SortBySortId(StoreItemRecord l, StoreItemRecord r)
		{
			return l.sort_id.CompareTo(r.sort_id);
		}

		/// <summary>
		/// Returns true for records to hide. Empty start or end strings leave that side of the time
		/// window open, and a buy_unique item is hidden once its buy_times is above 0.
		/// </summary>
		bool RecordDisplayRemoveFilter(StoreItemRecord record)
		{
			var item_info = BuyManager.Instance.GetStoreItemInfo(record.id);
			if(UserManager.Instance.DynamicInfo.level < record.level_require){
				return true;
			}
			if(record.buy_time_start.Length>0 && GameClock.now < GameClock.ParseTableTime(record.buy_time_start)){
				return true;
			}
			if(record.buy_time_end.Length>0 && GameClock.now > GameClock.ParseTableTime(record.buy_time_end)){
				return true;
			}
			if(record.buy_unique!=0 && item_info!=null && item_info.buy_times>0){
				return true;
			}
			return false;
		}
		/// <summary>
		/// Rebuilds the rows but keeps the scroll position: StorePosition runs before HideAll, and
		/// RestorePosition runs after Reposition.
		/// </summary>
		public void UpdateInfo()
		{
			if(!Show){
				return;
			}
			script_container_group_items.StorePosition();
			script_container_group_items.HideAll();

			// A new list is built so RemoveAll and Sort leave the table's own record list
			// untouched.
			List<StoreItemRecord> RecordList = new List<table.StoreItemRecord> (TableManager.Instance.store_items_.RecordList);
			RecordList.RemoveAll (RecordDisplayRemoveFilter);
			RecordList.Sort (SortBySortId);

			int count = RecordList.Count;
			// Ceiling division into rows of three: 7 records give (7+2)/3 = 3 rows, the last
			// holding one record.
			int rows = (count+3-1)/3;
			for(int i=0; i<rows; ++i)
			{
				// Rows are keyed by their index string. A row seen for the first time gets its
				// three cells instantiated and its click handler wired; later refreshes reuse it.
				SlotShopRoot root = script_container_group_items.GetElement<SlotShopRoot>(i.ToString());
				if(root==null)
				{
					root = script_container_group_items.NewElement<SlotShopRoot>(i.ToString());
					root.SetupPrefabGameObject(template_grid_item);
					root.BtnClick = OnStoreItemBuyClick;
				}
				List<StoreItemRecord> slot_list = new List<StoreItemRecord>();
				for(int j=0; j<3; ++j){
					if(i*3+j<count){
						slot_list.Add(RecordList[i*3+j]);
					}
				}
				root.BindData(slot_list);
				// Zero-padded row name, so row 3 becomes slot_shop_root_03.
				root.name = string.Format("{0}{1:D2}", "slot_shop_root_", i);

			}

			script_container_group_items.Reposition(true, true);
			script_container_group_items.RestorePosition();
		}
	}


	/// <summary>
	/// One store cell. GridData is a StoreBuyTimesInfo, and the matching table record is looked up
	/// at bind time.
	/// </summary>
	public class SlotShopGoodsItem : GridTypeBase
	{
		public UILabel  script_goods_name;
		public UISprite script_new_flag;
		public GridAward goods;
		public UILabel script_buy_times;
		public UILabel script_diamond_num;
		public BtnYellow script_btn_buy;
		public UISprite script_sold_out;

		StoreItemRecord store_record_;
		/// <summary>
		/// Forwards the handler to the buy button, which OnStoreItemBuyClick climbs back from to
		/// find this cell.
		/// </summary>
		public UIEventListener.VoidDelegate BtnClick
		{
			set{
				script_btn_buy.BtnClick = value;
			}
		}

		public StoreBuyTimesInfo StoreItemData{
			get{ return GridData as StoreBuyTimesInfo;}
		}
		public override bool Valid{
			get{
				return GridData!=null && store_record_!=null;
			}
		}
		/// <summary>
		/// Hides the cell and returns false when the data is not a StoreBuyTimesInfo or its table
		/// record is missing.
		/// </summary>
		override public bool BindData(object grid_data)
		{
			GridData = grid_data;
			store_record_ = null;
			if(StoreItemData!=null){
				store_record_ = TableManager.Instance.store_items_.GetRecord(StoreItemData.id);
			}
			gameObject.SetActive(false);
			if(!Valid){
				return false;
			}
			gameObject.SetActive(true);
			goods.BindData(new GridAward.AwardInfo(AwardType.used_for_store_item, StoreItemData.id, 1));
			goods.SetDetailClick();
			UICommon.SetName(goods, script_goods_name);

			script_new_flag.gameObject.SetActive(!(store_record_.new_flag==0));

			script_diamond_num.text = store_record_.buy_price.ToString();
				
			int total_buy_times = BuyManager.Instance.GetStoreItemTotalBuyTimes(store_record_);
			// Once the buy limit is reached, the sold-out mark replaces the buy button.
			bool hide_btn_buy = IsStoreItemVipBuyHideBtn(StoreItemData.buy_times, store_record_);
			script_sold_out.gameObject.SetActive(hide_btn_buy);
			script_btn_buy.gameObject.SetActive(!hide_btn_buy);
			// Shows the remaining count: BuyManager's total minus buy_times, so 5 and 2 displays
			// 3.
			script_buy_times.text = string.Format(DorneLix.Locale.Text.store_item_buy_times_str, total_buy_times-StoreItemData.buy_times);
			if(store_record_.buy_times_addtion_id<0 && store_record_.buy_times<0)
			{
				UnityEngine.Debug.LogWarning("store_record id"+ store_record_.id + "is wrong");
			}
			return true;
		}

		/// <summary>
		/// With buy_times_addtion_id -1, only the plain buy_times cap decides. Otherwise the button
		/// hides only when the count has reached the VIP-adjusted limit and the VIP level for that
		/// id is already at its maximum. Below the maximum VIP level the button stays visible even
		/// at the limit.
		/// </summary>
		bool IsStoreItemVipBuyHideBtn(int total_buy_times, StoreItemRecord store_record)
		{
			if(store_record == null)
				return true;

			if(store_record.buy_times_addtion_id == -1){
				return total_buy_times >= store_record.buy_times;
			}

			VIPIDType id = (VIPIDType)store_record.buy_times_addtion_id;
			int limit_buy_times = UserManager.Instance.GetVipAdditionTimes(id, -1);

			return (limit_buy_times <= total_buy_times) && UserManager.Instance.IsVipLevelMax (id);
		}
	}

	/// <summary>
	/// One row of three cells; its GridData is the list of up to three StoreItemRecord entries.
	/// </summary>
	public class SlotShopRoot : SlotTypeBase
	{
		public Transform script_holder_store_item_1 = null;
		public Transform script_holder_store_item_2 = null;
		public Transform script_holder_store_item_3 = null;
		[HideInInspector]
		public List<SlotShopGoodsItem> script_store_items = null;

		/// <summary>
		/// Needs SetupPrefabGameObject to have run, since script_store_items is null before that.
		/// </summary>
		public UIEventListener.VoidDelegate BtnClick
		{
			set{
				for(int i=0; i<script_store_items.Count; ++i){
					script_store_items[i].BtnClick = value;
				}
			}
		}
		public List<StoreItemRecord> GroupItems{
			get{ return GridData as List<StoreItemRecord>;}
		}

		/// <summary>
		/// Instantiates one goods cell under each of the three holders; Valid requires exactly
		/// three.
		/// </summary>
		public void SetupPrefabGameObject(GameObject template_store_item)
		{
			script_store_items = new List<SlotShopGoodsItem>();
			script_store_items.Add(UICommon.InstantiatePrefabGameObjectComponent<SlotShopGoodsItem>(template_store_item, script_holder_store_item_1));
			script_store_items.Add(UICommon.InstantiatePrefabGameObjectComponent<SlotShopGoodsItem>(template_store_item, script_holder_store_item_2));
			script_store_items.Add(UICommon.InstantiatePrefabGameObjectComponent<SlotShopGoodsItem>(template_store_item, script_holder_store_item_3));
		}
		public override bool Valid{
			get{
				return GridData!=null && script_store_items.Count==3;
			}
		}

		/// <summary>
		/// Each cell is hidden first and rebound only if the row list has an entry at its index.
		/// Items never bought get a fresh StoreBuyTimesInfo with buy_times 0 so their cell still
		/// binds. Returns true even when Valid fails.
		/// </summary>
		override public bool BindData(object grid_data)
		{
			GridData = grid_data;
			var this_list = GroupItems;
			gameObject.SetActive(false);
			if(Valid){
				gameObject.SetActive(true);
				for(int i=0; i<script_store_items.Count; ++i)
				{
					script_store_items[i].gameObject.SetActive(false);
					if(this_list.Count>i){
						StoreBuyTimesInfo item_info = BuyManager.Instance.GetStoreItemInfo(this_list[i].id);
						if(item_info == null){
							item_info = new StoreBuyTimesInfo();
							item_info.buy_times = 0;
							item_info.id = this_list[i].id;
						}
						script_store_items[i].BindData(item_info);
					}
				}
			}
			return true;
		}
	}
}
