/*
 * Builds the VIP screen of an NGUI activity panel, with a header showing VIP level and recharge
 * progress, a daily-award tab, a VIP-mall tab and a VIP-package tab. VipAwardPage owns the tabs
 * and scroll containers, and it fills them with VipEveryDayAwardItem and store item cells from
 * table records and the buy counts held by VipManager. Each cell stores its record in GridData
 * through BindData and then redraws itself. OnStart must run before OnRefresh, because it sets up
 * the containers, tab groups and click handlers that the refresh methods use. AnnouncementItem is
 * a separate cell that shows one announcement record.
 */
using UnityEngine;
using DorneLix.Locale;
using DorneLix.Table;
using System;
using System.Collections.Generic;
using System.Text;
using table;
using PockerDataOfGame;
using proto;

namespace DorneLix.UI
{
	/// <summary>
	/// Store cell for one VipStoreRecord. It shows price, level gate and remaining purchases, and
	/// it routes the buy button through a yes/no popup to a one-time or repeatable purchase
	/// request.
	/// </summary>
	public class VipActivityMallItem : SlotTypeBase
	{	
		public UILabel item_name;
		
		public UILabel diamond_need_num;
		
		public GameObject buy_btn;

		public GameObject buy_yet;

		public Transform award_hoder;
		
		public UILabel can_buy_times;

		public UILabel open_level;

		public GameObject obj_red;

		[HideInInspector]
		public GameObject grid_award_temp;
		/// <summary>
		/// Created once on the first ShowData, then reused on every later rebind.
		/// </summary>
		private GridAward grid_award;

		/// <summary>
		/// Buy-count list cached at BindData; OnBuySomeTimesClick reads this copy, while the other
		/// methods fetch VipManager.Instance.VipStoreBuy again.
		/// </summary>
		private List<VipBuyTimesInfo> vipBuyTimesInfo=null;
	
		public VipStoreRecord vip_store{
			get{
				return GridData as VipStoreRecord;
			}
		}
		
		/// <summary>
		/// Returns false and leaves the cell unchanged when data is not a VipStoreRecord. The click
		/// handler is assigned with '=' so rebinding the same cell replaces it rather than stacking
		/// handlers.
		/// </summary>
		public override bool BindData (object data)
		{
			GridData = data;
	
			if(vip_store==null)
			{
				return false;
			}

			vipBuyTimesInfo=VipManager.Instance.VipStoreBuy;

			UIEventListener.Get(buy_btn.gameObject).onClick=OnBuyClick;

			ShowData();

			obj_red.SetActive(true);

			gameObject.SetActive (true);
			return true;
		}

		//只能买一次的情况
		private void OnBuyOnceClick(GameObject go)
		{
			// The level gate is checked again at click time, so a stale cell still cannot send a
			// purchase for a level the user has not reached.
			if(vip_store.vip_level>UserManager.Instance.DynamicInfo.vip_level)
			{				
				PropItemRecord prop_item=TableManager.Instance.prop_item_.GetRecord(vip_store.id);
				if(prop_item!=null)
				{
					UIManager.Instance.Notice(string.Format(Locale.Text.vip_level_can_buy_something,vip_store.vip_level, StringTable.getValue(prop_item.name)));
				}

				return;
			}				
			
			List<VipBuyTimesInfo> vipBuyTimesInfo=VipManager.Instance.VipStoreBuy;						
						
			// A one-time item counts as bought when its entry has buy_times equal to 1; an item
			// with no entry passes through to the request.
			for(int i=0;i<vipBuyTimesInfo.Count;i++)
			{								
				if(vipBuyTimesInfo[i].id==vip_store.id)
				{

					if(vipBuyTimesInfo[i].buy_times==1)
					{
						UIManager.Instance.Notice(Locale.Text.vip_buy_yet);

						return;
					}
				}
			}
			
			VipManager.Instance.Send_MSG_CS_VipStoreBuy(vip_store.id);		
		}
		
		private void OnBuySomeTimesClick(GameObject go)
		{	
			//等级不够
			if(vip_store.vip_level>UserManager.Instance.DynamicInfo.vip_level)
			{				
				PropItemRecord prop_item=TableManager.Instance.prop_item_.GetRecord(vip_store.id);
				if(prop_item!=null)
				{
					UIManager.Instance.Notice(string.Format(Locale.Text.vip_level_can_buy_something,vip_store.vip_level,StringTable.getValue(prop_item.name)));
				}
				
				return;
			}					
				
			//次数不够
			for(int i=0;i<vipBuyTimesInfo.Count;i++)
			{	
				// Nothing here runs unless one_time is 0. A missing addition record ends the click
				// without sending a request. The per-level cap comes from vip[current
				// vip_level].cnt; for example, with cnt 3 and buy_times 3 the purchase is refused,
				// and IsVipAdditionTimesEnough is called with its flag set to true.
				if(vip_store.one_time==0)
				{
					VipAdditionRecord vip_addition_record=TableManager.Instance.vip_addition_.GetRecord(vip_store.addition_id);

					if(vip_addition_record==null)
					{
						return;
					}
						
					if(vipBuyTimesInfo[i].id==vip_store.id&&vipBuyTimesInfo[i].buy_times>=vip_addition_record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt)					
					{						
						UserManager.Instance.IsVipAdditionTimesEnough((VIPIDType)vip_store.addition_id,vipBuyTimesInfo[i].buy_times,true);
						
						return;
					}
				}
			}						

			// Also reached when the buy list is empty, because the loop above then never runs.
			VipManager.Instance.Send_MSG_CS_VipStoreBuy(vip_store.id);			
		}
		
		private void OnBuyClick(GameObject go)
		{
			// The popup text uses item_name.text, which ShowData fills through SetAwardName, so
			// the cell must already be bound. The Yes button is sent to the one-time or repeatable
			// handler according to one_time.
			if(vip_store!=null)
			{
				List<PopupWindowPanel.BtnSetup> btns = new List<PopupWindowPanel.BtnSetup>();
				
				btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.no_string, OnCloseClick, true));

				if(vip_store.one_time==1)
				{
					btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.yes_string, OnBuyOnceClick, true));
				}
				else
				{
					btns.Add(new PopupWindowPanel.BtnSetup(Locale.Text.yes_string, OnBuySomeTimesClick, true));
				}

				UIManager.Instance.PopupWindow(null,string.Format(DorneLix.Table.StringTable.getValue("D_VIP_TIPS20"),item_name.text,vip_store.price),btns,true,OnCloseClick);	
			}
		}

		private void OnCloseClick(GameObject go)
		{
			UIManager.Instance.ClosePopupWindow();
		}
		
		void ShowData()
		{		
			// The award icon always uses AwardInfo type 4 with the store id and count 1. If the
			// prop record is missing, the cell keeps whatever it showed before.
			if(grid_award==null)
			{
				grid_award=UICommon.InstantiatePrefabToHolder(grid_award_temp,award_hoder,1f,0f,0f).GetComponent<GridAward>();	
			}
			
			PropItemRecord prop_item=TableManager.Instance.prop_item_.GetRecord(vip_store.id);
			
			if(prop_item!=null)			
			{				
				grid_award.BindData(new GridAward.AwardInfo(4,vip_store.id,1));	

				grid_award.SetDetailClick();	

				grid_award.SetAwardName(item_name,true);				
				
				diamond_need_num.text=vip_store.price.ToString();
				
				List<VipBuyTimesInfo> vipBuyTimesInfo=VipManager.Instance.VipStoreBuy;				
									
				// Every state widget is hidden first, so exactly one of buy button, bought,
				// remaining count or unlock level ends up visible for the current state.
				buy_btn.gameObject.SetActive(false);
				
				buy_yet.gameObject.SetActive(false);

				can_buy_times.gameObject.SetActive(false);
				open_level.gameObject.SetActive(false);
			
				if(UserManager.Instance.DynamicInfo.vip_level>=vip_store.vip_level)
				{
					buy_btn.gameObject.SetActive(true);									
					
					if(vip_store.one_time==1)
					{
						for(int i=0;i<vipBuyTimesInfo.Count;i++)
						{								
							if(vipBuyTimesInfo[i].id==vip_store.id)
							{
														
								if(vipBuyTimesInfo[i].buy_times==1)
								{
									buy_yet.gameObject.SetActive(true);
									
									buy_btn.gameObject.SetActive(false);
									
									return ;
								}
							}
						}
					}
					else
					{
						// Remaining purchases are the level cap minus buy_times; for example, cnt
						// 5 and buy_times 2 shows 3. When buy_times reaches the cap, the bought
						// marker replaces the button. Items without a buy entry or with
						// addition_id -1 show no count.
						for(int i=0;i<vipBuyTimesInfo.Count;i++)
						{	
							if(vip_store.addition_id!=-1)
							{
								VipAdditionRecord vip_addition_record=TableManager.Instance.vip_addition_.GetRecord(vip_store.addition_id);
								
								if(vip_addition_record!=null&&vipBuyTimesInfo[i].id==vip_store.id)
								{									
									can_buy_times.gameObject.SetActive(true);					
									can_buy_times.text=string.Format(Locale.Text.vip_mall_can_buy_times,vip_addition_record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt-vipBuyTimesInfo[i].buy_times);
									
								}
								
								if(vip_addition_record!=null&&vipBuyTimesInfo[i].id==vip_store.id&&vipBuyTimesInfo[i].buy_times>=vip_addition_record.vip[UserManager.Instance.DynamicInfo.vip_level].cnt)
								{
									buy_yet.gameObject.SetActive(true);
									
									buy_btn.gameObject.SetActive(false);
									
									return ;
								}
							}
						}
					}
				}
				else
				{									
					open_level.gameObject.SetActive(true);
					// Below the required level, only the unlock label such as "VIP5" is shown.
					open_level.text = "VIP" + vip_store.vip_level;
				}
			}
		}
	}

	/// <summary>
	/// VIP activity page that coordinates the header, the three tabs and the left/right paging of
	/// the daily-award carousel.
	/// </summary>
	public class VipAwardPage : ActivityNormalCSharp
	{			
		/// <summary>
		/// Tab index: 0 is daily awards, 1 is the mall and 2 is packages. OnStart sets it from
		/// whether any package is available.
		/// </summary>
		private int now_tab_index=2;

		public Transform hero_hoder;
				
		public GameObject buy_btn;
					
		public UICommon.UserVIPLevel user_vip_level;
		
		public GameObject go_to_vip_addation;
		public UISlider vip_slider;
		public UILabel vip_slider_num;
		
		public UIToggle[] tab_toggles;
		public UIGrid tab_toggles_grid;

		public GameObject welfare_red;

		public ContainerScrollView contrainer_scroll_view_daily_award;

		public UICenterOnChild script_center_on_child_;

		public UIPanel left_right_btn_panel;

		public GameObject [] left_right_btn;
		
		public ContainerScrollView contrainer_scroll_view_mall_item;

		public VipEveryDayAwardItem daily_award_item_up;
		public VipEveryDayAwardItem daily_award_item;	
		public VipActivityMallItem vip_mall_item;

		public ContainerScrollView contrainer_scroll_view_vip_package;
		public VipMallItem vip_package_item;

		public GridAward grid_award_temp;

		public UIPanel flag_vip_mall;
		public UIPanel flag_vip_package;

		public GameObject vip_shop_red;

		private int hero_vip_level=0;
		/// <summary>
		/// Highest VIP level in the table, taken as record count minus one. The daily-award list
		/// builds one element per level from 1 to this value.
		/// </summary>
		private int higher_vip_level;

		/// <summary>
		/// One-based VIP level of the daily-award page in focus. Element keys are this value minus
		/// one.
		/// </summary>
		private int current_welfare_page=1;

		List<VipLevelRecord> vip_level_records;

		/// <summary>
		/// Reused to build zero-padded element names without allocating a new builder per item.
		/// </summary>
		StringBuilder buider=new StringBuilder(16);

		private static UIManager.OnGetPanelFinish bbt;

		/// <summary>
		/// Lets the first OnRefresh skip the mall and arrow refresh that later refreshes perform.
		/// </summary>
		private bool has_refreshed=false;

		public override void OnStart()
		{			
			UIEventListener.Get(buy_btn).onClick+= GoToRechagePanel;

			UIEventListener.Get(go_to_vip_addation).onClick+=GoToVipAddation;

			vip_level_records=TableManager.Instance.vip_level_.RecordList;

			// HasPackageToBuy runs here while hero_vip_level is still 0, because OnRefresh sets it
			// later, so only show==1 records or level-0 records can make the package tab appear at
			// start.
			higher_vip_level=vip_level_records.Count-1;	
			int tab_group_value = Panel.GenTabGroupValue();
			for(int i=0;i<tab_toggles.Length;i++)
			{
				tab_toggles[i].group=tab_group_value;
			}
			
			
			tab_toggles[0].gameObject.SetActive(true);
			// The mall tab is always hidden; only daily awards and packages can be selected here.
			tab_toggles[1].gameObject.SetActive(false);
			tab_toggles[2].gameObject.SetActive(HasPackageToBuy());

			if(HasPackageToBuy())
			{
				tab_toggles[2].value=true;
				now_tab_index = 2;	
				tab_toggles[2].gameObject.SetActive(true);
			}
			else
			{
				tab_toggles[0].value=true;
				now_tab_index = 0;		
				tab_toggles[2].gameObject.SetActive(false);
			}
			
			// Repositioning the grid closes the gap left by the hidden tabs.
			tab_toggles_grid.repositionNow=true;
			tab_toggles_grid.Reposition();
			
			for(int i=0;i<left_right_btn.Length;i++)
            {
				left_right_btn[i].gameObject.SetActive(false);
			}

			UIEventListener.Get(tab_toggles[0].gameObject).onClick=OnDailyAwardClick;
			UIEventListener.Get(tab_toggles[1].gameObject).onClick=OnVipMallClick;
			UIEventListener.Get(tab_toggles[2].gameObject).onClick=OnVipPackageClick;
			
			UIPanel parentPanel = GetComponentInParent<UIPanel>();
			int parentdepth = 0;
			if (parentPanel != null) parentdepth = parentPanel.depth;

			UIEventListener.Get(left_right_btn[0].gameObject).onClick+=OnLeftBtnClick;
			UIEventListener.Get(left_right_btn[1].gameObject).onClick+=OnRightBtnClick;

			// Depth order above the parent panel: scroll views at +3, the arrow panel at +6, and
			// the can-scroll flags at +10, so the arrows and flags draw over the list contents.
			contrainer_scroll_view_daily_award.Init(daily_award_item.gameObject,1f, 0f, 0f);
			contrainer_scroll_view_daily_award.script_view.panel.depth = parentdepth+3;
			left_right_btn_panel.depth = parentdepth + 6;
			// Once the daily list finishes advancing, RefreshCenterOn centers it on the current
			// page.
			contrainer_scroll_view_daily_award.AdvanceFinishCallBack=RefreshCenterOn;		
				
			contrainer_scroll_view_mall_item.Init(vip_mall_item.gameObject,1f, 0f, 0f);
			contrainer_scroll_view_mall_item.SetCanScrollFlag(flag_vip_mall.gameObject.transform);
			contrainer_scroll_view_mall_item.script_view.panel.depth = parentdepth + 3;
			flag_vip_mall.depth = parentdepth + 10;

			contrainer_scroll_view_vip_package.Init(vip_package_item.gameObject,1f,0f,0f);
			contrainer_scroll_view_vip_package.SetCanScrollFlag(flag_vip_package.gameObject.transform);
			contrainer_scroll_view_vip_package.script_view.panel.depth = parentdepth + 3;
			flag_vip_package.depth = parentdepth + 10;
			left_right_btn_panel.depth = parentdepth + 6;
		}		
		
		void RefreshCenterOn()
		{			
			// For a user at the top level, OnRefresh sets the page to highest plus one, which has
			// no element, so the key steps back to the last one. For example, with 10 levels and
			// VIP 10, the page is 11 and the key is "9". Otherwise, VIP 3 gives page 4 and key
			// "3", which centers on the next level's award.
			VipEveryDayAwardItem item=contrainer_scroll_view_daily_award.GetElement<VipEveryDayAwardItem>((current_welfare_page==higher_vip_level+1?current_welfare_page-2:current_welfare_page-1).ToString());
				
			if(item!=null)
			{
				script_center_on_child_.CenterOn(item.gameObject.transform);
					
				// onCenter is hooked only after the first programmatic center, so later drags
				// update current_welfare_page.
				script_center_on_child_.onCenter=OnCenter;
					
				LeftRightBtnClickRefresh();
			}
		}	
			
		void InfiniteElementNewCallbackAward(ContainerElementTypeBase element)
		{			
			VipEveryDayAwardItem item=(VipEveryDayAwardItem)element;
			if(item!=null)
			{	
				item.SetupPrefabGameObject (grid_award_temp.gameObject);
			}
		}	

		/// <summary>
		/// Orders adapters by ascending vip_level.
		/// </summary>
		int SortMaterial(object left,object right)
		{
			VipAwardAdapter l =left as VipAwardAdapter;
			VipAwardAdapter r =right as VipAwardAdapter;
			
			int l_value=l.vip_level;
			int r_value=r.vip_level;
			
			return l_value.CompareTo(r_value);
		}	

		void OnCenter(GameObject centeredObject)
		{				
			if(centeredObject==null)
			{
				return ;
			}

			VipEveryDayAwardItem item=centeredObject.GetComponent<VipEveryDayAwardItem>();
				
			if(item!=null)
			{
				if(item.Data==null)
				{
					return ;
				}
				
				if(item.Data.random_award_record!=null)
				{					
					// The page follows the centered card only when that card has an award record.
					current_welfare_page=item.Data.vip_level;
				}
					
				LeftRightBtnClickRefresh();
			}
		}
		
		void OnLeftBtnClick(GameObject go)
		{
			if(current_welfare_page>1)
			{
				// The element for the previous level, page minus one, is keyed page minus two. The
				// page changes only if that element exists.
				VipEveryDayAwardItem item=contrainer_scroll_view_daily_award.GetElement<VipEveryDayAwardItem>((current_welfare_page-2).ToString());
				
				if(item!=null)
				{
					current_welfare_page--;
					
					LeftRightBtnClickRefresh();
					
					script_center_on_child_.CenterOn(item.gameObject.transform);
				}
			}
		}
		
		void OnRightBtnClick(GameObject go)
		{
			if(current_welfare_page<vip_level_records.Count-1)
			{
				// The element keyed with the current page value holds level page plus one, the
				// next card to the right.
				VipEveryDayAwardItem item=contrainer_scroll_view_daily_award.GetElement<VipEveryDayAwardItem>(current_welfare_page.ToString());
				
				if(item!=null)
				{
					current_welfare_page++;
					
					LeftRightBtnClickRefresh();
					
					script_center_on_child_.CenterOn(item.gameObject.transform);
				}
			}
		}
		
		public void LeftRightBtnClickRefresh()
		{			
			
			// With at most one level there is nothing to page through. At the last level only the
			// left arrow shows, on page 1 only the right arrow shows, and between them both arrows
			// show.
			if(vip_level_records.Count-1==1 || vip_level_records.Count - 1 == 0)
			{
				left_right_btn[0].SetActive(false);
				left_right_btn[1].SetActive(false);
			}
			else if(current_welfare_page==vip_level_records.Count-1 && (vip_level_records.Count-1>1))
			{
				left_right_btn[0].SetActive(true);
				left_right_btn[1].SetActive(false);
			}
			else if(current_welfare_page==1 && (vip_level_records.Count-1>1))
			{
				left_right_btn[0].SetActive(false);
				left_right_btn[1].SetActive(true);
			}
			else
			{
				left_right_btn[0].SetActive(true);
				left_right_btn[1].SetActive(true);
			}
		}
		
		void OnDailyAwardClick(GameObject go)
		{	
			now_tab_index = 0;		
			RefreshDailyAward();
		}
		
		void OnVipMallClick(GameObject go)
		{	
			now_tab_index = 1;
			RefreshMall();
		}

		void OnVipPackageClick(GameObject go)
		{	
			now_tab_index = 2;
			RefreshVipPackage();
		}
		
		void GoToRechagePanel(GameObject go)
		{				
			UserManager.Instance.OpenChangePanel();		
		}
		
		void GoToVipAddation(GameObject go)
		{	
			if(UserManager.Instance.IsFuncOpen(FunctionID.VIP,true))
			{
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<DorneLix.UI.VipDetailPanel>((p)=>{ ((VipDetailPanel)p).Open();}, false, false));
			}
		}
		
		public override void  OnRefresh ()
		{	
			VipRedShow();
			hero_vip_level=UserManager.Instance.DynamicInfo.vip_level;
		
			RefreshVip();
			// The carousel starts on the level after the user's current one, matching the index
			// logic in RefreshCenterOn.
			current_welfare_page=hero_vip_level+1;
			if(!has_refreshed)
			{
				if ( now_tab_index == 0)
					RefreshDailyAward();
				else if (now_tab_index == 2)
					OnRefreshVipPackage();
				has_refreshed = true;
			}
			else
			{
				if(now_tab_index==0)
				{
					RefreshDailyAward();					
					LeftRightBtnClickRefresh();
				}
				else if(now_tab_index==1)
				{
					RefreshMall();
				}
				else if(now_tab_index==2)
				{
					OnRefreshVipPackage();
				}
			}
		}	
		
		public void RefreshVip()
		{		
			user_vip_level.ShowVipLevel(hero_vip_level,true);
			
			VipLevelRecord vip_level=TableManager.Instance.vip_level_.GetRecord(hero_vip_level+1);			
			
			if(vip_level!=null)
			{
				// The two 0.001f factors cancel, so the value is total charged divided by
				// total_rmb times 10. For example, 500 charged against total_rmb 100 gives
				// 500/1000, a value of 0.5, and the text "500 /1000".
				vip_slider.value=(((float)UserManager.Instance.DynamicInfo.total_charge_diamond)*0.001f)/((vip_level.total_rmb*10)*0.001f);
				vip_slider_num.text=UserManager.Instance.DynamicInfo.total_charge_diamond+" /"+(vip_level.total_rmb*10);				
				
			}
			else
			{
				// No record for the next level means the user is at the top, so the bar is full
				// and both sides show the last record's threshold.
				vip_slider.value=1f;
				
				VipLevelRecord prop_item=TableManager.Instance.vip_level_.GetRecord(vip_level_records.Count-1);
				
				if(prop_item!=null)
				{
				
					vip_slider_num.text=(prop_item.total_rmb*10)+" /"+(prop_item.total_rmb*10);	
				}			
			}			
		}

		public void RefreshDailyAward()
		{
			welfare_red.SetActive(VipManager.Instance.VipGetAwardEveryHasRed());
		
			int random_package_award_id =0;
			// The VIP addition value for EVERY_DAY_AWARD is used as a random_package_award id. A
			// VIP 0 user is shown the level-1 package, so the top card offers the first award.
			random_package_award_id = UserManager.Instance.GetVipAdditionTimes(VIPIDType.EVERY_DAY_AWARD,hero_vip_level);
			if(hero_vip_level==0)
			{
				random_package_award_id = UserManager.Instance.GetVipAdditionTimes(VIPIDType.EVERY_DAY_AWARD,1);
			}
			RandomPackageAwardRecord random_package_award_record=TableManager.Instance.random_package_award_.GetRecord(random_package_award_id);			
			if(random_package_award_record != null)
			{
				RandomAwardRecord award_record = TableManager.Instance.random_award_.GetRecord(random_package_award_record.random_award_id);
				if(award_record!=null)
				{							
					VipAwardAdapter award_info=new VipAwardAdapter();
					award_info.vip_level=hero_vip_level==0?1:hero_vip_level;
					award_info.random_award_record=award_record;
					// has_open marks this card as the user's claimable one; the list cards below
					// are previews.
					award_info.has_open=true;
					daily_award_item_up.SetupPrefabGameObject(grid_award_temp.gameObject);
					daily_award_item_up.BindData(award_info);
				}
			}
							
			
			// The list below is rebuilt only while its container is active; the top card is
			// updated in either case.
			if(contrainer_scroll_view_daily_award.gameObject.activeSelf==false)
			{
				return ;
			}

			// Elements are hidden, then reused by key or created, so a refresh does not duplicate
			// cards.
			contrainer_scroll_view_daily_award.HideAll ();
			for(int index = 0 ; index < higher_vip_level;index++)
			{				
				VipEveryDayAwardItem item=contrainer_scroll_view_daily_award.GetElement<VipEveryDayAwardItem>(index.ToString());
				
				if(item==null)
				{
					item=contrainer_scroll_view_daily_award.NewElement<VipEveryDayAwardItem>(index.ToString());
				}
				
				item.SetupPrefabGameObject(grid_award_temp.gameObject);
				
				int times = 0;
				times = UserManager.Instance.GetVipAdditionTimes(VIPIDType.EVERY_DAY_AWARD,index+1);
				
				RandomPackageAwardRecord vip_detail_record=TableManager.Instance.random_package_award_.GetRecord(times);
				if(vip_detail_record != null)
				{
					RandomAwardRecord award_record = TableManager.Instance.random_award_.GetRecord(vip_detail_record.random_award_id);
					if(award_record!=null)
					{							
						VipAwardAdapter award_info=new VipAwardAdapter();
						award_info.vip_level=index+1;
						award_info.random_award_record=award_record;
						award_info.has_open=false;
						item.BindData(award_info);
					} 
				}
				
				buider.Remove(0,buider.Length);			
				// Names the element after its level with two digits, for example level 3 becomes
				// "03".
				item.name = buider.AppendFormat("{0:D2}", item.Data.vip_level).ToString();
			}
							
			contrainer_scroll_view_daily_award.Reposition(true,true);

		}
		
		public void RefreshMall()
		{
			
		}

		bool HasPackageToBuy()
		{
			return VipPackageToShow().Count > 0;
		}

		List<VipStoreRecord> VipPackageToShow()
		{
			List<VipStoreRecord> vip_store_list = TableManager.Instance.vip_store_.RecordList;
			List<VipStoreRecord> show_list = new List<VipStoreRecord>();
			if (vip_store_list != null)
			{
				List<VipBuyTimesInfo> vip_buy_info_list = VipManager.Instance.VipStoreBuy;

				for (int store_index = 0; store_index < vip_store_list.Count; store_index++)
				{
					// -2 marks an item with no buy entry. When several entries share an id, the
					// last one wins.
					int current_count = -2;
					for(int i=0;i<vip_buy_info_list.Count;i++)
					{								
						if(vip_buy_info_list[i].id==vip_store_list[store_index].id)
						{
							current_count = vip_buy_info_list[i].buy_times;

						}
					}

					// One-time items already bought once are dropped. Records with show set to 1
					// are listed at any level, and all others only when their vip_level is within
					// hero_vip_level.
					if (vip_store_list[store_index].one_time == 1 && current_count==1)
					{
						continue;
					}

					if (vip_store_list[store_index].show == 1)
					{								
						show_list.Add(vip_store_list[store_index]);
					}
					else
					{
						if (vip_store_list[store_index].vip_level <= hero_vip_level)
						{
							show_list.Add(vip_store_list[store_index]);	
						}
					}					
				}
			}
			return show_list;
		}
		
		public void OnRefreshVipPackage()
		{
			VipRedShow();
			if (HasPackageToBuy())
				RefreshVipPackage();
			else
			{
				// With no package left, the package tab is removed and the page falls back to the
				// daily-award tab and refreshes it.
				tab_toggles[2].gameObject.SetActive(false);
				tab_toggles_grid.repositionNow = true;
				tab_toggles_grid.Reposition();
				tab_toggles[0].value = true;
				contrainer_scroll_view_vip_package.gameObject.SetActive(false);
				now_tab_index = 0;
				RefreshDailyAward();
				LeftRightBtnClickRefresh();
			}
		}
		
		public void RefreshVipPackage()
		{
			contrainer_scroll_view_vip_package.HideAll ();

			List<VipStoreRecord> show_list = VipPackageToShow();
			
			for(int index = 0 ; index < show_list.Count; ++index)
			{				
				VipMallItem item=contrainer_scroll_view_vip_package.GetElement<VipMallItem>(index.ToString());
				
				if(item==null)
				{
					item=contrainer_scroll_view_vip_package.NewElement<VipMallItem>(index.ToString());
				}

				// BindData runs before ShowData, and each element is named by its two-digit index.
				item.BindData(show_list[index]);

				item.ShowData(show_list[index],grid_award_temp.gameObject,false);
				
				item.name = string.Format("{0:D2}",index);
			}
							
			contrainer_scroll_view_vip_package.Reposition(true,true);
		}
		
		void VipRedShow()
		{		
			vip_shop_red.SetActive(VipManager.Instance.VipPackagehasRed());
		}
	}
		
	public class VipAwardAdapter
	{
		//数据中的vip等级 而不是上面的vip等级
		public int vip_level;

		public RandomAwardRecord random_award_record;

		/// <summary>
		/// True only for the top card built from the user's own level; list cards use false and
		/// show their unlock level instead of a claim button.
		/// </summary>
		public bool has_open;
	}
		
	public class VipEveryDayAwardItem : SlotTypeBase
	{
		/// <summary>
		/// Fixed number of reward slots per card. Awards beyond this count are not shown.
		/// </summary>
		private const int ITEM_COUNT = 4;
		
		public UICommon.UserVIPLevel user_vip_level;

		public UIGrid tf_grid_;
		
		public GameObject obj_get_reward_btn;

		public UILabel buy_btn_label;

		public GameObject obj_get_yet;
		
		public GameObject obj_red;

		public UIWidget script_widget_bg_;
		
		public UILabel[] lb_awards_name;
		
		GridAward[] slot_reward_item_  = new GridAward [ITEM_COUNT];

		public UILabel get_level;

		public VipAwardAdapter Data
		{
			get
			{
				return GridData as VipAwardAdapter;
			}
		}

		public override UIWidget ElementBG
		{
			get
			{
				return GetComponent<UIWidget>();
			}
		}
		
		/// <summary>
		/// Must run before BindData, because ShowData indexes every slot. Slots are created only
		/// while null, and the click handler is replaced rather than added, so repeated calls are
		/// harmless.
		/// </summary>
		public void SetupPrefabGameObject(GameObject objTemplate)
		{
			UIEventListener.Get(obj_get_reward_btn).onClick = (GameObject go) =>
			{
				GetRewardClick();
			};

			for(int index = 0; index < ITEM_COUNT; ++index)
			{
				if(slot_reward_item_[index] == null)
				{
					slot_reward_item_[index]=UICommon.InstantiatePrefabToHolder(objTemplate,tf_grid_.transform,1f,0f,0f).GetComponent<GridAward>();
					slot_reward_item_[index].LoadIconSync = true;
				}
				
			}
			
			tf_grid_.repositionNow = true;
			tf_grid_.Reposition();
		}
		
		public override bool BindData (object data)
		{
			GridData = data;
			
			if(Data==null)
			{
				return false;
			}
			
			ShowData();
			
			gameObject.SetActive (true);
				
			return true;
		}	
		
		void ShowData()
		{	
			user_vip_level.ShowVipLevel(Data.vip_level,true);

			for(int index = 0; index < slot_reward_item_.Length; ++index)
			{	
				// Slots past the record's award count are bound with type -1, and their name
				// labels are hidden.
				if(index<Data.random_award_record.item_award.Count)
				{					
					slot_reward_item_[index].BindData(new GridAward.AwardInfo(Data.random_award_record.item_award[index].type,Data.random_award_record.item_award[index].id,Data.random_award_record.item_award[index].num));
					
					slot_reward_item_[index].SetAwardName(lb_awards_name[index],true);																		
				}
				else
				{
					slot_reward_item_[index].BindData(new GridAward.AwardInfo(-1,0,0));
					lb_awards_name[index].gameObject.SetActive(false);
				}
			}
			
			if(Data.has_open)
			{
				// A VIP 0 user looking at the level-1 card is offered a diamond purchase instead
				// of a claim.
				if(Data.vip_level==1 && UserManager.Instance.DynamicInfo.vip_level==0)
				{
					obj_get_reward_btn.gameObject.SetActive(true);
					obj_get_yet.gameObject.SetActive(false);
					get_level.gameObject.SetActive(false);
					buy_btn_label.text = Locale.Text.D_SYSTEM_BUY_DIAMOND;
					obj_red.gameObject.SetActive(false);
				}
				else
				{
					obj_red.gameObject.SetActive(true);
					buy_btn_label.text = Locale.Text.get_award;
					// The claim button shows until today's award is taken. Example: claimed at VIP
					// 2 and now VIP 3 gives daily_level 2, not equal to 3, so the "tomorrow" text
					// shows and the claimed marker stays hidden.
					obj_get_reward_btn.gameObject.SetActive(!VipManager.Instance.is_vip_daily_award);
					int daily_level = VipManager.Instance.vip_daily_award_level;
					obj_get_yet.SetActive(VipManager.Instance.is_vip_daily_award&&daily_level==UserManager.Instance.DynamicInfo.vip_level && daily_level > 0);	
                    get_level.gameObject.SetActive(daily_level != UserManager.Instance.DynamicInfo.vip_level && daily_level > 0);
					get_level.text = Locale.Text.vip_daily_award_get_tomorrow;
				}
			}
			else
			{
				obj_get_reward_btn.gameObject.SetActive(false);
				obj_get_yet.gameObject.SetActive(false);
				get_level.text =string.Format( Locale.Text.vip_daily_award_get_level,Data.vip_level);
				get_level.gameObject.SetActive(true);
			}
		}
		
		public void GetRewardClick()
		{
			// Checks run in order: charge panel for a VIP 0 user on the level-1 card, then a
			// notice for a non-VIP user, then a notice if already claimed, and only otherwise the
			// claim request.
			if (Data.vip_level == 1 && UserManager.Instance.DynamicInfo.vip_level == 0)
			{
					UserManager.Instance.OpenChangePanel();
			}
			else if (UserManager.Instance.DynamicInfo.vip_level<=0)
			{
				UIManager.Instance.Notice(Locale.Text.vip_dailya_award);							
			}
			else if(VipManager.Instance.is_vip_daily_award)
			{
				UIManager.Instance.Notice(Locale.Text.vip_daily_award_already_get);							
			}
            else
			{
				VipManager.Instance.Send_MSG_CS_VipGetDailyAward();
			}
		}
	}


	//公告

	public class AnnouncementItem : SlotTypeBase
	{		
		public UISprite icon;
		
		public table.AnnouncementRecord Data
		{
			get
			{
				return GridData as table.AnnouncementRecord;
			}
		}
		
		public UILabel announcement_item;
		
		public UILabel time;
		
		public UILabel des;		

		public UISprite bg_short;

		public UISprite bg_long;
		
		/// <summary>
		/// The cell is hidden first, so a record that fails the Valid check leaves it invisible.
		/// </summary>
		public override bool BindData (object grid_data)
		{
			GridData = grid_data;
			gameObject.SetActive(false);
			if(!Valid)
			{
				return false;
			}

			
			Refresh();	

			return true;
		}
		
		void Refresh()
		{
			gameObject.SetActive(true);
			icon.spriteName=Data.icon;
			
			announcement_item.text=Data.title;
			
			//时间
			time.text=Data.short_desc;
			//公告			
			des.text=Data.desc;

			// Height divided by font size is integer division and roughly counts lines. For
			// example, 100/24 gives 4, which selects the short background, and 125/24 gives 5,
			// which selects the long one.
			bg_short.gameObject.SetActive(des.height/des.fontSize<=4);

			bg_long.gameObject.SetActive(!(des.height / des.fontSize <= 4));
		}
	}
}
