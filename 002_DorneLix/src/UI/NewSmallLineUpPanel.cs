/*
 * Runs a lineup editor panel: a row of on-line hero slots with the leader skill bonus, and a
 * scrolling list of owned heroes that can be filtered by occupation and attribute and then sorted.
 * OnEventSetup wires the buttons, slots, scroll view and popups once; Open resets per-use state
 * and calls LineUpSendCallback, which attaches lineup_adjust_ to the selected team's proxy and
 * redraws both the slots and the list. Drag-drop in the slots swaps positions, and a drop from the
 * list places a hero; both are edited through lineup_adjust_ and pushed by Sync2Server. The filter
 * caches, selectedTeamIndex, stage_limit_list and lineup_adjust_ are shared state that most
 * refresh methods read.
 */
using System.Collections.Generic;
using proto;
using DorneLix;
using DorneLix.Adam;
using System.Text;
using UnityEngine;
using table;
using DorneLix.Table;
using DorneLix.Locale;
using System;

namespace DorneLix.UI
{
	public class NewSmallLineUpPanel:Panel
	{
		public GameObject closeBtn;

		public TexturePoint mainSkill;
		public UILabel skillName;
		public UILabel skillDetail;
		public UILabel nowSkillDetail;

		public GameObject addAllEquip;
		public GameObject allEquipRed;
		public NewSmallLineUpHeroOnLineItem[] heroOnLineItems;
		public GameObject[] heroNullAdd;
		public Transform[] heroOnLineItemPositions;
		public GroupDragDrop script_group_drag_drop_heros;
		public NewSmallLineUPHeroListItem heroListItem;
		public NewSmallLineUpHeroItem heroItem;
		public ContainerScrollView containerScrollView;
		public GameObject leftBtn;
		public GameObject rightBtn;
		public Transform occupationHoder;
		public Transform attributeHoder;
		public Transform sortHoder;
		public GameObject itemBgs;
		public BtnYellow editOkBtn;
		private GameObject gridHeroSquare;

		/// <summary>
		/// Stored by Open and sent with selectedTeamIndex through Send_MSG_CS_SetDefaultLineUp
		/// every time the panel becomes invisible.
		/// </summary>
		private proto.LineUpType defaultLineUpType;

		private GameObject popup_list_temp_up;
		private GameObject popup_list_temp_down;

		private PopupListCenter occupation_popup_list;
		private PopupListCenter attribute_popup_list;
		private PopupListCenter sort_popup_list;

		public delegate void SaveLineUpDelegate();
		/// <summary>
		/// When set, the edit OK button runs it after saving and its label uses D_UI_COMMON_57;
		/// when null the label is D_UI_COMMON_28 and a notice is shown instead.
		/// </summary>
		public SaveLineUpDelegate saveLineUpDelegate;

		public GameObject no_limit;
		public UILabel limit_des;

		/// <summary>
		/// Holds zero or one stage limit id. The same list object is passed to every slot and list
		/// item when they are cloned, so it is only cleared and refilled in place, never replaced.
		/// </summary>
		private List<int> stage_limit_list = new List<int>();
		/// <summary>
		/// Read once in OnEventSetup. It is true only if TeamCreatePanel was visible then, and it
		/// gates all stage limit handling, the limit digit in the sort key and the fight check.
		/// </summary>
		private bool isAddLimit = false;

		private int selectedTeamIndex;
		/// <summary>
		/// Pending team switch request; -1 means none. ClickTeamBthCallBack consumes it before
		/// LineUpSendCallback attaches to a team.
		/// </summary>
		private int catchSelectedTeamIndex = -1;
		/// <summary>
		/// Working copy of the selected team's lineup. Every swap, placement and equip goes through
		/// it, and it is re-attached whenever the team or the data may have changed.
		/// </summary>
		private LineUpAdjust lineup_adjust_ = new LineUpAdjust();

		/// <summary>
		/// These paths must match the GetLoadRes calls in OnEventSetup, which fetch the loaded
		/// prefabs by the same strings.
		/// </summary>
		protected override void OnLoadRes()
		{
			AddLoadRes("Prefabs_UI/Common/new_grid_hero_square", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
			AddLoadRes("Prefabs_UI/Common/create_popup_list_down", ResourceManager.AssetType.UI);
		}
		
		protected override void OnEventSetup()
		{
			// Cleared before the slots are cloned, so the slots get an empty list until Open fills
			// it for a limited stage.
			stage_limit_list.Clear();

			isAddLimit = UIManager.Instance.IsPanelVisible<TeamCreatePanel>();

			gridHeroSquare = GetLoadRes("Prefabs_UI/Common/new_grid_hero_square") as GameObject;
			popup_list_temp_down = GetLoadRes("Prefabs_UI/Common/create_popup_list_down") as GameObject;
			popup_list_temp_up   = GetLoadRes("Prefabs_UI/Common/create_popup_list_up") as GameObject;

			UIEventListener.Get(closeBtn).onClick += this.OnCloseClick;
			editOkBtn.BtnClick = OnEditOkBtnClick;
			UIEventListener.Get(leftBtn).onClick  += this.LeftClick;
			UIEventListener.Get(rightBtn).onClick += this.RightClick;
			UIEventListener.Get(addAllEquip).onClick += AddAllEquipClick;

			for(int i = 0 ; i < heroOnLineItems.Length ; i ++ )
			{
				// Each slot gets the square hero prefab plus the limit flag and the shared limit
				// list.
				heroOnLineItems[i].CloneItem(gridHeroSquare,isAddLimit,stage_limit_list);
				heroOnLineItems[i].heroItem.heroClick = OnHeroClick;
                GroupDragDropItem onLineItemDragDropItem = heroOnLineItems[i].heroItem.transform.GetComponent<GroupDragDropItem>();
                if (onLineItemDragDropItem != null)
                {
                	onLineItemDragDropItem.DropedItem = OnHeroExchangeDelegate;
                    // The key is the slot index as a string; OnHeroExchangeDelegate and
                    // ClickOnLineHeroCallBack parse it back to an index.
                    onLineItemDragDropItem.BindKeyData(i.ToString());
                }
			}			
			
			containerScrollView.Init(heroListItem.gameObject,1.0f,0.0f,0.0f);

			// New scroll elements are set up by CallBack and ordered by SortItem; the left and
			// right arrows are rechecked whenever scrolling stops.
			containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
			containerScrollView.InfiniteElemenetSortFunc = SortItem;
			containerScrollView.SetInfiniteMode();
			containerScrollView.script_view.onStoppedMoving += RefreshLeftRightBtn;

			ShowOccupationPopupList();
			ShowAttributePopList();
			ShowSortPopList();

			// Inventory and wake level changes can change a slot's red dot, so RefreshUpRed runs
			// on both events until OnDestroy unsubscribes it.
			GameEvent.Subscribe(GameEvent.HeroWakeLevelUp, RefreshUpRed);
			GameEvent.Subscribe(GameEvent.ItemChange, RefreshUpRed);
		}

		protected override void OnDestroy()
		{
			GameEvent.Unsubscribe(GameEvent.HeroWakeLevelUp, RefreshUpRed);
			GameEvent.Unsubscribe(GameEvent.ItemChange, RefreshUpRed);
		}
		
		/// <summary>
		/// Re-attaches to the current team's proxy first so the red dot reflects the latest data.
		/// Slots past the proxy's list or without a hero keep their previous red state.
		/// </summary>
		private void RefreshUpRed(int e, object[] p)
		{
			lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(selectedTeamIndex), true);
			List<LineUpPos> heroList = lineup_adjust_.GetProxy().ListUpHeroList();
			for(int i=0;i<heroOnLineItems.Length;i++)
			{
				if(heroList.Count > i)
				{
					if(heroList[i].Hero == null) continue;
					heroOnLineItems[i].heroItem.heroItem.ShowRed = heroList[i].IsRedPointOn(lineup_adjust_);
				}
			}
		}

		/// <summary>
		/// The popup is created once and reused. Entry 0 is "all", so a chosen index n reaches
		/// RefreshHeroListByOccupation and becomes occupation n-1; for example, index 0 gives -1,
		/// which means no filter.
		/// </summary>
		private void ShowOccupationPopupList()
		{
			if (occupation_popup_list == null)
			{
				occupation_popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp_up, occupationHoder).GetComponent<PopupListCenter>();
			}
			
			if (occupation_popup_list != null)
			{
				List<string> arr = new List<string>();

				arr.Add(DorneLix.Table.StringTable.getValue("D_OCCUPATION_ALL"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_OCCUPATION_1"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_OCCUPATION_2"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_OCCUPATION_3"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_OCCUPATION_4"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_OCCUPATION_5"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_OCCUPATION_6"));

				occupation_popup_list.InitPopupList(DorneLix.Table.StringTable.getValue("D_OCCUPATION"), PanelObj, 0, arr, null);
				occupation_popup_list.refresh = RefreshHeroListByOccupation;
			}
		}

		/// <summary>
		/// Same layout as the occupation popup: entry 0 means all attributes, and index n filters
		/// on element_type n-1, so index 1 filters on element 0.
		/// </summary>
		private void ShowAttributePopList()
		{
			if (attribute_popup_list == null)
			{
				attribute_popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp_up, attributeHoder).GetComponent<PopupListCenter>();
			}
			
			if (attribute_popup_list != null)
			{
				List<string> arr = new List<string>();
				
				arr.Add(DorneLix.Table.StringTable.getValue("D_ATTRIBUTE_ALL"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_ATTRIBUTE_SHUI"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_ATTRIBUTE_HUO"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_ATTRIBUTE_FENG"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_ATTRIBUTE_TU"));
				attribute_popup_list.InitPopupList(DorneLix.Table.StringTable.getValue("D_ATTRIBUTE_ALL"), PanelObj, 0, arr, null);
				attribute_popup_list.refresh = RefreshHeroListByAttribute;
			}
		}

		/// <summary>
		/// The three entries pass their index 0, 1 or 2 unchanged as selectSortTypeCatch. ItemName
		/// maps these to rarity, combat power and level as the leading sort field.
		/// </summary>
		private void ShowSortPopList()
		{
			if (sort_popup_list == null)
			{
				sort_popup_list = UICommon.InstantiatePrefabToHolder(popup_list_temp_down, sortHoder).GetComponent<PopupListCenter>();
			}
			
			if (sort_popup_list != null)
			{
				List<string> arr = new List<string>();
				
				arr.Add(DorneLix.Table.StringTable.getValue("D_SMALL_LINE_UP_SORT_1"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_SMALL_LINE_UP_SORT_2"));
				arr.Add(DorneLix.Table.StringTable.getValue("D_SMALL_LINE_UP_SORT_3"));

				sort_popup_list.InitPopupList(DorneLix.Table.StringTable.getValue("D_SMALL_LINE_UP_SORT"), PanelObj, 0, arr, null);
				sort_popup_list.refresh = RefreshHeroListBySort;
			}
		}

		/// <summary>
		/// On-line hero object clicked most recently. It is held until ClickOnLineHeroCallBack
		/// opens its detail panel and clears it.
		/// </summary>
		GameObject ClickOnLineHero = null;

		/// <summary>
		/// Acts only on a slot that holds a hero: pending edits are synced, and the detail panel is
		/// deferred to ClickOnLineHeroCallBack, which LineUpSendCallback calls.
		/// </summary>
		void OnHeroClick(GameObject go)
		{
    		NewSmallLineUpHeroOnLineItem onlineHero = go.GetComponentInParent<NewSmallLineUpHeroOnLineItem>();
			if (onlineHero != null && onlineHero.userHero != null)
			{
				SaveChangedLineUP(selectedTeamIndex);
				ClickOnLineHero = go;
			}
		}

		/// <summary>
		/// With unsaved changes a confirm popup appears: Cancel discards every local lineup proxy
		/// and closes, OK saves and closes. Without changes the panel closes at once.
		/// </summary>
		void OnCloseClick(GameObject go)
		{
			if(LineUpManager.Instance.LineUpHeroHasChanged(selectedTeamIndex))
			{
				var btns = new List<PopupWindowPanel.BtnSetup>();
				btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelButtonClick, true));
				btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnOkButtonClick, true));
				
				UIManager.Instance.PopupWindow(null, DorneLix.Table.StringTable.getValue("D_LINE_UP_TIPS_1"), btns, false);
			}
			else
			{
				Close();
			}
		}

		void OnCancelButtonClick(GameObject go)
		{
			LineUpManager.Instance.ResetLocalLineUpProxyDic();
			Close();
		}
		
		void OnOkButtonClick(GameObject go)
		{
			SaveChangedLineUP(selectedTeamIndex);
			Close();
		}
		
		/// <summary>
		/// Closes any open popup window as well, so the confirm dialog does not outlive the panel.
		/// </summary>
		private void Close()
		{
			UIManager.Instance.ClosePopupWindow();
			this.Show = false;
		}

		public void ClickOnLineHeroCallBack()
		{
			if(ClickOnLineHero == null)
				return;
			GroupDragDropItem com = ClickOnLineHero.GetComponent<GroupDragDropItem>();

			if(com == null) return;

			// int.Parse throws if the key is not numeric; the key is always a slot index bound in
			// OnEventSetup or RefreshOnLineHero.
			int heroIndex = int.Parse(com.ItemKey);

			UIManager.Instance.StartCoroutine
                (
                    UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel>
                (delegate(Panel p) 
                {
                  ((NewHeroOnLineDetailPanel)p).Open(selectedTeamIndex,heroIndex);
                }, false, false)
                );

			// Cleared after the coroutine starts, so one click opens the detail panel at most
			// once.
			ClickOnLineHero = null;
		}

		protected override void OnInvisible()
		{
			LineUpManager.Instance.Send_MSG_CS_SetDefaultLineUp(this.selectedTeamIndex, this.defaultLineUpType);

			base.OnInvisible();
		}

		/// <summary>
		/// Only when isAddLimit is set does stage_limit (other than -1) go into stage_limit_list,
		/// and its text replaces no_limit only if GetLimitDes finds a description. In every other
		/// case no_limit stays visible and the list stays empty.
		/// </summary>
		public void Open(proto.LineUpType lineUpOpenType, SaveLineUpDelegate saveLineUpDelegate_ = null, int stage_limit = -1)
		{
			this.defaultLineUpType = lineUpOpenType;
			this.saveLineUpDelegate = saveLineUpDelegate_;
			
			this.Show = true;

			no_limit.SetActive(true);
			limit_des.text = string.Empty;

			if (isAddLimit)
			{
				stage_limit_list.Clear();
				if (stage_limit != -1)
				{
					stage_limit_list.Add(stage_limit);
					
					string limitDes = GetLimitDes(stage_limit);
					if (!string.IsNullOrEmpty(limitDes))
					{
						limit_des.text = limitDes;
						no_limit.SetActive(false);
					}
				}
			}
			else
			{
				stage_limit_list.Clear();
			}
			
			// Both are set to 0, so ClickTeamBthCallBack sees no change and returns early, and
			// filters stay as they were.
			this.catchSelectedTeamIndex = 0;
			this.selectedTeamIndex = 0;

			editOkBtn.LabelText = DorneLix.Table.StringTable.getUiValue(this.saveLineUpDelegate == null ? "D_UI_COMMON_28" : "D_UI_COMMON_57");

			LineUpSendCallback();

			RefreshHeroListByOccupation(-2);
		}

		/// <summary>
		/// Applies a pending team switch only when it differs from the current team. It then resets
		/// just the occupation filter to all, leaving attribute and sort unchanged, and clears the
		/// pending request.
		/// </summary>
		private void ClickTeamBthCallBack()
		{
			if(this.catchSelectedTeamIndex >= 0)
			{
				int selectedTeamIndexTmp = this.catchSelectedTeamIndex;
				if(selectedTeamIndexTmp < 0)
					return;
				
				if(this.selectedTeamIndex == selectedTeamIndexTmp) return;
				
				this.selectedTeamIndex = selectedTeamIndexTmp;
				
				this.selectOccupationTypeCatch = -1;
				if(occupation_popup_list != null)
				{
					occupation_popup_list.InitSelectedPosition();
				}
				
				this.catchSelectedTeamIndex = -1;
			}
		}

		/// <summary>
		/// The index is only checked to be non-negative; what gets saved is whatever lineup_adjust_
		/// is currently attached to.
		/// </summary>
		private void SaveChangedLineUP(int oldSelectedIndex)
		{
			if(oldSelectedIndex <0)
				return;
			
			lineup_adjust_.Sync2Server();
		}
		
		/// <summary>
		/// Order matters: the pending team is applied before Attach so the right proxy is loaded,
		/// slots and list are redrawn from that proxy, and only then is a deferred hero detail
		/// opened.
		/// </summary>
		public void LineUpSendCallback()
		{
			ClickTeamBthCallBack();

			lineup_adjust_.Attach(LineUpManager.Instance.GetLineUpProxyByIndex(selectedTeamIndex), true);
			
			RefreshOnLineHero();
			
			RefreshHeroListByOccupation(-2);
			
			ClickOnLineHeroCallBack();

			allEquipRed.gameObject.SetActive(LineUpManager.Instance.IsLineUpRedOn(lineup_adjust_, false,false,selectedTeamIndex, false, false, true));
		}

		/// <summary>
		/// Slot contents, highlights and bonus text update only when slot 0 is the leader, holds a
		/// hero and that hero has a leader skill; otherwise just the OK button state is recomputed.
		/// </summary>
		private void RefreshOnLineHero()
		{
			int heroElement = -1;
			int heroSex = 0;

			int elementTeamNum = 0;

			if(heroOnLineItems[0].is_leader)
			{
				LineUpPos pos0 = lineup_adjust_.GetProxy().GetLineUpPos(0);
				if(pos0 != null && pos0.Hero != null)
				{
					LeaderSkill leaderSkill = pos0.Hero.skills.GetSkill<LeaderSkill>(SkillDataType.Leader);
					if (leaderSkill != null)
					{
						skillName.text = leaderSkill.name;
						mainSkill.SetIcon(leaderSkill.icon);
						skillDetail.text = leaderSkill.desc;

						heroElement = pos0.Hero.heroRecord.element_type;
						heroSex = leaderSkill.desc_type_sex;


						// desc_type 0 counts heroes sharing the leader's element, and the leader
						// counts itself; desc_type 1 counts heroes whose sex equals the skill's
						// desc_type_sex. For example, desc_int 5 with 3 matches shows 15.
						for(int i=0;i<heroOnLineItems.Length;i++)
						{
							LineUpPos pos = lineup_adjust_.GetProxy().GetLineUpPos(i);
							if(pos == null)
								continue;
							
							{
								// Keys are rebound each refresh so drag keys still equal slot
								// indexes after a swap.
								GroupDragDropItem com = heroOnLineItems[i].heroItem.transform.GetComponent<GroupDragDropItem>();
								if(com!=null)
								{
			                        com.BindKeyData(i.ToString());
								}
							}
							
							heroOnLineItems[i].has_red = pos.IsRedPointOn(lineup_adjust_);
							
							if(pos.Hero != null)
							{
								if(leaderSkill.desc_type == 0)
								{	
									heroOnLineItems[i].is_leader_element = heroElement == pos.Hero.heroRecord.element_type;
									
									if(heroElement == pos.Hero.heroRecord.element_type)
									{
										elementTeamNum++;
									}
								}
								else if(leaderSkill.desc_type == 1)
								{
									heroOnLineItems[i].is_leader_element = heroSex == pos.Hero.heroRecord.sex;

									if(heroSex == pos.Hero.heroRecord.sex)
									{
										elementTeamNum++;
									}
								}
							}

							heroOnLineItems[i].BindData(pos.Hero);
							
							// Shows the add placeholder only on empty slots, and only for slots
							// that have a placeholder.
							if(i < heroNullAdd.Length)
							{
								heroNullAdd[i].gameObject.SetActive(false);
								heroNullAdd[i].gameObject.SetActive(pos.Hero == null);
							}
						}
						
						nowSkillDetail.text = string.Format(DorneLix.Table.StringTable.getValue("D_SMALL_LINE_UP_SKILL"), leaderSkill.desc_int * elementTeamNum);
					}
				}
			}

		   // In limited mode, any slotted hero that breaks the limit disables the OK button.
		   editOkBtn.ButtonIsEnable = IsCanFight();

		}

		/// <summary>
		/// Without a stage limit it always returns true. Otherwise it returns false as soon as any
		/// slot's irlarer reports IsHaveLimit.
		/// </summary>
		private bool IsCanFight()
		{
			if (isAddLimit == false)
			{
				return true;
			}

			for (int i = 0; i < heroOnLineItems.Length; i++)
			{
				if ( heroOnLineItems[i].heroItem.irlarer != null && heroOnLineItems[i].heroItem.irlarer.IsHaveLimit())
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Returns an empty string when the limit id has no record; Open treats that as no limit to
		/// display.
		/// </summary>
		private string GetLimitDes(int limit_id)
		{
			StageLimitRecord record = TableManager.Instance.stage_limit_.GetRecord(limit_id);
			if (record == null)
			{
				return string.Empty;
			}

			return StringTable.getValue(record.desc);
		}

		/// <summary>
		/// Both keys are slot indexes. Unparsable keys or a drop on the same slot do nothing;
		/// otherwise the heroes are swapped, slots are redrawn and both items are animated.
		/// </summary>
		private void OnHeroExchangeDelegate(string drag_item_key, string drop_item_key, Vector3 dragEndlocalPosition)
		{
			int from_index = -1;
			int to_index   = -1;
			
			if (!int.TryParse(drag_item_key, out from_index)
			    || !int.TryParse(drop_item_key, out to_index)
			    || from_index == to_index)
			{
				return;
			}

			this.lineup_adjust_.HeroExchange(from_index, to_index);

			RefreshOnLineHero();
			
			HeroOnLineTweenPosition(from_index, to_index, dragEndlocalPosition);
		}

		/// <summary>
		/// The target slot animates from the drop point to its own position, while the source slot
		/// animates from the target position back to its own, so the two heroes appear to trade
		/// places.
		/// </summary>
		private void HeroOnLineTweenPosition(int from_index, int to_index, Vector3 dragEndlocalPosition)
		{
			heroOnLineItems[to_index].itemTweenPosition.from = dragEndlocalPosition;
			heroOnLineItems[to_index].itemTweenPosition.to   = heroOnLineItemPositions[to_index].transform.localPosition;
			
			heroOnLineItems[to_index].itemTweenPosition.ResetToBeginning();
			heroOnLineItems[to_index].itemTweenPosition.PlayForward();
			
			heroOnLineItems[from_index].itemTweenPosition.from = heroOnLineItemPositions[to_index].transform.localPosition;
			heroOnLineItems[from_index].itemTweenPosition.to   = heroOnLineItemPositions[from_index].transform.localPosition;
			
			heroOnLineItems[from_index].itemTweenPosition.ResetToBeginning();
			heroOnLineItems[from_index].itemTweenPosition.PlayForward();
		}

		/// <summary>
		/// Runs for each new scroll element: it clones the hero item with the current limit state
		/// and routes its drops to OnHeroListExchangeDelegate and its clicks to OnHeroDetailClick.
		/// </summary>
		private void CallBack(ContainerElementTypeBase element)
		{
			NewSmallLineUPHeroListItem slot = (NewSmallLineUPHeroListItem)element;
			
			if (slot != null)
			{
				slot.CloneHeroItem(this.heroItem.gameObject,isAddLimit,stage_limit_list);

				if (slot.heroItem != null)
				{
					slot.heroItem.CloneGridHeroRectangle(gridHeroSquare.gameObject);
				}
				
				LineUpListDragDrop script_heroItem = slot.heroItem.transform.GetComponent<LineUpListDragDrop>();
				if (script_heroItem != null)
				{
					script_heroItem.DropedItem = OnHeroListExchangeDelegate;
				}
			   slot.heroItem.heroClick = this.OnHeroDetailClick;

			}
			else
			{
				Debug.Log("slot==null");
			}
		}

		/// <summary>
		/// Opens the strengthen panel only for items bound to hero data.
		/// </summary>
		void OnHeroDetailClick(GameObject go)
		{
			NewSmallLineUPHeroListItem item = go.GetComponentInParent<NewSmallLineUPHeroListItem>();
			if(item != null)
		    {
				if( item.userHeroData != null)
				UIManager.Instance.StartCoroutine(UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel>(delegate(Panel p) {
					((NewHeroStrengthenPanel)p).Open(item.userHeroData.userHero);
				},false,false));
				
			}
		}

		/// <summary>
		/// Compares the right key against the left, so higher keys sort first (descending). Pairs
		/// missing an adapter or a hero compare equal.
		/// </summary>
		int SortItem(object left, object right)
		{
			HeroListAdapter lhs = left as HeroListAdapter;
			HeroListAdapter rhs = right as HeroListAdapter;

			if (lhs != null && rhs != null && lhs.userHero != null && rhs.userHero != null)
			{
						string leftStr = ItemName(rhs);
						string rightStr = ItemName(lhs);
						return leftStr.CompareTo(rightStr);
			}
			
			return 0;
		}

		/// <summary>
		/// Builds a fixed-width digit string so that string comparison orders heroes like numbers.
		/// The fields are an optional limit digit, an on-line digit, the chosen sort field, then
		/// rarity (1 digit), combat power (10) and level (3) as tie-breaks. Example with no limit,
		/// sort 2, an on-line hero with level 45, rarity 4 and power 12345:
		/// "1"+"045"+"4"+"0000012345"+"045".
		/// </summary>
		private string ItemName(HeroListAdapter adapter)
		{
			StringBuilder sort = new StringBuilder();

			// Only the first limit id is checked.
			if (isAddLimit && stage_limit_list.Count > 0)
			{
				StageLimitRecord sl = TableManager.Instance.stage_limit_.GetRecord(stage_limit_list[0]);
				bool isContain = false;
				UserHero hero = adapter.userHero;
				bool occ_yes = false;
				// A negative element, rarity or sex in the limit record means that field is not
				// constrained. The rarity, sex and level checks run only after the hero's
				// occupation has matched the record's occupation list, or when that list is empty.
				if (sl.element_type != hero.HeroElementType && sl.element_type >= 0)
				{
					isContain = true;
				}
				else if (sl.occupation.Count > 0)
				{
					for (int o = 0; o < sl.occupation.Count; o++)
					{
						if (sl.occupation[o] == hero.heroRecord.occupation)
						{
							occ_yes = true;
							break;
						}
					}
					if (!occ_yes)
					{
						isContain = true;
					}
				}
				else
				{
					occ_yes = true;
				}
				if (occ_yes)
				{
					if (sl.ratity != hero.heroRecord.ratity && sl.ratity >= 0)
					{
						isContain = true;
					}
					else if (sl.sex != hero.heroRecord.sex && sl.sex >= 0)
					{
						isContain = true;
					}
					else if (sl.hero_level > hero.Level)
					{
						isContain = true;
					}
				}
				// A hero that breaks the limit gets 0, so under the descending order heroes that
				// meet the limit come first.
				sort.AppendFormat("{0:D1}", isContain ? 0 : 1);
			}
			// On-line heroes get 1 here, so they sort ahead of off-line heroes with the same limit
			// digit.
			sort.AppendFormat("{0:D1}", adapter.isOnLine == true ? 1 : 0);

			if(selectSortTypeCatch == 0)
			{
				sort.AppendFormat("{0:D1}", adapter.userHero.heroRecord.ratity);
			}
			else if(selectSortTypeCatch == 1)
			{
				sort.AppendFormat("{0:D10}",adapter.userHero.GetCombatPower());
			}
			else if(selectSortTypeCatch == 2)
			{
				sort.AppendFormat("{0:D3}", adapter.userHero.Level);
			}

			sort
				.AppendFormat("{0:D1}", adapter.userHero.heroRecord.ratity)
				.AppendFormat("{0:D10}", adapter.userHero.GetCombatPower())
				.AppendFormat("{0:D3}", adapter.userHero.Level);
			
			return sort.ToString();
		}

		/// <summary>
		/// Scans every local lineup proxy and stops at the first match. It reports the main flag
		/// for position 0 and the help flag for any other position, and sets OnLineIndex to that
		/// lineup's index.
		/// </summary>
		private HeroGetOrOnLineType GetHeroOnLineType(int hero_id, ref int OnLineIndex)
		{
			HeroGetOrOnLineType res = HeroGetOrOnLineType.init;
			
			Dictionary<int, UserLineUpProxy> dic = LineUpManager.Instance.LocalLineUpProxyDic;
			foreach(KeyValuePair<int, UserLineUpProxy> kvp in dic)
			{
				List<LineUpPos> list = kvp.Value.ListUpHeroList();
				for(int i = 0; i < list.Count; i++)
				{
					if(list[i].Hero != null && hero_id == list[i].Hero.RawInfo.id)
					{
						OnLineIndex = (int)kvp.Value.Info.lineup_index;
						if(i == 0){ res = HeroGetOrOnLineType.onLineMainFlag; }
						else{ res = HeroGetOrOnLineType.onLineHelpFlag; }
						
						break;
					}
				}
				
				if(res != HeroGetOrOnLineType.init)
				{
					break;
				}
			}
			
			// For a hero in no lineup: active means owned but not on line; otherwise soul count
			// decides. With summon_soul_num 50, 50 souls gives canCallOut, 20 gives colletHaveCnt
			// and 0 gives canCollet. A missing hero or record leaves init.
			if(res == HeroGetOrOnLineType.init)
			{
				UserHero userHero = HeroManager.Instance.GetUserHeroByID(hero_id);
				if(userHero != null)
				{
					if(userHero.IsActive)
					{
						res = HeroGetOrOnLineType.onLineNotFlag;
					}
					else
					{
						table.HeroRecord heroRecord = TableManager.Instance.hero_.GetRecord(hero_id);
						if(heroRecord != null)
						{
							if(userHero.SoulCnt >= heroRecord.summon_soul_num)
							{
								res = HeroGetOrOnLineType.canCallOut;
							}
							else if(userHero.SoulCnt < heroRecord.summon_soul_num && userHero.SoulCnt > 0)
							{
								res = HeroGetOrOnLineType.colletHaveCnt;
							}
							else
							{
								res = HeroGetOrOnLineType.canCollet;
							}
						}
					}
				}
			}
			
			return res;
		}

		/// <summary>
		/// After a list hero is placed, every list element refreshes its own on-line mark.
		/// </summary>
		private void RefreshHeroClockPosition()
		{
			for(int i=0;i<containerScrollView.GetAllElement().Count;i++)
			{
				NewSmallLineUPHeroListItem item = containerScrollView.GetAllElement()[i].GetComponent<NewSmallLineUPHeroListItem>();
				
				if(item != null)
				{
					item.RefreshOnLine();
				}
			}
		}

		/// <summary>
		/// -1 means no filter for occupation and attribute, and no chosen leading field for sort.
		/// Occupation and attribute hold the popup index minus one.
		/// </summary>
		private int selectOccupationTypeCatch = -1;
		private int selectAttributeTypeCatch = -1;
		private int selectSortTypeCatch = -1;

		/// <summary>
		/// -2 keeps the current filter; Open and LineUpSendCallback use it to redraw without
		/// changing filters. Popup index 3, for example, filters on occupation 2.
		/// </summary>
		private void RefreshHeroListByOccupation(int selectedOccupationType = -2)
		{
			if (selectedOccupationType != -2)
			{
				selectOccupationTypeCatch = selectedOccupationType - 1;
			}

			RefreshHeroList();
		}

		private void RefreshHeroListByAttribute(int selectedAttributeType = -2)
		{
			if (selectedAttributeType != -2)
			{
				selectAttributeTypeCatch = selectedAttributeType - 1;
			}

			RefreshHeroList();
		}

		/// <summary>
		/// -1 keeps the current sort; a new choice also re-installs SortItem so the scroll view
		/// uses it.
		/// </summary>
		private void RefreshHeroListBySort(int sortType = -1)
		{
			if(sortType != -1)
			{
				selectSortTypeCatch = sortType;
				containerScrollView.InfiniteElemenetSortFunc = SortItem;
			}
			RefreshHeroList();
		}

		/// <summary>
		/// Lists only active heroes whose can_output is non-zero and that pass both filters.
		/// </summary>
		private void RefreshHeroList()
		{
			containerScrollView.HideAll();

			List<object> dataList = new List<object>();
		    foreach (UserHero item in HeroManager.Instance.AllUserHero)
		    {
				if(item.IsActive == false)
					continue;

				if(item.heroRecord.can_output ==0)
					continue;

				if (this.selectOccupationTypeCatch != -1)
				{
					if (item.heroRecord.occupation != this.selectOccupationTypeCatch)
					{
						continue;
					}
				}

				if (this.selectAttributeTypeCatch != -1)
				{
					if (item.heroRecord.element_type != this.selectAttributeTypeCatch)
					{
						continue;
					}
				}

				bool isOnLine = false;
				// On-line status is looked up in the current proxy by the hero's grid_index, not
				// by its id.
				isOnLine = this.lineup_adjust_.GetProxy().FindPosByHero(((int)item.RawInfo.grid_index)) != null;

				HeroListAdapter data = new HeroListAdapter();
				data.userHero = item;
				data.isOnLine = isOnLine;
				data.lineup_adjust_ = lineup_adjust_;
				dataList.Add(data);
		    }
			containerScrollView.SetDataList(dataList);

			// Arrows and backgrounds depend on the new data count, so they are reset after
			// SetDataList.
			InitLeftRightBtn();
		}

		/// <summary>
		/// Records the requested team. With unsaved changes, a confirm popup appears where Cancel
		/// switches without saving. OK only saves, and the pending switch waits for the next
		/// LineUpSendCallback.
		/// </summary>
		private void SelectedTeam(int teamIndex = 0)
		{
			this.catchSelectedTeamIndex = teamIndex;
			if(LineUpManager.Instance.LineUpHeroHasChanged(selectedTeamIndex))
			{
				var btns = new List<PopupWindowPanel.BtnSetup>();
				btns.Add(new PopupWindowPanel.BtnSetup(Text.s_Cancel, OnCancelChangeTeamButtonClick, true));
				btns.Add(new PopupWindowPanel.BtnSetup(Text.s_OK, OnChangeTeamOkButtonClick, true));
				
				UIManager.Instance.PopupWindow(null, DorneLix.Table.StringTable.getValue("D_LINE_UP_TIPS_1"), btns, false);
			}
			else
			{
                LineUpSendCallback();
			}
		}
		
		void OnCancelChangeTeamButtonClick(GameObject go)
		{
			LineUpSendCallback();
		}
		
		void OnChangeTeamOkButtonClick(GameObject go)
		{
			SaveChangedLineUP(selectedTeamIndex);
		}

		/// <summary>
		/// The drag key is the list hero's grid index and the drop key is the slot index; int.Parse
		/// throws on a non-numeric key. After placing, slots, the animation and list marks are all
		/// refreshed.
		/// </summary>
		private void OnHeroListExchangeDelegate(string drag_item_grid_index, string drop_item_key, Vector3 dragEndlocalPosition)
		{
			int from_grid_index = int.Parse(drag_item_grid_index);
			int to_index		= int.Parse(drop_item_key);

			lineup_adjust_.HeroOnOff(to_index, from_grid_index);

			RefreshOnLineHero();

			HeroOnLineAddHeroTweenPosition(to_index, dragEndlocalPosition);
			
			RefreshHeroClockPosition();
		}

		/// <summary>
		/// Only the receiving slot animates, from the drop point to its resting position.
		/// </summary>
		private void HeroOnLineAddHeroTweenPosition(int to_index, Vector3 dragEndlocalPosition)
		{
			heroOnLineItems[to_index].itemTweenPosition.from = dragEndlocalPosition;
			heroOnLineItems[to_index].itemTweenPosition.to = heroOnLineItemPositions[to_index].transform.localPosition;

			heroOnLineItems[to_index].itemTweenPosition.ResetToBeginning();
			heroOnLineItems[to_index].itemTweenPosition.PlayForward();
		}

		/// <summary>
		/// Each arrow shows only while the end of the list in its direction is out of view.
		/// </summary>
		public void RefreshLeftRightBtn()
		{
            leftBtn.gameObject.SetActive(!containerScrollView.FirstItemIsVisable());
            rightBtn.gameObject.SetActive(!containerScrollView.LastItemIsVisable());
		}

		/// <summary>
		/// The list starts at the first item, so the left arrow stays hidden. The right arrow
		/// appears only with more than 4 entries, and background placeholders only with fewer than
		/// 5. For example, 4 heroes show no arrows plus backgrounds; 5 show the right arrow without
		/// them.
		/// </summary>
		void InitLeftRightBtn()
		{
			leftBtn.gameObject.SetActive(false);
			rightBtn.gameObject.SetActive(false);
			
			if (containerScrollView.GetDataCount() > 4)
			{
				rightBtn.gameObject.SetActive(true);
			}

			itemBgs.gameObject.SetActive(containerScrollView.GetDataCount() < 5);
		}
		
		void LeftClick(GameObject go)
		{
			FreshBtnActive(true,true);
		}
		
		void RightClick(GameObject go)
		{
			FreshBtnActive(false,true);
		}

		/// <summary>
		/// For each valid position, HeroEquipAll is first called with its third argument true. Only
		/// if that returns OK is it called again with false. All changes are then sent in a single
		/// Sync2Server.
		/// </summary>
		void AddAllEquipClick(GameObject go)
		{
			UserLineUpProxy lineUpProxy = lineup_adjust_.GetProxy();
			List<LineUpPos> posList = lineUpProxy.ListUpHeroList();
			
			for(int i=0;i<posList.Count;i++)
			{
				if(posList[i].IsValid() && lineup_adjust_.HeroEquipAll(i, true, true, true) == LineUpAdjustRet.OK)
				{
					lineup_adjust_.HeroEquipAll(i, true, false, true);
				}
			}

			lineup_adjust_.Sync2Server();
		}

		/// <summary>
		/// Scrolls 3 units left or right, but only when the list holds more than 4 entries.
		/// </summary>
		void FreshBtnActive(bool is_left,bool need_move)
		{
			if(this.containerScrollView.GetDataCount() > 4 && need_move)
			{
				this.containerScrollView.script_view.Scroll(is_left ? -3f : 3f);
			}
		}
		
		/// <summary>
		/// Saves before invoking the caller's delegate, so the caller sees the synced lineup.
		/// </summary>
		void OnEditOkBtnClick(GameObject go)
		{
			SaveChangedLineUP(this.selectedTeamIndex);

			if (saveLineUpDelegate != null)
			{
				saveLineUpDelegate();
			}
			else
			{
				UIManager.Instance.Notice(StringTable.getValue("D_SMALL_LINE_UP_TIPS"));
			}
		}
	}
}
