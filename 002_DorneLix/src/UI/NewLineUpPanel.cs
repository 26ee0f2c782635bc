/*
 * Runs the team line-up screen, which has a 3D scene with a rotating stone plate and hero models,
 * a row of on-line slots that can be swapped by drag and drop, and a scrollable hero list filtered
 * by occupation and sorted by a chosen key. Open resets the scene and picks the team, then
 * LineUpSendCallback attaches the single LineUpAdjust to that team's local proxy, binds the slots
 * and loads the models in a coroutine. All edits go through lineup_adjust_ and are sent with
 * Sync2Server, and closing or switching teams asks for confirmation while changes are pending.
 * allHeroInScene is false while models load and blocks team switching. Touch polling in
 * FixedUpdate maps vertical swipes to entering or leaving the expanded list mode and horizontal
 * swipes to quarter turns of the plate.
 */
using UnityEngine;
using System.Collections.Generic;
using DorneLix.Locale;
using DorneLix.UI.Setting;
using proto;
using System;
using System.Text;
using DorneLix.Adam;
using System.Collections;
using System.Linq;
using DorneLix.Network;
using DorneLix;
using DorneLix.Table;

namespace DorneLix.UI
{
	public class NewLineUpPanel: Panel
	{
		/// <summary>
		/// The two paths registered here are the exact strings OnEventSetup passes to GetLoadRes,
		/// so the two lists must be changed together.
		/// </summary>
		protected override void OnLoadRes ()
		{
			// UIManager SyncGetPanel 进来之后代码会被阻塞，同步加载几个必须的资源，保证不卡db
			AddLoadRes("Prefabs_UI/Common/new_grid_hero_Rectangle", ResourceManager.AssetType.UI);
			AddLoadRes ("Prefabs_UI/Common/create_popup_list_up", ResourceManager.AssetType.UI);
		}

		/// <summary>
		/// Resumes a forced guide with the key "&lt;panel type name&gt;_AnimEnd".
		/// StartChangeHeroTween calls this only after the list has slid in, so guide steps keyed on
		/// it see the finished layout.
		/// </summary>
		private void AfterAnimGuideCheck() {
			if (GuideManager.Instance.IfForceGuideProcessing) {
				GuideManager.Instance.GuideResumeCheck (GetType ().Name + "_AnimEnd", new List<int> (), false);
			}
		}

		protected override void OnEventSetup ()
		{
			teams.gameObject.SetActive (false);
			gridHeroRectangle = GetLoadRes("Prefabs_UI/Common/new_grid_hero_Rectangle") as GameObject;
			popup_list_temp = GetLoadRes ("Prefabs_UI/Common/create_popup_list_up") as GameObject;
			UIEventListener.Get (closeBtn).onClick += OnCloseClick;
			UIEventListener.Get (editOkBtn).onClick += OnEditOkBtnClick;
			UIEventListener.Get (leftBtn).onClick += LeftClick;
			UIEventListener.Get (rightBtn).onClick += RightClick;

			// Each team button stores its own index in the listener parameter.
			// ClickTeamBthCallBack later reads it back as an int, so the array order defines the
			// team indices.
			for (int i = 0; i < lineUpTeams.Length; i++) {
				UIEventListener g = UIEventListener.Get(lineUpTeams[i].gameObject);
				g.onClick += delegate(GameObject go){ ChangeTeams(go); };
				g.parameter = i;
			}
            // Puts the highlight over the first team, which matches the initial selectedTeamIndex
            // of 0.
            teamSelected.transform.localPosition = new Vector3(lineUpTeams[0].transform.localPosition.x, teamSelected.transform.localPosition.y, teamSelected.transform.localPosition.z);
			// Each slot's drag item gets its slot index as its key string, and
			// OnHeroExchangeDelegate and ClickOnLineHeroCallBack parse that key back into the slot
			// index.
			for (int i = 0; i < heroOnLineItems.Length; i++) {
				heroOnLineItems [i].CloneItem (gridHeroRectangle);
				GroupDragDropItem item = heroOnLineItems [i].heroItem.transform.GetComponent<GroupDragDropItem> ();
				if (item != null) {
					item.DropedItem = OnHeroExchangeDelegate;
					item.BindKeyData (i.ToString ());
				}
			}

			// The list runs in infinite mode and reuses elements, so per-element wiring happens in
			// CallBack whenever the view creates an element, not here.
			containerScrollView.Init (heroListItem.gameObject, 1f, 0, 0);
			containerScrollView.InfiniteElementNewCallbackEvent = CallBack;
			containerScrollView.SetInfiniteMode();
			// The arrow buttons are re-evaluated only when scrolling stops, not on every frame.
			containerScrollView.script_view.onStoppedMoving += RefreshLeftRightBtn;

			//综合 职业筛选
			lineUpEdit.gameObject.SetActive (true);
            // 366 is the background height used while lineUpEdit is visible. StartChangeHeroTween
            // shrinks it to 323 and EndChangeHeroTween restores it.
            OnLineBg.height = 366; 
			ShowPopupList ();

			guideCollider.SetActive (false);
			models.Clear ();

			// Both subscriptions are removed again in OnDestroy.
			GameEvent.Subscribe (GameEvent.PveFightResult, RefreshUpRed);
			GameEvent.Subscribe (GameEvent.LineUpChanged, RefreshUpRed);
		}

		protected override void OnDestroy ()
		{
			GameEvent.Unsubscribe (GameEvent.PveFightResult, RefreshUpRed);
			GameEvent.Unsubscribe (GameEvent.LineUpChanged, RefreshUpRed);
		}

		/// <summary>
		/// Updates the red dot of each slot that holds a hero. Empty slots, and slots beyond the
		/// proxy's position count, keep whatever red state they had before.
		/// </summary>
		private void RefreshUpRed(int e, params object[] p){
			List<LineUpPos> posList = lineup_adjust_.GetProxy ().ListUpHeroList ();
			for (int i = 0; i < heroOnLineItems.Length; i++) {
				if (posList.Count > i) {
					if (posList[i].Hero == null) {
						continue;
					}
					heroOnLineItems [i].heroOnLineRed.gameObject.SetActive (posList [i].IsRedPointOn (lineup_adjust_));
				}
			}
		}

		/// <summary>
		/// The popup instances are created only once and reused after that, but their entries and
		/// callbacks are rebuilt on every call.
		/// </summary>
		private void ShowPopupList() {
			if (occupation_popup_list == null) {
				occupation_popup_list = UICommon.InstantiatePrefabToHolder (popup_list_temp, occupationHoder).GetComponent<PopupListCenter> ();
			}
			if (occupation_popup_list != null) {
				List<string> strList = new List<string> ();
				// The entry order matters because RefreshHeroListByOccupation subtracts one from
				// the value it receives. Entry 0 becomes -1, meaning all occupations, and entry 3
				// becomes occupation 2.
				strList.Add (StringTable.getValue ("D_OCCUPATION_ALL"));
				strList.Add (StringTable.getValue ("D_OCCUPATION_1"));
				strList.Add (StringTable.getValue ("D_OCCUPATION_2"));
				strList.Add (StringTable.getValue ("D_OCCUPATION_3"));
				strList.Add (StringTable.getValue ("D_OCCUPATION_4"));
				strList.Add (StringTable.getValue ("D_OCCUPATION_5"));
				strList.Add (StringTable.getValue ("D_OCCUPATION_6"));
				occupation_popup_list.InitPopupList (StringTable.getValue ("D_OCCUPATION"), PanelObj, 0, strList);
				occupation_popup_list.refresh = RefreshHeroListByOccupation;
			}

			if (sort_popup_list == null) {
				sort_popup_list = UICommon.InstantiatePrefabToHolder (popup_list_temp, sortHoder).GetComponent<PopupListCenter> ();
			}
			if (sort_popup_list != null) {
				// These five entries must stay in the same order as eHeroSortType, because the
				// selected index is stored in selectSortTypeCatch and cast to that enum.
				List<string> strList = new List<string> ();
				strList.Add (StringTable.getUiValue ("D_UI_COMMON_17"));
				strList.Add (StringTable.getUiValue ("D_UI_COMMON_24"));
				strList.Add (StringTable.getUiValue ("D_UI_COMMON_25"));
				strList.Add (StringTable.getUiValue ("D_UI_COMMON_26"));
                strList.Add(StringTable.getUiValue("D_UI_COMMON_56"));
				sort_popup_list.InitPopupList (StringTable.getValue ("D_SOTR"), PanelObj, 0, strList);
				sort_popup_list.refresh = RefreshHeroListBySort;
			}
		}

		/// <summary>
		/// 点击上阵英雄头像回调函数
		/// </summary>
		/// <param name="go">Go.</param>
		private void OnHeroClick (GameObject go)
		{
			if (GuideManager.Instance.GuideProcessing && GuideManager.Instance.DraggingGuide)
				return;
			LineUpHeroOnLineItem item = go.GetComponentInParent<LineUpHeroOnLineItem> ();
			if (item != null && item.userHero!=null) {
				SaveChangedLineUP (selectedTeamIndex);
				ClickOnLineHero = go;
			}
		}

		/// <summary>
		/// Opens the detail panel for the slot that was clicked. The slot index comes from the drag
		/// item's key, and the field is cleared afterwards so one click opens the panel only once.
		/// </summary>
		public void ClickOnLineHeroCallBack()
		{
			if(ClickOnLineHero==null)
				return;
			if (GuideManager.Instance.GuideProcessing && GuideManager.Instance.DraggingGuide)
				return;
			GroupDragDropItem groupDragDropItem = ClickOnLineHero.GetComponent<GroupDragDropItem> ();
			if (groupDragDropItem == null)
				return;
			int heroIndex = int.Parse (groupDragDropItem.ItemKey);
			UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<NewHeroOnLineDetailPanel> ((Panel p) => {
				((NewHeroOnLineDetailPanel)p).Open(selectedTeamIndex,heroIndex);
			}));
			ClickOnLineHero = null;
		}

		/// <summary>
		/// Asks whether to save before closing only when the selected team's local line-up differs
		/// from the saved one.
		/// </summary>
		private void OnCloseClick (GameObject go)
		{ 
			if (LineUpManager.Instance.LineUpHeroHasChanged (selectedTeamIndex)) {
				List<PopupWindowPanel.BtnSetup> setup = new List<PopupWindowPanel.BtnSetup> ();
				setup.Add (new PopupWindowPanel.BtnSetup (Text.s_Cancel, OnCancelButtonClick, true));
				setup.Add (new PopupWindowPanel.BtnSetup (Text.s_OK, OnOkButtonClick, true));
				UIManager.Instance.PopupWindow (null, StringTable.getValue ("D_LINE_UP_TIPS_1"), setup);
			} else {
				Close ();
			}
		}

		/// <summary>
		/// Discards every local line-up edit before closing.
		/// </summary>
		private void OnCancelButtonClick (GameObject go)
		{
			LineUpManager.Instance.ResetLocalLineUpProxyDic ();
			Close ();
		}

		private void OnOkButtonClick (GameObject go)
		{
			SaveChangedLineUP (selectedTeamIndex);
			Close ();
		}

		/// <summary>
		/// 关闭面板
		/// </summary>
		private void Close ()
		{
			UIManager.Instance.ClosePopupWindow ();
			Show = false;
		}

		//用来 重置 stone 的位置
		private void InitScene ()
		{
			if (scene != null) {
				scene.stonePlate.transform.localRotation=Quaternion.Euler (new Vector3 (0, 0, 0));
				scene.heroPosition [0].transform.localRotation=Quaternion.Euler (new Vector3 (0, -180, 0));
				scene.heroPosition [1].transform.localRotation=Quaternion.Euler (new Vector3 (0, -120, 0));
				scene.heroPosition [2].transform.localRotation=Quaternion.Euler (new Vector3 (0, 0, 0));
				scene.heroPosition [3].transform.localRotation=Quaternion.Euler (new Vector3 (0, 120, 0));
				//每次打开面板时先清除上个场景上阵英雄
				for (int i = 0; i < scene.heroPosition.Length; i++) {
					ClearAllChild (i);
				}
			}
		}

		/// <summary>
		/// The only work done on a CheckTopPanel event is CheckTopPanel itself.
		/// </summary>
		protected override void OnVisible ()
		{
			GameEvent.Subscribe (GameEvent.CheckTopPanel, CheckTopPanel);
		}

		/// <summary>
		/// On hide, this sends the selected team as the default for the type the panel was opened
		/// with, then hides the scene, returns to the "main" camera, stops the hero voice, resets
		/// the main menu and clears the new-hero ids.
		/// </summary>
		protected override void OnInvisible ()
		{
			base.OnInvisible ();

            GameEvent.Unsubscribe (GameEvent.CheckTopPanel, CheckTopPanel);
			LineUpManager.Instance.Send_MSG_CS_SetDefaultLineUp (selectedTeamIndex, defaultLineUpType);
			scene.gameObject.SetActive (false);
			CameraManager.Instance.Use ("main", null);
			StopPlayingHeroSoumd ();
			UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<MainPanel> ((Panel p) => {
				(p as MainPanel).ResetMainMenuPanel(true);
			}));
			HeroManager.Instance.ClearNewHeroId();
		}

		/// <summary>
		/// 打开面板
		/// </summary>
		public void Open (LineUpType lineUpOpenType)
		{
			// This is stored before the scene check, so OnInvisible still has a type even when the
			// panel returns early here.
			defaultLineUpType = lineUpOpenType;

			if (MainRoot.Instance.lineUPScene == null) {
				return;
			}
			Show = true;
			scene = MainRoot.Instance.lineUPScene.GetComponent<LineUpScene> ();
			//keep same with lineup start pos
			scene.cameraTweenPosition.transform.localPosition = scene.cameraTweenPosition.from;
			InitScene ();
			LineUpSceneCamera lineUpSceneCamera = MainRoot.Instance.lineUPScene.GetComponent<LineUpSceneCamera> ();
			lineUpSceneCamera.onHeroClick = OnHeroModelClick;
			// If the type maps to no valid team button, no team is switched and the proxy is not
			// re-attached for this opening.
			int lineIndex = LineUpManager.Instance.GetLineUpIndexByType(lineUpOpenType);
			if (lineIndex >= 0 && lineUpTeams.Length > lineIndex) {
			    TeamSelected =  lineUpTeams[lineIndex];
			    LineUpSendCallback();
			}
			RefreshHeroListBySort();
			if (GuideManager.Instance.GuideProcessing && GuideManager.Instance.DraggingGuide) {
				guideCollider.gameObject.SetActive (true);
			}
			// When a new hero exists, the panel goes straight into the expanded list mode so the
			// new hero can be placed.
			if(HeroManager.Instance.IsHavaNewHero()){
				StartCoroutine(StartChangeHeroTween());
			}

		}

		/// <summary>
		/// Scales design coordinates, taken as 1000 units high, into screen pixels. On a
		/// 1080-pixel-high screen this gives 1.08, so the 900 limit used in the swipe checks
		/// becomes 972 pixels.
		/// </summary>
		private float proportion{
			get{
				return (float)Screen.height / 1000;
			}
		}

		/// <summary>
		/// 切换队伍
		/// </summary>
		private void ChangeTeams (GameObject go)
		{
			if(!allHeroInScene){
				Debug.Log("hero is loading");
				return;
			}
			TeamSelected = go;
			if (LineUpManager.Instance.LineUpHeroHasChanged (selectedTeamIndex)) {
				List<PopupWindowPanel.BtnSetup> setup = new List<PopupWindowPanel.BtnSetup> ();
				setup.Add (new PopupWindowPanel.BtnSetup (Text.s_Cancel, OnCancelChangeTeamButtonClick, true));
				setup.Add (new PopupWindowPanel.BtnSetup (Text.s_OK, OnChangeTeamOkButtonClick, true));
				UIManager.Instance.PopupWindow (null, StringTable.getValue ("D_LINE_UP_TIPS_1"), setup);
			} else {
				LineUpSendCallback();
				StopPlayingHeroSoumd ();
			}
		}

		/// <summary>
		/// Drops the edits and then switches to the team stored in TeamSelected.
		/// </summary>
		private void OnCancelChangeTeamButtonClick (GameObject go)
		{
			LineUpManager.Instance.ResetLocalLineUpProxyDic ();
			LineUpSendCallback();
			StopPlayingHeroSoumd ();
		}

		private void OnChangeTeamOkButtonClick (GameObject go)
		{
			SaveChangedLineUP (selectedTeamIndex);
			StopPlayingHeroSoumd ();
		}

		/// <summary>
		/// Switches to the team in TeamSelected. If the index is unchanged, the method returns
		/// early and TeamSelected stays set.
		/// </summary>
		private void ClickTeamBthCallBack()
		{
			if (TeamSelected != null) {
				int lineIndex = (int)UIEventListener.Get (TeamSelected).parameter;
				if (lineIndex < 0) {
					return;
				}
				// When the highlight already sits at the target x, the index is updated but the
				// filter caches and popups are not reset.
				if (selectedTeamIndex == lineIndex) {
					return;
				}
				selectedTeamIndex = lineIndex;
				Vector3 positionFrom = teamSelected.transform.localPosition;
				Vector3 positionTo = TeamSelected.transform.localPosition;
				if (positionFrom.x == positionTo.x) {
					return;
				}
				TweenPosition tween = teamSelected.GetComponent<TweenPosition> ();
				tween.from.x = positionFrom.x;
				tween.to.x = positionTo.x;
				tween.ResetToBeginning ();
				tween.PlayForward ();
				// A new team starts unfiltered (-1 means all occupations) with the first sort
				// entry.
				selectOccupationTypeCatch = -1;
				selectSortTypeCatch = 0;
				if (occupation_popup_list != null) {
					occupation_popup_list.InitSelectedPosition ();
				}
				if (sort_popup_list != null) {
					sort_popup_list.InitSelectedPosition ();
				}
				TeamSelected = null;
			}
		}

		/// <summary>
		/// 保存修改的阵型 向服务器发送消息
		/// </summary>
		/// <param name="oldSelectedIndex">Old selected index.</param>
		private void SaveChangedLineUP (int oldSelectedIndex)
		{
			if (oldSelectedIndex < 0) {
				return;
			}
			lineup_adjust_.Sync2Server();
		}

		/// <summary>
		/// The order here matters. The team index switches first, then the adjuster attaches to
		/// that team's local proxy, then the slots and models are bound. Clicks that were recorded
		/// earlier, and a pending edit close, run last, against the new state.
		/// </summary>
		public void LineUpSendCallback(){
			if(!allHeroInScene){
				Debug.Log("hero is loading");
				return;
			}
			ClickTeamBthCallBack();
            GuideManager.Instance.GuideResumeCheck(GetType().Name, new List<int>(), false);
			lineup_adjust_.Attach(LineUpManager.Instance.LocalLineUpProxyDic [selectedTeamIndex], true);
			InitOnLineHero ();
			// While lineUpEdit is visible the list is not rebuilt here. It is rebuilt when
			// StartChangeHeroTween shows it.
			if(!lineUpEdit.activeSelf)
			RefreshHeroListBySort();
			ClickOnLineHeroCallBack();
			ClickEditOkCallBack();
		}

		/// <summary>
		/// Binds every slot that has a proxy position and counts the filled ones. The hint turns on
		/// when the count differs from min(active heroes, positions). For example, with 3 active
		/// heroes and 4 positions, 3 filled hides it and 2 filled shows it.
		/// </summary>
		private void InitOnLineHero()
		{
			List<LineUpPos> posList = lineup_adjust_.GetProxy().ListUpHeroList();
			int hasModelAmount = 0;
			for (int i = 0; i < heroOnLineItems.Length; ++i)
			{
				if (posList.Count > i)
				{
					heroOnLineItems[i].adjust = lineup_adjust_;
					heroOnLineItems[i].BindData(posList[i]);
					if (posList[i].Hero != null)
						++hasModelAmount;
				}
			}
			int onLineHeroAmount = HeroManager.Instance.ActiveHeroCount();
			uint maxAmount = (uint)(onLineHeroAmount > posList.Count ? posList.Count : onLineHeroAmount); //有几个英雄可用
			lineupHintRed.gameObject.SetActiveSafe(!(hasModelAmount == maxAmount));
			//模型播放入场动画
			StartCoroutine(RefreshHerosModel(posList));
		}

		/// <summary>
		/// Loads the models one position at a time. allHeroInScene stays false until every position
		/// is done, which stops ChangeTeams and LineUpSendCallback from running in between.
		/// </summary>
		IEnumerator RefreshHerosModel(List<LineUpPos> lineup_pos_list)
		{
			allHeroInScene = false;
			for (int i = 0; i < heroOnLineItems.Length; i++)
			{
                if (lineup_pos_list.Count > i) {
                    // -1 clears the position. false means the model appears without entrance
                    // clips.
                    yield return StartCoroutine(HeroPlayIn(i, lineup_pos_list[i].Hero != null ? lineup_pos_list[i].Hero.heroRecord.id : -1, false));
                }
			}
			allHeroInScene = true;
			yield return null;
		}

		/// <summary>
		/// 刷新上方 已上阵英雄的位置
		/// </summary>
		private void RefreshOnLineHero (List<int> ShowAnimationPosition = null)
		{
			for (int i = 0; i < heroOnLineItems.Length; i++) {
				LineUpPos lineUpPos =  lineup_adjust_.GetProxy().GetLineUpPos(i);
				if (lineUpPos != null)
				{
					GroupDragDropItem item = heroOnLineItems[i].heroItem.transform.GetComponent<GroupDragDropItem> ();
					if (item != null) {
						item.BindKeyData (i.ToString());
					}
					UserHero userHero = lineUpPos.Hero;
					if (userHero!=null)
					{
						heroOnLineItems[i].BindData(lineUpPos);
                        StartCoroutine(HeroPlayIn(i, userHero.heroRecord.id, (ShowAnimationPosition != null ? ShowAnimationPosition.Contains(i) : false)));
					}
					else
					{
						heroOnLineItems[i].BindData(null);
                        StartCoroutine(HeroPlayIn(i, -1));
					}
					
				}
			}
		}

		/// <summary>
		/// 交换上阵英雄
		/// </summary>
		/// <param name="drag_item_key"></param>
		/// <param name="drop_item_key"></param>
		private void OnHeroExchangeDelegate (string drag_item_key, string drop_item_key, Vector3 dragEndlocalPosition)
		{
			int from_index = -1;
			int to_index = -1;
			if (!int.TryParse (drag_item_key, out from_index) || !int.TryParse (drop_item_key, out to_index) || from_index == to_index) {
				RefreshOnLineHero ();
				return;
			}
			lineup_adjust_.HeroExchange(from_index, to_index);
			RefreshOnLineHero();
			HeroOnLineTweenPosition(from_index,to_index, dragEndlocalPosition);
		}

		/// <summary>
		/// The target slot flies from the drop point to its anchor. The source slot slides from the
		/// target's anchor to its own, so the swapped hero appears to move across.
		/// </summary>
		private void HeroOnLineTweenPosition (int from_index, int to_index, Vector3 dragEndlocalPosition)
		{
            heroOnLineItems[to_index].itemTweenPosition.from = dragEndlocalPosition;
			heroOnLineItems [to_index].itemTweenPosition.to = heroOnLineItemPositions [to_index].transform.localPosition;
			heroOnLineItems [to_index].itemTweenPosition.ResetToBeginning ();
			heroOnLineItems [to_index].itemTweenPosition.PlayForward ();

			heroOnLineItems [from_index].itemTweenPosition.from = heroOnLineItemPositions [to_index].transform.localPosition;
			heroOnLineItems [from_index].itemTweenPosition.to = heroOnLineItemPositions [from_index].transform.localPosition;
			heroOnLineItems [from_index].itemTweenPosition.ResetToBeginning ();
			heroOnLineItems [from_index].itemTweenPosition.PlayForward ();
		}

		/// <summary>
		/// Wires each list element the view creates: a hero item clone, the card prefab, the drop
		/// handler that places heroes into slots, and the click that opens the strengthen panel.
		/// </summary>
		private void CallBack (ContainerElementTypeBase element)
		{
			LineUpHeroListItem slot = (LineUpHeroListItem)element;
			if (slot != null) {
				slot.CloneHeroItem(heroItem.gameObject);
				if (slot.heroItem != null) {
					slot.heroItem.CloneGridHeroRectangle (gridHeroRectangle);
				}
				LineUpListDragDrop drag_drop = slot.heroItem.transform.GetComponent<LineUpListDragDrop> ();
				if (drag_drop != null) {
					drag_drop.DropedItem = OnHeroListExchangeDelegate;
				}
				slot.heroItem.heroClick = OnHeroDetailClick;
			} else {
				Debug.Log ("slot==null");
			}
		}

		/// <summary>
		/// 点击英雄头像回调函数
		/// </summary>
		/// <param name="go">Go.</param>
		private void OnHeroDetailClick (GameObject go)
		{
			if (GuideManager.Instance.GuideProcessing && GuideManager.Instance.DraggingGuide)
				return;
			LineUpHeroListItem item = go.GetComponentInParent<LineUpHeroListItem> ();
			if (item != null && item.userHeroData!=null) {
				UIManager.Instance.StartCoroutine (UIManager.Instance.AsyncGetPanel<NewHeroStrengthenPanel> ((Panel p) => {
					if(HeroManager.Instance.IsNewHero(item.userHeroData.userHero.HeroId)){
						item.heroItem.new_flag.SetActive(false);
						HeroManager.Instance.AddClickedNewHeroId(item.userHeroData.userHero.HeroId);
					}
					((NewHeroStrengthenPanel)p).Open(item.userHeroData.userHero);
				}));
			}
		}

		/// <summary>
		/// Adapts Sort to the scroll view's Comparison&lt;object&gt; using the sort type currently
		/// cached.
		/// </summary>
		private int SortItem(object left, object right)
		{
			return Sort((eHeroSortType)selectSortTypeCatch, left, right);
		}

		/// <summary>
		/// The member order matches the sort popup entries, index for index.
		/// </summary>
		private enum eHeroSortType
		{
			all,
			power,
			level,
			star,
			ratity,
		}

        /// <summary>
        /// When this is set, RefreshHeroListByOccupation sorts the list itself, passes it through
        /// this function, and hands the result to the view with view-side sorting switched off, so
        /// the order returned here is kept.
        /// </summary>
        public delegate List<object> HeroListMiddleware(List<object> list);
        public HeroListMiddleware heroListMiddleware = null;

		/// <summary>
		/// Compares right against left, so larger keys come first. Either side that is not an
		/// adapter with a hero counts as equal.
		/// </summary>
		private int Sort(eHeroSortType type, object left, object right)
		{
			HeroListAdapter leftHero = left as HeroListAdapter;
			HeroListAdapter rightHero = right as HeroListAdapter;
			if (leftHero != null && rightHero != null && leftHero.userHero != null && rightHero.userHero != null)
				return SortHero(rightHero, type).CompareTo(SortHero(leftHero, type));
			else
				return 0;
		}

		/// <summary>
		/// Builds a key of fixed-width decimal digits so that comparing strings orders heroes
		/// numerically. The key holds the new flag, then the on-line flag, then the chosen field,
		/// then tie-breakers. For example, a new, on-line hero sorted by power 12345 starts "11" +
		/// "0000012345", and this beats any key starting "0". This holds only while each value fits
		/// its width, because D formats pad but never cut.
		/// </summary>
		private string SortHero(HeroListAdapter adapter, eHeroSortType type)
		{
			StringBuilder builder = new StringBuilder();
			builder.AppendFormat("{0:D1}", HeroManager.Instance.IsNewHero(adapter.userHero.HeroId) ? 1 : 0);
			builder.AppendFormat("{0:D1}", adapter.isOnLine ? 1 : 0);
			switch (type) {
			case eHeroSortType.all:
				break;
			case eHeroSortType.power:
				builder.AppendFormat ("{0:D10}", adapter.userHero.GetLineUpCombatPower ());
				break;
			case eHeroSortType.level:
				builder.AppendFormat ("{0:D3}", adapter.userHero.RawInfo.level);
				break;
			case eHeroSortType.star:
				builder.AppendFormat ("{0:D2}", adapter.userHero.Star);
				break;
			case eHeroSortType.ratity:
				builder.AppendFormat ("{0:D2}", adapter.userHero.heroRecord.ratity);
				break;
			default:
				break;
			}
			builder.AppendFormat ("{0:D1}", adapter.userHero.heroRecord.ratity)
			.AppendFormat ("{0:D2}", adapter.userHero.Star)
			.AppendFormat ("{0:D2}", adapter.userHero.TalentLevel)
			.AppendFormat ("{0:D2}", adapter.userHero.Level)
			.AppendFormat ("{0:D2}", adapter.userHero.heroRecord.occupation)
			.AppendFormat ("{0:D3}", adapter.userHero.heroRecord.id);

			return builder.ToString ();
		}

		/// <summary>
		/// Refreshes the on-line mark on every element the view holds, after a hero has been placed
		/// from the list.
		/// </summary>
		private void RefreshHeroClockPosition ()
		{
			for (int i = 0; i < containerScrollView.GetAllElement().Count; i++) {
				LineUpHeroListItem item = containerScrollView.GetAllElement () [i].GetComponent<LineUpHeroListItem> ();
				if (item != null) {
					item.RefreshOnLine();
				}
			}
		}

		/// <summary>
		/// -1 means all occupations. Any other value is compared with heroRecord.occupation.
		/// </summary>
		private int selectOccupationTypeCatch = -1;

		/// <summary>
		/// Index into eHeroSortType, taken from the sort popup.
		/// </summary>
		private int selectSortTypeCatch = 0;

		/// <summary>
		/// 根据职业刷新阵容面板的英雄列表
		/// </summary>
		/// <param name="selectedOccupationType">-2-使用之前的 -1-全部英雄</param>
		public void RefreshHeroListByOccupation (int selectedOccupationType = -2)
		{
			if (selectedOccupationType != -2) {
				selectOccupationTypeCatch = selectedOccupationType - 1;
			}
			containerScrollView.HideAll ();
			List<object> heroList = new List<object> ();
			foreach (UserHero userHero in HeroManager.Instance.AllUserHero)
			{
				if (!userHero.IsActive) {
					continue;
				}
				if (userHero.heroRecord.can_output == 0) {
					continue;
				}
				if (selectOccupationTypeCatch != -1 && userHero.heroRecord.occupation != selectOccupationTypeCatch) {
					continue;
				}
				bool isUp = false;
				isUp = lineup_adjust_.GetProxy().FindPosByHero ((int)userHero.RawInfo.grid_index)!=null;
				HeroListAdapter heroDataAdapter = new HeroListAdapter ();
				heroDataAdapter.userHero = userHero;
				heroDataAdapter.isOnLine = isUp;
				heroDataAdapter.lineup_adjust_ = lineup_adjust_;
					heroList.Add (heroDataAdapter);
			}
            // The view's comparer is saved and put back at the end, so a middleware pass does not
            // lose the comparer for later refreshes.
            Comparison<object> func = containerScrollView.InfiniteElemenetSortFunc;
            if (heroListMiddleware != null)
            {
                containerScrollView.InfiniteElemenetSortFunc = null;
                if (func != null) heroList.Sort(func);
                heroList = heroListMiddleware(heroList);
            }
            containerScrollView.SetDataList(heroList);
			InitLeftRightBtn ();
            containerScrollView.InfiniteElemenetSortFunc = func;
		}

		/// <summary>
		/// -2 keeps the cached sort type. Installing SortItem here makes the following rebuild sort
		/// by it.
		/// </summary>
		private void RefreshHeroListBySort (int sortType = -2)
		{
			if (sortType != -2) {
				selectSortTypeCatch = sortType;
			}
			containerScrollView.InfiniteElemenetSortFunc = SortItem;
			RefreshHeroListByOccupation ();
		}

		/// <summary>
		/// The drag key is the hero's grid index and the drop key is the slot index. During a drag
		/// guide, a filled slot is refused unless all four slots are filled, which steers the
		/// guided hero into an empty slot.
		/// </summary>
		private void OnHeroListExchangeDelegate (string drag_item_grid_index, string drop_item_key, Vector3 dragEndlocalPosition)
		{
			int from_index = int.Parse (drag_item_grid_index.ToString());
			int to_index = int.Parse (drop_item_key.ToString());
			if (GuideManager.Instance.GuideProcessing && GuideManager.Instance.DraggingGuide) {
				bool posAllFilled = true;
				for (int i = 0; i < 4; i++)
				{
					LineUpPos itemPos = lineup_adjust_.GetProxy ().GetLineUpPos(i);
					if (itemPos != null && itemPos.Hero != null)
					{
						continue;
					}
					posAllFilled = false;
					break;
				}
				LineUpPos lineUpPos = lineup_adjust_.GetProxy().GetLineUpPos(to_index);
				if (lineUpPos != null && lineUpPos.Hero != null && (!posAllFilled)) {
					return;
				}
				lineup_adjust_.HeroOnOff (to_index,from_index);
				if (UIManager.Instance.IsPanelVisible<GuidePanel> ()) {
					UIManager.Instance.GetPanel<GuidePanel> ().EffectOp ();
				} 
				guideCollider.gameObject.SetActive (false);
			} else {
				lineup_adjust_.HeroOnOff(to_index,from_index);
			}	
			List<int> ShowAnimationPosition = new List<int>();
			ShowAnimationPosition.Add(to_index);
			// Only the slot that received the hero plays its entrance clips.
			RefreshOnLineHero(ShowAnimationPosition);
			HeroOnLineAddHeroTweenPosition(to_index, dragEndlocalPosition);
			RefreshHeroClockPosition ();
		}

		/// <summary>
		/// Flies the newly placed slot from the drop point to its anchor.
		/// </summary>
		private void HeroOnLineAddHeroTweenPosition (int to_index, Vector3 dragEndlocalPosition)
		{
			heroOnLineItems [to_index].itemTweenPosition.from = dragEndlocalPosition;
			heroOnLineItems [to_index].itemTweenPosition.to = heroOnLineItemPositions [to_index].transform.localPosition;
			heroOnLineItems [to_index].itemTweenPosition.ResetToBeginning ();
			heroOnLineItems [to_index].itemTweenPosition.PlayForward ();
		}

		/// <summary>
		/// 刷新左右按钮显示
		/// </summary>
		public void RefreshLeftRightBtn()
		{
			leftBtn.gameObject.SetActive (!this.containerScrollView.FirstItemIsVisable ());
			rightBtn.gameObject.SetActive(!this.containerScrollView.LastItemIsVisable ());
		}

		/// <summary>
		/// 初始化左右按钮隐藏
		/// </summary>
		private void InitLeftRightBtn()
		{
			leftBtn.gameObject.SetActive (false);
			rightBtn.gameObject.SetActive (false);
			if (containerScrollView.GetDataCount () > 4) {
				rightBtn.gameObject.SetActive (true);
			}
			itemBgs.gameObject.SetActive (containerScrollView.GetDataCount () < 5);
		}

		/// <summary>
		/// 左滑动回调
		/// </summary>
		/// <param name="go">Go.</param>
		private void LeftClick(GameObject go)
		{
			FreshBtnActive (true, true);
		}

		/// <summary>
		/// 右滑动回调
		/// </summary>
		/// <param name="go">Go.</param>
		private void RightClick(GameObject go)
		{
			FreshBtnActive (false, true);
		}

		/// <summary>
		/// 刷新btn状态
		/// </summary>
		private void FreshBtnActive(bool is_left, bool need_move)
		{
			if (containerScrollView.GetDataCount () > 4 && need_move) {
				containerScrollView.script_view.Scroll (is_left ? -3 : 3);
			}
		}

		/// <summary>
		/// Blocks a new quarter turn until StoneRotateWait clears it.
		/// </summary>
		bool playRotateStatePalying = false;

		/// <summary>
		/// Turns the plate 90 degrees (positive when left is true) and turns each hero 30 degrees,
		/// with the sign chosen by hero index and the plate's current quarter, round(yaw / 90). For
		/// example, from yaw 0 turning left, heroes 0 and 3 get -30 and heroes 1 and 2 get +30, and
		/// the plate goes to 90. A yaw of 350 rounds to 4, so it uses the same case as 0.
		/// </summary>
		private void RotateOnceTime(bool left)
		{
			if(playRotateStatePalying)
				return;
			playRotateStatePalying = true;

			#region stone rotate

			float step = 90;
			float stoneRotateStartValue = scene.stonePlate.transform.localRotation.eulerAngles.y;
			float stoneRotateDestValue = stoneRotateStartValue + (left ? step : -step);
			scene.stonePlate.from = new UnityEngine.Vector3(0, stoneRotateStartValue, 0);
			scene.stonePlate.to = new UnityEngine.Vector3(0, stoneRotateDestValue, 0);
			scene.stonePlate.ResetToBeginning();
			scene.stonePlate.PlayForward();

			#endregion

			#region hero rotate

			for (int i = 0; i < scene.heroPosition.Length; ++i) {
				TweenRotation heroRotation = scene.heroPosition[i];
				float heroRotateStartValue = heroRotation.transform.localRotation.eulerAngles.y;
				float self = 0;
				if (left)
				{
					if (System.Math.Round(stoneRotateStartValue / 90, 0) == 0 || System.Math.Round(stoneRotateStartValue / 90, 0) == 4)
					{
						if (i == 0 || i == 3)
						{
							self = -30;
						}
						else if (i == 1 || i == 2)
						{
							self = 30;
						}
					}
					else if (System.Math.Round(stoneRotateStartValue / 90, 0) == 1)
					{
						if (i == 0 || i == 1)
						{
							self = 30;
						}
						else if (i == 2 || i == 3)
						{
							self = -30;
						}
					}
					else if (System.Math.Round(stoneRotateStartValue / 90, 0) == 2 || System.Math.Round(stoneRotateStartValue / 90, 0) == -2)
					{
						if (i == 0 || i == 3)
						{
							self = 30;
						}
						else if (i == 1 || i == 2)
						{
							self = -30;
						}
					}
					else if (System.Math.Round(stoneRotateStartValue / 90, 0) == -1 || System.Math.Round(stoneRotateStartValue / 90, 0) == 3)
					{
						if (i == 0 || i == 1)
						{
							self = -30;
						}
						else if (i == 2 || i == 3)
						{
							self = 30;
						}
					}
				}
				else
				{
					if (System.Math.Round(stoneRotateStartValue / 90, 0) == 0 || System.Math.Round(stoneRotateStartValue / 90, 0) == 4)
					{
						if (i == 0 || i == 1)
						{
							self = 30;
						}
						else if (i == 2 || i == 3)
						{
							self = -30;
						}
					}
					else if (System.Math.Round(stoneRotateStartValue / 90, 0) == 1)
					{
						if (i == 0 || i == 3)
						{
							self = 30;
						}
						else if (i == 1 || i == 2)
						{
							self = -30;
						}
					}
					else if (System.Math.Round(stoneRotateStartValue / 90, 0) == 2 || System.Math.Round(stoneRotateStartValue / 90, 0) == -2)
					{
						if (i == 0 || i == 1)
						{
							self = -30;
						}
						else if (i == 2 || i == 3)
						{
							self = 30;
						}
					}
					else if (System.Math.Round(stoneRotateStartValue / 90, 0) == -1 || System.Math.Round(stoneRotateStartValue / 90, 0) == 3)
					{
						if (i == 0 || i == 3)
						{
							self = -30;
						}
						else if (i == 1 || i == 2)
						{
							self = 30;
						}
					}
				}
				float heroRotateDestValue = heroRotateStartValue + self;
				heroRotation.from = new UnityEngine.Vector3(0, heroRotateStartValue, 0);
				heroRotation.to = new UnityEngine.Vector3(0, heroRotateDestValue, 0);
				heroRotation.ResetToBeginning();
				heroRotation.PlayForward();
				// One wait starts per hero, and the flag clears when the first of them ends. The
				// plate's own tween length is not part of this wait.
				StartCoroutine(StoneRotateWait(heroRotation.duration));
			}

			#endregion
		}
		private IEnumerator StoneRotateWait(float waitTime)
		{
			yield return new WaitForSeconds(waitTime);
			playRotateStatePalying = false;
		}

        /// <summary>
        /// Destroys every model at the position except saveId's, then leaves exactly one entry,
        /// saveId mapped to the kept model or to null if there was none. HeroPlayIn treats a null
        /// entry as no model.
        /// </summary>
        private void ClearAllPositionModel(int posIndex, int saveId)
        {
            if (models.ContainsKey(posIndex))
            {
                GameObject heroModel = null;
                foreach (KeyValuePair<int, GameObject> kv in models[posIndex])
                {
                    if (kv.Key == saveId)
                    {
                        heroModel = kv.Value;
                    }
                    else
                    {
                        GameObject go = kv.Value;
                        DestroyImmediate(go);
                        go = null;
                    }
                }
                models[posIndex].Clear();
                models[posIndex].Add(saveId, heroModel);
            }
        }

        /// <summary>
        /// Destroys the children under the anchor and empties the position's dictionary. The
        /// position's key stays in models.
        /// </summary>
        private void ClearAllChild(int posIndex)
        {
            if (scene.heroPosition[posIndex].transform.childCount > 0)
            {
                for (int i = 0; i < scene.heroPosition[posIndex].transform.childCount; ++i)
                {
                    GameObject childGo = scene.heroPosition[posIndex].transform.GetChild(i).gameObject;
                    if (childGo != null)
                    {
                        DestroyImmediate(childGo);
                        childGo = null;
                    }
                }
            }

            if (models.ContainsKey(posIndex))
            {
                models[posIndex].Clear();
            }
        }

        /// <summary>
        /// 英雄选择界面播放英雄出场动作，点击播放配置的动作循环
        /// </summary>
        /// <param name="posIndex"></param>
        /// <param name="heroId"></param>
        /// <returns></returns>
        private IEnumerator HeroPlayIn(int posIndex, int heroId, bool mShowEnteringClips = true)
        {
            #region clear this position in scene
            if (heroId < 0)
            {
                ClearAllPositionModel(posIndex, heroId);
                yield break;
            }
            #endregion

            table.AnimRecord animRecord = TableManager.Instance.motion_anim_.GetRecord(heroId);
            UserHero userHero = HeroManager.Instance.GetUserHeroByID(heroId);
            if (animRecord == null)
            {
                yield break;
            }
            if (userHero == null)
            {
                yield break;
            }

            List<string> mClips = new List<string>();
            if (mShowEnteringClips)
            {
                mClips = animRecord.exhibit_clips;
            }

            #region add new hero animation
            Animation mAnimation = new Animation();
            // mPrefix is one shared field, so AnimName, here and in OnHeroModelClick, uses the
            // prefix from the most recent HeroPlayIn call.
            mPrefix = animRecord.anim_prefix;
            bool has_hero = false;
            if (models.ContainsKey(posIndex))
            {
                if (models[posIndex] != null)
                {
                    ClearAllPositionModel(posIndex, heroId);
                    if (models[posIndex].ContainsKey(heroId) && models[posIndex][heroId] != null)
                    {
                        has_hero = true;
                        mAnimation = models[posIndex][heroId].GetComponentInChildren<Animation>();
                        if (null != mAnimation)
                        {
                            mAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
                        }
                        if (mShowEnteringClips)
                        {
                            ShowHeroAnimationAddSound(mClips, mAnimation, heroId);
                        }
                        yield break;
                    }
                }
            }
            else
            {
                models.Add(posIndex, new Dictionary<int, GameObject>());
            }
            #endregion

            if (!has_hero)
            {
                // Removes whatever is under the anchor, including objects models never tracked,
                // before the new model is added.
                ClearAllChild(posIndex);


                #region load and instantiate new hero model
                GameObject prefabheroModel = null;
                string prefabPath = animRecord.prefab;
                if (!string.IsNullOrEmpty(animRecord.exhibit_prefab))
                {
                    prefabPath = animRecord.exhibit_prefab;
                }

                var routine = ResourceManager.LoadAsset(prefabPath, ResourceManager.AssetType.Player, (prefabName, prefab) =>
                    {
                        if (null == prefab)
                            Debug.LogError(string.Format("load hero({0}) failed", prefabName));
                        else
                        {
                            // The model stays inactive until its weapon has been updated and is
                            // then activated below.
                            prefabheroModel = (GameObject)Instantiate(prefab);
                            prefabheroModel.SetActive(true);
                            prefabheroModel.transform.parent = scene.heroPosition[posIndex].transform;
                            prefabheroModel.transform.Reset();
                            HeroCommonAnimations.Instance.Setup(prefabheroModel);
                            mAnimation = prefabheroModel.GetComponentInChildren<Animation>();
                            if (null != mAnimation)
                            {
                                mAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
                            }
                            prefabheroModel.SetActive(false);
                        }
                    }, null, null, true);
                yield return StartCoroutine(routine);
                if (userHero != null)
                {
                    yield return StartCoroutine(AvatarLoader.UpdateWeapon(prefabheroModel, userHero.ExclusiveWeapon));
                }
                prefabheroModel.SetActive(true);
                // Any object stored for the same hero is destroyed and replaced, so each hero id
                // keeps one model per position.
                if (models.ContainsKey(posIndex))
                {
                    if (models[posIndex].ContainsKey(heroId))
                    {
                        if (models[posIndex][heroId] != null)
                        {
                            GameObject go = models[posIndex][heroId];
                            DestroyImmediate(go);
                            go = null;
                        }
                        models[posIndex][heroId] = prefabheroModel;
                    }
                    else
                    {
                        models[posIndex].Add(heroId, prefabheroModel);
                    }
                }
                else
                {
                    Dictionary<int, GameObject> dic = new Dictionary<int, GameObject>();
                    dic.Add(heroId, prefabheroModel);
                    models.Add(posIndex, dic);
                }

                #endregion

                if (mShowEnteringClips)
                {
                    ShowHeroAnimationAddSound(mClips, mAnimation, heroId);
                }
            }
        }

        /// <summary>
        /// The first clip plays at once and later clips are cross-faded in after it. The
        /// animation's default clip is queued last so the model returns to it. Missing clips are
        /// skipped, and when the first clip is missing, the next one found is still only queued.
        /// The voice plays even when no clip was played.
        /// </summary>
        private void ShowHeroAnimationAddSound(List<string> mClips, Animation mAnimation, int mHeroId)
        {
            #region show hero animation clip
            if (mClips != null && mClips.Count > 0 && mAnimation != null)
            {
                for (int i = 0; i < mClips.Count; ++i)
                {
                    string mNewAnimName = AnimName(mClips[i]);
                    AnimationClip newAnimClip = mAnimation.GetClip(mNewAnimName);
                    if (null != newAnimClip)
                    {
                        if (i == 0)
                        {
                            mAnimation.PlayQueued(mNewAnimName, QueueMode.PlayNow);
                        }
                        else
                        {
                            mAnimation.CrossFadeQueued(mNewAnimName);
                        }
                    }
                }

                if (null != mAnimation.clip)
                {
                    mAnimation.CrossFadeQueued(mAnimation.clip.name);
                }
            }
            #endregion
            StopPlayingHeroSoumd ();

            #region hero sound
			playingSoundHeroId = mHeroId;
			HeroManager.Instance.PlayHeroSound (mHeroId);
            #endregion
        }

		/// <summary>
		/// -1 means no voice has played yet. The id is not reset after stopping.
		/// </summary>
		private void StopPlayingHeroSoumd(){
			if (playingSoundHeroId >= 0) {
				HeroManager.Instance.StopHeroSound (playingSoundHeroId);
			}
		}

        string mPrefix;
        /// <summary>
        /// Only names that start with '_' get the prefix, joined by one more underscore. With
        /// prefix "abc", "_show" becomes "abc__show".
        /// </summary>
        private string AnimName(string animName)
        {
            if (!string.IsNullOrEmpty(animName) && animName[0] == '_')
            {
                animName = string.Format("{0}_{1}", mPrefix, animName);
            }
            return animName;
        }

        /// <summary>
        /// Finds the anchor that was clicked and replays the exhibit clips and voice of every model
        /// stored there. A missing record or hero ends the whole method.
        /// </summary>
        public void OnHeroModelClick(GameObject go)
        {
            if (scene == null)
            {
                return;
            }
            for (int i = 0; i < scene.heroPosition.Length; ++i)
            {
                if (scene.heroPosition[i].gameObject == go)
                {
                    if (models.ContainsKey(i))
                    {
                        if (models[i].Count > 0)
                        {
                            foreach(KeyValuePair<int, GameObject> keyValue in models[i]){
                                table.AnimRecord animRecord = TableManager.Instance.motion_anim_.GetRecord(keyValue.Key);
                                UserHero userHero = HeroManager.Instance.GetUserHeroByID(keyValue.Key);
                                if (animRecord == null)
                                {
                                    return;
                                }
                                if (userHero == null)
                                {
                                    return;
                                }

                                List<string> mClips = new List<string>();
                                mClips = animRecord.exhibit_clips;
                                Animation mAnimation = new Animation();
                                mAnimation = keyValue.Value.GetComponentInChildren<Animation>();
                                if (null != mAnimation)
                                {
                                    mAnimation.cullingType = AnimationCullingType.AlwaysAnimate;
                                }
                                ShowHeroAnimationAddSound(mClips, mAnimation, keyValue.Key);
                            }
                        }
                    }

                }
            }
        }

		/// <summary>
		/// 编辑press回调
		/// </summary>
		/// <param name="go">Go.</param>
		private void OnEditOkBtnClick(GameObject go)
		{
			if (CameraHeightChanging)
				return;
			if(shoudPlayEditTween)
				return;
			shoudPlayEditTween = true;
			SaveChangedLineUP (selectedTeamIndex);
		}

		bool shoudPlayEditTween = false;

		private void ClickEditOkCallBack()
		{
			if (shoudPlayEditTween) {
				StartCoroutine(EndChangeHeroTween());
			}
		}

		/// <summary>
		/// Enters list mode. It hides lineUpEdit, lowers the background to 323, pulses the slot
		/// row's scale from 1 to 1.1 and back, and moves the slot row and camera. Then it slides
		/// the list and its buttons in and rebuilds the list, taking about 0.7 seconds in total.
		/// CameraHeightChanging is cleared only at the end.
		/// </summary>
		private IEnumerator StartChangeHeroTween()
		{
			lineUpEdit.gameObject.SetActive(false);
            OnLineBg.height = 323;

            onLineRootTweenScale.from = new Vector3(1f, 1f, 1f);
            onLineRootTweenScale.to = new Vector3(1.1f, 1.1f, 1.1f);
            onLineRootTweenScale.PlayForward(); 

			onLineRootTweenPosition.PlayForward();
			scene.cameraTweenPosition.PlayForward ();
			yield return new WaitForSeconds(0.2f);

            onLineRootTweenScale.from = new Vector3(1.1f, 1.1f, 1.1f);
            onLineRootTweenScale.to = new Vector3(1, 1, 1);
            onLineRootTweenScale.PlayForward();

            
			onLineRootTweenPosition.PlayForward();
			yield return new WaitForSeconds(0.2f);

			heroListRootTweenPosition.PlayForward();
			yield return new WaitForSeconds(0.1f);

			RefreshHeroListByOccupation ();
			AfterAnimGuideCheck ();
			heroListBtnRootTweenPosition.PlayForward ();
			// This flips on every run and is not set anywhere else, so it is true on the first,
			// third, and later odd runs. The guide collider depends on that.
			hasOpenLineUp = !hasOpenLineUp;
			guideCollider.SetActive (false);
			if (hasOpenLineUp && GuideManager.Instance.GuideProcessing && GuideManager.Instance.DraggingGuide && GuideManager.Instance.GuideYDragDir != -1) {
				guideCollider.gameObject.SetActive (true);
			}
			yield return null;
			yield return new WaitForSeconds(0.2f);
            

			// The scroll view's effect area is recomputed once, the first time the list is fully
			// in place.
			if (!isCalculateArea) {
				isCalculateArea = true;
				this.containerScrollView.RefreshEffectArea ();
			}
			CameraHeightChanging = false;
		}

		/// <summary>
		/// Reverses the list-mode tweens, restores the 366 background and lineUpEdit, and clears
		/// shoudPlayEditTween at the end.
		/// </summary>
		private IEnumerator EndChangeHeroTween()
		{
			heroListRootTweenPosition.PlayReverse ();
			heroListBtnRootTweenPosition.PlayReverse ();
			yield return new WaitForSeconds(0.1f);
			OnLineBg.height = 366;

			lineUpEdit.gameObject.SetActive(true);
			onLineRootTweenPosition.PlayReverse ();
			scene.cameraTweenPosition.PlayReverse ();
            onLineRootTweenScale.from = new Vector3(1f, 1f, 1f);
            onLineRootTweenScale.to = new Vector3(1.1f, 1.1f, 1.1f);
            onLineRootTweenScale.PlayForward();
			yield return new WaitForSeconds(0.2f);

            onLineRootTweenScale.from = new Vector3(1.1f, 1.1f, 1.1f);
            onLineRootTweenScale.to = new Vector3(1, 1, 1);
            onLineRootTweenScale.PlayForward();
			
			yield return null;
			shoudPlayEditTween = false;
		}

		/// <summary>
		/// True while any slot item or list element is being dragged, so that swipes do not also
		/// turn the plate or change the mode.
		/// </summary>
		private bool IsDragging ()
		{
			for (int i = 0; i < heroOnLineItems.Length; i++) {
				GroupDragDropItem script = heroOnLineItems [i].heroItem.groupDragDorpItem;
				if (script == null) {
					continue;
				}
				if (script.enabled && script.isDragging)
					return true;
			}
			if (HasElementISDraging()) {
				return true;
			}
			return false;
		}

		public bool HasElementISDraging(){
			bool hasElementIsDrag = false;
			foreach (ContainerElementTypeBase ele1 in containerScrollView.GetAllElement()) {
				if (ele1 != null&&ele1.gameObject!=null)
				{
					LineUpListDragDrop script = ele1.GetComponentInChildren<LineUpListDragDrop>();
					if (script == null)
					{
						continue;
					}
					if (script.enabled && script.isDragging)
					{
						hasElementIsDrag = true;
						break;
					}
				}
			}
			return hasElementIsDrag;
		}

        #region 手势触发编辑区域操作
        /// <summary>
        /// Polls the first touch on every physics step and measures it from where it started. A
        /// long swipe triggers again on each step, and only the busy flags (CameraHeightChanging,
        /// shoudPlayEditTween, playRotateStatePalying) stop it from acting twice.
        /// </summary>
        void FixedUpdate()
        {
			if (FingerGestures.Touches.Count > 0) {
				if (!CanMove()) {
					return;
				}
				FingerGestures.Finger finger = FingerGestures.Touches [0];
				Vector2 vS = finger.StartPosition;
				Vector2 vP = finger.Position;
				ChangeHeroPanelMove (vP, vS, proportion);
				HeroRotate (vP, vS, proportion);
			}
        }

		/// <summary>
		/// The flag set here is cleared only when StartChangeHeroTween finishes.
		/// </summary>
		private void ChangeCameraHeight()
		{
			if (shoudPlayEditTween)
				return;
			if (CameraHeightChanging) {
				return;
			}
			CameraHeightChanging = true;
			StartCoroutine(StartChangeHeroTween());
		}

		/// <summary>
		/// Gestures are ignored while another panel is on top, except during a drag guide.
		/// </summary>
		private bool CanMove()
		{
			Panel topPanel = UIManager.Instance.GetTopShowPanel();
			bool guideDragging = GuideManager.Instance.DraggingGuide;
			if (topPanel != null && topPanel != this && !guideDragging)//当前界面顶层界面不是lineup界面并且不是启动引导状态
				return false;
			return true;
		}

		bool CameraHeightChanging = false;

		/// <summary>
		/// Acts on mostly vertical swipes that start between 0 and 900 design units high. A rise of
		/// more than 30 pixels opens list mode when lineUpEdit is visible, and a drop of more than
		/// 30 pixels leaves it. A guide direction of -1 blocks the rise and 1 blocks the drop.
		/// </summary>
		private void ChangeHeroPanelMove(Vector2 vP, Vector2 vS, float proportion)
		{
			if (Math.Abs(vP.y - vS.y) > Math.Abs(vP.x - vS.x) && vS.y > 0 && vS.y < 900 * proportion) {
				if (IsDragging())
				{
					return;
				}
				if(vP.y-vS.y>30){
					if(GuideManager.Instance.GuideProcessing&&GuideManager.Instance.GuideYDragDir==-1){
						return;
					}
					if(lineUpEdit.activeSelf){
						ChangeCameraHeight();
					}
					return;
				}
				if(vP.y-vS.y<-30){
					if(GuideManager.Instance.GuideProcessing&&GuideManager.Instance.GuideYDragDir==1){
						return;
					}
					if(!lineUpEdit.activeSelf){
						OnEditOkBtnClick(editOkBtn);
					}	
					return;
				}

			}
		}
		/// <summary>
		/// Acts on mostly horizontal swipes of more than 30 pixels that start between top and 900
		/// design units. With proportion 1.08 and lineUpEdit visible, that band is 349.92 to 972
		/// pixels. Moving toward smaller x passes left as true, which turns the plate by +90.
		/// </summary>
		private void HeroRotate(Vector2 vP, Vector2 vS, float proportion)
		{
			if (GuideManager.Instance.GuideProcessing) {
				return;
			}
			float top = lineUpEdit.activeSelf ? 324 : 550;
			if (Math.Abs(vP.y - vS.y) < Math.Abs(vP.x - vS.x)) {
				if (vP.x - vS.x > 30 || vP.x - vS.x < -30) {
					if (vS.y > top * proportion && vS.y < 900 * proportion) {
						if (IsDragging())
						{
							return;
						}
						RotateOnceTime(vP.x - vS.x < -30);
					}
				}
			}
		}
        #endregion

		private void CheckTopPanel(int e, params object[] p)
		{
		}

		private const float maxHeight = 1000f;//左右移动有效拖拽起点区域
		private const float leftRightMixY = 324f;//左右移动有效拖拽起点区域
		private const float leftRightMaxY = 900f;//左右移动有效拖拽起点区域
		private const float leftRightCenterY = 550f;//已下阵滑动有效拖拽起范围中心区域
		private bool mCanMove = true;

		public float rotateSpeed = 1;
		public GameObject teams;
		/// <summary>
		/// The array index of each button is the team index stored in its listener parameter.
		/// </summary>
		public GameObject[] lineUpTeams;
		/// <summary>
		/// The highlight object that tweens between team buttons. It is a different field from
		/// TeamSelected.
		/// </summary>
		public GameObject teamSelected;
		public GameObject closeBtn;
		public GameObject lineupHintRed;
		private LineUpScene scene;
		/// <summary>
		/// Slot items, indexed by line-up position, in step with heroOnLineItemPositions.
		/// </summary>
		public LineUpHeroOnLineItem[] heroOnLineItems;
		/// <summary>
		/// Anchor positions that the slot tweens return to, one per slot index.
		/// </summary>
		public Transform[] heroOnLineItemPositions;
		public GroupDragDrop script_group_drag_drop_heros;
		public LineUpHeroListItem heroListItem;
		public LineUpHeroItem heroItem;
		private GameObject gridHeroRectangle;
		public ContainerScrollView containerScrollView;
		public GameObject leftBtn;
		public GameObject rightBtn;

		private proto.LineUpType defaultLineUpType;

		public Transform occupationHoder;
		public Transform sortHoder;

		private GameObject popup_list_temp = null;
		private PopupListCenter occupation_popup_list = null;
		private PopupListCenter sort_popup_list = null;

		/// <summary>
		/// The on-line head that was clicked, kept until ClickOnLineHeroCallBack opens its detail
		/// panel.
		/// </summary>
		private GameObject ClickOnLineHero;
		/// <summary>
		/// Index into LocalLineUpProxyDic and lineUpTeams for the team being edited.
		/// </summary>
		int selectedTeamIndex = 0;
		/// <summary>
		/// The team button waiting to be switched to. ClickTeamBthCallBack clears it once the
		/// switch is done.
		/// </summary>
		private GameObject TeamSelected;
		private int exchange_from_index;

		public GameObject guideCollider;

		//调整阵形 添加编辑模式
		public UISprite OnLineBg;
		public GameObject itemBgs;
		public TweenPosition onLineRootTweenPosition;
        public TweenScale onLineRootTweenScale;
		public TweenPosition heroListRootTweenPosition;
		public TweenPosition heroListBtnRootTweenPosition;
		public GameObject lineUpEdit;
		public GameObject editOkBtn;

		private bool isCalculateArea;
		/// <summary>
		/// Flips on each StartChangeHeroTween run. It gates the drag-guide collider.
		/// </summary>
		private bool hasOpenLineUp;

		/// <summary>
		/// Maps a position index to hero id to model object. After ClearAllPositionModel, a
		/// position holds at most one entry, which may be null.
		/// </summary>
		private Dictionary<int, Dictionary<int, GameObject>> models = new Dictionary<int, Dictionary<int, GameObject>> ();
		private int playingSoundHeroId = -1;

		/// <summary>
		/// False while RefreshHerosModel is loading models. Team switching waits on it.
		/// </summary>
		private bool allHeroInScene = true;
		/// <summary>
		/// One adjuster shared by every team. LineUpSendCallback re-attaches it to the selected
		/// team's local proxy.
		/// </summary>
		private LineUpAdjust lineup_adjust_ = new LineUpAdjust();
	}
}
