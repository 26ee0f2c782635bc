/*
 * Shows a strip of activity tabs for one display type and, for the selected tab, a content page.
 * The page is either a prefab that is loaded on demand and cached by its prefab id, or a shared
 * default page filled from table text. Open and FreshPanel set the selected activity id and the
 * type. RefreshTab builds or re-binds tab slots from ActivityManager's activities and names them
 * with a sort key. OnRefresh then starts a coroutine that moves the selection frame, hides the
 * other cached pages, and loads or reuses the page before calling its OnStart and OnRefresh.
 * cur_selected_activity_id_ and type are shared by most methods, and tab slots are looked up by
 * the activity id as a string.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using DorneLix.Net;
using static DorneLix.Serializer;
using System;

namespace DorneLix.UI
{
	internal sealed class ActivityNormalPanel : Panel
	{
		public UIButton script_btn_close;
		public UILabel open_type_name;//活动类型名称
		public ContainerScrollView script_container_tabs;

		public UILabel script_desc;
		public UILabel script_award_desc;
		public UILabel script_level_open_desc;
		public UILabel script_section_open_desc;
		public GameObject script_default_content_page;
		public Transform script_page_holder;

		public UIButton script_btn_jump;
		public UILabel script_btn_name;

		public UITable script_content_table;

		public UILabel lb_activity_name; //活动面板上的显示名称

		public bool forbidTabClick { get; set; }

		public GameObject template_slot_activity_normal_tab;
		public GameObject btn_right_tab;
		public GameObject btn_left_tab;

		public GameObject obj_red_left;
		public GameObject obj_red_right;
		public GameObject obj_tab_kuang;

		[HideInInspector]
		public GameObject awardTemp;

		/// <summary>
		/// Number of tabs that passed the filters in the last RefreshTab. Arrow buttons and arrow
		/// red dots are only handled when it exceeds 4.
		/// </summary>
		private int tab_count_active;

		/// <summary>
		/// Maps a record's prefab_id to its page instance. Activities with an empty prefab_id all
		/// map to script_default_content_page, so they share one entry.
		/// </summary>
		private Dictionary<string, GameObject> activity_page_dic_ = new Dictionary<string, GameObject>();
		/// <summary>
		/// -1 means nothing is selected. RefreshTab then picks the activity of the grid's first
		/// child.
		/// </summary>
		private int cur_selected_activity_id_ = -1;

		/// <summary>
		/// Kept as int so it compares directly with a record's display_type. Only activities with
		/// this display type get a tab.
		/// </summary>
		private int type = (int)table.ActivityDisplayType.FUNCTION; //设为默认值

		/// <summary>
		/// Replaced whenever RefreshTab destroys all slots, so it only holds tabs of live slots.
		/// </summary>
		private TabGroup tabGroup = new TabGroup();

		protected override void OnLoadRes()
		{
			// Queued for loading here and fetched by the same path in OnEventSetup into awardTemp.
			AddLoadRes("Prefabs_UI/Common/new_grid_award_square", ResourceManager.AssetType.UI);
		}

		protected override void OnEventSetup()
		{

			awardTemp = GetLoadRes("Prefabs_UI/Common/new_grid_award_square") as GameObject;
			// The template is only cloned by the container and is never shown as a tab itself.
			this.template_slot_activity_normal_tab.SetActive(false);

			script_container_tabs.Init(this.template_slot_activity_normal_tab);
			// When the tab strip stops moving after a drag, arrow visibility and arrow red dots
			// are recomputed without scrolling again.
			script_container_tabs.script_view.onStoppedMoving = DragFinishCallBack;

			script_default_content_page.SetActive(false);

			UIEventListener.Get(this.btn_left_tab).onClick += LeftClick;
			UIEventListener.Get(this.btn_right_tab).onClick += RightClick;

			//关闭按钮
			UIEventListener.Get(script_btn_close.gameObject).onClick = delegate(GameObject go)
			{
				this.Close();
			};
			UIEventListener.Get(script_btn_jump.gameObject).onClick = delegate(GameObject go)
			{
				this.ActivityJump();
			};

			
		}
		
		protected override void OnVisible()
		{
			base.OnVisible();
			CloseRoyalPop();

			// Existing slots are kept and re-bound (destroyall false) before the selected page is
			// refreshed.
			RefreshTab(true, false);
			OnRefresh();
		}
		/// <summary>
		/// 面板倒关闭时清除指定活动的数据，供其他功能在领取奖励之类的时候清除数据用
		/// </summary>
		public void Clear()
		{
			// The cached pages are destroyed and the page cache is replaced. The next OnRefresh
			// finds no cached page and loads the prefab again.
			foreach(var kvp in this.activity_page_dic_)
			{
				// The default page is a shared object of this panel rather than a loaded instance,
				// so it is kept.
				if(kvp.Value != null && kvp.Value != this.script_default_content_page)
				{
					UnityEngine.Object.Destroy(kvp.Value);
				}
			}
			this.activity_page_dic_ = new Dictionary<string, GameObject>();
			// Tab clicks that forbidTabClick may have blocked are allowed again.
			this.forbidTabClick = false;
		}

		//任务活动未开时引导到任务活动页
		private void CheckNewActivityOpen(int activity_id_)
		{
			// A negative id means no new activity is pending. In that case the guide checks are
			// skipped, but the main panel's new-function marker is still closed and the id reset.
			int open_act_id = ActivityManager.Instance.NewActivityFuncOpenID;
			if(open_act_id >= 0)
			{
				// A pending id for another activity is left untouched, so it can still be handled
				// when that activity is opened.
				if(open_act_id != activity_id_)
				{
					return;
				}
				
				var act_data = ActivityManager.Instance.GetActivity((uint)open_act_id);
				if(act_data == null)
				{
					return;
				}
				// The guide only fires when the pending activity belongs to the display type
				// currently set. Open sets type before calling here.
				if(act_data.Record.display_type != type)
				{
					return;
				}
				
				// Only the two listed ids trigger a named special guide. Other matching ids just
				// fall through to clearing the pending id.
				switch((table.ActivityIDDefine)open_act_id)
				{
					case table.ActivityIDDefine.GLOBAL_GIFT_TURNTABLE:
						GuideManager.Instance.SpecialGuideTriggerCheck("ActivityLuckyBarrelPage", new System.Collections.Generic.List<int>(), true, false, true);
						break;
					case table.ActivityIDDefine.KING_ORDER:
						GuideManager.Instance.SpecialGuideTriggerCheck("ActivityKingOrderPage", new System.Collections.Generic.List<int>(), true, false, true);
						break;
				}

				
			}
			if(UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UI.UIManager.Instance.GetPanel<MainPanel>().CloseObjNewFunc();
			}

			// The pending id is consumed here.
			ActivityManager.Instance.NewActivityFuncOpenID = -1;
		}

		/// <summary>
		/// 打开面板并按过滤条件选中指定活动
		/// </summary>
		/// <param name='activity_id'>
		/// Activity_id.
		/// </param>
		public void Open(int activity_id)
		{
			// Set before the tab refresh so that OnRefresh highlights this activity.
			this.cur_selected_activity_id_ = activity_id;
			table.ActivityRecord re = TableManager.Instance.activities_.GetRecord(activity_id);
			if(re != null){
				// The display type comes from the activity's record. An unknown id keeps the
				// previous type and title.
				this.type = re.display_type;
				RefreshTitleName((table.ActivityDisplayType)this.type);
			}
			CheckNewActivityOpen(activity_id);

			// If the panel is already shown, the tabs are rebuilt from scratch and the page is
			// refreshed directly here, since the type may have changed.
			if(this.Show == true)
			{
				CloseRoyalPop();
				RefreshTab(true, true);
				OnRefresh();
			}

			this.Show = true;
		}
		
		/// <summary>
		/// 打开面板，并不按过滤条件选中活动而选择默认活动
		/// </summary>
		/// <param name='type'>
		/// Type.
		/// </param>
		public void Open(table.ActivityDisplayType type)
		{
			RefreshTitleName(type);

			// If a pending new activity of this type exists, it is opened through Open(int) and
			// this call stops.
			if(JumpGuideActivity(type)){
				return;
			}

			// cur_selected_activity_id_ is not changed here. RefreshTab picks the first tab only
			// while it is -1.
			this.type = (int)type;
			this.Show = true;
		}

		/// <summary>
		/// 设置当前打开活动的大页签类型
		/// </summary>
		/// <param name="type">Type.</param>
		private void RefreshTitleName(table.ActivityDisplayType type)
		{
			// Any other display type leaves the title label unchanged.
			switch(type)
			{
			case table.ActivityDisplayType.GIFT:
				this.open_type_name.text = DorneLix.Table.StringTable.getValue("D_ACTIVITY_NAME_GIFT");
				break;
			case table.ActivityDisplayType.FUNCTION:
				this.open_type_name.text = DorneLix.Table.StringTable.getValue("D_ACTIVITY_NAME_NORMAL");
				break;
			case table.ActivityDisplayType.TASK:
				this.open_type_name.text = DorneLix.Table.StringTable.getValue("D_ACTIVITY_NAME_TASK");
				break;
			}
		}
		/// <summary>
		/// 刷新活动面板显示
		/// </summary>
		/// <param name="activity_id">Activity identifier.</param>
		public void FreshPanel(int activity_id)
		{
			// When hidden, this behaves like Open. When shown, it does the same refresh as Open's
			// visible branch but leaves the title label as it is.
			if(!this.Show){
				this.Open(activity_id);
			}
			else{
				this.cur_selected_activity_id_ = activity_id;
				table.ActivityRecord re = TableManager.Instance.activities_.GetRecord(activity_id);
				if(re != null){
					this.type = re.display_type;
				}
				CheckNewActivityOpen(activity_id);
				CloseRoyalPop();
				RefreshTab(true, true);
				OnRefresh();
			}
		}

		//获取当前选中的活动
		public int GetSelectActivityId(){
			TabGroup.Tab trefresh = null;
			// Reads the selection from tabGroup rather than from cur_selected_activity_id_.
			tabGroup.GetSelectedTab(out trefresh);
			return trefresh.id;
		}
		
		/// <summary>
		/// 打开活动面板
		/// </summary>
		public void OpenDefault()
		{
			RefreshTab(true, false);
			//遍历得到活动列表此时激活的活动进行排序
			List<SlotActivityNormalTab> alist = this.script_container_tabs.Values<SlotActivityNormalTab>();
			// Tab object names come from RefreshTab as "slot", a state digit and an 11-digit
			// sort_id. This puts red-dotted tabs first, then orders by state, then by sort_id. For
			// example, red on with sort_id 42 gives "slot000000000042", which sorts before an
			// in-progress tab with sort_id 7, "slot100000000007".
			alist.Sort(delegate(SlotActivityNormalTab a, SlotActivityNormalTab b)
			{
				return a.name.CompareTo(b.name);
			});
			if(alist.Count > 0)
			{
				var tab = alist[0];
				if(tab!=null && tab.Valid)
				{
					this.cur_selected_activity_id_ = tab.Data.Record.id;
					this.OnRefresh ();
				} 
			}
			else
			{
				// If no tab exists for this type, the panel is hidden.
				Show = false;
			}
				
		}

		/// <summary>
		/// 刷新当前展示的页面
		/// </summary>
		public void FreshCurrentPage()
		{
			SlotActivityNormalTab tab = this.script_container_tabs.GetElement<SlotActivityNormalTab>(this.cur_selected_activity_id_.ToString());
			if(tab == null || !tab.Valid){ return; }
			
			var adapter = tab.Data;
			if(adapter == null) { return; }
			
			GameObject page = null;
			// Only a page already in the cache is refreshed. If it has not been loaded yet,
			// nothing happens.
			this.activity_page_dic_.TryGetValue(adapter.Record.prefab_id, out page);
			if(page == null){ return; }
			
			ActivityNormalCSharp comp = page.GetComponent<ActivityNormalCSharp>();
			if(comp == null){ return; }
			
			comp.OnRefresh();
			
		}
		/// <summary>
		/// 刷新当前选中活动的标签
		/// </summary>
		public void FreshCurrentTab()
		{
			SlotActivityNormalTab tab = this.script_container_tabs.GetElement<SlotActivityNormalTab>(this.cur_selected_activity_id_.ToString());
			if(tab != null){ tab.FreshRedDot(); }
		}
		
		/// <summary>
		/// 获得ActivityID_Define类型的活动ID，以供跟其他功能逻辑交互，常用于跳转到某功能并打开某活动面板。
		/// 例如点击首次回流活动直接打开RechargeActNormal.prefab的活动面板
		/// </summary>
		public int GetCurrentPageID()
		{
			SlotActivityNormalTab tab = this.script_container_tabs.GetElement<SlotActivityNormalTab>(this.cur_selected_activity_id_.ToString());
			if(tab == null || !tab.Valid){ return -1; }
			
			var adapter = tab.Data;
			if(adapter == null) { return -1;}
			if(adapter.Record == null) { return -1;}
			
			return adapter.Record.id;
		}
		
		/// <summary>
		/// 获得当前选择活动对一个的页面，供跟其他功能逻辑交互拷贝活动数据给其他界面。
		/// 例如月卡说明界面需要显示基金的文本说明
		/// </summary>
		public GameObject GetCurrentPage()
		{
			SlotActivityNormalTab tab = this.script_container_tabs.GetElement<SlotActivityNormalTab>(this.cur_selected_activity_id_.ToString());
			if(tab == null || !tab.Valid){ return null; }
			
			var adapter = tab.Data;
			if(adapter == null) {
				return null;
			}
			
			GameObject page = null;
			this.activity_page_dic_.TryGetValue(adapter.Record.prefab_id, out page);
			if(page == null){ return null; }

			return page;
		}
		
		//接收到一个全局事件，该事件表示玩家点击了页签
		private void OnTabClick(GameObject go)
		{
			// While forbidTabClick is set, switching tabs is blocked.
			if(forbidTabClick) { return; }
			
			if (go != null)
			{
				var tabViewer = go.transform.GetComponentInParent<SlotActivityNormalTab>();
				if (tabViewer != null && tabViewer.Valid) {
					// Clicking the tab that is already selected does nothing.
					if (this.cur_selected_activity_id_ != tabViewer.Data.Record.id) {
						this.cur_selected_activity_id_ = tabViewer.Data.Record.id;
						if(this.cur_selected_activity_id_ == (int)table.ActivityIDDefine.AchievementPlayer){
							// GetPage returns the cached page only when the selection equals the
							// requested id, which holds here because the selection was just set.
							// The flag is set before OnRefresh runs.
							GameObject page = UIManager.Instance.GetPanel<ActivityNormalPanel>().GetPage((int)table.ActivityIDDefine.AchievementPlayer);
							if (page != null)
							{
								ActivityAchievementPage script = page.GetComponent<ActivityAchievementPage>();
								if (script != null)
								{
									script.on_module_page = true;
								}
							}
						}
						OnRefresh();
					}
				}
			}
		}

		//利用NGUI回调的方式
		private void LeftClick(GameObject go)
		{
			this.FreshBtnActive(true, true);
		}

		private void RightClick(GameObject go)
		{
			this.FreshBtnActive(false, true);
		}
		//刷新箭头活动显示
		private void FreshBtnActive(bool is_left, bool need_move)
		{
			// With 4 or fewer tabs, the arrows stay as RefreshTab left them, which is hidden.
			if(this.tab_count_active > 4)
			{
				//移动到了哪一边就不显示哪一边了，反方向出现
				if(need_move){
					// Scrolls by a fixed amount: negative for the left arrow, positive for the
					// right.
					script_container_tabs.script_view.Scroll(is_left ? -1.4f : 1.4f);
				}
				
				if(this.script_container_tabs.script_slider != null){
					// A slider value near 1 means the strip is at its right end, so only the left
					// arrow is shown. A value near 0 shows only the right arrow, and anything
					// between shows both.
					if(this.script_container_tabs.script_slider.value >= 0.85f)
					{
						this.btn_right_tab.SetActive(false);
						this.btn_left_tab.SetActive(true);
					}
					else if (this.script_container_tabs.script_slider.value <= 0.15f){
						this.btn_left_tab.SetActive(false);
						this.btn_right_tab.SetActive(true);
					}
					else
					{
						bool tween = false;
						if(!this.btn_left_tab.activeSelf || !this.btn_right_tab.activeSelf){tween = true;}
						this.btn_left_tab.SetActive(true);
						this.btn_right_tab.SetActive(true);
						// The tweens are reset only when an arrow has just been re-shown, so its
						// animation starts again from its start position.
						if(tween) {
							TweenPosition left_tweenPos = this.btn_left_tab.GetComponent<TweenPosition>();
							TweenPosition right_tweenPos = this.btn_right_tab.GetComponent<TweenPosition>();
							
							left_tweenPos.ResetToFromPosition();
							right_tweenPos.ResetToFromPosition();
						}

					}
				}

				this.FreshArrowRed();
			}
		}
		//FreshBtnActive的过渡函数
		private void DragFinishCallBack()
		{
			this.FreshBtnActive(false, false);
		}

		public int SortByName(SlotActivityNormalTab a, SlotActivityNormalTab b){
			// Key equals the object name set in RefreshTab, so this gives the same order as the
			// sort in OpenDefault.
			return string.Compare(a.Key, b.Key);
		}

		//刷新主面板的两个小红屁屁
		private void FreshArrowRed()
		{
			List<SlotActivityNormalTab> alist = this.script_container_tabs.Values<SlotActivityNormalTab>();

			alist.Sort(SortByName);

			List<SlotActivityNormalTab> left_alist = new List<SlotActivityNormalTab>();
			List<SlotActivityNormalTab> right_alist = new List<SlotActivityNormalTab>();
			
			bool left_flag = true;
			// Hidden tabs before the first visible one count as left, and hidden tabs after it
			// count as right. Visible tabs are not collected. For order A,B,C,D,E with only C and
			// D in view, A and B are left and E is right.
			for(int i=0; i<alist.Count; ++i)
			{
				UIPanel uiPanel = this.script_container_tabs.script_view.panel;
				if (uiPanel != null
				    && uiPanel.IsVisible(alist[i].ElementBG))
				{
					left_flag = false;
				}
				else{
					if(left_flag){
						left_alist.Add(alist[i]);
					}
					else{
						right_alist.Add(alist[i]);
					}
				}
				//检查该活动是否不在显示区域		
			}
			
			//先隐藏该红点
			this.obj_red_left.SetActive(false);
			this.obj_red_right.SetActive(false);
			// Each side's dot lights if any tab on that side has its red point on.
			for(int i=0; i<left_alist.Count; ++i)
			{
				if(left_alist[i].IsRedOn())
				{
					this.obj_red_left.SetActive(true);
					break;
				}
			}
			for(int i=0; i<right_alist.Count; ++i)
			{
				if(right_alist[i].IsRedOn())
				{
					this.obj_red_right.SetActive(true);
					break;
				}
			}
			
			
		}
		
		public int OnActivityCommand(proto.ErrorCode ret, int id, proto.ActivityCommand cmd)
		{
			// ret, id and cmd are not read. The method returns -1 with a notice when there is no
			// valid selected tab, the activity is closed, its page is not cached, or its prefab id
			// is empty. Otherwise it re-binds the tabs and refreshes the page component, returning
			// 0.
			SlotActivityNormalTab tab = this.script_container_tabs.GetElement<SlotActivityNormalTab>(this.cur_selected_activity_id_.ToString());
			if(tab == null || !tab.Valid){ return -1; }
			
			ActivityAdapterNormal adapter = tab.Data as ActivityAdapterNormal;
			if(adapter == null) { return -1;}
			
			if(!adapter.Info.open){
				UIManager.Instance.Notice("activity not open yet");
				return -1;
			}
			
			GameObject activity_page = null;
			activity_page_dic_.TryGetValue(adapter.Record.prefab_id, out activity_page);
			if(activity_page == null){
				UIManager.Instance.Notice("activity page not init");
				return -1;
			}
			
			// An empty prefab id maps to the default page, which is cached under that key too.
			if(adapter.Record.prefab_id.Equals(string.Empty))
			{
				UIManager.Instance.Notice("no prefab activity normal can not use ActivityCommand");
				return -1;
			}
			
			ActivityNormalCSharp csharp =  activity_page.transform.GetComponentInChildren<ActivityNormalCSharp>();
			if (csharp)
			{
				this.RefreshTab(false, false);
				csharp.OnRefresh ();
			}
			return 0;
		}

		public GameObject GetPage(int id)
		{
			// Only the selected activity's page is returned. Any other id gives null even if its
			// page is cached.
			if(cur_selected_activity_id_ != id)
			    return null;

			table.ActivityRecord re = TableManager.Instance.activities_.GetRecord(id);
			GameObject ret = null;
			if(re != null)
				activity_page_dic_.TryGetValue(re.prefab_id, out ret);
			return ret;		
		}

		//处理跳转按钮接受事件的代码
		private void ActivityJump()
		{
			SlotActivityNormalTab tab = this.script_container_tabs.GetElement<SlotActivityNormalTab>(this.cur_selected_activity_id_.ToString());
			if(tab == null || !tab.Valid){ return; }
			
			ActivityAdapterNormal adapter = tab.Data as ActivityAdapterNormal;
			if(adapter == null) { return;}
			
			// An empty hyperlink means the activity has no jump target. RefreshDefaultContent
			// hides the jump button in that case.
			if(adapter.NormalConfigRecord.jump_btn_hyperlink != string.Empty)
			{
				HyperlinkSystem.Instance.Publish(adapter.NormalConfigRecord.jump_btn_hyperlink);
			}
		}
		
		//刷新标签条
		public void RefreshTab(bool need_reset_reposition = false, bool destroyall = false)
		{
			if (destroyall) {
				// The selection frame may be parented to a tab that ClearAll removes, so it is
				// moved back under the panel first.
				this.obj_tab_kuang.transform.parent = this.transform;
				this.script_container_tabs.ClearAll ();
				this.tabGroup = new TabGroup ();
			}
			else{
				// Without destroyall, slots are hidden and reused, and they keep their Key and
				// position in the TabGroup.
				this.script_container_tabs.HideAll ();
			}
			
			btn_left_tab.SetActive(false);
			btn_right_tab.SetActive(false);
			this.tab_count_active = 0;
			//!!筛选页签
			foreach(var activity in ActivityManager.Instance.Activities.Values)
			{
				if(activity == null){ continue; }
				//不显示该类型的活动
				if(activity.Record.display_type != this.type) { continue; }
				//相应的标签活动不显示主面板
				if (!activity.Info.display){ continue; }
				//该活动不显示在标签条上（最多玩家的活动）
				if (!(activity.DisplayInTab())) { continue; }

				//有一些活动暂时不做
				if(activity.Record.id == (int)proto.ActivityEvent.AES_WL_CERTIFICATE){ continue; };
				// The month card tab appears only when the global month-card switch is on.
				if(activity.Record.id == (int)proto.ActivityEvent.AES_WL_MONTH_CARD && !GlobalVars.Instance.OpenMonthCard){continue;}
				
				//如果该活动的页签未被初始化过则根据table初始化
				SlotActivityNormalTab tab = this.script_container_tabs.GetElement<SlotActivityNormalTab>(activity.Record.id.ToString());
				if(tab == null){ 
					tab = this.script_container_tabs.NewElement<SlotActivityNormalTab>(activity.Record.id.ToString());
					tab.TabClick = this.OnTabClick;
					
					// Only newly created slots are added to tabGroup.
					tabGroup.AddTab(new TabGroup.Tab(tab.toggle_.gameObject, activity.Record.id));
				}

				tab.BindData(activity);
				
				//为所有总开关活动排序
				if(tab.Key == null || tab.Key == string.Empty){
					proto.ActivityStateFlag activity_state = activity.ActivityState();
					bool open = activity.LevelOpened && activity.SectionOpened;
					bool red_on = (activity.IsRedPointOn() && activity.LevelOpened && activity.Info.open);
					// State codes: 1 for in progress, 4 for finished, 2 for open in any other
					// state, and 3 when the level or section is not yet reached. A red point
					// replaces the digit with 0. For example, an opened, finished activity with no
					// red point and sort_id 15 gets "slot400000000015".
					int state = (open ? (activity_state == proto.ActivityStateFlag.Progress ? 1: (activity_state == proto.ActivityStateFlag.Finished ? 4 : 2) ) : 3);
					tab.gameObject.name = string.Format("slot{0}{1:D11}", red_on ? 0 : state, activity.Record.sort_id);
					tab.Key = tab.gameObject.name;
				}
					
				this.tab_count_active++;				
						
			}
			script_container_tabs.Reposition (need_reset_reposition, true);
			
			// The right arrow is shown only when there are more than 4 tabs and the strip is at
			// its left start.
			if(this.tab_count_active > 4 && this.script_container_tabs.script_slider.value <= 0.05f)
			{
				btn_right_tab.SetActive(true);
				this.FreshArrowRed();
			}
			
			//初始化时选择排序后的第一个
			if(this.cur_selected_activity_id_ == -1)
			{
				// When nothing is selected, the activity on the first child of the grid after
				// Reposition becomes the selection.
				Transform tf = script_container_tabs.script_grid.GetChild(0);
				if(tf != null)
				{
					this.cur_selected_activity_id_ = tf.GetComponent<SlotActivityNormalTab>().Data.Record.id;
				}
			}
			
		}
		
		//刷新活动面板
		public void OnRefresh()
		{			
			StartCoroutine(OnRefreshInner());			
		}
		
		IEnumerator OnRefreshInner()
		{
			// The loading mask is hidden on every exit path of this coroutine.
			UIManager.Instance.ShowCircleLoading( CirclePanel.MaskType.kActivity );
			SlotActivityNormalTab tabViewer = this.script_container_tabs.GetElement<SlotActivityNormalTab>(this.cur_selected_activity_id_.ToString());
			if(tabViewer != null && tabViewer.Valid){
				
				tabViewer.ToggleValue = true;
				//改变选中框位置
				this.obj_tab_kuang.transform.parent = tabViewer.transform;
				// The selection frame is moved under the selected tab and its local transform is
				// reset.
				this.obj_tab_kuang.transform.Reset();
				ActivityAdapterNormal adapter = tabViewer.Data as ActivityAdapterNormal;
				if(adapter == null) { UIManager.Instance.HideCircleLoading( CirclePanel.MaskType.kActivity ); yield break;}
				
				//其他非选中活动界面隐藏
				foreach(var kvp in this.activity_page_dic_)
				{
					if(kvp.Key == adapter.Record.prefab_id){
						if(!adapter.Info.open){
							kvp.Value.SetActive(false);
						}
					}
					else{
						kvp.Value.SetActive(false);
					}
				}
				
				//先屏蔽HOLDER
				this.script_default_content_page.SetActive(false);
				//该活动打开并且显示
				if(adapter.Info.open){
					GameObject page = null;
					this.activity_page_dic_.TryGetValue(adapter.Record.prefab_id, out page);
					if(page == null)
					{
					
						// A null or empty prefab id uses the shared default page.
						if(adapter.Record.prefab_id == null || adapter.Record.prefab_id.Equals(string.Empty))
						{
							page = this.script_default_content_page;
						}
						else{
							// Waits for the asynchronous load. The callback instantiates the
							// prefab under script_page_holder.
							yield return this.StartCoroutine(ResourceManager.LoadAsset(adapter.Record.prefab_id, ResourceManager.AssetType.UI, (string path, UnityEngine.Object obj)=>{
								page = UICommon.InstantiatePrefabGameObject(obj as GameObject, this.script_page_holder, 1, 0);
							}, "Activity"));
						}

						
					}
                    UIManager.Instance.HideCircleLoading( CirclePanel.MaskType.kActivity );

					
					// A failed load leaves nothing cached, so the next refresh tries again.
					if(page == null){
						Debug.LogError("activity normal page prefab load failed, " + adapter.Record.prefab_id);
						yield break;
					}
					ActivityNormalCSharp csharp = page.transform.GetComponentInChildren<ActivityNormalCSharp>();
					// OnStart runs on every refresh, including for pages that were already cached.
					if(csharp != null)
                    {
						csharp.parentPanel = PanelObj;
                        csharp.OnStart();
                    }
					
					if(page != null){
						// The page is stored or overwritten under its prefab id.
						if(this.activity_page_dic_.ContainsKey(adapter.Record.prefab_id))
						{
							this.activity_page_dic_[adapter.Record.prefab_id] = page;
						}
						else{
							this.activity_page_dic_.Add(adapter.Record.prefab_id, page);
						}
					}
					//显示
					if(page != null)
					{
						
						if(!page.activeSelf)
						{
							page.SetActive(true);
						}
						// The default page is filled from table text. Prefab pages get their own
						// OnRefresh after OnStart.
						if(adapter.Record.prefab_id.Equals(string.Empty))
						{
							this.RefreshDefaultContent(adapter);
						}
						else{
							
							ActivityNormalCSharp comp = page.transform.GetComponentInChildren<ActivityNormalCSharp>();
							comp.OnRefresh();
						}
						List<int> enum_ids = new List<int>();
						enum_ids.Add(this.cur_selected_activity_id_);
						// Guide check keyed by this class's name, with the selected activity id.
						GuideManager.Instance.SpecialGuideTriggerCheck(this.GetType().Name, enum_ids, true, false, true);
					}
					
				}else{
					// A closed activity always shows the default page with its unlock conditions.
					this.script_default_content_page.SetActive(true);
					this.RefreshDefaultContent(adapter);
				}
			}
			UIManager.Instance.HideCircleLoading( CirclePanel.MaskType.kActivity );
		}
		
		//刷新默认活动,没有结构的活动使用
		private void RefreshDefaultContent(ActivityAdapterNormal adapter)
		{
			if(adapter == null) { return;}
			this.lb_activity_name.text = DorneLix.Table.StringTable.getValue(adapter.Record.name);
			bool open = adapter.Info.open;

			//任务活动的跳转
			table.ActivityNormalConfigRecord config = TableManager.Instance.activity_normal_configs_.GetRecord(adapter.Record.config_id);
			if(config != null)
			{this.script_btn_jump.gameObject.SetActive(config.jump_btn_hyperlink != string.Empty);}
			else
			{this.script_btn_jump.gameObject.SetActive(false);}
			
			this.script_level_open_desc.gameObject.SetActive(!open);
			this.script_section_open_desc.gameObject.SetActive(!open);
			if(!open)
			{
				// The level text stays empty once the level is reached.
				this.script_level_open_desc.text = adapter.LevelOpened ? string.Empty : string.Format("冒险等级{0}级开启", adapter.Record.open_min_level);
				if(!adapter.SectionOpened)
				{
					table.ExploreSectionRecord explore_section = TableManager.Instance.explore_section_.GetRecord(adapter.Record.open_section);
					if(explore_section != null)
					{
						// The chapter number is open_section+1, so an open_section of 2 shows as
						// chapter 3.
						this.script_section_open_desc.text = string.Format("完成冒险第{0}章：{1}开启", adapter.Record.open_section+1, DorneLix.Table.StringTable.getValue(explore_section.name));
					}
					else
					{
						this.script_section_open_desc.text = string.Format("完成冒险第{0}章开启", adapter.Record.open_section+1);
					}
				}
				else
				{
					this.script_section_open_desc.text = string.Empty;
				}
				
				// After the texts are set, each unlock label is shown only if its text is not
				// empty.
				this.script_level_open_desc.gameObject.SetActive(this.script_level_open_desc.text != string.Empty);
				this.script_section_open_desc.gameObject.SetActive(this.script_section_open_desc.text != string.Empty);
				
			}
			
			// An open activity uses the record's description texts. A closed one uses the config's
			// unopened texts, or empty text when there is no config.
			if(open){
				this.script_desc.text = DorneLix.Table.StringTable.getValue(adapter.Record.desc);
				this.script_award_desc.text = DorneLix.Table.StringTable.getValue(adapter.Record.award_desc);
				if(adapter.NormalConfigRecord != null)
				{
					this.script_btn_name.text = DorneLix.Table.StringTable.getValue(adapter.NormalConfigRecord.jump_btn_name);
				}
			}
			else if(adapter.NormalConfigRecord != null)
			{
				this.script_desc.text = DorneLix.Table.StringTable.getValue(adapter.NormalConfigRecord.unopen_desc);
				this.script_award_desc.text = DorneLix.Table.StringTable.getValue(adapter.NormalConfigRecord.unopen_award_desc);
			}
			else
			{
				this.script_desc.text = string.Empty;
				this.script_award_desc.text = string.Empty;
			}
			
			// Repositioning waits one frame, after the new label texts are set.
			StartCoroutine(Reposition());
		}
		
		private IEnumerator Reposition(){
			yield return null;
			this.script_content_table.Reposition();
		}
		
		public void Close()
		{
			this.Show = false;
		}
		
		protected override void OnInvisible()
		{
			// When this panel hides, the main panel's info is updated if that panel is visible.
			if(UIManager.Instance.IsPanelVisible<MainPanel>()){
				MainPanel panel_mainpanel = UIManager.Instance.GetPanel<MainPanel>();
				panel_mainpanel.UpdateInfo();
			}
		}

		private bool IsCheckPage(ActivityAdapter adapter)
		{
			// Returns true only for the two listed activity ids.
			if(adapter.Record.id == (uint)proto.ActivityEvent.AES_WL_INVESTMENT 
				|| adapter.Record.id == (uint)proto.ActivityEvent.PLAYER_BACK_FUNC_OPEN)
			{
				return true;
			}
			return false;
		}
	
		//跳转到对应大页签
		public bool JumpGuideActivity(table.ActivityDisplayType type)
		{	
			// Nothing is opened when no new activity is pending or when it belongs to another
			// display type.
			if(ActivityManager.Instance.NewActivityFuncOpenID >= 0)
			{
				var act_data = ActivityManager.Instance.GetActivity((uint)ActivityManager.Instance.NewActivityFuncOpenID);
				if(act_data == null)
				{
					return false;
				}
				
				if((int)type != act_data.Record.display_type)
				{
					return false;
				}
				
				this.Open(ActivityManager.Instance.NewActivityFuncOpenID);
			}
			
			// The result reflects the pending id after Open has run. Open clears it to -1 when
			// CheckNewActivityOpen handles it fully, so false is then returned and the caller
			// carries on.
			return ActivityManager.Instance.NewActivityFuncOpenID >= 0;	
		}

		private void CloseRoyalPop()
		{
			// Acts only for the FUNCTION type while the main panel is visible.
			if(type == (int)table.ActivityDisplayType.FUNCTION // 功能
				&& UI.UIManager.Instance.IsPanelVisible<MainPanel>())
			{
				UI.UIManager.Instance.GetPanel<MainPanel>().RoyalInactive();
			}
		}

		
	}
}
